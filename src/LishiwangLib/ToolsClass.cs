using System;
using System.Collections.Generic;

namespace LishiwangLib
{
    public static class ToolsClass
    {
        /// <summary>
        /// Cuts the text into pieces of the given length; the last piece holds what is left.
        /// </summary>
        public static List<string> SplitByLenStrings(string text, int length)
        {
            var pieces = new List<string>();
            for (var start = 0; start < text.Length; start += length)
                pieces.Add(text.Substring(start, Math.Min(length, text.Length - start)));
            return pieces;
        }
    }
}
