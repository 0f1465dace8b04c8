/*
 * Exposes the read side of a cached property-value object to native callers as unmanaged entry
 * points. Each export turns the incoming pointer into an identifier, resolves the session for that
 * identifier, fetches the IPropertyValueData from the Transfer cache, reads one member, and packs
 * the result into a typed result struct returned as a pointer. Object results are mapped through
 * the session, and bool and enum results go through byte or ushort wrappers. Any exception is
 * converted into an error result of the same shape instead of escaping, because an exception may
 * not propagate out of an UnmanagedCallersOnly method.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Collections;
using Welletec.Polynom.Api.CppBridge.Manual.Marshallers;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class PropertyValueData
    {
        /// <summary>
        /// Returns the definition as a pointer built with the session. A null definition becomes
        /// IntPtr.Zero inside a normal result struct, so the native side must check for a zero
        /// pointer rather than expect an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyValueData_Get_Definition(IntPtr thisPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IPropertyValueData>(identifier).Definition;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr PropertyValueData_Get_Type(IntPtr thisPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IPropertyValueData>(identifier).Type;
                // The enum value is cast to ushort, the width the native side reads from the
                // ushort result struct.
                return Transfer.WrapResultToUShortResultStruct((ushort)managedResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForUShortResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr PropertyValueData_Get_IsNull(IntPtr thisPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IPropertyValueData>(identifier).IsNull;
                // The bool goes through GetByteBy, so the native side receives a single byte in
                // the byte result struct.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr PropertyValueData_SameAs(IntPtr thisPropertyValueDataPtr, IntPtr lowLevelOther)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedPropertyValueData = Transfer.GetFromCache<IPropertyValueData>(identifier);
                // The other value is resolved with TryGetFromCache, unlike the receiver, which
                // uses GetFromCache. Its identifier still comes from the same
                // pointer-to-identifier step.
                var managedOther = Transfer.TryGetFromCache<IPropertyValueData>(
                    Transfer.GetIdentifierByIdentifierPtr(lowLevelOther));
                var managedResult = managedPropertyValueData.SameAs(managedOther);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
    }
}
