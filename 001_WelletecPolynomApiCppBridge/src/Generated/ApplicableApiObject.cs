/*
 * Lets native code read and set the Applicability of a cached IApplicableApiObject. The enum
 * crosses as an Int32 in both directions, using the same lookup and result struct pattern as the
 * other bridge classes.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Enums;


namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ApplicableApiObject
{
    // Applicability get_Applicability(Welletec.Polynom.Api.IApplicableApiObject ) const
    [UnmanagedCallersOnly]
    public static IntPtr ApplicableApiObject_Get_Applicability(IntPtr thisApplicableApiObjectPtr)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApplicableApiObjectPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApplicableApiObject = Transfer.GetFromCache<Welletec.Polynom.Api.IApplicableApiObject>(identifier);

            var result = thisApplicableApiObject.Applicability;


            // The getter casts to Int32 and the setter casts back, so both sides must agree on the
            // numeric values of Applicability.
            return Transfer.WrapResultToIntResultStruct((Int32)result);
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForIntResultBy(ex);
        }
    }

    // void set_Applicability(Welletec.Polynom.Api.IApplicableApiObject , Applicability )
    [UnmanagedCallersOnly]
    public static IntPtr ApplicableApiObject_Set_Applicability(IntPtr thisApplicableApiObjectPtr, Int32 lowLevelValue)
    {
        try
        {
            var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApplicableApiObjectPtr);
            var session = Transfer.GetSessionBy(identifier);
            var thisApplicableApiObject = Transfer.GetFromCache<Welletec.Polynom.Api.IApplicableApiObject>(identifier);

            // A C# cast from int to an enum does not check that the value is a defined member. Any
            // Int32 from native code therefore reaches the property setter, which alone decides
            // whether to accept it.
            var value = (Applicability)lowLevelValue;
            thisApplicableApiObject.Applicability = value;

            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return Transfer.GetPtrForVoidResultBy(ex);
        }
    }
}
