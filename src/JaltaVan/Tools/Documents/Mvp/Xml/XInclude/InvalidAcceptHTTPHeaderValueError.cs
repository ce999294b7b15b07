using System;

namespace JaltaVan.Tools.Documents.Mvp.Xml.XInclude
{
    /// <summary>
    /// Thrown when an Accept HTTP header value holds a character outside printable ASCII.
    /// </summary>
    public class InvalidAcceptHTTPHeaderValueError : Exception
    {
        /// <summary>
        /// Creates the error for the character that is not allowed.
        /// </summary>
        public InvalidAcceptHTTPHeaderValueError(char c)
            : base(string.Format(Properties.Resources.InvalidCharForAccept, c))
        {
        }
    }
}
