/*
 * Exposes the contract operations of the Polynom API to native callers as exported entry points.
 * Each method takes an identifier pointer for the contract and resolves it through Transfer into
 * an Identifier. It then looks up the session and the cached IContract, converts any further
 * arguments from native form, and calls the matching IContract member. Object results go back to
 * the caller as pointers built by Transfer.GetPtrBy with that session, null results become
 * IntPtr.Zero, and boolean results travel as bytes; in every case the value is wrapped in a result
 * struct whose pointer is returned. Any exception is caught and returned as an error result of the
 * same struct kind, so none crosses the native boundary.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and keeps no state of its own, so every call rebuilds its
    /// context from the identifier pointer and the caches that Transfer reads.
    /// </summary>
    public class Contract
    {
        /// <summary>
        /// The attribute lets native code call this method through a function pointer, and
        /// exceptions must not escape such a method, which is why the whole body sits inside the
        /// try block. Reading AllPropertySources yields a collection that is returned to the caller
        /// as a single pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_Get_AllPropertySources(IntPtr thisContractPtr)
        {
            try
            {
                // The receiver is resolved first because the resulting Identifier keys both the
                // session lookup and the cache lookup that follow, so these steps cannot be
                // reordered.
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IApiReadOnlyCollection<IPropertySource> csResult = Transfer.GetFromCache<IContract>(thisIdentifier).AllPropertySources;
                // A null collection still counts as success: the caller receives a result struct
                // holding IntPtr.Zero, not an error.
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // The same session found for the contract is passed to GetPtrBy along with the
                // collection.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                // A failure in any lookup or in the property read ends here and is packed as an
                // error in the pointer-result struct, the same struct kind the success path
                // returns.
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Same flow as the all-sources getter, but reads ContractPropertySources, so the returned
        /// collection holds IContractPropertySource items.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_Get_ContractPropertySources(IntPtr thisContractPtr)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IApiReadOnlyCollection<IContractPropertySource> csResult = Transfer.GetFromCache<IContract>(thisIdentifier).ContractPropertySources;
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Returns a yes or no answer instead of an object, so no pointer is built and the session
        /// is not needed for the result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CanCreatePropertySourceByDefinition(IntPtr thisContractPtr, IntPtr lowLevelDefinition)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                // The session is looked up but not kept; the byte-returning methods still perform
                // this step at the same position as the pointer-returning ones.
                Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                // Arguments are resolved with TryGetFromCache while the receiver uses
                // GetFromCache; the definition's identifier is read from its own pointer in the
                // same way as the contract's.
                IPropertyDefinition definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                // GetByteBy turns the boolean from CanCreatePropertySource into a byte, and
                // WrapResultToByteResultStruct places it in a byte-result struct whose pointer is
                // returned.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisRef.CanCreatePropertySource(definition)));
            }
            catch (Exception exception)
            {
                // Errors use the byte-result variant so their struct matches the one the success
                // path returns.
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Checks creation from a link definition end plus the linked concept property source; both
        /// are resolved from identifier pointers before the overload with those two parameter types
        /// is called.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CanCreatePropertySourceByLinkDefinitionEndAndLinkedConceptPropertySource(IntPtr thisContractPtr, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelLinkedConceptPropertySource)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                ILinkDefinitionEnd linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                IConceptPropertySource linkedConceptPropertySource = Transfer.TryGetFromCache<IConceptPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkedConceptPropertySource));
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisRef.CanCreatePropertySource(linkDefinitionEnd, linkedConceptPropertySource)));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Third check overload, combining a property definition with a link definition end; the
        /// arguments are passed to CanCreatePropertySource in the same order as this export's
        /// parameters.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CanCreatePropertySourceByDefinitionAndLinkDefinitionEnd(IntPtr thisContractPtr, IntPtr lowLevelDefinition, IntPtr lowLevelLinkDefinitionEnd)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertyDefinition definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                ILinkDefinitionEnd linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisRef.CanCreatePropertySource(definition, linkDefinitionEnd)));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Creates rather than checks, so the session is kept: it is needed to turn the new
        /// IPropertySource into a native pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CreatePropertySourceByDefinitionAndIdAndStorageType(IntPtr thisContractPtr, IntPtr lowLevelDefinition, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertyDefinition definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                // The id arrives through a pointer and is read as a nullable Guid, so the call can
                // carry either an id or none.
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The cast performs no range check: a byte of 1 becomes (ObjectStorageType)1
                // whether or not a member has that value, so both sides must agree on the enum's
                // numeric values.
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;
                IPropertySource csResult = thisRef.CreatePropertySource(definition, id, storageType);
                // When CreatePropertySource returns null, the caller receives a success struct
                // holding IntPtr.Zero and must read it as no source rather than as an error.
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Shortest create overload, passing only the definition with no id or storage type, so the
        /// single-argument CreatePropertySource decides how those are handled.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CreatePropertySourceByDefinition(IntPtr thisContractPtr, IntPtr lowLevelDefinition)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertyDefinition definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                IPropertySource csResult = thisRef.CreatePropertySource(definition);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Combines a definition, a link definition end, an optional id and a storage type, and
        /// passes all four to CreatePropertySource in that order.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CreatePropertySourceByDefinitionAndLinkDefinitionEndAndIdAndStorageType(IntPtr thisContractPtr, IntPtr lowLevelDefinition, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertyDefinition definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                ILinkDefinitionEnd linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;
                // Overload resolution selects the four-parameter CreatePropertySource here because
                // the second argument is typed as ILinkDefinitionEnd.
                IPropertySource csResult = thisRef.CreatePropertySource(definition, linkDefinitionEnd, id, storageType);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Creates from a definition and a link definition end without an id or storage type; the
        /// result follows the same null-to-zero rule as the other create entries.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CreatePropertySourceByDefinitionAndLinkDefinitionEnd(IntPtr thisContractPtr, IntPtr lowLevelDefinition, IntPtr lowLevelLinkDefinitionEnd)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertyDefinition definition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDefinition));
                ILinkDefinitionEnd linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                IPropertySource csResult = thisRef.CreatePropertySource(definition, linkDefinitionEnd);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Creates from the link side, using a link definition end and the linked concept property
        /// source, plus an id and storage type decoded as in the definition-based overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CreatePropertySourceByLinkDefinitionEndAndLinkedConceptPropertySourceAndIdAndStorageType(IntPtr thisContractPtr, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelLinkedConceptPropertySource, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                ILinkDefinitionEnd linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                IConceptPropertySource linkedConceptPropertySource = Transfer.TryGetFromCache<IConceptPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkedConceptPropertySource));
                Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                ObjectStorageType storageType = (ObjectStorageType)lowLevelStorageType;
                IPropertySource csResult = thisRef.CreatePropertySource(linkDefinitionEnd, linkedConceptPropertySource, id, storageType);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Link-side create without an id or storage type, using the two-parameter overload that
        /// matches the link-side check above.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_CreatePropertySourceByLinkDefinitionEndAndLinkedConceptPropertySource(IntPtr thisContractPtr, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelLinkedConceptPropertySource)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                ILinkDefinitionEnd linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                IConceptPropertySource linkedConceptPropertySource = Transfer.TryGetFromCache<IConceptPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkedConceptPropertySource));
                IPropertySource csResult = thisRef.CreatePropertySource(linkDefinitionEnd, linkedConceptPropertySource);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Delete reports its outcome as a byte built from the boolean that DeletePropertySource
        /// returns. A thrown exception arrives instead as an error in the same byte-result struct
        /// kind, so the caller can tell a false answer from a failure.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_DeletePropertySource(IntPtr thisContractPtr, IntPtr lowLevelPropertySource)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                // The source to delete is resolved from the cache by its identifier pointer before
                // the contract is asked to remove it.
                IPropertySource propertySource = Transfer.TryGetFromCache<IPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertySource));
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisRef.DeletePropertySource(propertySource)));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Looks up a source by a property definition code string rather than by an identifier
        /// pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_GetPropertySource(IntPtr thisContractPtr, IntPtr lowLevelPropDefCode)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                // GetStringByPtr reads the code from native memory; this is the only export in
                // this class that takes a string argument.
                string propDefCode = Transfer.GetStringByPtr(lowLevelPropDefCode);
                IPropertySource csResult = thisRef.GetPropertySource(propDefCode);
                // If GetPropertySource finds nothing and returns null, the caller gets IntPtr.Zero
                // inside a success struct, not an error.
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Asks the contract for its realization on the given property owner; the owner is resolved
        /// from the cache in the same way as the other object arguments.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_GetContractRealization(IntPtr thisContractPtr, IntPtr lowLevelPropertyOwner)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertyOwner propertyOwner = Transfer.TryGetFromCache<IPropertyOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyOwner));
                IContractRealization csResult = thisRef.GetContractRealization(propertyOwner);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Maps a plain IPropertySource to the contract's IContractPropertySource for it; a null
        /// answer becomes IntPtr.Zero, as in the other lookups.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Contract_GetContractPropertySource(IntPtr thisContractPtr, IntPtr lowLevelPropertySource)
        {
            try
            {
                Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPtr);
                ISession session = Transfer.GetSessionBy(thisIdentifier);
                IContract thisRef = Transfer.GetFromCache<IContract>(thisIdentifier);
                IPropertySource propertySource = Transfer.TryGetFromCache<IPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertySource));
                IContractPropertySource csResult = thisRef.GetContractPropertySource(propertySource);
                if (csResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(csResult, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
    }
}
