using System;

namespace JaltaVan.Tools.Documents.Mvp.Xml.XInclude
{
    /// <summary>
    /// Thrown when text holds a character that is not legal in XML.
    /// </summary>
    public class NonXmlCharacterException : Exception
    {
        /// <summary>
        /// Creates the exception for the illegal character, named by its hexadecimal code.
        /// </summary>
        public NonXmlCharacterException(char c)
            : base(string.Format(Properties.Resources.NonXmlCharacter, ((int)c).ToString("X4")))
        {
        }
    }
}
