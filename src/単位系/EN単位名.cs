/*
 * Declares three enums naming units, unit-conversion pairs and figure kinds. Each starts with None
 * and is numbered implicitly from zero in source order, so inserting or moving a member shifts the
 * numeric value of every member after it.
 */
using System;
using System.Reflection;

namespace 単位系
{
    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    enum EN単位名
    {
        None,

        #region 長さ
        /// <summary>
        /// Length, area, volume and weight run from the smallest unit to the largest. Time, below,
        /// runs the other way, from Day down to Second.
        /// </summary>
        MilliMeter, CentiMeter, Meter, KiloMeter,
        #endregion

        #region 面積
        Milli平方, Centi平方, Meter平方, Are, HectAre, Kilo平方,
        #endregion

        #region 体積
        Milli立方, Centi立方, Meter立方, Kilo立方,
        MilliLiters, DeciLiters, Liters, KiloLiters,
        #endregion

        #region 重さ
        MilliGrams, Grams, KiloGrams, Tonne,
        #endregion

        #region 時間
        Day, Hour, Minute, Second,
        #endregion

        #region 倍と割合
        角度, 比率, 倍, 分数, 歩合, 割, 分, 厘, 毛, 百分率,
        #endregion

        #region 速さ
        Meter毎秒, Meter毎分, Meter毎時, KiloMeter毎分, KiloMeter毎時,
        #endregion

        #region 数え方
        数え方,
        #endregion

        #region 数字漢字
        人, 個, 回, 周, 歩, 枚, 冊, 本, 点, 円, 匹, 頭, 羽, 箱, 台, 両, 才,
        #endregion

        #region 図形用語
        /// <summary>
        /// These are distinct from Centi平方, Meter平方 and Kilo平方 above, so values from the two sets
        /// never compare equal.
        /// </summary>
        平方センチメートル, 平方メートル, 平方キロメートル,
        #endregion
    }

    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    enum EN単位換算
    {
        None,
        #region 長さ
        /// <summary>
        /// Each name lists two or three units joined by と. Order matters: センチとミリ and ミリとセンチ are
        /// separate members.
        /// </summary>
        センチとミリ, メートルとセンチ, キロとメートル, メートルとミリ, キロとセンチ, キロとミリ, ミリとセンチ,
        センチとメートル, メートルとキロ, ミリとメートル, センチとキロ, ミリとキロ, ミリとセンチとメートル,
        #endregion

        #region 重さ
        トンとミリグラム, トンとグラム, トンとキログラム, キログラムとミリグラム, キログラムとグラム,
        グラムとミリグラム, ミリグラムとグラム, ミリグラムとキログラム, ミリグラムとトン, グラムとキログラム, グラムとトン, キログラムとトン,
        #endregion

        #region 体積
        キロリットルとリットル, キロリットルとデシリットル, キロリットルとミリリットル,
        リットルとデシリットル, リットルとミリリットル, デシリットルとミリリットル,
        ミリリットルとリットル, ミリリットルとデシリットルとリットル, ミリリットルとキロリットル,
        デシリットルとリットル, デシリットルとキロリットル, リットルとキロリットル,
        #endregion

        #region 面積
        ｋｍ平方とヘクタール, ｋｍ平方とアール, ｋｍ平方とｍ平方, ｋｍ平方とｃｍ平方,
        ヘクタールとアール, ヘクタールとｍ平方, ヘクタールとｃｍ平方, アールとｍ平方, アールとｃｍ平方, ｍ平方とｃｍ平方,
        ｃｍ平方とｍ平方, ｃｍ平方とアール, ｃｍ平方とヘクタール, ｃｍ平方とｋｍ平方,
        ｍ平方とアール, ｍ平方とヘクタール, ｍ平方とｋｍ平方,
        アールとアール, アールとヘクタール,
        ヘクタールとｋｍ平方,
        #endregion

        #region 体積　立方
        ｍｍ立方とｃｍ立方, ｍｍ立方とｍ立方, ｍｍ立方とｋｍ立方, ｃｍ立方とｍ立方, ｃｍ立方とｋｍ立方, ｍ立方とｋｍ立方,
        ｃｍ立方とｍｍ立方, ｍ立方とｍｍ立方, ｍ立方とｃｍ立方, ｋｍ立方とｍｍ立方, ｋｍ立方とｃｍ立方, ｋｍ立方とｍ立方,
        #endregion

        リットルとｃｍ立方,

        #region 体積　立方と体積の単位
        ｍｍ立方とミリリットル,
        ｃｍ立方とミリリットル,
        ｍ立方とキロリットル,
        ｃｍ立方とデシリットル,
        ｍ立方とミリリットル, ｍ立方とデシリットル, ｍ立方とリットル,
        #endregion

        #region 時間
        分と秒, 時間と分, 時間と分と秒, 日と時間, 秒と分, 分と時間, 秒と分と時間, 時間と日,
        /// <summary>
        /// The for小数 and for分数 variants are separate members from 分と秒 and 時間と分, differing only by
        /// their suffix.
        /// </summary>
        分と秒for小数, 時間と分for小数, 分と秒for分数, 時間と分for分数,

        #endregion
    }

    /// <summary>
    /// 角度 also appears in EN単位名, but as a different type, so the two cannot be interchanged without
    /// a cast.
    /// </summary>
    [Serializable]
    [Obfuscation(Exclude = false, ApplyToMembers = false)]
    enum EN図形名
    {
        None,
        線分, 角度, 三角形, 直角三角形, 二等辺三角形, その他の三角形, 正方形, 長方形, ひし形, 平行四辺形, 台形, その他の四角形, 円, 扇形,
    }
}
