// A plain stand-in for the engine's TextAsset, with only the members that src/ uses; not the engine itself.
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class TextAsset
    {
        private readonly string content;

        public TextAsset(string text) => content = text;

        public string name { get; set; }

        // Kept out of line, as the engine's native getter is, so that a Harmony patch sees every read.
        public string text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => content;
        }
    }
}
