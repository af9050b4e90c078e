using System;

namespace BrabeZa
{
    /// <summary>
    /// MyList.Get単位群 が返す単位のまとまり。
    /// </summary>
    [Serializable]
    enum EN単位群
    {
        長さ小,
    }
}
