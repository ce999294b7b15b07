using System;

namespace Xjs.Core
{
    /// <summary>
    /// One extension of an old-format entry: its key and its string, HTML and data values.
    /// </summary>
    public class EntryExtension
    {
        public string Key;
        public string String;
        public string Html;
        public string Data;
    }
}
