/*
 * Exposes a lane to native callers: read-only access to its definition and its business process
 * items, and read and write access to its user. Each entry point resolves the lane pointer to an
 * identifier, its session and the cached lane object. Getters that return objects convert them
 * back to pointers with the lane's session and report null as zero, while the setter resolves the
 * incoming user pointer through the cache before assigning it.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api;
    using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    /// <summary>
    /// Contains only static entry points and no fields.
    /// </summary>
    public class Lane
    {
        /// <summary>
        /// Определение.
        /// </summary>
        /// <param name="thisLanePtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint Lane_Get_Definition(nint thisLanePtr)
        {
            // Each getter here returns an object, so failures go through the IntPtr-result helper
            // and success carries either zero or a pointer made with the lane's session.
            try
            {
                var thisLaneIdentifier = GetIdentifierByIdentifierPtr(thisLanePtr);
                var session = GetSessionBy(thisLaneIdentifier);
                var thisLane = GetFromCache<ILane>(thisLaneIdentifier);

                var result = thisLane.Definition;
                // A lane with no definition yields a successful result holding zero, not an error.
                if (result == null)
                {
                    return WrapResultToIntPtrResultStruct(0);
                }
                
                var iLowLevelLaneDefinition = GetPtrBy(result, session);
                return WrapResultToIntPtrResultStruct(iLowLevelLaneDefinition);
            }
            catch (Exception ex)
            {
                return GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Элементы бизнес-процесса.
        /// </summary>
        /// <param name="thisLanePtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint Lane_Get_BusinessProcessItems(nint thisLanePtr)
        {
            try
            {
                var thisLaneIdentifier = GetIdentifierByIdentifierPtr(thisLanePtr);
                var session = GetSessionBy(thisLaneIdentifier);
                var thisLane = GetFromCache<ILane>(thisLaneIdentifier);

                // Native code receives one pointer for the whole collection, not pointers to its
                // items.
                var result = thisLane.BusinessProcessItems;
                if (result == null)
                {
                    return WrapResultToIntPtrResultStruct(0);
                }
                
                var iLowLevelBusinessProcessItemReadOnlyCollection = GetPtrBy(result, session);
                return WrapResultToIntPtrResultStruct(iLowLevelBusinessProcessItemReadOnlyCollection);
            }
            catch (Exception ex)
            {
                return GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Пользователь.
        /// </summary>
        /// <param name="thisLanePtr">Указатель на экземпляр вызывающего класса.</param>
        [UnmanagedCallersOnly()]
        public static nint Lane_Get_User(nint thisLanePtr)
        {
            try
            {
                var thisLaneIdentifier = GetIdentifierByIdentifierPtr(thisLanePtr);
                var session = GetSessionBy(thisLaneIdentifier);
                var thisLane = GetFromCache<ILane>(thisLaneIdentifier);

                var result = thisLane.User;
                // For example, a lane whose User is null returns
                // WrapResultToIntPtrResultStruct(0), so zero on the native side means no user
                // rather than a failure.
                if (result == null)
                {
                    return WrapResultToIntPtrResultStruct(0);
                }
                
                var iLowLevelUser = GetPtrBy(result, session);
                return WrapResultToIntPtrResultStruct(iLowLevelUser);
            }
            catch (Exception ex)
            {
                return GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Пользователь.
        /// </summary>
        /// <param name="thisLanePtr">Указатель на экземпляр вызывающего класса.</param>
        /// <param name="lowLevelValue">Устанавливаемое значение.</param>
        [UnmanagedCallersOnly()]
        public static nint Lane_Set_User(nint thisLanePtr, nint lowLevelValue)
        {
            try
            {
                var thisLaneIdentifier = GetIdentifierByIdentifierPtr(thisLanePtr);
                var session = GetSessionBy(thisLaneIdentifier);
                var thisLane = GetFromCache<ILane>(thisLaneIdentifier);

                var valueIdentifier = GetIdentifierByIdentifierPtr(lowLevelValue);
                // The new user is resolved with TryGetFromCache, the same lookup used for object
                // arguments in the other bridge classes, and the result is assigned directly with
                // no further check here.
                var valueLocal = TryGetFromCache<IUser>(valueIdentifier);

                // Only the user is changed; Definition and BusinessProcessItems have no setters in
                // this class.
                thisLane.User = valueLocal;
                return GetVoidResult();
            }
            catch (Exception ex)
            {
                // Failures in resolving either pointer or in the assignment come back through the
                // void-result helper.
                return GetPtrForVoidResultBy(ex);
            }
        }
    }
}
