/*
 * Exposes IPropertyOwnerScope operations to native code as entry points, each doing the same
 * steps: turn the incoming pointer into an identifier, find that identifier's session, fetch the
 * scope object from the cache, call one scope method, and return the outcome as a result struct.
 * Except, Intersect, Union, LinkedWith and ToCollection register the object they return under the
 * receiver's session, so derived objects stay tied to the same session as the scope they came
 * from. Contains returns its boolean as a byte, and the item queries return a collection of API
 * objects. Every export catches all exceptions and returns them as an error result of the matching
 * kind.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Generated;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
/// <summary>
/// Holds only static exports and no fields, so nothing is kept between calls; each call resolves
/// its objects again from the identifiers it is given.
/// </summary>
public class PropertyOwnerScope
{
        /// <summary>
        /// Returns the difference of this scope and the given scope. The receiver is resolved with
        /// GetFromCache and the argument with TryGetFromCache, and whatever the argument lookup
        /// yields goes to Except without a check here. A null result comes back as a wrapped 0
        /// instead of a pointer, so native callers must read 0 as "no scope".
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_Except(IntPtr thisPropertyOwnerScopePtr, IntPtr lowLevelScope)
        {
            // Exceptions must not leave an UnmanagedCallersOnly method, because an unhandled one
            // there ends the process. The catch below turns any failure into an error result
            // struct.
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                // The session comes from the receiver, not from the argument, and is used later to
                // register the result. So the returned scope belongs to the receiver's session
                // even when the argument lives in another one.
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var scope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelScope));
                var resultPropertyOwnerScope = propertyOwnerScope.Except(scope);
                return resultPropertyOwnerScope != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultPropertyOwnerScope, propertyOwnerScopeSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyOwnerScope
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Same steps as Except, but calls Intersect. The result is registered under the receiver's
        /// session, or a wrapped 0 is returned when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_Intersect(IntPtr thisPropertyOwnerScopePtr, IntPtr lowLevelScope)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var scope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelScope));
                var resultPropertyOwnerScope = propertyOwnerScope.Intersect(scope);
                return resultPropertyOwnerScope != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultPropertyOwnerScope, propertyOwnerScopeSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyOwnerScope
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Same steps as Except, but calls Union. The result is registered under the receiver's
        /// session, or a wrapped 0 is returned when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_Union(IntPtr thisPropertyOwnerScopePtr, IntPtr lowLevelScope)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var scope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelScope));
                var resultPropertyOwnerScope = propertyOwnerScope.Union(scope);
                return resultPropertyOwnerScope != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultPropertyOwnerScope, propertyOwnerScopeSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyOwnerScope
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Like the set operations, but it also takes an options value, which native code passes as
        /// a plain int.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_LinkedWith(IntPtr thisPropertyOwnerScopePtr, IntPtr lowLevelScope, int lowLevelOptions)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var scope = Transfer.TryGetFromCache<IPropertyOwnerScope>(Transfer.GetIdentifierByIdentifierPtr(lowLevelScope));
                // A C# enum cast does no range check, so an int outside the declared
                // LinkedWithOptions members still reaches LinkedWith unchanged; combined flag
                // values also pass through as they are.
                var options = (LinkedWithOptions)lowLevelOptions;
                var resultPropertyOwnerScope = propertyOwnerScope.LinkedWith(scope, options);
                return resultPropertyOwnerScope != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultPropertyOwnerScope, propertyOwnerScopeSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyOwnerScope
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Turns the scope into a read-only collection typed to IPropertyOwner. The collection
        /// becomes a session-bound object of its own and is returned by pointer, or as a wrapped 0
        /// when ToCollection returns null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_ToCollection(IntPtr thisPropertyOwnerScopePtr)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var collectionPropertyOwner = propertyOwnerScope.ToCollection<IPropertyOwner>(); 
                return collectionPropertyOwner != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(collectionPropertyOwner, propertyOwnerScopeSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IApiReadOnlyCollection<IPropertyOwner>
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Checks whether one property owner belongs to the scope. The boolean is encoded by
        /// GetByteBy into a byte result struct, and the error path uses GetPtrForByteResultBy so
        /// that both paths produce the byte-result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_Contains(IntPtr thisPropertyOwnerScopePtr, IntPtr lowLevelPropertyOwner)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var propertyOwner = Transfer.TryGetFromCache<IPropertyOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyOwner));
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(propertyOwnerScope.Contains(propertyOwner)));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        /// <summary>
        /// Native code passes simplify as a byte, and GetBoolBy turns it into a bool before the
        /// call.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_GetPropertyOwnerScopeItemsBySimplify(IntPtr thisPropertyOwnerScopePtr, byte lowLevelSimplify)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var simplify = Transfer.GetBoolBy(lowLevelSimplify);
// The items go through GetPtrByCollectionOfApiObjects with the receiver's session. Unlike the
// single-object exports above, this method does no null check of its own before wrapping.
return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(propertyOwnerScope.GetPropertyOwnerScopeItems<IPropertyOwner>(simplify), propertyOwnerScopeSession)); // IPropertyOwner
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Variant for callers that have no flag to pass. It behaves like the BySimplify export
        /// called with simplify set to false.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScope_GetPropertyOwnerScopeItems(IntPtr thisPropertyOwnerScopePtr)
        {
            try
            {
                var propertyOwnerScopeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopePtr); 
                var propertyOwnerScopeSession = Transfer.GetSessionBy(propertyOwnerScopeIdentifier);
                var propertyOwnerScope = Transfer.GetFromCache<IPropertyOwnerScope>(propertyOwnerScopeIdentifier);
                var simplify = false;
return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(propertyOwnerScope.GetPropertyOwnerScopeItems<IPropertyOwner>(simplify), propertyOwnerScopeSession)); // IPropertyOwner
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
}
}
