/*
 * Exposes the members of an IUserOptions object to native callers as flat cdecl entry points, each
 * taking the caller's handle to that object as its first argument. Every entry point first turns
 * the handle into an identifier and looks up the session for it. It then fetches the IUserOptions
 * instance from the Transfer cache and reads a property, assigns one, or calls a method on it.
 * Values cross the boundary in blittable forms: flags as bytes, counts and enums as ints, strings
 * and objects as pointers. Each outcome returns as an IntPtr built by a Transfer helper, and each
 * catch builds its error result with the helper of the same kind the success path wraps.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Metadata;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and no fields. The object they act on is looked up from the
    /// Transfer cache on every call, so any state between calls lives with that cache and the
    /// session, not in this class.
    /// </summary>
    public class UserOptions
    {
        #region Properties
        #region ViewApplicableOnly
        /// <summary>
        /// Reads the ViewApplicableOnly flag. A method marked UnmanagedCallersOnly can be reached
        /// only through a native function pointer, not by a managed call. Its parameters and return
        /// type must be blittable, so the flag leaves as a byte made by Transfer.GetByteBy rather
        /// than as a bool.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ViewApplicableOnly(IntPtr thisUserOptionsPtr)
        {
            try
            {
                // The native side holds only a pointer. It is mapped back to the identifier under
                // which the options object sits in the Transfer cache, and every later step in the
                // method keys off this identifier.
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                // The session returned here is not used by this getter. The lookup still runs
                // before the cache is read, so anything it throws is handled by the catch below.
                Transfer.GetSessionBy(myIdentifier);

                // Three steps in one expression: fetch the cached IUserOptions, convert its bool
                // property to a byte with GetByteBy, and wrap that byte in the result the native
                // caller receives.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ViewApplicableOnly));
            }
            catch (Exception ex)
            {
                // An exception that escapes an UnmanagedCallersOnly method ends the process. Every
                // failure here, including one from the identifier or session lookup, is therefore
                // turned into a byte-kind error result, matching the byte wrap on the success
                // path.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ViewApplicableOnly
        /// <summary>
        /// Writes the ViewApplicableOnly flag from a byte. The setters share one order: resolve the
        /// identifier, look up the session, fetch the cached object, convert the incoming value,
        /// assign it, and report success. Because the assignment comes last, a failure in any
        /// earlier step leaves the property untouched.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ViewApplicableOnly(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                // Same handle-to-identifier mapping as in the getter, so a getter and a setter
                // called with one handle reach the same cached instance.
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // Fetched into a local before the value is converted, so a failed cache lookup is
                // reported before GetBoolBy runs.
                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // GetBoolBy turns the incoming byte into the bool the property expects. The
                // signature accepts any byte from 0 to 255, and which of those count as true is
                // decided inside that helper.
                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ViewApplicableOnly = value;

                // A setter has no value to hand back, so success is reported with the void result.
                // The native side tells success from failure by the result it receives, since the
                // method always returns a pointer either way.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // Setter failures use the void-kind error helper, which pairs with GetVoidResult
                // on the success path.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ObjectsAutoSave
        /// <summary>
        /// Reads ObjectsAutoSave along the same path as the other flag getters: identifier, session
        /// lookup, cached object, bool to byte, then the byte-kind wrap.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ObjectsAutoSave(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // The bool property is converted by GetByteBy before wrapping, because the result
                // shared with native code carries a byte, not a bool.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ObjectsAutoSave));
            }
            catch (Exception ex)
            {
                // A failure anywhere above, including a handle that maps to no cached object,
                // becomes a byte-kind error result rather than an exception.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ObjectsAutoSave
        /// <summary>
        /// Writes ObjectsAutoSave. The incoming byte always passes through GetBoolBy first, so the
        /// property receives only a bool and never the raw byte.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ObjectsAutoSave(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // Resolved through GetFromCache, the same lookup the matching getter uses, so a
                // read after this write sees the same instance.
                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                // The only step that changes state; everything before it is lookup and conversion,
                // and the void result follows only if this assignment returns without throwing.
                userOptions.ObjectsAutoSave = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspAutoConjuration
        /// <summary>
        /// Reads IspAutoConjuration as a byte-kind result; the conversion and error handling match
        /// the other flag getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspAutoConjuration(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // GetByteBy converts the property's bool before wrapping, for the same
                // blittability reason as in every flag getter.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspAutoConjuration));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspAutoConjuration
        /// <summary>
        /// Writes IspAutoConjuration. The byte is turned into a bool by GetBoolBy before
        /// assignment, and a failure in any step returns a void-kind error result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspAutoConjuration(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                // Assignment comes after both lookups and the conversion, so an unknown handle
                // never reaches the property.
                userOptions.IspAutoConjuration = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspAutoDimensionByGeometry
        /// <summary>
        /// Reads IspAutoDimensionByGeometry. The session lookup result is discarded, as in every
        /// getter that returns a plain value rather than an object handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspAutoDimensionByGeometry(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // Wraps the converted flag in the byte-kind result; the error path below uses the
                // matching byte-kind helper.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspAutoDimensionByGeometry));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspAutoDimensionByGeometry
        /// <summary>
        /// Writes IspAutoDimensionByGeometry from a byte converted by GetBoolBy, following the same
        /// order of steps as every setter here.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspAutoDimensionByGeometry(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspAutoDimensionByGeometry = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspChangeMaterialMsg
        /// <summary>
        /// Reads IspChangeMaterialMsg, converting the bool to a byte so it can cross the unmanaged
        /// boundary.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspChangeMaterialMsg(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspChangeMaterialMsg));
            }
            catch (Exception ex)
            {
                // Byte-kind error result, matching the success wrap, so the native caller reads
                // the same result shape on both paths.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspChangeMaterialMsg
        /// <summary>
        /// Writes IspChangeMaterialMsg. The cached object is fetched before the incoming byte is
        /// converted, so a bad handle fails before GetBoolBy is reached.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspChangeMaterialMsg(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspChangeMaterialMsg = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspRestoreSelect
        /// <summary>
        /// Reads IspRestoreSelect along the flag getter path: resolve, look up, fetch, convert to a
        /// byte, wrap.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspRestoreSelect(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspRestoreSelect));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspRestoreSelect
        /// <summary>
        /// Writes IspRestoreSelect. The byte parameter stands in for a bool because bool is not
        /// blittable and cannot appear in an UnmanagedCallersOnly signature.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspRestoreSelect(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                // The converted value is assigned as is; this method does no comparison with the
                // current value.
                userOptions.IspRestoreSelect = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspPosLeader3D
        /// <summary>
        /// Reads IspPosLeader3D as a byte-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspPosLeader3D(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspPosLeader3D));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspPosLeader3D
        /// <summary>
        /// Writes IspPosLeader3D. The outcome is reported as a void result or as a void-kind error
        /// built from the caught exception.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspPosLeader3D(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspPosLeader3D = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspCreateSpcObject
        /// <summary>
        /// Reads IspCreateSpcObject, converting the bool through GetByteBy as the other flag
        /// getters do.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspCreateSpcObject(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspCreateSpcObject));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspCreateSpcObject
        /// <summary>
        /// Writes IspCreateSpcObject. The incoming byte is converted by GetBoolBy, and the property
        /// is assigned only after both lookups succeed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspCreateSpcObject(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspCreateSpcObject = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspEditSpcObject
        /// <summary>
        /// Reads IspEditSpcObject and returns it as a byte-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspEditSpcObject(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspEditSpcObject));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspEditSpcObject
        /// <summary>
        /// Writes IspEditSpcObject. A failure in the identifier, session or cache lookup skips the
        /// assignment and returns a void-kind error.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspEditSpcObject(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspEditSpcObject = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspOpenAutoSize
        /// <summary>
        /// Reads IspOpenAutoSize; the bool is carried as a byte across the boundary.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspOpenAutoSize(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspOpenAutoSize));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspOpenAutoSize
        /// <summary>
        /// Writes IspOpenAutoSize from a byte converted to a bool, in the shared setter order.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspOpenAutoSize(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspOpenAutoSize = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspSpcRefresh
        /// <summary>
        /// Reads IspSpcRefresh; any exception becomes a byte-kind error result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspSpcRefresh(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspSpcRefresh));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region IspSpcRefresh
        /// <summary>
        /// Writes IspSpcRefresh. The conversion and the assignment match the other flag setters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspSpcRefresh(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.IspSpcRefresh = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region OpenAllPartSizes
        /// <summary>
        /// Reads OpenAllPartSizes as a byte-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_OpenAllPartSizes(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).OpenAllPartSizes));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region OpenAllPartSizes
        /// <summary>
        /// Writes OpenAllPartSizes. GetBoolBy decides how the raw byte maps to the bool that is
        /// assigned.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_OpenAllPartSizes(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.OpenAllPartSizes = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region IspStartUpLocation
        /// <summary>
        /// IspStartUpLocation is a string, so this getter returns an IntPtr-kind result instead of
        /// a byte-kind one. Transfer.GetPtrBy turns the string into a pointer the native side can
        /// read, and that pointer is what gets wrapped.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_IspStartUpLocation(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // The string is converted and wrapped in one expression; this overload of GetPtrBy
                // takes no session, unlike the object-valued getters below.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).IspStartUpLocation));
            }
            catch (Exception ex)
            {
                // The error result is IntPtr-kind, matching the success wrap, so the native caller
                // decodes the same result shape either way.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region IspStartUpLocation
        /// <summary>
        /// Writes IspStartUpLocation from a native string pointer. The text is read into a managed
        /// string before the property is assigned.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_IspStartUpLocation(IntPtr thisUserOptionsPtr,
            IntPtr lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // GetStringByPtr reads the text behind the pointer. What it yields for a zero
                // pointer is decided by that helper, and its return value is assigned without
                // further checks.
                var value = Transfer.GetStringByPtr(lowLevelValue);

                userOptions.IspStartUpLocation = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImStartUpLocation
        /// <summary>
        /// Reads ImStartUpLocation and hands it back as a string pointer in an IntPtr-kind result,
        /// like the other string getter.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImStartUpLocation(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImStartUpLocation));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region ImStartUpLocation
        /// <summary>
        /// Writes ImStartUpLocation. The native string is converted by GetStringByPtr after the
        /// cached object has been fetched, so a bad handle fails before the string is read.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImStartUpLocation(IntPtr thisUserOptionsPtr,
            IntPtr lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetStringByPtr(lowLevelValue);

                userOptions.ImStartUpLocation = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImSelectionMethod
        /// <summary>
        /// Reads ImSelectionMethod. The property is carried through GetByteBy and a byte-kind wrap,
        /// the same path used for the flags.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImSelectionMethod(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImSelectionMethod));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ImSelectionMethod
        /// <summary>
        /// Writes ImSelectionMethod from a byte, which GetBoolBy converts before assignment.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImSelectionMethod(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ImSelectionMethod = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImLastSelectedMaxCount
        /// <summary>
        /// ImLastSelectedMaxCount is an int, which is already blittable, so it is wrapped directly
        /// with the int-kind helper and needs no conversion step.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImLastSelectedMaxCount(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToIntResultStruct(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImLastSelectedMaxCount);
            }
            catch (Exception ex)
            {
                // Int-kind error result to match the int-kind success wrap above.
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        #endregion
        #region ImLastSelectedMaxCount
        /// <summary>
        /// Writes ImLastSelectedMaxCount straight from the incoming int.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImLastSelectedMaxCount(IntPtr thisUserOptionsPtr,
            int lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // The int is taken as received, with no range check in this method. A value of -1
                // or 0 reaches the property unchanged, and any limit is left to the property
                // setter.
                var value = lowLevelValue;

                userOptions.ImLastSelectedMaxCount = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImDensityCheck
        /// <summary>
        /// Reads ImDensityCheck as a byte-kind result built from the bool property.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImDensityCheck(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImDensityCheck));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ImDensityCheck
        /// <summary>
        /// Writes ImDensityCheck. The byte is converted by GetBoolBy, then assigned.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImDensityCheck(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ImDensityCheck = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImHatchCheck
        /// <summary>
        /// Reads ImHatchCheck, using the same conversion and error kind as every flag getter.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImHatchCheck(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImHatchCheck));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ImHatchCheck
        /// <summary>
        /// Writes ImHatchCheck; a thrown exception returns as a void-kind error rather than
        /// escaping to native code.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImHatchCheck(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ImHatchCheck = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImLockStampEditing
        /// <summary>
        /// Reads ImLockStampEditing as a byte-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImLockStampEditing(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImLockStampEditing));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ImLockStampEditing
        /// <summary>
        /// Writes ImLockStampEditing from a byte converted to a bool, in the shared setter order.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImLockStampEditing(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ImLockStampEditing = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImShowMainWindow
        /// <summary>
        /// Reads ImShowMainWindow; the bool goes through GetByteBy before wrapping.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImShowMainWindow(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ImShowMainWindow));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ImShowMainWindow
        /// <summary>
        /// Writes ImShowMainWindow. Nothing is assigned unless the identifier, session and cache
        /// lookups all succeed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImShowMainWindow(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ImShowMainWindow = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ImApplyColor
        /// <summary>
        /// Reads ImApplyColor, an enum, as an int-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ImApplyColor(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                // The enum is cast to int before wrapping because enum types do not cross this
                // boundary. A member whose underlying value is 3 reaches the native side as 3.
                return Transfer.WrapResultToIntResultStruct((int)Transfer.GetFromCache<IUserOptions>(myIdentifier).ImApplyColor);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        #endregion
        #region ImApplyColor
        /// <summary>
        /// Writes ImApplyColor from an int that is cast to the ApplyColor enum.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ImApplyColor(IntPtr thisUserOptionsPtr,
            int lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // A C# cast from int to an enum does not check that the value names a defined
                // member. An input of 7 becomes (ApplyColor)7 whether or not such a member exists,
                // and is assigned as is.
                var value = (ApplyColor)(lowLevelValue);

                userOptions.ImApplyColor = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ClientColorTheme
        /// <summary>
        /// Reads ClientColorTheme as an int by casting the enum, as the ImApplyColor getter does.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ClientColorTheme(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToIntResultStruct((int)Transfer.GetFromCache<IUserOptions>(myIdentifier).ClientColorTheme);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        #endregion
        #region ClientColorTheme
        /// <summary>
        /// Writes ClientColorTheme. The incoming int is cast to ColorTheme without a check for
        /// defined members, then assigned.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ClientColorTheme(IntPtr thisUserOptionsPtr,
            int lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = (ColorTheme)(lowLevelValue);

                userOptions.ClientColorTheme = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region ClientColorHighlight
        /// <summary>
        /// Reads ClientColorHighlight and sends its enum value as an int-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ClientColorHighlight(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToIntResultStruct((int)Transfer.GetFromCache<IUserOptions>(myIdentifier).ClientColorHighlight);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        #endregion
        #region ClientColorHighlight
        /// <summary>
        /// Writes ClientColorHighlight by casting the int to ColorHighlight. Any int passes the
        /// cast, so the property receives whatever value the caller sent.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ClientColorHighlight(IntPtr thisUserOptionsPtr,
            int lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = (ColorHighlight)(lowLevelValue);

                userOptions.ClientColorHighlight = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region DefaultGroupDisplayMode
        /// <summary>
        /// Reads DefaultGroupDisplayMode; the enum goes out as an int.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_DefaultGroupDisplayMode(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToIntResultStruct((int)Transfer.GetFromCache<IUserOptions>(myIdentifier).DefaultGroupDisplayMode);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        #endregion
        #region DefaultGroupDisplayMode
        /// <summary>
        /// Writes DefaultGroupDisplayMode. The cast to GroupDisplayMode accepts any int, so a value
        /// of 0 arrives as (GroupDisplayMode)0.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_DefaultGroupDisplayMode(IntPtr thisUserOptionsPtr,
            int lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = (GroupDisplayMode)(lowLevelValue);

                userOptions.DefaultGroupDisplayMode = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region FastSearchStartSymbolsCount
        /// <summary>
        /// Reads FastSearchStartSymbolsCount, a plain int wrapped directly with no conversion.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_FastSearchStartSymbolsCount(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToIntResultStruct(Transfer.GetFromCache<IUserOptions>(myIdentifier).FastSearchStartSymbolsCount);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        #endregion
        #region FastSearchStartSymbolsCount
        /// <summary>
        /// Writes FastSearchStartSymbolsCount as received. This method applies no bounds, so
        /// negative or very large counts reach the property as sent.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_FastSearchStartSymbolsCount(IntPtr thisUserOptionsPtr,
            int lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = lowLevelValue;

                userOptions.FastSearchStartSymbolsCount = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region FavoritesCatalog
        /// <summary>
        /// Returns a handle to the FavoritesCatalog object. Unlike the value getters, it keeps the
        /// session from the lookup because GetPtrBy receives it together with the object when
        /// producing the handle. Here nint and IntPtr name the same native-sized integer, so this
        /// signature matches the other entry points at the binary level.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_Get_FavoritesCatalog(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                // Kept in a local because the handle for the returned object is built with this
                // session below.
                var session = Transfer.GetSessionBy(myIdentifier);

                var favoritesCatalog = Transfer.GetFromCache<IUserOptions>(myIdentifier).FavoritesCatalog;

                // A null property is not treated as an error. It returns a successful IntPtr
                // result holding IntPtr.Zero, so the native side must check for a zero handle
                // rather than rely on an error result.
                if (favoritesCatalog is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                // Only a non-null object is passed to GetPtrBy, together with the session the
                // options object belongs to.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(favoritesCatalog, session));
            }
            catch (Exception ex)
            {
                // Failures, such as a handle that maps to nothing, return an IntPtr-kind error
                // instead of a zero handle, which keeps "no object" distinct from "call failed".
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region Recent
        /// <summary>
        /// Returns a handle to the Recent object, or a successful zero handle when the property is
        /// null; the session is passed to GetPtrBy as for FavoritesCatalog.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_Get_Recent(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                var session = Transfer.GetSessionBy(myIdentifier);

                var recent = Transfer.GetFromCache<IUserOptions>(myIdentifier).Recent;

                // Null is checked before GetPtrBy, so no handle is created for a missing object.
                if (recent is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(recent, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region StoredConditions
        /// <summary>
        /// Returns a handle to StoredConditions. A null property gives IntPtr.Zero wrapped as
        /// success, and an exception gives an IntPtr-kind error.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_Get_StoredConditions(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                var session = Transfer.GetSessionBy(myIdentifier);

                var storedConditions = Transfer.GetFromCache<IUserOptions>(myIdentifier).StoredConditions;

                if (storedConditions is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                // The handle is produced with the session of the options object that was looked up
                // above.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(storedConditions, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region AdditionalUserOptions
        /// <summary>
        /// Returns a handle to AdditionalUserOptions along the same null-check-then-GetPtrBy path
        /// as the other object getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_Get_AdditionalUserOptions(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                var session = Transfer.GetSessionBy(myIdentifier);

                var additionalUserOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier).AdditionalUserOptions;

                if (additionalUserOptions is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(additionalUserOptions, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region UserNotificationOptions
        /// <summary>
        /// Returns a handle to UserNotificationOptions. A zero pointer inside a success result
        /// means the property was null, not that the call failed.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_Get_UserNotificationOptions(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                var session = Transfer.GetSessionBy(myIdentifier);

                var userNotificationOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier).UserNotificationOptions;

                if (userNotificationOptions is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(userNotificationOptions, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region RestrictedListUserOptions
        /// <summary>
        /// Returns a handle to RestrictedListUserOptions, with the session passed to GetPtrBy and
        /// null mapped to a zero handle.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_Get_RestrictedListUserOptions(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                var session = Transfer.GetSessionBy(myIdentifier);

                var restrictedListUserOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier).RestrictedListUserOptions;

                if (restrictedListUserOptions is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(restrictedListUserOptions, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region ViewGroupsWithElementsOnly
        /// <summary>
        /// Reads ViewGroupsWithElementsOnly as a byte-kind result, like the other flag getters.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Get_ViewGroupsWithElementsOnly(IntPtr thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<IUserOptions>(myIdentifier).ViewGroupsWithElementsOnly));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region ViewGroupsWithElementsOnly
        /// <summary>
        /// Writes ViewGroupsWithElementsOnly. The byte goes through GetBoolBy before assignment,
        /// and a failure returns a void-kind error.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_Set_ViewGroupsWithElementsOnly(IntPtr thisUserOptionsPtr,
            byte lowLevelValue)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                userOptions.ViewGroupsWithElementsOnly = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #endregion
        #region Methods
        #region GetFavoritesTreeByOptions
        /// <summary>
        /// Calls GetFavoritesTree with an options argument and returns a handle to its result. The
        /// native int is cast to FavoritesTreeOptions with no check for defined members, so an
        /// input of 5 arrives as (FavoritesTreeOptions)5.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_GetFavoritesTreeByOptions(IntPtr thisUserOptionsPtr,
            int lowLevelOptions)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                // The session is kept because the returned tree's handle is made with it.
                var session = Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                var value = (FavoritesTreeOptions)(lowLevelOptions);

                // The options value is passed straight to GetFavoritesTree; it is this call, not a
                // property read, that produces the object handed back.
                var __Result = userOptions.GetFavoritesTree(value);

                // A null tree is returned as a successful zero handle, the same convention the
                // object getters use.
                if (__Result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__Result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region GetFavoritesTree
        /// <summary>
        /// Calls the overload of GetFavoritesTree that takes no options and returns a handle to its
        /// result, or IntPtr.Zero inside a success result when it is null.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_GetFavoritesTree(nint thisUserOptionsPtr)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                var session = Transfer.GetSessionBy(myIdentifier);

                var __Result = Transfer.GetFromCache<IUserOptions>(myIdentifier).GetFavoritesTree();

                if (__Result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__Result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #region PushRecent
        /// <summary>
        /// Hands an object to PushRecent on these options. The argument arrives as a second native
        /// handle and is mapped to an identifier the same way as the first. The session lookup
        /// result is not used because nothing comes back but a void result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_PushRecent(nint thisUserOptionsPtr,
            nint lowLevelAbleToBeRecent)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // The options object is fetched with GetFromCache, but the argument with
                // TryGetFromCache. Whatever that lookup returns is passed to PushRecent unchanged,
                // with no null check here.
                var abletobeRecent = Transfer.TryGetFromCache<IAbleToBeRecent>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAbleToBeRecent));

                // PushRecent runs only after both lookups finish; any exception it raises becomes
                // a void-kind error.
                userOptions.PushRecent(abletobeRecent);

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion
        #region RemoveRecent
        /// <summary>
        /// Calls RemoveRecent for an object given by its native handle and returns the method's
        /// bool outcome as a byte-kind result.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static IntPtr UserOptions_RemoveRecent(nint thisUserOptionsPtr,
            nint lowLevelAbleToBeRecent)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // The argument is resolved through TryGetFromCache, the same lookup PushRecent
                // uses, so a handle accepted by one is treated the same by the other.
                var abletobeRecent = Transfer.TryGetFromCache<IAbleToBeRecent>(Transfer.GetIdentifierByIdentifierPtr(lowLevelAbleToBeRecent));

                // RemoveRecent returns a bool, which GetByteBy converts to a byte so it can be
                // wrapped like a flag getter's value.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(userOptions.RemoveRecent(abletobeRecent)));
            }
            catch (Exception ex)
            {
                // Because the success path is byte-kind, the error path also uses the byte-kind
                // helper, not the void-kind one the PushRecent method uses.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion
        #region CreateStoredCondition
        /// <summary>
        /// Creates a stored condition from a name, a condition object and an owner scope, and
        /// returns a handle to it. The name arrives as a string pointer and the other two as
        /// handles into the Transfer cache.
        /// </summary>
        [UnmanagedCallersOnly(CallConvs = new [] { typeof(System.Runtime.CompilerServices.CallConvCdecl) })]
        public static nint UserOptions_CreateStoredCondition(nint thisUserOptionsPtr,
            nint lowLevelName,
            nint lowLevelComplexCondition,
            nint lowLevelOwnerScope)
        {
            try
            {
                var myIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserOptionsPtr);
                // Kept because the new stored condition's handle is created with this session.
                var session = Transfer.GetSessionBy(myIdentifier);

                var userOptions = Transfer.GetFromCache<IUserOptions>(myIdentifier);

                // Read first, so a failure in GetStringByPtr stops the call before the cache
                // lookups for the other arguments.
                var name = Transfer.GetStringByPtr(lowLevelName);

                // The condition argument goes through TryGetFromCache, like the other non-receiver
                // arguments in this class, and is passed on without a null check.
                var complexCondition = Transfer.TryGetFromCache<IComplexCondition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelComplexCondition));

                // The owner scope is resolved the same way; all three arguments are ready before
                // CreateStoredCondition is called.
                var ownerScope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwnerScope));

                // Arguments are passed in the order they were resolved: name, condition, owner
                // scope.
                var __Result = userOptions.CreateStoredCondition(name, complexCondition, ownerScope);

                // A null result is reported as a successful zero handle, not as an error.
                if (__Result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(__Result, session));
            }
            catch (Exception ex)
            {
                // Any exception from the lookups or from CreateStoredCondition becomes an
                // IntPtr-kind error, matching the handle returned on success.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion
        #endregion
    }
}
