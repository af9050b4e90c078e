/*
 * Abstract base for a question that subclasses render as strings and enumerate as operator
 * symbols, values and solutions. Equality is layered: the object overload and both operators
 * funnel into the subclass's typed Equals. A subclass must therefore keep that method and
 * GetHashCode consistent.
 */
using System;
using System.Collections.Generic;
using BrabeZa;

namespace BrabeZa
{
    [System.Serializable]
    abstract class ABQuestion問題:IEquatable<ABQuestion問題>
    {
        abstract internal string Get問題と解AsString { get; }
        abstract internal string Get問題AsString { get; }
        abstract public override string ToString();

        abstract internal IEnumerable<string> Str計算記号Enumerator();
        abstract internal IEnumerable<string> Str問題の値Enumerator();
        abstract internal IEnumerable<string> Str解Enumerator();

        public abstract bool Equals(ABQuestion問題 otehrQuestion);


        // 参照
        // https://msdn.microsoft.com/ja-jp/library/ms173147.aspx

        public abstract override int GetHashCode();
        public override bool Equals(object otherObject)
        {
            // Comparing exact runtime types means two different subclasses are never equal, and it
            // guarantees the as-cast below yields a non-null argument.
            if (otherObject == null || GetType() != otherObject.GetType())
            {
                return false;
            }

            return Equals(otherObject as ABQuestion問題);
        }

        public static bool operator ==(ABQuestion問題 pQuestion1, ABQuestion問題 pQuestion2)
        {
            // The casts to object force a reference null check; comparing the parameters directly
            // with null would re-enter this operator and recurse without end.
            if (((object)pQuestion1) == null)
            {
                return ((object)pQuestion2) == null ? true : false;
            }

            if (((object)pQuestion2) == null)
            {
                return false;
            }

            // Return true if the fields match:
            return pQuestion1.Equals(pQuestion2) ? true : false;
        }

        public static bool operator !=(ABQuestion問題 pQuestion1, ABQuestion問題 pQuestion2)
        {
           return (pQuestion1 == pQuestion2) ? false : true;
        }

    }
}
