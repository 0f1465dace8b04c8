/*
 * Exposes an appointed concept's position, flags, related objects and one overlap query to native
 * callers as flat exported functions. Each export turns its incoming handle into an Identifier
 * with Transfer.GetIdentifierByIdentifierPtr, finds that Identifier's session, and takes the live
 * IAppointedConcept from the Transfer cache. Getters wrap the value in a result struct and return
 * a pointer to it, and setters return a void result. Object-valued results become pointers made
 * with the owning session, and a null object becomes a zero pointer. Every failure is caught and
 * returned as an error result of the same kind as the success result, so no exception leaves an
 * export.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class AppointedConcept
{
    /// <summary>
    /// UnmanagedCallersOnly means native code reaches this only through a function pointer, and
    /// every parameter and return type must be blittable, which IntPtr, int and byte are.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_Position(IntPtr thisAppointedConceptPtr)
    {
        // The whole body sits inside the try because an exception escaping an UnmanagedCallersOnly
        // method ends the process instead of reaching the native caller.
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            // Position is an int, so it crosses the boundary unchanged inside an int result
            // struct.
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).Position;
            return Transfer.WrapResultToIntResultStruct(retVal);
        }
        catch (Exception ex)
        {
            // The int error builder matches the int success wrapper above, so the caller gets the
            // same result kind on both paths.
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Set_Position(IntPtr thisAppointedConceptPtr, int lowLevelValue)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            // The instance is fetched before the value is assigned, so a failed lookup jumps to
            // the catch and nothing is written.
            var thisInstance = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept);
            // The int is taken as is, with no range check here, so any int, including a negative
            // one, reaches the Position setter.
            var value = lowLevelValue;
            thisInstance.Position = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            // Setters report errors through the void-result builder, the same kind that
            // GetVoidResult returns on success.
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_IsMandatory(IntPtr thisAppointedConceptPtr)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).IsMandatory;
            // bool is not blittable and cannot cross an UnmanagedCallersOnly boundary directly, so
            // Transfer.GetByteBy turns it into a byte, which goes back in a byte result.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Set_IsMandatory(IntPtr thisAppointedConceptPtr, byte lowLevelValue)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var thisInstance = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept);
            // Transfer.GetBoolBy turns the incoming byte back into a bool, the reverse of the
            // getters' GetByteBy.
            var value = Transfer.GetBoolBy(lowLevelValue);
            thisInstance.IsMandatory = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_IsInheritable(IntPtr thisAppointedConceptPtr)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).IsInheritable;
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Set_IsInheritable(IntPtr thisAppointedConceptPtr, byte lowLevelValue)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var thisInstance = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept);
            var value = Transfer.GetBoolBy(lowLevelValue);
            thisInstance.IsInheritable = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_IsDisabled(IntPtr thisAppointedConceptPtr)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).IsDisabled;
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Set_IsDisabled(IntPtr thisAppointedConceptPtr, byte lowLevelValue)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var thisInstance = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept);
            var value = Transfer.GetBoolBy(lowLevelValue);
            thisInstance.IsDisabled = value;
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }

    /// <summary>
    /// IsPredefined has only this getter, so native code gets no export to change it.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_IsPredefined(IntPtr thisAppointedConceptPtr)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).IsPredefined;
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(retVal));
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForByteResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_Concept(IntPtr thisAppointedConceptPtr)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).Concept;
            // A null Concept is reported as a successful result holding a zero pointer, not as an
            // error, so callers must test the pointer for zero.
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            // A non-null object is converted by Transfer.GetPtrBy together with the session found
            // for this instance, so the returned handle is made in that session.
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_Get_ConceptAppointer(IntPtr thisAppointedConceptPtr)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var retVal = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept).ConceptAppointer;
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr AppointedConcept_GetOverlappedAppointedConcept(IntPtr thisAppointedConceptPtr, IntPtr lowLevelConceptAppointer)
    {
        try
        {
            Identifier thisAppointedConcept = Transfer.GetIdentifierByIdentifierPtr(thisAppointedConceptPtr);
            var session = Transfer.GetSessionBy(thisAppointedConcept);
            var thisInstance = Transfer.GetFromCache<IAppointedConcept>(thisAppointedConcept);
            // The argument handle is resolved with TryGetFromCache, unlike the instance itself,
            // which uses GetFromCache; whatever that lookup yields goes straight to
            // GetOverlappedAppointedConcept.
            var concept = Transfer.TryGetFromCache<IConceptAppointer>(Transfer.GetIdentifierByIdentifierPtr(lowLevelConceptAppointer));
            var retVal = thisInstance.GetOverlappedAppointedConcept(concept);
            // As with the property getters, when no overlapping concept is found the caller gets a
            // zero pointer in a successful result.
            if (retVal is null)
                return Transfer.WrapResultToIntPtrResultStruct(0);
            var retValPtr = Transfer.GetPtrBy(retVal, session);
            return Transfer.WrapResultToIntPtrResultStruct(retValPtr);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntPtrResultBy(ex);
        }
    }
}
