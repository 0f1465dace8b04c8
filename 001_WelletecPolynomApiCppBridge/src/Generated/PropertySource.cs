/*
 * Connects IPropertySource to native code. It offers getters for its definition, owner contract,
 * link end, linked concept source and linked flag, two lookup methods, and three Update exports
 * that change the source in place. Every export first goes from pointer to identifier, then from
 * identifier to session, then to the cached object, and only then uses the source. Object results
 * are registered under the source's session and returned by pointer, or as a wrapped 0 when they
 * are null. IsLinked returns a byte and the Update exports return a void result, and the error
 * path of each export uses the helper that matches its success kind.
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
/// Contains only static exports and no state; every call looks up its source again by identifier.
/// </summary>
public class PropertySource
{
        /// <summary>
        /// Reads the Definition property and returns it as a pointer bound to the source's session,
        /// or as a wrapped 0 when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_Get_Definition(IntPtr thisPropertySourcePtr)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                // GetFromCache is used for the receiver, while arguments in the exports below use
                // TryGetFromCache.
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var definition = propertySource.Definition;
                return definition != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(definition, propertySourceSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyDefinition
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Returns the contract that owns the source, registered under the source's session, or a
        /// wrapped 0 when none is set.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_Get_OwnerContract(IntPtr thisPropertySourcePtr)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var ownerContract = propertySource.OwnerContract;
                return ownerContract != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ownerContract, propertySourceSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IContract
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Returns the link definition end of the source as a session-bound pointer, or a wrapped 0
        /// when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_Get_LinkDefinitionEnd(IntPtr thisPropertySourcePtr)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var linkDefinitionEnd = propertySource.LinkDefinitionEnd;
                return linkDefinitionEnd != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(linkDefinitionEnd, propertySourceSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // ILinkDefinitionEnd
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Returns the linked concept property source as a session-bound pointer, or a wrapped 0
        /// when it is null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_Get_LinkedConceptPropertySource(IntPtr thisPropertySourcePtr)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var linkedConceptPropertySource = propertySource.LinkedConceptPropertySource;
                return linkedConceptPropertySource != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(linkedConceptPropertySource, propertySourceSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IConceptPropertySource
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Returns the IsLinked flag as a byte built by GetByteBy. The error path uses
        /// GetPtrForByteResultBy so that success and failure produce the same result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_Get_IsLinked(IntPtr thisPropertySourcePtr)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(propertySource.IsLinked));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        /// <summary>
        /// Calls the GetPropertyDefinition method rather than reading the Definition property. The
        /// result is returned the same way as the other object results: a session-bound pointer, or
        /// 0 for null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_GetPropertyDefinition(IntPtr thisPropertySourcePtr)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var resultPropertyDefinition = propertySource.GetPropertyDefinition(); 
                return resultPropertyDefinition != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultPropertyDefinition, propertySourceSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IPropertyDefinition
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Looks up this source's property source for one contract, which native code passes by
        /// identifier pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_GetContractPropertySource(IntPtr thisPropertySourcePtr, IntPtr lowLevelContract)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                // The contract lookup goes through TryGetFromCache, and its result is passed to
                // GetContractPropertySource without a check here.
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var resultContractPropertySource = propertySource.GetContractPropertySource(contract); 
                // The returned contract property source is registered under the source's session,
                // not the contract's, and a null result becomes a wrapped 0.
                return resultContractPropertySource != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultContractPropertySource, propertySourceSession)) : Transfer.WrapResultToIntPtrResultStruct(0); // IContractPropertySource
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        /// <summary>
        /// Native code has no overloading, so each export name fixes one Update overload. This one
        /// passes a link end together with a linked concept property source.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_UpdateByLinkDefinitionEndAndLinkedConceptPropertySource(IntPtr thisPropertySourcePtr, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelLinkedConceptPropertySource)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                var linkedConceptPropertySource = Transfer.TryGetFromCache<IConceptPropertySource>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkedConceptPropertySource));
// C# picks the overload from the static types of the two locals, ILinkDefinitionEnd and
// IConceptPropertySource. If either lookup type changed, a different Update overload could be
// bound.
propertySource.Update(linkDefinitionEnd, linkedConceptPropertySource); 
                // Update has no return value, so success is reported through GetVoidResult and
                // failure through GetPtrForVoidResultBy.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// Second Update overload: a link end together with a property definition, both resolved by
        /// identifier with TryGetFromCache.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_UpdateByLinkDefinitionEndAndPropertyDefinition(IntPtr thisPropertySourcePtr, IntPtr lowLevelLinkDefinitionEnd, IntPtr lowLevelPropertyDefinition)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
                var propertyDefinition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyDefinition));
// The IPropertyDefinition type of the second argument is what sends this call to a different
// overload than the concept-source export above.
propertySource.Update(linkDefinitionEnd, propertyDefinition); 
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        /// <summary>
        /// Single-argument Update, which takes only a property definition and passes no link end.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertySource_UpdateByPropertyDefinition(IntPtr thisPropertySourcePtr, IntPtr lowLevelPropertyDefinition)
        {
            try
            {
                var propertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisPropertySourcePtr); 
                var propertySourceSession = Transfer.GetSessionBy(propertySourceIdentifier);
                var propertySource = Transfer.GetFromCache<IPropertySource>(propertySourceIdentifier);
                var propertyDefinition = Transfer.TryGetFromCache<IPropertyDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyDefinition));
propertySource.Update(propertyDefinition); 
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
}
}
