/*
 * Exposes the Count and Message values of a cached IStatisticItem to native callers. Each entry
 * point turns the incoming pointer into an Identifier, resolves the session and the cached object
 * from it, reads one property and packs the value into a result struct; any exception is packed
 * instead into an error result of the same kind.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;
    
    public class StatisticItem
    {
        [UnmanagedCallersOnly]
        public static IntPtr StatisticItem_Get_Count(IntPtr thisStatisticItemPtr)
        {
            // Exceptions must not escape an UnmanagedCallersOnly method, so every failure here,
            // lookup included, becomes an Int error result.
            try
            {
                Identifier thisStatisticItemId = Transfer.GetIdentifierByIdentifierPtr(thisStatisticItemPtr);
                var session = Transfer.GetSessionBy(thisStatisticItemId);
                IStatisticItem thisStatisticItem = Transfer.GetFromCache<IStatisticItem>(thisStatisticItemId);
                
                System.Int32 result = thisStatisticItem.Count;
                
                return Transfer.WrapResultToIntResultStruct(result);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntResultBy(exception);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr StatisticItem_Get_Message(IntPtr thisStatisticItemPtr)
        {
            try
            {
                Identifier thisStatisticItemId = Transfer.GetIdentifierByIdentifierPtr(thisStatisticItemPtr);
                var session = Transfer.GetSessionBy(thisStatisticItemId);
                IStatisticItem thisStatisticItem = Transfer.GetFromCache<IStatisticItem>(thisStatisticItemId);
                
                System.String result = thisStatisticItem.Message;
                
                // Strings cross as pointers, so Message travels in the IntPtr result kind rather
                // than the Int kind used for Count.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
    }
}
