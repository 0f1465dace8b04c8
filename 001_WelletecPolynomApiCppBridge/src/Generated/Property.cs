/*
 * Exports the members of a cached IProperty to native callers as unmanaged entry points, one per
 * getter plus AssignPropertyValue and Evaluate. Every entry follows the same path: the native side
 * passes an identifier pointer, which is turned into an identifier, then into its session and the
 * cached IProperty; the member is read or called, and the outcome is wrapped in a result struct
 * whose pointer is returned. Results such as Owner or Value go through the session, null becomes a
 * wrapped 0, IsOwn and IsLinked travel as bytes, and any exception is caught and returned as a
 * result pointer of the matching kind.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    public class Property
    {
        /// <summary>
        /// The attribute lets native code call this static method through a function pointer, but
        /// only with blittable parameters and return types, which is why the receiver arrives as
        /// nint and every result leaves as a pointer to a result struct.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Property_Get_Owner(nint thisPropertyPtr)
        {
            // The try has to cover every step, the identifier lookup included, because an
            // exception cannot cross from an UnmanagedCallersOnly method into the native caller
            // and would end the process instead.
            try
            {
                // The incoming pointer leads to an identifier rather than to the property itself;
                // that identifier is the key for both the session lookup and the object cache.
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.Owner;
                // Owner is an object, so a non-null value is converted with the session-bound
                // GetPtrBy overload, while a null owner is reported as a wrapped 0, and the native
                // side receives a result struct either way.
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                // The exception is turned into an IntPtr-kind result, matching the IntPtr-kind
                // wrapper on the success path.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_DisplayName(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.DisplayName;
                // DisplayName goes through the single-argument GetPtrBy overload, without the
                // session and without the null test used for the object members.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Contract and the later getters that return objects repeat the Owner pattern: null gives
        /// a wrapped 0, anything else a session-bound pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Property_Get_Contract(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.Contract;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_Definition(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.Definition;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_LinkedPropertyInfo(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.LinkedPropertyInfo;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_Value(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.Value;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_IsOwn(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.IsOwn;
                // GetByteBy turns the bool into a byte, which is wrapped in a byte-result struct;
                // the catch block uses the byte-result error helper, so success and failure share
                // the same result kind.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(methodResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_IsLinked(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.IsLinked;
                // Same byte-result path as IsOwn.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(methodResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_ContractPropertySource(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.ContractPropertySource;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_Qualifier(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.Qualifier;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_EvaluationPropertyInfo(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.EvaluationPropertyInfo;
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Get_Id(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                var methodResult = thisProperty.Id;
                // Id, like DisplayName, uses the session-less GetPtrBy overload and is wrapped
                // without a null test.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Assigns the value data referred to by lowLevelData to this property and returns the
        /// object the call yields, wrapped like the object results of the getters.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint Property_AssignPropertyValue(nint thisPropertyPtr, nint lowLevelData)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                // The argument arrives the same way as the receiver, as a pointer to an
                // identifier, and is resolved through the cache rather than being marshalled field
                // by field.
                var dataIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelData);
                // Unlike the receiver, the argument is looked up with TryGetFromCache, and
                // whatever that returns is passed on to AssignPropertyValue unchanged.
                var data = Transfer.TryGetFromCache<Welletec.Polynom.Api.IPropertyValueData>(dataIdentifier);
                var methodResult = thisProperty.AssignPropertyValue(data);
                return methodResult == null ? Transfer.WrapResultToIntPtrResultStruct(0) : Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint Property_Evaluate(nint thisPropertyPtr)
        {
            try
            {
                var thisPropertyId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyPtr);
                var session = Transfer.GetSessionBy(thisPropertyId);

                var thisProperty = Transfer.GetFromCache<Welletec.Polynom.Api.IProperty>(thisPropertyId);
                thisProperty.Evaluate();
                // A void call still returns a result pointer, from GetVoidResult on success or
                // GetPtrForVoidResultBy on failure, so the native caller can check for an error
                // after every call.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
    }
}
