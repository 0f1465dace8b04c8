/*
 * Unmanaged entry points for bridge housekeeping: reading and resetting MarshalWrapper's
 * allocation counter, releasing cached identifiers, fetching the extra identifier map and
 * converting RTF text to plain text.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using Welletec.Polynom.Common;

namespace Welletec.Polynom.Api.CppBridge.Manual
{
    public static class BridgeCommon
    {
        [UnmanagedCallersOnly]
        public static int GetAllocatedEntitiesCounter() => MarshalWrapper.AllocatedEntitiesCounter;

        /// <summary>
        /// Resetting changes only the counter and frees nothing. After two allocations, a reset and
        /// one free, the counter reads -1.
        /// </summary>
        [UnmanagedCallersOnly]
        public static void ClearAllocatedEntitiesCounter() => MarshalWrapper.ClearAllocatedEntitiesCounter();

        [UnmanagedCallersOnly]
        public static IntPtr ReleaseIdentifier(IntPtr identifierPtr) => CachedObjectsTransfer.ReleaseIdentifier(identifierPtr);

        /// <summary>
        /// Returns a void result without doing any other work.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CheckEvents() => VoidResultTransfer.GetVoidResult();

        [UnmanagedCallersOnly]
        public static IntPtr RtfValueToPlainText(IntPtr rtfTextPtr)
        {
            try
            {
                // Reads the caller's string from its pointer. Any failure here or during RTF
                // conversion ends in the catch, which returns an error result struct instead of a
                // pointer.
                var rtfText = StringTransfer.GetStringByPtr(rtfTextPtr);
                var plainText = RtfValueTools.ToPlainText(rtfText);
                var plainTextPtr = StringTransfer.GetPtrBy(plainText);
                return IntPtrResultTransfer.WrapResultToIntPtrResultStruct(plainTextPtr);
            }
            catch (Exception exception)
            {
                return IntPtrResultTransfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr GetExtraIdentifiersMap() => CachedObjectsTransfer.GetExtraIdentifiersMap();
    }
}
