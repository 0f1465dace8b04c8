/*
 * Lets native code get and set the IsEntry flag of a cached IReferenceEntry. Both entry points
 * turn the incoming pointer into an identifier and use it to resolve the session and the cached
 * object. They then convert between the managed bool and a byte. Any exception is caught and
 * returned as an error result, because an exception must not leave an UnmanagedCallersOnly method.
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

    public class ReferenceEntry
    {
        /// <summary>
        /// Returns IsEntry as a byte result. The error path uses the byte variant, so both outcomes
        /// have the same result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ReferenceEntry_Get_IsEntry(IntPtr thisReferenceEntryPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceEntryPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceEntry>(identifier);
                var highLevelResult = self.IsEntry;
                var lowLevelResult = Transfer.GetByteBy(highLevelResult);
                var lowLevelResultStruct = Transfer.WrapResultToByteResultStruct(lowLevelResult);

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr ReferenceEntry_Set_IsEntry(IntPtr thisReferenceEntryPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisReferenceEntryPtr);
                var session = Transfer.GetSessionBy(identifier);
                var self = Transfer.GetFromCache<IReferenceEntry>(identifier);
                // GetBoolBy converts the native byte into the bool that the IsEntry setter
                // expects.
                var highLevelValue = Transfer.GetBoolBy(lowLevelValue);
                self.IsEntry = highLevelValue;
                var lowLevelResultStruct = Transfer.GetVoidResult();

                return lowLevelResultStruct;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
    }
}
