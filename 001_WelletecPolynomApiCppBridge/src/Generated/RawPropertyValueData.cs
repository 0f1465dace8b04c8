/*
 * Gives native code read-only access to a cached raw property value: its Value, whether it
 * IsEmpty, and its Size. Each export resolves the pointer to an identifier and a session, fetches
 * the IRawPropertyValueData from the Transfer cache, and wraps the member in a result struct sized
 * for its type. Exceptions are returned as error results of that same kind, so nothing is thrown
 * across the native boundary.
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
    public class RawPropertyValueData
    {
        [UnmanagedCallersOnly]
        public static IntPtr RawPropertyValueData_Get_Value(IntPtr thisRawPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRawPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRawPropertyValueData>(identifier).Value;
                // Value is handed to the GetPtrBy overload that takes no session, the same
                // overload used for string results in this bridge.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// IsEmpty is reported as a single byte produced by GetByteBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RawPropertyValueData_Get_IsEmpty(IntPtr thisRawPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRawPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRawPropertyValueData>(identifier).IsEmpty;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// Size is placed in an int result struct directly, with no conversion step between the
        /// managed value and the struct.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RawPropertyValueData_Get_Size(IntPtr thisRawPropertyValueDataPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRawPropertyValueDataPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRawPropertyValueData>(identifier).Size;
                return Transfer.WrapResultToIntResultStruct(managedResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
    }
}
