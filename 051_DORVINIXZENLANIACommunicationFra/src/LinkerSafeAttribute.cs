using System;

namespace DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common
{
    /// <summary>
    ///     Used for methods/properties that are deep within an assembly and unreachable from the top level which may
    ///     in turn cause method-trimming to be overly aggressive and umm.. well-- 'trim' things.
    /// </summary>
    /// <seealso cref="System.Attribute" />
    public class LinkerSafeAttribute : Attribute
    {
    }
}
