using System;

namespace Xjs.Core
{
    /// <summary>
    /// Whether an attachment file is protected.
    /// </summary>
    public enum FileSecurityType
    {
        Unprotected,
        Protected
    }
}
