/*
 * Extends I単位Fraction with four string getters and two ToString overloads, one of which takes
 * EN分数の表示形式.
 */
namespace 単位系
{
    interface I速さ
        : I単位Fraction    // Add_Fractionのメソッドを群で
    {
        string Get冠速さの単位 { get; }
        string Get尾長さの単位 { get; }
        string Get時間の単位 { get; }
        string Get道のりの単位 { get; }
        string ToString();
        string ToString(BrabeZa.EN分数の表示形式 pEN値の表示形式);
    }
}
