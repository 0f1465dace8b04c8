/*
 * Gives native code read access to the two parts of an IPropertyOwnerScopeItem: its property owner
 * and its collection of properties. Each getter resolves the item from its identifier pointer,
 * reads one property, registers the value under the item's session and returns a pointer to it, or
 * a wrapped 0 when the value is null. Exceptions are caught and returned as error results.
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
public class PropertyOwnerScopeItem
{
        /// <summary>
        /// The owner comes back as a pointer bound to the item's session, or as a wrapped 0 when
        /// the item has no owner.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScopeItem_Get_PropertyOwner(IntPtr thisPropertyOwnerScopeItemPtr)
        {
            try
            {
                var propertyOwnerScopeItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopeItemPtr); 
                var propertyOwnerScopeItemSession = Transfer.GetSessionBy(propertyOwnerScopeItemIdentifier);
                var propertyOwnerScopeItem = Transfer.GetFromCache<IPropertyOwnerScopeItem>(propertyOwnerScopeItemIdentifier);
                var propertyOwner = propertyOwnerScopeItem.PropertyOwner;
                return propertyOwner != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyOwner, propertyOwnerScopeItemSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyOwner
            }
            catch (Exception ex)
            {
                // The error uses the IntPtr-result helper, which matches the kind of the success
                // value.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Returns the read-only property collection as a single session-bound object, not as a
        /// list of pointers, and returns a wrapped 0 when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyOwnerScopeItem_Get_Properties(IntPtr thisPropertyOwnerScopeItemPtr)
        {
            try
            {
                var propertyOwnerScopeItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyOwnerScopeItemPtr); 
                var propertyOwnerScopeItemSession = Transfer.GetSessionBy(propertyOwnerScopeItemIdentifier);
                var propertyOwnerScopeItem = Transfer.GetFromCache<IPropertyOwnerScopeItem>(propertyOwnerScopeItemIdentifier);
                var properties = propertyOwnerScopeItem.Properties;
                return properties != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(properties, propertyOwnerScopeItemSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IApiReadOnlyCollection<IProperty>
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
}
}
