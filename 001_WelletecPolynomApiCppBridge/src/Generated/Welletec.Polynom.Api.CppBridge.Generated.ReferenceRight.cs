/*
 * Lets native code read the Subject of a cached IReferenceRight. The pointer becomes an
 * identifier, which resolves both the session and the cached object. The session is needed because
 * the Subject is handed back as a pointer built by GetPtrBy.
 */
#pragma warning disable
#nullable enable
#nullable disable warnings

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using Welletec.Polynom.Api;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using System;
    using System.Runtime.InteropServices;

    public class ReferenceRight
    {
        [UnmanagedCallersOnly]
        public static IntPtr ReferenceRight_Get_Subject(IntPtr thisReferenceRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceRightPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceRight>(identifier);
                var highLevelResult = self.Subject;
                // A null Subject is reported as a successful result holding IntPtr.Zero and never
                // reaches GetPtrBy.
                if (highLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                var lowLevelResult = Transfer.GetPtrBy((object)highLevelResult, session);
                var lowLevelResultStruct = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
