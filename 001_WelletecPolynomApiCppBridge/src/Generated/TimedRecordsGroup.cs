/*
 * Gives native code access to an ITimedRecordsGroup: its opening and closing times, plus two
 * methods that add a transaction records group or an event record directly. Date-time results are
 * turned into pointers by GetPtrBy without a session. New records come back as session-bound
 * pointers, or 0 when the method returns null. GetDateTimeBy reads date-time arguments, enum
 * arguments arrive as single bytes and are cast, and object arguments are resolved through the
 * cache. Any exception is returned as an IntPtr error result.
 */
using ApiExposure.PublicInterfaces;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using WelletecDbVersion;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class TimedRecordsGroup
    {
        /// <summary>
        /// The opening time is converted with the one-argument GetPtrBy, with no session and no
        /// null check, unlike the getters that return objects.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TimedRecordsGroup_Get_OpeningDateTime(nint thisTimedRecordsGroupPtr)
        {
            try
            {
                Identifier thisTimedRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTimedRecordsGroupPtr);
                var session = Transfer.GetSessionBy(thisTimedRecordsGroupIdentifier);
                var result = Transfer.GetFromCache<ITimedRecordsGroup>(thisTimedRecordsGroupIdentifier).OpeningDateTime;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// The closing time is read and converted the same way as the opening time.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TimedRecordsGroup_Get_ClosingDateTime(nint thisTimedRecordsGroupPtr)
        {
            try
            {
                Identifier thisTimedRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTimedRecordsGroupPtr);
                var session = Transfer.GetSessionBy(thisTimedRecordsGroupIdentifier);
                var result = Transfer.GetFromCache<ITimedRecordsGroup>(thisTimedRecordsGroupIdentifier).ClosingDateTime;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// Adds a transaction records group with the given opening time, closing time and result,
        /// and returns the new group as a session pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TimedRecordsGroup_AddTransactionRecordsGroupDirectly(nint thisTimedRecordsGroupPtr, nint lowLevelOpeningDateTime, nint lowLevelClosingDateTime, byte lowLevelResult)
        {
            try
            {
                Identifier thisTimedRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTimedRecordsGroupPtr);
                var session = Transfer.GetSessionBy(thisTimedRecordsGroupIdentifier);
                ITimedRecordsGroup thisItem = Transfer.GetFromCache<ITimedRecordsGroup>(thisTimedRecordsGroupIdentifier);
                var openingDateTime = Transfer.GetDateTimeBy(lowLevelOpeningDateTime);
                var closingDateTime = Transfer.GetDateTimeBy(lowLevelClosingDateTime);
                // The byte is cast straight to TransactionRecordsGroupResult. A C# enum cast does
                // not check the value, so any byte value reaches
                // AddTransactionRecordsGroupDirectly.
                TransactionRecordsGroupResult result = (TransactionRecordsGroupResult)lowLevelResult;
                var obj = thisItem.AddTransactionRecordsGroupDirectly(openingDateTime, closingDateTime, result);
                if (obj == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(obj, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// Adds an event record. The message, time, logged object, type and reference are each
        /// decoded from their native form before the single call.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TimedRecordsGroup_AddEventRecordDirectly(nint thisTimedRecordsGroupPtr, nint lowLevelMessage, nint lowLevelDateTime, nint lowLevelLoggedObject, byte lowLevelType, nint lowLevelReference)
        {
            try
            {
                Identifier thisTimedRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTimedRecordsGroupPtr);
                var session = Transfer.GetSessionBy(thisTimedRecordsGroupIdentifier);
                ITimedRecordsGroup thisItem = Transfer.GetFromCache<ITimedRecordsGroup>(thisTimedRecordsGroupIdentifier);
                var message = Transfer.GetStringByPtr(lowLevelMessage);
                var dateTime = Transfer.GetDateTimeBy(lowLevelDateTime);
                // The logged object is looked up as IApiObject through TryGetFromCache, and the
                // reference below is looked up as IReference the same way.
                var loggedObject = Transfer.TryGetFromCache<IApiObject>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLoggedObject));
                // As with the result enum above, the type byte is cast to EventRecordType without
                // any range check.
                EventRecordType type = (EventRecordType)lowLevelType;
                var reference = Transfer.TryGetFromCache<IReference>(Transfer.GetIdentifierByIdentifierPtr(lowLevelReference));
                var obj = thisItem.AddEventRecordDirectly(message, dateTime, loggedObject, type, reference);
                if (obj == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(obj, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
    }
}
