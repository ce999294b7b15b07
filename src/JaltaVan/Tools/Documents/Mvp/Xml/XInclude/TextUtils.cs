namespace JaltaVan.Tools.Documents.Mvp.Xml.XInclude
{
    /// <summary>
    /// Utilities for working with text.
    /// </summary>
    internal class TextUtils
    {
        // Check that the string contains only legal XML characters as defined
        // by http://www.w3.org/TR/REC-xml/#sec2.2.
        public static void CheckForNonXmlChars(string str)
        {
            int end = str.Length;

            for (int i = 0; i < end; i++)
            {
                char c = str[i];
                // Below 0x20, only tab, line feed and carriage return are allowed.
                if (c < 0x20)
                {
                    switch (c)
                    {
                        case (char)0x9:
                        case (char)0xA:
                        case (char)0xD:
                            break;
                        default:
                            throw new NonXmlCharacterException(str[i]);
                    }
                }
                else if (c >= 0xD800 && c <= 0xDBFF)
                {
                    // Surrogates.
                    if (i + 1 < end)
                    {
                        // A following low surrogate is consumed together with this high surrogate
                        // as one pair.
                        if (str[i + 1] >= 0xDC00 && str[i + 1] <= 0xDFFF)
                        {
                            i++;
                            continue;
                        }
                    }
                    // A high surrogate with no low surrogate after it has no partner and is rejected.
                    throw new NonXmlCharacterException(str[i]);
                }
                else if ((c > 0xD7FF && c < 0xE000) || c > 0xFFFD)
                {
                    // Reached for lone low surrogates and for U+FFFE and U+FFFF.
                    throw new NonXmlCharacterException(str[i]);
                }
            }
        }

        public static void CheckAcceptValue(string accept)
        {
            // Only printable ASCII from 0x20 to 0x7E is allowed; an empty value passes.
            foreach (char c in accept)
            {
                if (c < 0x20 || c > 0x7E)
                    throw new InvalidAcceptHTTPHeaderValueError(c);
            }
        }
    }

}
