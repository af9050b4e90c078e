/*
 * Declares a covariant question generator that reports a count, title, comment and operation type,
 * creates questions from a condition string, and enumerates them. Because of `out`, a generator of
 * a derived question type can be used as one of ABQuestion問題.
 */
using System.Collections.Generic;

namespace BrabeZa
{
    interface IGenerator問題作成<out Question> where Question : ABQuestion問題
    {
        int Get作成する問題数 { get; }
        string Getタイトル文字列 { get; }
        string Getコメント文字列 { get; }
        EN演算タイプ Get演算タイプ { get; }
        bool CreateQuestion(string str問題の作成条件, int p問題数);
        void ReCreateQuestion();
        IEnumerable<Question> GetEnumerator();
    }
}
