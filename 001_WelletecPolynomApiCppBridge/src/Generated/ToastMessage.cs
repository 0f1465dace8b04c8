/*
 * Exposes an IToastMessage to native code: its subject, body and creation date, the pinned flag
 * with its setter, and the owner and publisher objects. Each call resolves the identifier pointer
 * to an Identifier, then finds the session and the cached message, and reads or writes one member.
 * Text and date values go through the one-argument GetPtrBy, and the pinned flag travels as a
 * byte. Owner and publisher become session-bound pointers, or 0 for null. Each method catches any
 * exception and returns it as a result pointer of the kind the call would otherwise produce.
 */
using ApiExposure.PublicInterfaces;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using WelletecDbVersion;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ToastMessage
    {
        /// <summary>
        /// Subject goes straight to the one-argument GetPtrBy, with no null check here, unlike
        /// Owner and Publisher below.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Get_Subject(nint thisToastMessagePtr)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                var result = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier).Subject;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// Body is converted the same way as Subject.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Get_Body(nint thisToastMessagePtr)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                var result = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier).Body;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// The creation date uses the same one-argument GetPtrBy as the string getters and comes
        /// back as an IntPtr result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Get_DateOfCreation(nint thisToastMessagePtr)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                var result = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier).DateOfCreation;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// The pinned state is read as a bool, turned into a byte by GetByteBy, and wrapped as a
        /// byte result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Get_IsPinned(nint thisToastMessagePtr)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                var result = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier).IsPinned;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }

        }
        /// <summary>
        /// Sets the pinned state. GetBoolBy maps the byte from native code to bool, and the value
        /// is assigned to the message cached under this identifier.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Set_IsPinned(nint thisToastMessagePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                IToastMessage thisItem = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier);
                var value = Transfer.GetBoolBy(lowLevelValue);
                thisItem.IsPinned = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }

        }
        /// <summary>
        /// Returns the owning object as a pointer for the message's session, or a wrapped 0 if the
        /// message has no owner.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Get_Owner(nint thisToastMessagePtr)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                var item = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier).Owner;
                if (item == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(item, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
        /// <summary>
        /// Works like the Owner getter, but reads the Publisher property.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ToastMessage_Get_Publisher(nint thisToastMessagePtr)
        {
            try
            {
                Identifier thisToastMessageIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisToastMessagePtr);
                var session = Transfer.GetSessionBy(thisToastMessageIdentifier);
                var item = Transfer.GetFromCache<IToastMessage>(thisToastMessageIdentifier).Publisher;
                if (item == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(item, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }

        }
    }
}
