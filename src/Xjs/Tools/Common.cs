using System;
using JaltaVan.Tools;

namespace Xjs.Tools
{
    /// <summary>
    /// Helpers of the old-format journal classes.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// Returns the text as it is unless encrypted; encrypted texts are read with the program's
        /// Cryptography keyed by the journal's password.
        /// </summary>
        public static string Decrypt(string text, bool encrypted, string key)
        {
            return encrypted ? Cryptography.DecryptData(text, key) : text;
        }
    }
}
