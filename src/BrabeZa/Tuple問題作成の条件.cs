/*
 * Bundles the settings for one print job: generator kind, condition text, row count, output
 * format, paper and print comment. The values are set once through the internal constructor and
 * are only read back through getter properties, so an instance never changes after it is built.
 */
using System.Drawing.Printing;
using System;

namespace BrabeZa {
    [System.Serializable]
    struct Tuple問題作成の条件 {
        EN問題作成用のジェネレータの種類 m問題作成の種類;
        string m問題作成の条件;
        int m作成する問題の行数;
        EN問題の出力形式 m問題の出力形式;
        用紙 m用紙;
        string mプリントのコメント;

        /// <summary>
        /// Each argument is stored as given with no checks, so a null string or a zero or negative
        /// row count passes through unchanged.
        /// </summary>
        internal Tuple問題作成の条件(EN問題作成用のジェネレータの種類 enumGenerator問題作成の種類,
           string str問題作成の条件,
           int i作成する問題の行数,
           EN問題の出力形式 enum問題の出力形式,
            用紙 i用紙,
           string strプリントのコメント) {
            this.m問題作成の種類 = enumGenerator問題作成の種類;
            this.m問題作成の条件 = str問題作成の条件;
            this.m作成する問題の行数 = i作成する問題の行数;
            this.m問題の出力形式 = enum問題の出力形式;
            this.m用紙 = i用紙;
            this.mプリントのコメント = strプリントのコメント;
        }

        public EN問題作成用のジェネレータの種類 GetEnGenerator問題作成の種類 { get { return m問題作成の種類; } }
        public string GetStr問題作成の条件 { get { return m問題作成の条件; } }
        public int GetInt作成する問題の行数 { get { return m作成する問題の行数; } }
        public EN問題の出力形式 GetEn問題の出力形式 { get { return m問題の出力形式; } }
        public 用紙 Get用紙 { get { return m用紙; } }
        public string GetStrプリントのコメント { get { return mプリントのコメント; } }
    }

}
