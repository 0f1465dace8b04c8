/*
 * Bridges an IOverlappedAppointedConcept to native code: a flag that can be read and written, plus
 * two getters that return references. Each method resolves the native handle to an Identifier,
 * calls GetSessionBy and takes the object from the Transfer cache. Booleans cross the boundary as
 * bytes, converted by GetByteBy on the way out and GetBoolBy on the way in. The reference getters
 * keep the session from GetSessionBy and pass it to GetPtrBy, which builds the handle for the
 * returned object. A null property becomes pointer 0.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class OverlappedAppointedConcept
{
    [UnmanagedCallersOnly]
    public static IntPtr OverlappedAppointedConcept_Get_IsDisabled(IntPtr thisOverlappedAppointedConceptPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOverlappedAppointedConceptPtr);
            Transfer.GetSessionBy(identifier);
            IOverlappedAppointedConcept @this = Transfer.GetFromCache<IOverlappedAppointedConcept>(identifier);
            bool result = @this.IsDisabled;
            // The bool is not passed across as a bool. It is first turned into a byte and then
            // wrapped in a byte result.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    /// <summary>
    /// The new flag arrives as a byte. A setter returns no value, so success is GetVoidResult and
    /// failure goes through the void error builder.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr OverlappedAppointedConcept_Set_IsDisabled(IntPtr thisOverlappedAppointedConceptPtr, byte lowLevelValue)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOverlappedAppointedConceptPtr);
            Transfer.GetSessionBy(identifier);
            IOverlappedAppointedConcept @this = Transfer.GetFromCache<IOverlappedAppointedConcept>(identifier);
            bool napiValue = Transfer.GetBoolBy(lowLevelValue);
            @this.IsDisabled = napiValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OverlappedAppointedConcept_Get_ConceptAppointer(IntPtr thisOverlappedAppointedConceptPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisOverlappedAppointedConceptPtr);
            // Unlike the flag accessors, this method keeps the session, because GetPtrBy needs it
            // to create the native handle for the result.
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IOverlappedAppointedConcept @this = Transfer.GetFromCache<IOverlappedAppointedConcept>(thisIdentifier);
            IConceptAppointer result = @this.ConceptAppointer;
            if (result is null)
            {
                // A null ConceptAppointer is returned as pointer 0 without calling GetPtrBy, so
                // native code must check for zero before it uses the handle.
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OverlappedAppointedConcept_Get_AppointedConcept(IntPtr thisOverlappedAppointedConceptPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisOverlappedAppointedConceptPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IOverlappedAppointedConcept @this = Transfer.GetFromCache<IOverlappedAppointedConcept>(thisIdentifier);
            // The same null-to-0 rule applies to AppointedConcept.
            IAppointedConcept result = @this.AppointedConcept;
            if (result is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

}
