/*
 * Exposes reading and writing of a notification-options object's NotificationTypes to native code.
 * Each entry point turns the incoming pointer into an identifier, looks up its session, fetches
 * the cached object and returns a result pointer built by Transfer. Exceptions are caught and
 * become error result pointers.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata.Generated;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class UserNotificationOptions
    {
        /// <summary>
        /// UnmanagedCallersOnly methods are called from native code through function pointers, so
        /// exceptions must not escape them; hence the catch-all.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr UserNotificationOptions_Get_NotificationTypes(IntPtr thisUserNotificationOptionsPtr)
        {
            try
            {
                var userNotificationOptionsIdentifier = Transfer.GetIdentifierByIdentifierPtr(
                    thisUserNotificationOptionsPtr);
                // The session is looked up but not kept; an exception it throws is reported
                // through the catch below.
                Transfer.GetSessionBy(userNotificationOptionsIdentifier);
                var userNotificationOptions = Transfer.GetFromCache<IUserNotificationOptions>(
                    userNotificationOptionsIdentifier);
                // The enum crosses the boundary as its int value.
                return Transfer.WrapResultToIntResultStruct((int)userNotificationOptions.NotificationTypes);
            }
            catch (Exception exp)
            {
                // Errors use the int-result form, so the caller gets the same result shape as on
                // success.
                return Transfer.GetPtrForIntResultBy(exp);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr UserNotificationOptions_Set_NotificationTypes(IntPtr thisUserNotificationOptionsPtr, int lowLevelValue)
        {
            try
            {
                var userNotificationOptionsIdentifier = Transfer.GetIdentifierByIdentifierPtr(
                    thisUserNotificationOptionsPtr);
                Transfer.GetSessionBy(userNotificationOptionsIdentifier);
                var userNotificationOptions = Transfer.GetFromCache<IUserNotificationOptions>(
                    userNotificationOptionsIdentifier);
                // An enum cast does no range check, so any int is stored, including values that
                // match no named member.
                var convertedValue = (NotificationTypes)lowLevelValue;
                userNotificationOptions.NotificationTypes = convertedValue;
                return Transfer.GetVoidResult();
            }
            catch (Exception exp)
            {
                return Transfer.GetPtrForVoidResultBy(exp);
            }
        }
    }
}
