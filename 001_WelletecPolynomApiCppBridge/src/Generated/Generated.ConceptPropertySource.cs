/*
 * Gives native code access to a cached IConceptPropertySource through static entry points that
 * follow the same sequence: resolve the identifier, then the session, then the cached object. Bool
 * results leave as bytes. A single object result becomes a session-registered pointer, or 0 when
 * it is null. A collection result goes through a separate collection helper. Strings and linkable
 * items passed in as pointers are converted before the API call. Setters and actions return a void
 * result, and any exception is returned as an error result of the matching kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;
public class ConceptPropertySource
{
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptPropertySource_Get_IsInherited(nint thisConceptPropertySourcePtr){
        try
        {
            var thisConceptPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptPropertySourcePtr);
            Transfer.GetSessionBy(thisConceptPropertySourceIdentifier);
            var thisConceptPropertySourceApiObject = Transfer.GetFromCache<IConceptPropertySource>(thisConceptPropertySourceIdentifier);
            var isInherited = thisConceptPropertySourceApiObject.IsInherited;
            var lowLevelResult = Transfer.GetByteBy(isInherited);
            return Transfer.WrapResultToByteResultStruct( lowLevelResult);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptPropertySource_Get_Concept(nint thisConceptPropertySourcePtr){
        try
        {
            var thisConceptPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptPropertySourcePtr);
            var thisConceptPropertySourceSession = Transfer.GetSessionBy(thisConceptPropertySourceIdentifier);
            var thisConceptPropertySourceApiObject = Transfer.GetFromCache<IConceptPropertySource>(thisConceptPropertySourceIdentifier);
            var concept = thisConceptPropertySourceApiObject.Concept;
            if(concept == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(concept, thisConceptPropertySourceSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptPropertySource_Get_Statistic(nint thisConceptPropertySourcePtr){
        try
        {
            var thisConceptPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptPropertySourcePtr);
            var thisConceptPropertySourceSession = Transfer.GetSessionBy(thisConceptPropertySourceIdentifier);
            var thisConceptPropertySourceApiObject = Transfer.GetFromCache<IConceptPropertySource>(thisConceptPropertySourceIdentifier);
            var statistic = thisConceptPropertySourceApiObject.Statistic;
            // No null check comes before this call, unlike the single-object getters; the helper
            // receives the Statistic value exactly as the property returns it.
            var result = Transfer.GetPtrByCollectionOfApiObjects(statistic, thisConceptPropertySourceSession);
            return Transfer.WrapResultToIntPtrResultStruct(result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptPropertySource_SetDisplayNameIncludingInheritors(nint thisConceptPropertySourcePtr, nint lowLevelNewDisplayName){
        try
        {
            var thisConceptPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptPropertySourcePtr);
            Transfer.GetSessionBy(thisConceptPropertySourceIdentifier);
            var thisConceptPropertySourceApiObject = Transfer.GetFromCache<IConceptPropertySource>(thisConceptPropertySourceIdentifier);
            // The string conversion happens inside the try, so a failure while reading the pointer
            // is also returned as a void-typed error result.
            var newDisplayName = Transfer.GetStringByPtr(lowLevelNewDisplayName);
            thisConceptPropertySourceApiObject.SetDisplayNameIncludingInheritors(newDisplayName);
            return Transfer.GetVoidResult();
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptPropertySource_AssignLinkedProperty(nint thisConceptPropertySourcePtr, nint lowLevelOtherEndLinkableItem, nint lowLevelThisEndLinkableItem){
        try
        {
            var thisConceptPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptPropertySourcePtr);
            Transfer.GetSessionBy(thisConceptPropertySourceIdentifier);
            var thisConceptPropertySourceApiObject = Transfer.GetFromCache<IConceptPropertySource>(thisConceptPropertySourceIdentifier);
            var otherEndLinkableItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem);
            // Each handle is fetched with TryGetFromCache, and the value obtained is passed to
            // AssignLinkedProperty without a null check.
            var otherEndLinkableItem = Transfer.TryGetFromCache<ILinkable>(otherEndLinkableItemIdentifier);
            var thisEndLinkableItemIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelThisEndLinkableItem);
            var thisEndLinkableItem = Transfer.TryGetFromCache<ILinkable>(thisEndLinkableItemIdentifier);
            thisConceptPropertySourceApiObject.AssignLinkedProperty(otherEndLinkableItem, thisEndLinkableItem);
            return Transfer.GetVoidResult();
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
}
