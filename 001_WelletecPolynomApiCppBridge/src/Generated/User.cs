/*
 * Lets native code read and change an IUser held in a managed cache, through static entry points
 * marked UnmanagedCallersOnly. Every entry point follows the same route: it turns the incoming
 * user pointer into an identifier, calls Transfer.GetSessionBy with it, takes the IUser from the
 * Transfer cache, converts any argument, then reads, writes or invokes a member. The result is
 * wrapped into a pointer-sized result through Transfer. Strings, byte arrays and objects cross as
 * IntPtr, booleans as byte and the status enum as int. Each exception is caught and returned as an
 * error result of the same kind as the success result, and the class itself holds no state.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.Metadata;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Stateless holder of entry points; every user they touch comes from Transfer's cache by
    /// identifier, so two calls with the same pointer act on whatever object that cache returns for
    /// the identifier at the time.
    /// </summary>
    public class User
    {
        /// <summary>
        /// Read path for a string property: resolve identifier, fetch the cached user, convert the
        /// value with GetPtrBy and wrap it as an IntPtr success result; the other string getters
        /// below repeat this shape.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_FirstName(IntPtr thisUserPtr)
        {
            // Exceptions must not escape an UnmanagedCallersOnly method because the runtime cannot
            // unwind into native frames and ends the process, so the whole body is guarded.
            try
            {
                // The native caller passes a pointer to an identifier, not to the managed object;
                // Transfer maps it back to the identifier used as the cache key.
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                // Runs before the cache lookup on every path. If it throws, the catch below
                // reports the error, and the user is never read.
                Transfer.GetSessionBy(id);
                
                // GetFromCache is generic over the expected interface, so the same identifier is
                // read here as an IUser.
                var needResult = Transfer.GetFromCache<IUser>(id).FirstName;
                // The value goes through GetPtrBy first and then into the IntPtr result wrapper. A
                // pointer-to-result is the only return type these entry points use.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                // The error helper matches the success wrapper's kind (IntPtr here). Changing a
                // getter's return kind means changing both the wrap call and this helper together.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Write path for a string property: the user is looked up before the argument pointer is
        /// read, so a failed lookup leaves the value pointer untouched and the property unchanged.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_FirstName(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                // The native string is converted only after the target user is known;
                // GetStringByPtr decides how the pointer's contents map to a managed string.
                var value = Transfer.GetStringByPtr(lowLevelValue);

                // Assignment goes through the IUser property setter, so any checks or side effects
                // live there, and an exception from it turns into an error result below.
                thisObject.FirstName = value;
                // Setters have no payload, so success is a void result rather than a wrapped
                // value.
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                // Void-kind error result, used by every setter and action that returns nothing on
                // success.
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// Same read path as FirstName, for Patronymic.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Patronymic(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Patronymic;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Same write path as the FirstName setter, for Patronymic.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Patronymic(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.Patronymic = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// Same string read path, for LastName.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_LastName(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).LastName;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Same string write path, for LastName.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_LastName(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.LastName = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// Boolean read: bool is not blittable and cannot appear in an UnmanagedCallersOnly
        /// signature, so GetByteBy turns it into a byte and the byte-result wrapper is used.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_IsAdministrator(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).IsAdministrator;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(needResult));
            }
            catch (Exception e)
            {
                // Byte-kind error result, keeping the error form consistent with the byte success
                // result above.
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        
        /// <summary>
        /// The incoming flag arrives as a raw byte for the same blittability reason.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_IsAdministrator(IntPtr thisUserPtr, byte lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                // GetBoolBy maps the byte back to bool before assignment; which byte values count
                // as true is decided inside that helper.
                var value = Transfer.GetBoolBy(lowLevelValue);

                thisObject.IsAdministrator = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// String read path for Email.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Email(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Email;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// String write path for Email.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Email(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.Email = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// FullName has only a getter entry point here; native code cannot assign it through this
        /// class.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_FullName(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).FullName;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        /// <summary>
        /// Read-only from native code, like FullName.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_DisplayName(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).DisplayName;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        /// <summary>
        /// Read-only from native code, with the same string read path.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_ShortDisplayName(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).ShortDisplayName;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        /// <summary>
        /// String read path for Im.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Im(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Im;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// String write path for Im.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Im(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.Im = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// Login is exposed for reading only; this class offers no setter for it.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Login(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Login;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        /// <summary>
        /// Read-only boolean, returned as a byte like IsAdministrator.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_IsWindowsAutorization(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).IsWindowsAutorization;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        /// <summary>
        /// String read path for Phone.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Phone(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Phone;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// String write path for Phone.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Phone(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.Phone = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// Uses the same GetPtrBy call as the string getters; overload resolution picks the
        /// conversion from the static type of Photo.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Photo(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Photo;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Photo is written from a native buffer rather than a string.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Photo(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                // GetByteArrayByPtr builds the managed array that is assigned to Photo; buffer
                // layout and length handling are inside that helper.
                var value = Transfer.GetByteArrayByPtr(lowLevelValue);

                thisObject.Photo = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// Read-only boolean; there is no native path to set it directly.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_HasPhoto(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).HasPhoto;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        /// <summary>
        /// String read path for AdditionalInfo.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_AdditionalInfo(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).AdditionalInfo;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// String write path for AdditionalInfo.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_AdditionalInfo(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.AdditionalInfo = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        /// <summary>
        /// String read path for Web.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Web(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Web;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(needResult));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// String write path for Web.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Web(IntPtr thisUserPtr, IntPtr lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                var value = Transfer.GetStringByPtr(lowLevelValue);

                thisObject.Web = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        
        /// <summary>
        /// Object-valued read: unlike the string getters, this path keeps the session and checks
        /// for null before converting.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Options(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                // The session is kept here because it is passed to GetPtrBy for object results,
                // unlike the scalar getters that discard it.
                var session = Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Options;
                // A null Options yields a success result carrying IntPtr.Zero, so native code sees
                // a null pointer rather than an error.
                if (Equals(needResult, null))
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // The cast to object selects the GetPtrBy overload taking an object and a session,
                // which produces the native handle for the returned object.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)needResult, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Same object read path as Options, for Roles, including the null-to-IntPtr.Zero rule.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Roles(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                var session = Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Roles;
                if (Equals(needResult, null))
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)needResult, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Same object read path, for AllRoles.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_AllRoles(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                var session = Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).AllRoles;
                if (Equals(needResult, null))
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)needResult, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        
        /// <summary>
        /// Same object read path, for Positions.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Positions(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                var session = Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Positions;
                if (Equals(needResult, null))
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)needResult, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        /// <summary>
        /// Enum read: Status is cast to int and wrapped as an int result; the native side receives
        /// the underlying numeric value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Get_Status(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var needResult = Transfer.GetFromCache<IUser>(id).Status;
                return Transfer.WrapResultToIntResultStruct((int)needResult);
            }
            catch (Exception e)
            {
                // Int-kind error result, matching the int success wrapper above.
                return Transfer.GetPtrForIntResultBy(e);
            }
        }
        
        /// <summary>
        /// Status arrives as a plain int because enums are exchanged by their numeric value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_Set_Status(IntPtr thisUserPtr, int lowLevelValue)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);
                
                var thisObject = Transfer.GetFromCache<IUser>(id);
                // A C# enum cast never throws. Any int, including one with no named UserStatus
                // member, is passed through to the setter unchanged.
                var value = (UserStatus)lowLevelValue;

                thisObject.Status = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        
        /// <summary>
        /// Action taking a second object. The role pointer is resolved to an identifier the same
        /// way as the user pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_AddRole(IntPtr thisUserPtr, IntPtr lowLevelRole)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);

                var thisObject = Transfer.GetFromCache<IUser>(id);
                // The role comes from TryGetFromCache, not GetFromCache as the user does. Whatever
                // that call yields for an unknown identifier is handed straight to AddRole.
                var role = Transfer.TryGetFromCache<IRole>(Transfer.GetIdentifierByIdentifierPtr(lowLevelRole));

                // AddRole returns nothing here, so success is reported as a void result.
                thisObject.AddRole(role);
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        
        /// <summary>
        /// Unlike AddRole, removal reports an outcome: the bool from RemoveRole is returned to
        /// native code.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_RemoveRole(IntPtr thisUserPtr, IntPtr lowLevelRole)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);

                var thisObject = Transfer.GetFromCache<IUser>(id);
                var role = Transfer.TryGetFromCache<IRole>(Transfer.GetIdentifierByIdentifierPtr(lowLevelRole));

                // The bool result of RemoveRole is carried as a byte in a byte-result struct, the
                // same encoding used for boolean properties.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisObject.RemoveRole(role)));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        
        /// <summary>
        /// Mirrors AddRole for positions: the position is resolved by identifier through
        /// TryGetFromCache and passed to AddPosition.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_AddPosition(IntPtr thisUserPtr, IntPtr lowLevelPosition)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);

                var thisObject = Transfer.GetFromCache<IUser>(id);
                var position = Transfer.TryGetFromCache<IPosition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPosition));

                thisObject.AddPosition(position);
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        
        /// <summary>
        /// Mirrors RemoveRole: the bool from RemovePosition returns to native code as a byte.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_RemovePosition(IntPtr thisUserPtr, IntPtr lowLevelPosition)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);

                var thisObject = Transfer.GetFromCache<IUser>(id);
                var position = Transfer.TryGetFromCache<IPosition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPosition));

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisObject.RemovePosition(position)));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        /// <summary>
        /// Parameterless action on the cached user; only success or an error result is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_RestorePasswordFromSqlServer(IntPtr thisUserPtr)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);

                // Any exception raised by RestorePasswordFromSqlServer is caught below and
                // returned as a void-kind error.
                Transfer.GetFromCache<IUser>(id).RestorePasswordFromSqlServer();
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        
        /// <summary>
        /// Password write: the user is looked up first, then the native string is converted and
        /// passed to SetPassword.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr User_SetPassword(IntPtr thisUserPtr, IntPtr lowLevelPassword)
        {
            try
            {
                var id = Transfer.GetIdentifierByIdentifierPtr(thisUserPtr);
                Transfer.GetSessionBy(id);

                var thisObject = Transfer.GetFromCache<IUser>(id);
                // The password is converted with the same GetStringByPtr helper as the string
                // property setters.
                var password = Transfer.GetStringByPtr(lowLevelPassword);

                // Assignment goes through SetPassword, not a property, so what happens to the
                // value is decided by the IUser implementation.
                thisObject.SetPassword(password);
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
    }
}
