using System;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    public static class GuidParse
    {
        /// <summary>
        /// Turns the id text of an old PartLib location into the Guid of its group. The text is a
        /// GUID in any of its usual forms (with or without hyphens or braces); anything else throws
        /// FormatException.
        /// </summary>
        public static Guid ConvertPartLibGuid(string partLibId)
        {
            return Guid.Parse(partLibId.Trim());
        }
    }
}
