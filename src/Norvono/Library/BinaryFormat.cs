/*
 * Converts objects to and from Base64 text through BinaryFormatter, with one shared setup for both
 * directions. Each call builds a fresh formatter that stores System.Random by copying its instance
 * fields. On reading, that formatter resolves only an allowed set of types and rejects the rest
 * with SerializationException. ToBinaryFormat and UnBinaryFormat are inverses when called with the
 * same type argument.
 */
namespace Norvono.Library
{
    /// <summary>
    /// About Binaryシリアライズ
    /// </summary>
    static class BinaryFormat
    {
        /// <summary>
        /// System.Random は Mono では Serializable でないので、その内部の値をそのまま書いて、そのまま戻す
        /// </summary>
        sealed class RandomSurrogate : System.Runtime.Serialization.ISerializationSurrogate
        {
            /// <summary>
            /// Public and non-public instance fields of System.Random, read once; their names
            /// become the keys in SerializationInfo.
            /// </summary>
            static readonly System.Reflection.FieldInfo[] fields = typeof(System.Random).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);

            /// <summary>
            /// Writes each field value under its field name.
            /// </summary>
            public void GetObjectData(object obj, System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            {
                foreach (var field in fields)
                {
                    info.AddValue(field.Name, field.GetValue(obj));
                }
            }

            /// <summary>
            /// Restores each field into the object the formatter supplies and returns that same
            /// object; a missing key makes GetValue throw.
            /// </summary>
            public object SetObjectData(object obj, System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, System.Runtime.Serialization.ISurrogateSelector selector)
            {
                foreach (var field in fields)
                {
                    field.SetValue(obj, info.GetValue(field.Name, field.FieldType));
                }
                return obj;
            }
        }

        /// <summary>
        /// 保存データに現れる型だけを復元する。このプログラム自身の型と、その中で使う基本の型・コレクション・デリゲートの型に限り、ほかの型は SerializationException にする
        /// </summary>
        sealed class 保存データの型Binder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Open generic definitions are listed so that a closed form passes once its type
            /// arguments also pass.
            /// </summary>
            static readonly System.Type[] 許可する型 = { typeof(object), typeof(string), typeof(decimal), typeof(System.TimeSpan), typeof(System.Random), typeof(System.Type), typeof(System.Collections.Hashtable), typeof(System.Drawing.Point), typeof(System.Drawing.Rectangle), typeof(System.Collections.Generic.List<>), typeof(System.Collections.Generic.IEnumerable<>), typeof(System.Collections.ObjectModel.Collection<>), typeof(System.Tuple<,>), typeof(System.Nullable<>), typeof(System.Predicate<>), typeof(System.Func<,,>) };
            /// <summary>
            /// Matched against Type.FullName rather than by Type object.
            /// </summary>
            static readonly string[] 許可する型名 = { "System.UnitySerializationHolder", "System.DelegateSerializationHolder", "System.DelegateSerializationHolder+DelegateEntry", "System.Reflection.MemberInfoSerializationHolder" };

            public override System.Type BindToType(string assemblyName, string typeName)
            {
                // Resolves the name in the given assembly; a name that resolves to null is
                // rejected the same way as a disallowed type.
                System.Type type = System.Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !Is許可する型(type))
                {
                    throw new System.Runtime.Serialization.SerializationException("保存データに読み込めない型があります: " + typeName);
                }
                return type;
            }

            /// <summary>
            /// An array passes when its element type passes. A closed generic needs both its
            /// definition and every argument to pass, so List&lt;Point&gt; passes but a List of an
            /// unlisted outside type fails. Other types pass if they are declared in this program's
            /// assembly, primitive, or listed.
            /// </summary>
            static bool Is許可する型(System.Type type)
            {
                if (type.IsArray)
                {
                    return Is許可する型(type.GetElementType());
                }
                if (type.IsGenericType && !type.IsGenericTypeDefinition)
                {
                    return Is許可する型(type.GetGenericTypeDefinition()) && System.Array.TrueForAll(type.GetGenericArguments(), Is許可する型);
                }
                return type.Assembly == typeof(BinaryFormat).Assembly || type.IsPrimitive || System.Array.IndexOf(許可する型, type) >= 0 || System.Array.IndexOf(許可する型名, type.FullName) >= 0;
            }
        }

        static System.Runtime.Serialization.Formatters.Binary.BinaryFormatter CreateBinaryFormatter()
        {
            var selector = new System.Runtime.Serialization.SurrogateSelector();
            // Registered for all streaming context states so it applies whatever context the
            // formatter uses.
            selector.AddSurrogate(typeof(System.Random), new System.Runtime.Serialization.StreamingContext(System.Runtime.Serialization.StreamingContextStates.All), new RandomSurrogate());
            // Writing and reading share the same selector and binder setup.
            return new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter { SurrogateSelector = selector, Binder = new 保存データの型Binder() };
        }

        /// <summary>
        /// 指定されたオブジェクトを Binaryシリアライズして base64形式の文字に変換する
        /// </summary>
        /// <param name="instanse">変換対象のオブジェクト。シリアライズ化可能オブジェクトを指定すること</param>
        /// <returns>変換した base64形式の文字</returns>
        internal static string ToBinaryFormat<T>(T instanse)
        {
            try
            {
                //変換文字格納先
                string base64String;

                /* 指定クラスを binary化 して、 Base64 文字に変換 */
                using (var ms = new System.IO.MemoryStream())
                {
                    //  Binaryシリアライズを実行
                    var bin = CreateBinaryFormatter();
                    // Exceptions from serialization reach the caller unchanged.
                    bin.Serialize(ms, instanse);

                    //  ストリーム内容を byte配列に保存
                    byte[] bytes = ms.ToArray();
                    //  byte配列を base64 の文字に変換
                    base64String = System.Convert.ToBase64String(bytes);
                }

                return base64String;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 指定された base64形式の文字をbinaryと見なして、デシリアライズして復元する
        /// </summary>
        /// <param name="encryptedStr">復元する文字。 base64形式であること</param>
        /// <returns>復元したオブジェクト</returns>
        internal static T UnBinaryFormat<T>(string encryptedStr)
        {
            T instance = default(T);
            try
            {
                /* Binaryフォーマットを、 Binary → Base64 文字 → 復元 */
                //  base64 文字に変換する 
                byte[] bytes = System.Convert.FromBase64String(encryptedStr);
                //  デシリアライズしてオブジェクト復元
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes))
                {
                    var bin = CreateBinaryFormatter();
                    // Invalid Base64 throws FormatException in FromBase64String, and a stored
                    // object that is not a T throws InvalidCastException here.
                    instance = (T)bin.Deserialize(ms);
                }

                return instance;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
