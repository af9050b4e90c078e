using System;

namespace BrabeZa
{
    /// <summary>
    /// Generator量と測定.getのみ で問題をえらぶときのより方。iEN課題 は指定した課題の問題だけをとる。
    /// </summary>
    [Serializable]
    enum EN選ぶ課題のみ
    {
        iEN課題,
    }
}
