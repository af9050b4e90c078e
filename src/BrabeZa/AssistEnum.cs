/*
 * Reads, once per type T, the fields of T whose type is T (for an enum, its constants) and their
 * TittleAttribute and CommentAttribute, and answers title, comment, name, print-number and range
 * queries from the dictionaries built there. Only values with TittleAttribute get a name, a number
 * or a place in a range. AssistEnumUnitSeparationByQBaseValue separately yields the enum constants
 * that share one numeric value, optionally repeated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BrabeZa
{
    static class AssistEnum<T> where T : new()
    {
        /// <summary>
        /// Static initializers run in declaration order; this one fills the dictionaries below,
        /// which have no initializers of their own that could replace them.
        /// </summary>
        static string resourceString = InitializeAssistEnum();
        private static Dictionary<T, int> dicPrintNumber;
        private static Dictionary<T, string> dicToString;
        private static Dictionary<string, T> dicToEnum;
        private static Dictionary<T, TittleAttribute> dicTittle;
        private static Dictionary<T, CommentAttribute> dicComment;

        private static string InitializeAssistEnum()
        {
            Type Type型 = typeof(T);

            // If two fields hold the same value and both carry the same one of the two attributes,
            // ToDictionary throws on the duplicate key and the type initializer fails.
            ILookup<Type, Rf> iLookup型Result
                = Type型.GetFields()
                .Where(fi => fi.FieldType == Type型)
                .SelectMany
                        (fi => fi.GetCustomAttributes(false),
                         (fi, a) => new Rf((T)fi.GetValue(null), (Attribute)a)
                        )
                .ToLookup(n => n.Attribute.GetType());

            // TittleAttribute属性付きのフィールド名の処理
            dicTittle
                = iLookup型Result[typeof(TittleAttribute)]
                .ToDictionary(n => n.T, n => (TittleAttribute)n.Attribute);

            // CommentAttribute属性付きのフィールド名の処理
            dicComment
                = iLookup型Result[typeof(CommentAttribute)]
                .ToDictionary(n => n.T, n => (CommentAttribute)n.Attribute);

            dicPrintNumber = new Dictionary<T, int>();
            dicToEnum = new Dictionary<string, T>();
            dicToString = new Dictionary<T, string>();

            int _index = 0;
            string _enumName = string.Empty;

            // Numbers start at 1 in dicTittle's enumeration order, so the third titled value gets
            // 3; the key's ToString supplies the enum name.
            Assist.Foreach(dicTittle, _pair =>
            {
                _index++;
                _enumName = _pair.Key.ToString();
                dicPrintNumber.Add(_pair.Key, _index);
                dicToEnum.Add(_enumName, _pair.Key);
                dicToString.Add(_pair.Key, _enumName);
            });
            return "ソラのプリント";
        }

        internal static string ToStrタイトル(T condition)
        {
            if (dicTittle.ContainsKey(condition))
            {
                return dicTittle[condition].Value;
            }
            else
            {
                return resourceString;
            }
        }
        /// <summary>
        /// The check and the read are both against dicComment. A value without CommentAttribute
        /// returns the fallback text.
        /// </summary>
        internal static string ToStrコメント(T condition)
        {
            if (dicComment.ContainsKey(condition))
            {
                return dicComment[condition].Value;
            }
            else
            {
                return "けいさんをしましょう。";
            }
        }
        internal static T ToEnum文字列から列挙型名(string pENName)
        {
            if (dicToEnum.ContainsKey(pENName))
            {
                return dicToEnum[pENName];
            }
            // An unknown name gives default(T), which for an enum is its zero value.
            return default(T);
        }
        internal static string ToStr問題の作成条件(T condition)
        {
            if (dicToString.ContainsKey(condition))
            {
                return dicToString[condition];
            }
            else
            {
                // dicToString holds only titled values, so any value without TittleAttribute
                // throws here.
                throw new ArgumentNullException("condition", "引数conditionに対して属性が実装されていません。");
            }
        }
        internal static string ToStrプリント番号(T condition)
        {
            if (dicTittle.ContainsKey(condition))
            {
                // E.g. "(3) ", trailing space included, with the number formatted by
                // Program.AppCurrentCulture.
                return "(" + dicPrintNumber[condition].ToString(Program.AppCurrentCulture) + ") ";
            }
            else
            {
                return string.Empty;
            }
        }

        internal static IEnumerable<object> ToListBoxItemsEnumerator(T firstCondition, T lastCondition)
        {
            // Yields names from first's to last's inclusive in dicToString order; nothing if
            // either is untitled, one name if they are equal, and everything from first onward if
            // last comes earlier.
            if (dicToString.ContainsKey(firstCondition) && dicToString.ContainsKey(lastCondition))
            {
                string f = dicToString[firstCondition];
                string l = dicToString[lastCondition];
                bool b範囲内か = false;
                foreach (KeyValuePair<T, string> pair in dicToString)
                {
                    if (pair.Value == f)
                    {
                        b範囲内か = true;
                    }
                    if (b範囲内か)
                    {
                        yield return pair.Value;
                    }
                    if (pair.Value == l)
                    {
                        break;
                    }
                }
            }
        }
        class Rf
        {
            public readonly T T;
            public readonly Attribute Attribute;
            public Rf(T pT, Attribute att)
            {
                T = pT;
                Attribute = att;
            }
        }
    }
    /// <summary>
    /// 問題の条件を、列挙型の値(問題の番号)ごとに分ける。
    /// </summary>
    static class AssistEnumUnitSeparationByQBaseValue
    {
        /// <summary>
        /// pCondition と同じ値を持つ T の列挙子を順に返す。pIs繰り返し が true なら、それを
        /// 10000 個になるまで繰り返す(問題を1問ずつ作るための列)。
        /// </summary>
        internal static IEnumerable<T> GetEnumsOfTheSameBaseVal<T>(T pCondition, bool pIs繰り返し) where T : struct
        {
            // Values are compared as Int64, so aliases sharing pCondition's number are included; a
            // non-enum T fails in Enum.GetValues only once enumeration starts, as this is an
            // iterator.
            var _list = Enum.GetValues(typeof(T)).Cast<T>()
                .Where(n => Convert.ToInt64(n) == Convert.ToInt64(pCondition))
                .ToList();
            if (_list.Count == 0)
            {
                yield break;
            }
            int _count = pIs繰り返し ? 10000 : _list.Count;
            for (int i = 0; i < _count; i++)
            {
                // With matches A and B and repetition on, this yields A, B, A, B and so on for
                // 10000 items.
                yield return _list[i % _list.Count];
            }
        }
    }
}
