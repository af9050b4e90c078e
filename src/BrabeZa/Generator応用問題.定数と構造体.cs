/*
 * Fills the static tables that the 応用問題 generator draws on, then defines small serializable value
 * types that hold the numbers of one word problem. The static constructor runs once, before the
 * class is first used, and stores each table in a static field, so every instance and every call
 * shares the same objects. The tables are a list of equal-product factor rows, a set of excluded
 * divisors, many fixed sequences of EN分数の表示形式, word lists for item and child names, and a list of
 * denominators. Each struct takes its base numbers in its constructor and either stores them or
 * derives sums, differences, products and quotients from them, either at once or on each property
 * read.
 */
namespace BrabeZa
{
    /// <summary>
    /// 応用問題を作成する。
    /// </summary>
    internal partial class Generator応用問題 : IGenerator問題作成<ABQuestion問題>
    {
        #region コンストラクタ

        /// <summary>
        /// 応用問題を作成する。
        /// </summary>
        static Generator応用問題()
        {
            // Every row {a, b, c, d} has a*b == c*d, so the two pairs are different factorizations
            // of the same product. For example, {2, 12, 3, 8} gives 2*12 = 24 = 3*8, and {4, 9, 6,
            // 6} gives 36 on both sides. Rows are grouped by ascending product from 4 to 48, and
            // within a product every pairing of its factor pairs appears once, such as the three
            // rows for 30 built from 2*15, 3*10 and 5*6 as well as those with 1*30. In each row a
            // is less than c, and c is not greater than d.
            getRandom同値になる素因数のペア = new RandomTable<int[]>(
                new System.Collections.Generic.List<int[]>() { 
                    new int[] { 1, 4, 2, 2 },
                    new int[] { 1, 6, 2, 3 },
                    new int[] { 1, 8, 2, 4 },
                    new int[] { 1, 9, 3, 3 },
                    new int[] { 1, 10, 2, 5 },
                    new int[] { 1, 12, 2, 6 },
                    new int[] { 1, 12, 3, 4 },
                    new int[] { 2, 6, 3, 4 },
                    new int[] { 1, 14, 2, 7 },
                    new int[] { 1, 15, 3, 5 },
                    new int[] { 1, 16, 2, 8 },
                    new int[] { 1, 16, 4, 4 },
                    new int[] { 2, 8, 4, 4 },
                    new int[] { 1, 18, 2, 9 },
                    new int[] { 1, 18, 3, 6 },
                    new int[] { 2, 9, 3, 6 },
                    new int[] { 1, 20, 2, 10 },
                    new int[] { 1, 21, 3, 7 },
                    new int[] { 1, 22, 2, 11 },
                    new int[] { 1, 24, 2, 12 },
                    new int[] { 1, 24, 3, 8 },
                    new int[] { 1, 24, 4, 6 },
                    new int[] { 2, 12, 3, 8 },
                    new int[] { 2, 12, 4, 6 },
                    new int[] { 3, 8, 4, 6 },
                    new int[] { 1, 25, 5, 5 },
                    new int[] { 1, 26, 2, 13 },
                    new int[] { 1, 27, 3, 9 },
                    new int[] { 1, 28, 2, 14 },
                    new int[] { 1, 28, 4, 7 },
                    new int[] { 2, 14, 4, 7 },
                    new int[] { 1, 30, 2, 15 },
                    new int[] { 1, 30, 3, 10 },
                    new int[] { 1, 30, 5, 6 },
                    new int[] { 2, 15, 3, 10 },
                    new int[] { 2, 15, 5, 6 },
                    new int[] { 3, 10, 5, 6 },
                    new int[] { 1, 32, 2, 16 },
                    new int[] { 1, 32, 4, 8 },
                    new int[] { 2, 16, 4, 8 },
                    new int[] { 1, 33, 3, 11 },
                    new int[] { 1, 34, 2, 17 },
                    new int[] { 1, 35, 5, 7 },
                    new int[] { 1, 36, 2, 18 },
                    new int[] { 1, 36, 3, 12 },
                    new int[] { 1, 36, 4, 9 },
                    new int[] { 1, 36, 6, 6 },
                    new int[] { 2, 18, 3, 12 },
                    new int[] { 2, 18, 4, 9 },
                    new int[] { 2, 18, 6, 6 },
                    new int[] { 3, 12, 4, 9 },
                    new int[] { 3, 12, 6, 6 },
                    new int[] { 4, 9, 6, 6 },
                    new int[] { 1, 38, 2, 19 },
                    new int[] { 1, 39, 3, 13 },
                    new int[] { 1, 40, 2, 20 },
                    new int[] { 1, 40, 4, 10 },
                    new int[] { 1, 40, 5, 8 },
                    new int[] { 2, 20, 4, 10 },
                    new int[] { 2, 20, 5, 8 },
                    new int[] { 4, 10, 5, 8 },
                    new int[] { 1, 42, 2, 21 },
                    new int[] { 1, 42, 3, 14 },
                    new int[] { 1, 42, 6, 7 },
                    new int[] { 2, 21, 3, 14 },
                    new int[] { 2, 21, 6, 7 },
                    new int[] { 3, 14, 6, 7 },
                    new int[] { 1, 44, 2, 22 },
                    new int[] { 1, 44, 4, 11 },
                    new int[] { 2, 22, 4, 11 },
                    new int[] { 1, 45, 3, 15 },
                    new int[] { 1, 45, 5, 9 },
                    new int[] { 3, 15, 5, 9 },
                    new int[] { 1, 48, 2, 24 },
                    new int[] { 1, 48, 3, 16 },
                    new int[] { 1, 48, 4, 12 },
                    new int[] { 1, 48, 6, 8 },
                    new int[] { 2, 24, 3, 16 },
                    new int[] { 2, 24, 4, 12 },
                    new int[] { 2, 24, 6, 8 },
                    new int[] { 3, 16, 4, 12 },
                    new int[] { 3, 16, 6, 8 },
                    new int[] { 4, 12, 6, 8 },
                }
            );

            // Holds 34, 38 and 46, which are 2*17, 2*19 and 2*23, followed by every prime from 29
            // up to 97. Because the first three come before 29, the array is not in ascending
            // order. Any lookup on it therefore has to scan every element instead of relying on a
            // sorted order.
            m割る数として不適格 = new int[]
            {
                34 , 38 , 46 , 29 , 31 , 37 , 41 , 43 , 47 , 53 , 59 , 61 , 67 , 71 , 73, 79, 83, 89, 97
            };

            // Each character after IE in these names stands for one position in the sequence. 小 is
            // 小数, 整 is 整数, 帯 is 帯分数, 分 is 分数 and 比 is 比, so the length of the name after IE is the
            // number of elements. Enumerable.Repeat gives a lazy sequence that yields the same
            // value the given number of times, here nine 小数, and it produces the same values again
            // on every enumeration.
            IE小小小小小小小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 9);
            // Eight 小数. This and the repeats below differ from the one above only in count.
            IE小小小小小小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 8);
            IE小小小小小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 7);
            IE小小小小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 6);
            IE小小小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 5);
            // Four 小数, the same length as the four-element arrays further down, such as 整小小小.
            IE小小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 4);
            // Three 小数, matching the length of the three-element arrays 整小小, 小整小 and 小小整.
            IE小小小 =
                System.Linq.Enumerable.Repeat(EN分数の表示形式.小数, 3);
            // From here on each sequence is an explicit array instead of a Repeat. The elements of
            // an array can be reassigned, and because the field is static, such a change would
            // alter the formats for every later problem in the process.
            IE整整整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            // Three 整数, the shortest all-整数 sequence.
            IE整整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            // A six-position sequence with 整数 at the first and third positions and 小数 at the other
            // four.
            IE整小整小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            // The five-element group from here to 小整小整整 puts 整数 at different positions among 小数.
            // Each name reads left to right in the same order as the array.
            IE整小小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            // 整数 only at the third of five positions.
            IE小小整小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            // 整数 only at the fourth of five positions.
            IE小小小整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            // 整数 only at the last of five positions. With 整小小小小, 小小整小小 and 小小小整小, this gives one
            // array for each position of 整数 except the second.
            IE小小小小整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
            };
            // 整数 at the first and third of five positions.
            IE整小整小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            // 整数 at the second and fourth of five positions.
            IE小整小整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            // 整数 at the second and fifth of five positions.
            IE小整小小整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
            };
            // 整数 at the second and third of five positions.
            IE小整整小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            // 整数 at the third and fourth of five positions.
            IE小小整整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            // Three 整数, at the second, fourth and fifth positions, the most 整数 of the mixed
            // five-element arrays.
            IE小整小整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            // Four 小数 followed by a 帯分数 in the last position.
            IE小小小小帯 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.帯分数,
            };
            // The four-element group from here to 小小整整 covers each position of a single 整数, then
            // each of the six placements of two 整数 among four positions.
            IE整小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE小整小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE小小整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            IE小小小整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
            };
            // The first of the six four-element arrays with exactly two 整数; this one has them at
            // the front.
            IE整整小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE整小整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            IE整小小整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
            };
            IE小整整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            IE小整小整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
            };
            IE小小整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            // Four 帯分数. The extra indentation of the elements and the closing brace does not
            // change the array.
            IE帯帯帯帯 = new EN分数の表示形式[]
            {
                    EN分数の表示形式.帯分数,
                    EN分数の表示形式.帯分数,
                    EN分数の表示形式.帯分数,
                    EN分数の表示形式.帯分数,
                    };
            // The three three-element arrays from here place one 整数 at the first, second or third
            // position respectively.
            IE整小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE小整小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
            };
            IE小小整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
            };

            // All-分数 sequences of length five, six and seven are built as explicit arrays here,
            // while the all-小数 ones use Repeat.
            IE分分分分分 = new EN分数の表示形式[]
            {
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
            };
            IE分分分分分分 = new EN分数の表示形式[]
            {
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
            };
            IE分分分分分分分 = new EN分数の表示形式[]
            {
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
            };
            // A single 分数 at the second position among 小数. 分小小小 and 小分小小 below follow the same
            // pattern with four elements.
            IE小分小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.分数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE分小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.分数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE小分小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.分数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };

            // 帯分数 at the end of four positions. The two arrays that follow also end with 帯分数 but
            // put 整数 in some middle positions.
            IE小小小帯 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.帯分数,
            };

            IE小整小帯 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.小数,
                EN分数の表示形式.帯分数,
            };

            IE小整整帯 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.帯分数,
            };

            // One 比 among four 小数. The three arrays from here put it at the first, second or third
            // position.
            IE比小小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.比,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE小比小小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.比,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            IE小小比小小 = new EN分数の表示形式[]
            {
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
                EN分数の表示形式.比,
                EN分数の表示形式.小数,
                EN分数の表示形式.小数,
            };
            // One 比 among four 整数. The four arrays from here put it at the first to fourth
            // position, mirroring the 小数 group above.
            IE比整整整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.比,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            IE整比整整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.比,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            IE整整比整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.比,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };
            IE整整整比整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.比,
                EN分数の表示形式.整数,
            };

            // One 分数 at the fourth position among 整数.
            IE整整整分整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
                EN分数の表示形式.分数,
                EN分数の表示形式.整数,
            };

            // 分数 at the second and third positions, with 整数 elsewhere.
            IE整分分整整 = new EN分数の表示形式[]
            {
                EN分数の表示形式.整数,
                EN分数の表示形式.分数,
                EN分数の表示形式.分数,
                EN分数の表示形式.整数,
                EN分数の表示形式.整数,
            };

            // Each RandomTable of strings wraps one fixed word list. Some words occur in more than
            // one table: カエル is in both this table and 爬虫類4足匹, and カラアゲ is in both メニュー人前 and
            // コンビニ個. Code that draws from two such tables for one problem can therefore get the
            // same word twice.
            getRandom池の中 = new RandomTable<string>(new string[] { "エビ", "カエル", "カニ", "ドジョウ", "フナ", "メダカ" });
            getRandom鳥羽 = new RandomTable<string>(new string[] { "インコ", "スズメ" });
            getRandom爬虫類4足匹 = new RandomTable<string>(new string[] { "カエル", "カメ", "トカゲ" });
            getRandom昆虫6足匹 = new RandomTable<string>(new string[] { "コオロギ", "バッタ" });
            getRandom野菜個 = new RandomTable<string>(new string[] { "ジャガイモ", "タマネギ", "トマト", "ナス" });
            // The longest of the item tables, with eight entries.
            getRandom果物個1 = new RandomTable<string>(new string[] { "アボカド", "オレンジ", "キウイ", "ナシ", "マンゴー", "ミカン", "洋ナシ", "リンゴ" });
            getRandom果物パック3 = new RandomTable<string>(new string[] { "イチゴ", "イチジク", "スモモ", "ブドウ" });
            getRandom木の実個 = new RandomTable<string>(new string[] { "ドングリ", "クリ", "ギンナン" });
            getRandomお菓子個 = new RandomTable<string>(new string[] { "アメ", "ガム", "チョコ", "ラムネ" });
            getRandomケーキ個 = new RandomTable<string>(new string[] { "ショートケーキ", "チョコケーキ", "ロールケーキ", "シフォンケーキ" });
            getRandomケーキ以外個 = new RandomTable<string>(new string[] { "クッキー", "シュークリーム", "チョコレート", "プリン" });
            getRandom玩具個 = new RandomTable<string>(new string[] { "ビー玉", "おはじき" });
            getRandom枚 = new RandomTable<string>(new string[] { "折り紙", "カード", "切手", "コイン" });
            getRandomペン本 = new RandomTable<string>(new string[] { "色えん筆", "シャープペン", "ボールペン", "マーカー", "マジック" });
            getRandom定規個 = new RandomTable<string>(new string[] { "分度器", "三角定規", "定規", "カッター" });
            getRandom本冊 = new RandomTable<string>(new string[] { "雑誌", "参考書", "週刊誌", "マンガ", "問題集" });
            getRandomパン個 = new RandomTable<string>(new string[] { "あんパン", "クリームパン", "ジャムパン", "チョコパン", "メロンパン", "ロールパン" });
            getRandom飲み物本 = new RandomTable<string>(new string[] { "お茶", "コーヒー", "ジュース", "牛乳" });
            getRandom粉kg = new RandomTable<string>(new string[] { "小麦粉", "塩", "さとう" });
            getRandomメニュー人前 = new RandomTable<string>(new string[] { "カラアゲ", "カレーライス", "ギョーザ", "チャーハン", "ヤキソバ", "ラーメン" });
            getRandomコンビニ個 = new RandomTable<string>(new string[] { "アンまん", "カレーまん", "肉まん", "ピザまん", "カラアゲ" });
            // Four color words. Like the other tables, the order of entries is exactly as written
            // here.
            getRandom色 = new RandomTable<string>(new string[] { "赤", "白", "青", "黄" });

            // Sixteen boys' names. None of them also appears in the girls' list below, so a name
            // alone identifies which list it came from.
            getRandom名前男子 = new RandomTable<string>(
                    new string[] {
                    "あいき",
                    "かいと",
                    "かなむ",
                    "かなめ",
                    "きら",
                    "そうた",
                    "たけし",
                    "ともや",
                    "なおと",
                    "はやと",
                    "ひろき",
                    "ふみき",
                    "まさと",
                    "ゆうじ",
                    "りくと",
                    "れん"});
            // Seventeen girls' names, kept separate from the boys' list.
            getRandom名前女子 = new RandomTable<string>(
                    new string[] {
                    "あいり",
                    "あやか",
                    "あやり",
                    "くるみ",
                    "こずえ",
                    "さくら",
                    "ともこ",
                    "はるね",
                    "ひな",
                    "まりん",
                    "みさき",
                    "みつき",
                    "みゆ",
                    "ゆい",
                    "ゆきの",
                    "ゆら",
                    "れな"});
            // These twelve values are exactly the divisors of 60, in ascending order. So a
            // fraction of 60 units with one of these denominators comes out whole: for example,
            // 7/12 of a minute is 35 seconds, while a denominator of 7 or 8 would leave a
            // remainder.
            m秒に変換可能な分母群 = new System.Collections.Generic.List<int>() { 1, 2, 3, 4, 5, 6, 10, 12, 15, 20, 30, 60 };
        }

        #endregion

        #region 定数、構造体

        /// <summary>
        /// 2次元のタプル。面積図を作るために数量と単位量の大小、和差積を作る。
        /// </summary>
        [System.Serializable]
        internal struct Tuple面積図
        {
            /// <summary>
            /// 数量Aの元。
            /// </summary>
            internal int i数量A;

            /// <summary>
            /// 数量Bの元。
            /// </summary>
            internal int i数量B;

            /// <summary>
            /// 数量Aの元と数量Bの元の和。
            /// </summary>
            internal int i数量の和;

            /// <summary>
            /// 数量Aの元と数量Bの元の差。
            /// </summary>
            internal int i数量の差;

            /// <summary>
            /// 単位量Aの元。
            /// </summary>
            internal int i単位量A;

            /// <summary>
            /// 単位量Bの元。
            /// </summary>
            internal int i単位量B;

            /// <summary>
            /// 単位量Aの元と単位量Bの元の和。
            /// </summary>
            internal int i単位量の和;

            /// <summary>
            /// 単位量Aの元と単位量Bの元の差。
            /// </summary>
            internal int i単位量の差;

            /// <summary>
            /// 面積Aの元。
            /// </summary>
            internal int i面積A;

            /// <summary>
            /// 面積Bの元。
            /// </summary>
            internal int i面積B;

            /// <summary>
            /// 面積Aの元と面積Bの元の和。
            /// </summary>
            internal int i面積の和;

            /// <summary>
            /// 面積Aの元と面積Bの元の差。
            /// </summary>
            internal int i面積の差;

            /// <summary>
            /// 面積図。
            /// </summary>
            /// <param name="p単位量A">
            /// 単位量Aの元。
            /// </param>
            /// <param name="p数量A">
            /// 数量Aの元。
            /// </param>
            /// <param name="p単位量B">
            /// 単位量Bの元。
            /// </param>
            /// <param name="p数量B">
            /// 数量Bの元。
            /// </param>
            internal Tuple面積図(
                int p単位量A,
                int p数量A,
                int p単位量B,
                int p数量B)
            {
                // The parameters alternate unit and quantity (単位量A, 数量A, 単位量B, 数量B), but the
                // fields are assigned grouped by kind. A caller must pass the unit before the
                // quantity for each side.
                this.i単位量A = p単位量A;
                this.i単位量B = p単位量B;

                this.i数量A = p数量A;
                this.i数量B = p数量B;

                // Every derived field below is computed once here from the four inputs. Changing
                // i単位量A or another base field later does not update the sums, differences or
                // areas.
                this.i単位量の和 =
                    this.i単位量A + this.i単位量B;
                // The unit and quantity differences are absolute values, so they are never
                // negative whichever side is larger.
                this.i単位量の差 =
                    System.Math.Abs(this.i単位量A - this.i単位量B);
                this.i数量の和 =
                    this.i数量A + this.i数量B;
                this.i数量の差 =
                    System.Math.Abs(p数量A - p数量B);
                // Each area is unit times quantity. For example, (3, 4, 5, 2) gives 面積A = 12, 面積B
                // = 10, 面積の和 = 22 and 面積の差 = 2.
                this.i面積A = this.i単位量A * this.i数量A;
                this.i面積B = this.i単位量B * this.i数量B;
                this.i面積の和 = this.i面積A + this.i面積B;
                // Unlike the unit and quantity differences, this one keeps its sign. For example,
                // (2, 5, 4, 3) gives areas 10 and 12 and 面積の差 = -2, while 単位量の差 and 数量の差 are both
                // 2.
                this.i面積の差 = this.i面積A - this.i面積B;
            }
        }

        /// <summary>
        /// 3元1次方程式。
        /// a*x+b*y+c*z=val
        /// </summary>
        [System.Serializable]
        internal struct Tuple3元1次方程式
        {
            /// <summary>
            /// 係数a。
            /// </summary>
            internal Fraction i係数A;

            /// <summary>
            /// 不明数Xの値。
            /// </summary>
            internal Fraction i変数X;

            /// <summary>
            /// 係数b。
            /// </summary>
            internal Fraction i係数B;

            /// <summary>
            /// 不明数Yの値。
            /// </summary>
            internal Fraction i変数Y;

            /// <summary>
            /// 係数c。
            /// </summary>
            internal Fraction i係数C;

            /// <summary>
            /// 不明数Zの値。
            /// </summary>
            internal Fraction i変数Z;

            /// <summary>
            /// 計算値。
            /// </summary>
            internal Fraction iVal;

            /// <summary>
            /// n元1次方程式。
            /// </summary>
            /// <param name="pA">
            /// 係数a。
            /// </param>
            /// <param name="pX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pB">
            /// 係数b。
            /// </param>
            /// <param name="pY">
            /// 不明数Yの値。
            /// </param>
            /// <param name="pC">
            /// 係数c。
            /// </param>
            /// <param name="pZ">
            /// 不明数Zの値。
            /// </param>
            internal Tuple3元1次方程式(
                Fraction pA,
                Fraction pX,
                Fraction pB,
                Fraction pY,
                Fraction pC,
                Fraction pZ)
            {
                // This is the constructor that the Fraction overloads below chain to. Terms they
                // leave out get zero for both coefficient and value, so they add nothing to iVal.
                this.i係数A = pA;
                this.i変数X = pX;
                this.i係数B = pB;
                this.i変数Y = pY;
                this.i係数C = pC;
                this.i変数Z = pZ;
                // Evaluates a*x + b*y + c*z with Fraction arithmetic. For example, a = 2, x = 3/4,
                // b = 1, y = 1/2 and c = z = 0 gives 3/2 + 1/2 = 2.
                this.iVal = pA * pX + pB * pY + pC * pZ;
            }

            /// <summary>
            /// 1元1次方程式。
            /// </summary>
            /// <param name="pFX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pA">
            /// 係数a。
            /// </param>
            internal Tuple3元1次方程式(
                Fraction pA,
                Fraction pFX)
                : this(pA, pFX, (Fraction)0, (Fraction)0, (Fraction)0, (Fraction)0)
            { }

            /// <summary>
            /// 1元1次方程式に係数bを添えたもの。
            /// </summary>
            /// <param name="pA">
            /// 係数a。
            /// </param>
            /// <param name="pX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pB">
            /// 係数b。
            /// </param>
            internal Tuple3元1次方程式(
                Fraction pA,
                Fraction pX,
                Fraction pB)
                : this(pA, pX, pB, (Fraction)0, (Fraction)0, (Fraction)0)
            { }

            /// <summary>
            /// 2元1次方程式。
            /// </summary>
            /// <param name="pFX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pFY">
            /// 不明数Yの値。
            /// </param>
            /// <param name="pFA">
            /// 係数a。
            /// </param>
            /// <param name="pFB">
            /// 係数b。
            /// </param>
            internal Tuple3元1次方程式(
                Fraction pFA,
                Fraction pFX,
                Fraction pFB,
                Fraction pFY)
                : this(pFA, pFX, pFB, pFY, (Fraction)0, (Fraction)0)
            { }

            /// <summary>
            /// n元1次方程式。
            /// </summary>
            /// <param name="pA">
            /// 係数a。
            /// </param>
            /// <param name="pX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pB">
            /// 係数b。
            /// </param>
            /// <param name="pY">
            /// 不明数Yの値。
            /// </param>
            /// <param name="pC">
            /// 係数c。
            /// </param>
            /// <param name="pZ">
            /// 不明数Zの値。
            /// </param>
            internal Tuple3元1次方程式(
                int pA,
                int pX,
                int pB,
                int pY,
                int pC,
                int pZ)
            {
                // The int overload converts each input to Fraction separately and does not chain
                // to the Fraction constructor.
                this.i係数A = (Fraction)pA;
                this.i変数X = (Fraction)pX;
                this.i係数B = (Fraction)pB;
                this.i変数Y = (Fraction)pY;
                this.i係数C = (Fraction)pC;
                this.i変数Z = (Fraction)pZ;
                // The sum of products is computed in int and only then converted to Fraction, so
                // it is limited to the int range. For example, (2, 3, 4, 5, 0, 0) gives 6 + 20 =
                // 26.
                this.iVal = (Fraction)(pA * pX + pB * pY + pC * pZ);
            }

            /// <summary>
            /// 1元1次方程式。
            /// </summary>
            /// <param name="pX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pA">
            /// 係数a。
            /// </param>
            internal Tuple3元1次方程式(
                int pA,
                int pX)
                : this(pA, pX, 0, 0, 0, 0)
            { }

            /// <summary>
            /// 2元1次方程式。
            /// </summary>
            /// <param name="pX">
            /// 不明数Xの値。
            /// </param>
            /// <param name="pY">
            /// 不明数Yの値。
            /// </param>
            /// <param name="pA">
            /// 係数a。
            /// </param>
            /// <param name="pB">
            /// 係数b。
            /// </param>
            internal Tuple3元1次方程式(
                int pA,
                int pX,
                int pB,
                int pY)
                : this(pA, pX, pB, pY, 0, 0)
            { }

            /// <summary>
            /// 絶対値係係数a。
            /// </summary>
            internal Fraction abs係数A
            {
                // Returns the value itself when it is positive and -1 times it otherwise. So -3/4
                // becomes 3/4, and zero takes the second branch. The other abs properties below
                // repeat this pattern for their own field.
                get
                {
                    if ((Fraction)0 < this.i係数A)
                    {
                        return this.i係数A;
                    }
                    // Reached for zero as well as for negative values.
                    return -1 * this.i係数A;
                }
            }

            /// <summary>
            /// 絶対値不明数Xの値。
            /// </summary>
            internal Fraction abs変数X
            {
                // Applies the same sign rule to the value of X.
                get
                {
                    if ((Fraction)0 < this.i変数X)
                    {
                        return this.i変数X;
                    }
                    return -1 * this.i変数X;
                }
            }

            /// <summary>
            /// 絶対値係係数b。
            /// </summary>
            internal Fraction abs係数B
            {
                // Applies the same sign rule to coefficient b. For the three-argument constructor
                // b is set, but y is zero, so b never affects iVal there.
                get
                {
                    if ((Fraction)0 < this.i係数B)
                    {
                        return this.i係数B;
                    }
                    return -1 * this.i係数B;
                }
            }

            /// <summary>
            /// 絶対値不明数Yの値。
            /// </summary>
            internal Fraction abs変数Y
            {
                // Applies the same sign rule to the value of Y, which is zero when one of the
                // shorter constructors was used.
                get
                {
                    if ((Fraction)0 < this.i変数Y)
                    {
                        return this.i変数Y;
                    }
                    return -1 * this.i変数Y;
                }
            }

            /// <summary>
            /// 絶対値係係数c。
            /// </summary>
            internal Fraction abs係数C
            {
                // Applies the same sign rule to coefficient c, which is zero unless one of the
                // six-argument constructors was used.
                get
                {
                    if ((Fraction)0 < this.i係数C)
                    {
                        return this.i係数C;
                    }
                    return -1 * this.i係数C;
                }
            }

            /// <summary>
            /// 絶対値不明数Zの値。
            /// </summary>
            internal Fraction abs変数Z
            {
                // Applies the same sign rule to the value of Z.
                get
                {
                    if ((Fraction)0 < this.i変数Z)
                    {
                        return this.i変数Z;
                    }
                    return -1 * this.i変数Z;
                }
            }

            /// <summary>
            /// 絶対値計算値。
            /// </summary>
            internal Fraction absVal
            {
                // Applies the same sign rule to the computed value. For example, iVal = -5/2 gives
                // 5/2.
                get
                {
                    if ((Fraction)0 < this.iVal)
                    {
                        return this.iVal;
                    }
                    return -1 * this.iVal;
                }
            }

            /// <summary>
            /// 不明数Xの値と不明数Yの値の差。
            /// </summary>
            internal Fraction i差XY
            {
                // A signed difference computed on each read. For example, X = 2 and Y = 5 give -3.
                get
                {
                    return this.i変数X - this.i変数Y;
                }
            }

            /// <summary>
            /// 不明数Xの値と不明数Yの値の差の絶対値。
            /// </summary>
            internal Fraction abs差XY
            {
                // Reads i差XY twice, recomputing the subtraction each time. For X = 2 and Y = 5 the
                // result is 3.
                get
                {
                    if ((Fraction)0 < this.i差XY)
                    {
                        return this.i差XY;
                    }
                    return -1 * this.i差XY;
                }
            }
        }

        /// <summary>
        /// 2つの数の和差。
        /// 2元普通算。
        /// </summary>
        [System.Serializable]
        internal struct Tuple2数の和差
        {
            /// <summary>
            /// 大
            /// </summary>
            internal int i大;

            /// <summary>
            /// 小
            /// </summary>
            internal int i小;

            /// <summary>
            /// 大小
            /// </summary>
            internal int i和;

            /// <summary>
            /// 大–小
            /// </summary>
            internal int i差;

            /// <summary>
            /// 大÷小
            /// </summary>
            internal int i倍;

            /// <summary>
            /// 大–小*i倍
            /// </summary>
            internal int i差分;

            /// <summary>
            /// Stores the six values as given. It does not compute or check any relationship
            /// between them, such as 和 being 大 + 小, so the caller must pass consistent numbers.
            /// </summary>
            internal Tuple2数の和差(int p大, int p小, int p和, int p差, int p倍, int p差分)
            {
                this.i大 = p大;
                this.i小 = p小;
                this.i和 = p和;
                this.i差 = p差;
                this.i倍 = p倍;
                this.i差分 = p差分;
            }

            /// <summary>
            /// Fills 差分 with int.MinValue instead of zero.
            /// </summary>
            internal Tuple2数の和差(int p大, int p小, int p和, int p差, int p倍)
                : this(p大, p小, p和, p差, p倍, int.MinValue)
            { }

            /// <summary>
            /// Chains through the five-argument overload, so both 倍 and 差分 end up as int.MinValue.
            /// </summary>
            internal Tuple2数の和差(int p大, int p小, int p和, int p差)
                : this(p大, p小, p和, p差, int.MinValue)
            { }
        }

        /// <summary>
        /// 3つの数の和差。
        /// 2元普通算。
        /// </summary>
        [System.Serializable]
        internal struct Tuple3数の和差
        {
            /// <summary>
            /// 問題文中、一番最初に書かれる要素な為に「A」とした。
            /// </summary>
            internal int iA;

            /// <summary>
            /// 問題文中、二番め最初に書かれる要素な為に「B」とした。
            /// </summary>
            internal int iB;

            /// <summary>
            /// 問題文中、三番め最初に書かれる要素な為に「C」とした。
            /// </summary>
            internal int iC;

            /// <summary>
            /// 合計。
            /// </summary>
            internal int i和ABC;

            /// <summary>
            /// 最大値。
            /// </summary>
            internal int iMax;

            /// <summary>
            /// 最小値。
            /// </summary>
            internal int iMin;

            /// <summary>
            /// aとbの差。
            /// </summary>
            internal int i差AB;

            /// <summary>
            /// bとcの差。
            /// </summary>
            internal int i差BC;

            /// <summary>
            /// aとcの差。
            /// </summary>
            internal int i差AC;

            /// <summary>
            /// Computes the total, the three absolute pairwise differences, and the maximum and
            /// minimum (via MyMath) once, when the struct is built. For example, A = 12, B = 24, C
            /// = 2 give a total of 38, 差AB = 12, 差BC = 22, 差AC = 10, iMax = 24 and iMin = 2.
            /// </summary>
            internal Tuple3数の和差(int pA, int pB, int pC)
            {
                this.iA = pA;
                this.iB = pB;
                this.iC = pC;
                this.i和ABC = this.iA + this.iB + this.iC;

                this.i差AB = System.Math.Abs(this.iA - this.iB);
                this.i差BC = System.Math.Abs(this.iB - this.iC);
                this.i差AC = System.Math.Abs(this.iA - this.iC);
                this.iMax = MyMath.Max(pA, pB, pC);
                this.iMin = MyMath.Min(pA, pB, pC);

            }

            /// <summary>
            /// aとbの和。
            /// </summary>
            internal int i和AB
            {
                // Unlike i和ABC and the differences, the pairwise sums are recomputed from iA, iB
                // and iC on every read.
                get
                {
                    return this.iA + this.iB;
                }
            }

            /// <summary>
            /// bとcの和。
            /// </summary>
            internal int i和BC
            {
                get
                {
                    return this.iB + this.iC;
                }
            }

            /// <summary>
            /// aとcの和。
            /// </summary>
            internal int i和AC
            {
                get
                {
                    return this.iA + this.iC;
                }
            }

            /// <summary>
            /// 三番目に書かれる要素に対する、一番目に書かれる要素の倍。
            /// </summary>
            internal int get倍AC
            {
                // All the 倍 properties use int division. It truncates toward zero and throws
                // DivideByZeroException when the divisor is 0. For example, A = 12 and C = 5 give
                // 2, with the remainder 2 dropped.
                get
                {
                    return this.iA / this.iC;
                }
            }

            /// <summary>
            /// 三番目に書かれる要素に対する、一番目に書かれる要素の倍。
            /// </summary>
            internal int get倍BC
            {
                // B divided by C, truncated. For B = 24 and C = 2 this is 12.
                get
                {
                    return this.iB / this.iC;
                }
            }

            /// <summary>
            /// 二番目に書かれる要素に対する、一番目に書かれる要素の倍。
            /// </summary>
            internal int get倍AB
            {
                // A divided by B, truncated. When A is smaller than B the result is 0; for
                // example, 12 / 24 gives 0.
                get
                {
                    return this.iA / this.iB;
                }
            }

            /// <summary>
            /// 二番目に書かれる要素に対する、三番目に書かれる要素の倍。
            /// </summary>
            internal int get倍CB
            {
                // C divided by B, truncated. For C = 2 and B = 24 this is 0.
                get
                {
                    return this.iC / this.iB;
                }
            }

            /// <summary>
            /// 一番目に書かれる要素に対する、二番目に書かれる要素の倍。
            /// </summary>
            internal int get倍BA
            {
                // B divided by A, truncated. For B = 24 and A = 12 this is 2.
                get
                {
                    return this.iB / this.iA;
                }
            }

            /// <summary>
            /// 一番目に書かれる要素に対する、三番目に書かれる要素の倍。
            /// </summary>
            internal int get倍CA
            {
                // C divided by A, truncated. For C = 2 and A = 12 this is 0.
                get
                {
                    return this.iC / this.iA;
                }
            }

            /// <summary>
            /// 三番目に書かれる要素の倍と三番目に書かれる要素に足りない分の合計。
            /// つまり、1塊分含んだ個数。
            /// </summary>
            internal int get倍Cの合計
            {
                // When A and B are exact multiples of C, the result times C equals A + B + C. For
                // example, A = 12, B = 8, C = 4 give 3 + 2 + 1 = 6, and 6 * 4 = 24.
                get
                {
                    return this.get倍AC + this.get倍BC + 1;
                }
            }

            /// <summary>
            /// 二番目に書かれる要素の倍と二番目に書かれる要素に足りない分の合計。
            /// つまり、1塊分含んだ個数。
            /// </summary>
            internal int get倍Bの合計
            {
                // When A and C are exact multiples of B, the result times B equals the total. With
                // A = 12, B = 24, C = 2 truncation gives 0 + 0 + 1 = 1, which is not the total.
                get
                {
                    return this.get倍AB + this.get倍CB + 1;
                }
            }

            /// <summary>
            /// 一番目に書かれる要素の倍と一番目に書かれる要素に足りない分の合計。
            /// つまり、1塊分含んだ個数。
            /// </summary>
            internal int get倍Aの合計
            {
                // Counts the total in units of A. For A = 12, B = 24, C = 2 the result is 2 + 0 +
                // 1 = 3, and the exact total is 38 / 12 because C is not a multiple of A.
                get
                {
                    return this.get倍BA + this.get倍CA + 1;
                }
            }

            /// <summary>
            /// 一番と二番と三番の順で、先頭の要素を1塊分として扱い、二番と三番の倍の積、
            /// と、しめて幾つになるか。
            /// </summary>
            internal int get倍AB倍BCの合計
            {
                // When A = 倍AB * B and B = 倍BC * C exactly, A + B + C equals this result times C.
                // For example, A = 24, B = 6, C = 2 give 4*3 + 3 + 1 = 16, and 16 * 2 = 32 = 24 +
                // 6 + 2.
                get
                {
                    return this.get倍AB * this.get倍BC + this.get倍BC + 1;
                }
            }

            /// <summary>
            /// 一番と三番と二番の順で、先頭の要素を1塊分として扱い、三番と二番の倍の積、
            /// と、しめて幾つになるか。
            /// </summary>
            internal int get倍AC倍BAの合計
            {
                get
                {
                    // For example A=12, B=24, C=2 gives 倍AC = 6 and 倍BA = 2, so the result is 6*2
                    // + 6 + 1 = 19.
                    return this.get倍AC * this.get倍BA + this.get倍AC + 1;
                }
            }
        }

        /// <summary>
        /// 対象を通過する旅人。
        /// </summary>
        [System.Serializable]
        internal struct Tuple対象通過
        {
            /// <summary>
            /// 名前。
            /// </summary>
            internal string mStr列車名;

            /// <summary>
            /// 列車の秒速。
            /// </summary>
            internal 単位系.Meter毎秒 m列車の秒速;

            /// <summary>
            /// 列車長。
            /// </summary>
            internal 単位系.数え方 m列車長;

            /// <summary>
            /// 対象の長さ。
            /// </summary>
            internal 単位系.数え方 m対象長;

            /// <summary>
            /// The seconds value for the train's own length, taken as given. It is not derived here
            /// from the speed and length fields, so consistency with them is up to the caller.
            /// </summary>
            internal 単位系.Second mSecond列車長;

            /// <summary>
            /// The seconds value for the object's length, also taken as given.
            /// </summary>
            internal 単位系.Second mSecond対象長;

            /// <summary>
            /// The parameter order (both lengths, then both second values) differs from the
            /// assignment order below, but each field is assigned from the parameter of the same
            /// meaning.
            /// </summary>
            internal Tuple対象通過(string pStr列車名, 単位系.Meter毎秒 p列車の秒速, 単位系.数え方 p列車長, 単位系.数え方 p対象長, 単位系.Second pSecond列車長, 単位系.Second pSecond対象長)
            {
                this.mStr列車名 = pStr列車名;
                this.m列車の秒速 = p列車の秒速;
                this.m列車長 = p列車長;
                this.mSecond列車長 = pSecond列車長;
                this.m対象長 = p対象長;
                this.mSecond対象長 = pSecond対象長;
            }

            /// <summary>
            /// 列車長の秒数と対象の長さの秒数を足すと鉄橋を通過した時間になる。
            /// </summary>
            internal 単位系.Second mSecond鉄橋通過
            {
                // Computed on each read using the Second addition operator. For example, 5 seconds
                // for the train and 20 seconds for the object give 25.
                get
                {
                    return this.mSecond列車長 + this.mSecond対象長;
                }
            }

            /// <summary>
            /// 対象の長さの秒数から列車長の秒数を引くとトンネルを通過した時間になる。
            /// </summary>
            internal 単位系.Second mSecondトンネル通過
            {
                // Computed on each read as the object's seconds minus the train's seconds. With
                // the same 5 and 20 this gives 15.
                get
                {
                    return this.mSecond対象長 - this.mSecond列車長;
                }
            }
        }

        /// <summary>
        /// すれ違う旅人。
        /// </summary>
        [System.Serializable]
        internal struct Tuple通過旅人
        {
            /// <summary>
            /// 名前。
            /// </summary>
            internal string mStr列車名1;

            /// <summary>
            /// 列車の秒速。
            /// </summary>
            internal 単位系.Meter毎秒 m列車の秒速1;

            /// <summary>
            /// 列車長。
            /// </summary>
            internal 単位系.数え方 m列車長1;

            /// <summary>
            /// 名前。
            /// </summary>
            internal string mStr列車名2;

            /// <summary>
            /// 列車の秒速。
            /// </summary>
            internal 単位系.Meter毎秒 m列車の秒速2;

            /// <summary>
            /// 列車長。
            /// </summary>
            internal 単位系.数え方 m列車長2;

            /// <summary>
            /// The passing-each-other time is supplied by the caller, not derived from the two
            /// speeds and lengths.
            /// </summary>
            internal 単位系.Second mSecondすれ違い;

            /// <summary>
            /// The overtaking time is likewise supplied by the caller and stored as is.
            /// </summary>
            internal 単位系.Second mSecond追い越し;

            /// <summary>
            /// Stores all eight arguments with no derived values. The first three parameters belong
            /// to train 1, the next three to train 2, and the two times come last.
            /// </summary>
            internal Tuple通過旅人(
                string pStr列車名1,
                単位系.Meter毎秒 p列車の秒速1,
                単位系.数え方 p列車長1,
                string pStr列車名2,
                単位系.Meter毎秒 p列車の秒速2,
                単位系.数え方 p列車長2,
                単位系.Second pSecondすれ違い,
                単位系.Second pSecond追い越し)
            {
                this.mStr列車名1 = pStr列車名1;
                this.m列車の秒速1 = p列車の秒速1;
                this.m列車長1 = p列車長1;

                this.mStr列車名2 = pStr列車名2;
                this.m列車の秒速2 = p列車の秒速2;
                this.m列車長2 = p列車長2;

                this.mSecondすれ違い = pSecondすれ違い;
                this.mSecond追い越し = pSecond追い越し;
            }
        }

        /// <summary>
        /// ツルカメ算。
        ///
        /// ツルの頭数と、カメの頭数の和。
        /// ツルの足の数と、カメの足の数の和。
        /// </summary>
        [System.Serializable]
        internal struct Tupleツルカメ
        {
            /// <summary>
            /// ツルの頭数。
            /// </summary>
            internal int iツルの頭数;

            /// <summary>
            /// カメの頭数。
            /// </summary>
            internal int iカメの頭数;

            /// <summary>
            /// ツル足の数。
            /// </summary>
            internal int iツル足の数;

            /// <summary>
            /// カメ足の数。
            /// </summary>
            internal int iカメ足の数;

            /// <summary>
            /// 差。
            /// </summary>
            internal int i足の数の差;

            /// <summary>
            /// ツルの頭数とカメの頭数の合計。
            /// </summary>
            internal int i頭数の合計;

            /// <summary>
            /// ツル足の数とカメ足の数の合計。
            /// </summary>
            internal int i足の数の合計;

            /// <summary>
            /// The parameters go legs then heads for each kind, and the totals below are computed
            /// from them once, here.
            /// </summary>
            internal Tupleツルカメ(
                int pツル足の数, int pツルの頭数,
                int pカメ足の数, int pカメの頭数)
            {
                this.iツルの頭数 = pツルの頭数;
                this.iカメの頭数 = pカメの頭数;
                this.iツル足の数 = pツル足の数;
                this.iカメ足の数 = pカメ足の数;
                // This is the difference in legs per animal, not in total legs. For example, (2,
                // 5, 4, 3) gives 2.
                this.i足の数の差 = System.Math.Abs(pツル足の数 - pカメ足の数);
                this.i頭数の合計 = pツルの頭数 + pカメの頭数;
                // Continuing (2, 5, 4, 3): the total is 5*2 + 3*4 = 22 legs for 8 heads. When
                // カメ足の数 is larger, (カメ足の数 * 頭数の合計 - 足の数の合計) / 足の数の差 gives back the ツル count: (32 -
                // 22) / 2 = 5.
                this.i足の数の合計 =
                    pツルの頭数 * pツル足の数 +
                    pカメの頭数 * pカメ足の数;
            }
        }

        #endregion
    }
}
