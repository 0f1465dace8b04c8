/*
 * Lets native code reach a notification system's mail sub-system and read or write which
 * notification types it sends. The mail getter returns a session-bound object pointer, or zero.
 * The NotificationTypes pair moves the enum across as a plain int, cast on the way out and back on
 * the way in. Each entry point first resolves the caller's pointer to an Identifier and the cached
 * INotificationSystem. Each returns the result kind that fits its value, IntPtr, int or void, with
 * the matching error helper in its catch block.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    ///     Система уведомлений. /n
    ///     Dll: API.Net.Bridge
    ///     File: NotificationSystem.cs
    /// </summary>
    public class NotificationSystem
    {
        /// <summary>
        ///     Система почтовых уведомлений. /n
        ///     
        /// </summary>
        /// <remarks>
        ///     Для доступа к методам и свойствам этого объекта, следует подключить соответствующие файлы. /n
        ///     false
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr NotificationSystem_Get_MailNotificationSystem(IntPtr thisNotificationSystemPtr)
        {
            try
            {
                Identifier currentNotificationSystemIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNotificationSystemPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNotificationSystemIdentifier);
                INotificationSystem net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INotificationSystem>(currentNotificationSystemIdentifier);
                // MailNotificationSystem is read once. A null here is answered with zero below
                // rather than handed to GetPtrBy.
                IMailNotificationSystem result = net.MailNotificationSystem;
            
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
        /// <summary>
        ///     Какие события присылать. /n
        ///     
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr NotificationSystem_Get_NotificationTypes(IntPtr thisNotificationSystemPtr)
        {
            try
            {
                Identifier currentNotificationSystemIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNotificationSystemPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNotificationSystemIdentifier);
                NotificationTypes result = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INotificationSystem>(currentNotificationSystemIdentifier).NotificationTypes;
            
                // The enum leaves as its int value through the int result kind, so native code
                // sees the raw number. For example, a member whose value is 0 arrives as 0.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntResultStruct((int)result);
            }
            catch (Exception localException1)
            {
                // The int-kind error helper keeps the failure path in the same result kind as the
                // success path.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntResultBy(localException1);
            }
        }
        /// <summary>
        ///     Какие события присылать. /n
        ///     
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr NotificationSystem_Set_NotificationTypes(IntPtr thisNotificationSystemPtr, int lowLevelValue)
        {
            try
            {
                Identifier currentNotificationSystemIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNotificationSystemPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNotificationSystemIdentifier);
                INotificationSystem net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INotificationSystem>(currentNotificationSystemIdentifier);
                // A C# enum cast does no range check. Any int, including one that names no member,
                // becomes a NotificationTypes and is assigned; this method itself rejects nothing.
                NotificationTypes value = (NotificationTypes)lowLevelValue;
                net.NotificationTypes = value;
                // A setter has no value to return. Success is reported through GetVoidResult and
                // failure through the void-kind error helper below.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(localException1);
            }
        }
    }
}
