/*
 * Gives native code access to a cached concept-appointer object through static entry points that
 * take and return only nint or byte values. Every entry point follows the same sequence: it turns
 * the incoming pointer into an identifier, uses that identifier to look up a session and the
 * cached IConceptAppointer, then reads a property or calls a method on it. Object results are
 * turned into pointers registered with the same session, and a null object result becomes 0.
 * Boolean values travel as bytes in both directions. Each body is wrapped in a try/catch, so any
 * exception is returned as an error result of the same kind the success path would have produced.
 */
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;
/// <summary>
/// UnmanagedCallersOnly lets native code take these methods as function pointers, but managed code
/// cannot call them directly. That is why every parameter and return value is a primitive nint or
/// byte and never a managed type.
/// </summary>
public class ConceptAppointer
{
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_AppointedConcepts(nint thisConceptAppointerPtr){
        try
        {
            // The identifier is resolved first because both the session lookup and the cache
            // lookup below are keyed on it.
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            // The session is kept so that the returned object is registered with the same session
            // as this appointer.
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var appointedConcepts = thisConceptAppointerApiObject.AppointedConcepts;
            // A null property is not passed to GetPtrBy; it is wrapped as 0 so the native side
            // receives a null handle inside a normal success result.
            if(appointedConcepts == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(appointedConcepts, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            // The exception is wrapped as a pointer-typed result, matching the type of the success
            // path, so the native caller reads one result shape either way.
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_AllAppointedConcepts(nint thisConceptAppointerPtr){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var allAppointedConcepts = thisConceptAppointerApiObject.AllAppointedConcepts;
            if(allAppointedConcepts == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(allAppointedConcepts, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_EffectiveAppointedConcepts(nint thisConceptAppointerPtr){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var effectiveAppointedConcepts = thisConceptAppointerApiObject.EffectiveAppointedConcepts;
            if(effectiveAppointedConcepts == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(effectiveAppointedConcepts, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_Concepts(nint thisConceptAppointerPtr){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var concepts = thisConceptAppointerApiObject.Concepts;
            if(concepts == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(concepts, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_SuperAppointer(nint thisConceptAppointerPtr){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var superAppointer = thisConceptAppointerApiObject.SuperAppointer;
            if(superAppointer == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(superAppointer, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_SubAppointers(nint thisConceptAppointerPtr){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var subAppointers = thisConceptAppointerApiObject.SubAppointers;
            if(subAppointers == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(subAppointers, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Get_IsReverseOrder(nint thisConceptAppointerPtr){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            // The session value is not stored because a byte result needs no session. If this
            // lookup throws, the exception still ends up as a byte error result.
            Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var isReverseOrder = thisConceptAppointerApiObject.IsReverseOrder;
            // The bool is converted to a byte before crossing the boundary, because native callers
            // only receive primitive values here.
            var lowLevelResult = Transfer.GetByteBy(isReverseOrder);
            return Transfer.WrapResultToByteResultStruct( lowLevelResult);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_Set_IsReverseOrder(nint thisConceptAppointerPtr, byte lowLevelValue){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            // The incoming byte is converted back to a bool by the same Transfer helpers that the
            // getter uses in the other direction.
            var value = Transfer.GetBoolBy(lowLevelValue);
            thisConceptAppointerApiObject.IsReverseOrder = value;
            return Transfer.GetVoidResult();
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_AddAppointedConcept(nint thisConceptAppointerPtr, nint lowLevelConcept){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            // The argument's pointer is resolved to an identifier in the same way as the
            // appointer's own pointer.
            var conceptIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept);
            // The argument is fetched with TryGetFromCache, whereas the appointer uses
            // GetFromCache. Whatever this call yields is passed on to the API method unchecked.
            var concept = Transfer.TryGetFromCache<IConcept>(conceptIdentifier);
            var resultApiObject = thisConceptAppointerApiObject.AddAppointedConcept(concept);
            // A null return from AddAppointedConcept becomes a wrapped 0, not an error.
            if(resultApiObject == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(resultApiObject, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_RemoveAppointedConcept(nint thisConceptAppointerPtr, nint lowLevelConcept){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var conceptIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept);
            var concept = Transfer.TryGetFromCache<IConcept>(conceptIdentifier);
            var resultApiObject = thisConceptAppointerApiObject.RemoveAppointedConcept(concept);
            var lowLevelResult = Transfer.GetByteBy(resultApiObject);
            return Transfer.WrapResultToByteResultStruct(lowLevelResult);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_RemoveConceptAndItsOwnRealizations(nint thisConceptAppointerPtr, nint lowLevelConcept){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var conceptIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept);
            var concept = Transfer.TryGetFromCache<IConcept>(conceptIdentifier);
            var resultApiObject = thisConceptAppointerApiObject.RemoveConceptAndItsOwnRealizations(concept);
            var lowLevelResult = Transfer.GetByteBy(resultApiObject);
            return Transfer.WrapResultToByteResultStruct(lowLevelResult);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_GetAppointedConcept(nint thisConceptAppointerPtr, nint lowLevelConcept){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var conceptIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept);
            var concept = Transfer.TryGetFromCache<IConcept>(conceptIdentifier);
            var resultApiObject = thisConceptAppointerApiObject.GetAppointedConcept(concept);
            if(resultApiObject == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(resultApiObject, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [System.Runtime.InteropServices.UnmanagedCallersOnly]
    public static nint ConceptAppointer_GetOverlappedAppointedConcept(nint thisConceptAppointerPtr, nint lowLevelAppointedConcept){
        try
        {
            var thisConceptAppointerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisConceptAppointerPtr);
            var thisConceptAppointerSession = Transfer.GetSessionBy(thisConceptAppointerIdentifier);
            var thisConceptAppointerApiObject = Transfer.GetFromCache<IConceptAppointer>(thisConceptAppointerIdentifier);
            var appointedConceptIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelAppointedConcept);
            var appointedConcept = Transfer.TryGetFromCache<IAppointedConcept>(appointedConceptIdentifier);
            var resultApiObject = thisConceptAppointerApiObject.GetOverlappedAppointedConcept(appointedConcept);
            if(resultApiObject == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var result = Transfer.GetPtrBy(resultApiObject, thisConceptAppointerSession);
            return Transfer.WrapResultToIntPtrResultStruct( result);
        }
        catch (System.Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
}
