/*
 * Exposes department operations to native callers as flat static entry points. Each method
 * receives a pointer to a department identifier, turns it into an identifier, asks for its
 * session, and fetches the IDepartment from the cache. It then reads or writes one property or
 * calls one API method, and converts the outcome into a pointer to a result struct. String
 * arguments arrive as pointers and are read with GetStringByPtr, and optional ids are read with
 * GetNullableGuidByPtr. Methods that return API objects pass the session to GetPtrBy, and they
 * turn a null object into a successful result holding a zero pointer. Every method catches any
 * exception raised in its body and returns an error result of the same kind (IntPtr, void or byte)
 * that its success path returns.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Exceptions;
using LowLevelSessionId = System.Int64;
using Long = System.Int64;
using LowLevelDeviceHandle = System.IntPtr;

// ReSharper disable once CheckNamespace
namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Частичный класс для реализации работы с PDM.NET API из C++ кода<br/>
/// интерфейса Department
/// </summary>
public class Department 
{
    /// <summary>
    /// UnmanagedCallersOnly makes this callable only from native code through a function pointer,
    /// not from managed code, which is why the signature uses only IntPtr for arguments and result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr Department_Get_Phone(IntPtr thisDepartmentPtr)
    {
        try
        {
            // The native side holds only the identifier pointer, so every entry point first
            // resolves it back to an identifier before anything else can be looked up.
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            // The session is not needed for a string result, so its return value is dropped, but
            // the call still runs before the cache lookup; a failure here ends in the catch block
            // without touching the department.
            thisDepartmentId.GetSessionBy();

            // The department must already be in the cache under this identifier, and the lookup is
            // typed to IDepartment.
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();

            var resultLowLevelValue = thisDepartment.Phone;
            // The managed string is turned into a native pointer first, and that pointer is then
            // wrapped in the IntPtr result struct the caller expects.
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy();
            var resultIntPtrResult = resultMediumLevelVariable.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            // The error result uses the IntPtr result kind, so the caller reads the same struct
            // layout on success and on failure.
            return ex.GetPtrForIntPtrResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Department_Set_Phone(IntPtr thisDepartmentPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            thisDepartmentId.GetSessionBy();

            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            // The incoming native string is converted to a managed string before assignment, so
            // the property setter only ever sees a managed value.
            var mediumLevelValue = lowLevelValue.GetStringByPtr();

            thisDepartment.Phone = mediumLevelValue;
            
            // Setters return a void result, which tells the caller that the call succeeded without
            // carrying a value.
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            // Failures in a setter come back as a void-kind error result to match the success path
            // above.
            return ex.GetPtrForVoidResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Department_Get_Web(IntPtr thisDepartmentPtr)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            thisDepartmentId.GetSessionBy();

            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();

            // Same flow as the Phone getter, applied to the Web property.
            var resultLowLevelValue = thisDepartment.Web;
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy();
            var resultIntPtrResult = resultMediumLevelVariable.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Department_Set_Web(IntPtr thisDepartmentPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            thisDepartmentId.GetSessionBy();

            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            // Same conversion as the Phone setter, applied to the Web property.
            var mediumLevelValue = lowLevelValue.GetStringByPtr();

            thisDepartment.Web = mediumLevelValue;
            
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForVoidResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_Get_SuperDepartment(IntPtr thisDepartmentPtr)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            // Unlike the string accessors, the session is kept here because GetPtrBy needs it to
            // turn the returned API object into a native pointer.
            var session = thisDepartmentId.GetSessionBy();

            var thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            var resultLowLevelValue = thisDepartment.SuperDepartment;
            // A department without a parent yields null, and that reaches the caller as a
            // successful result carrying a zero pointer rather than as an error, so the native
            // side must check for zero.
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            // Object results are converted with the session overload of GetPtrBy, unlike strings,
            // which are converted without one.
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_Get_Positions(IntPtr thisDepartmentPtr)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            var session = thisDepartmentId.GetSessionBy();

            var thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            // Positions follows the same null check and session-based conversion as
            // SuperDepartment; a null collection becomes a zero pointer in a successful result.
            var resultLowLevelValue = thisDepartment.Positions;
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_Get_SubDepartments(IntPtr thisDepartmentPtr)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            var session = thisDepartmentId.GetSessionBy();

            var thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            // SubDepartments uses the same pattern, so a null value again reaches native code as a
            // successful zero pointer.
            var resultLowLevelValue = thisDepartment.SubDepartments;
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }
    
    /// <summary>
    /// This export is the full overload: after the name it passes code, description, phone, web and
    /// an optional id, each as a separate native pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr Department_CreateSubDepartmentByCodeAndDescriptionAndPhoneAndWebAndId(IntPtr thisDepartmentPtr, IntPtr lowLevelName, IntPtr lowLevelCode, IntPtr lowLevelDescription, IntPtr lowLevelPhone, IntPtr lowLevelWeb, IntPtr lowLevelId)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            var session = thisDepartmentId.GetSessionBy();
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            // Every string argument is converted before the API call, so a failing conversion
            // stops the method before any sub-department is created.
            var name = lowLevelName.GetStringByPtr();
            var code = lowLevelCode.GetStringByPtr();
            var description = lowLevelDescription.GetStringByPtr();
            var phone = lowLevelPhone.GetStringByPtr();
            var web = lowLevelWeb.GetStringByPtr();
            // The id is read as a nullable Guid, so the API may receive no id at all and the
            // create call is still made.
            var id = lowLevelId.GetNullableGuidByPtr();

            // Arguments go to CreateSubDepartment in the same order as the native parameters:
            // name, code, description, phone, web, id.
            var resultLowLevelValue = thisDepartment.CreateSubDepartment(name, code, description, phone, web, id);
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_CreateSubDepartment(IntPtr thisDepartmentPtr, IntPtr lowLevelName)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            var session = thisDepartmentId.GetSessionBy();
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            var name = lowLevelName.GetStringByPtr();

            // The short overload passes only the name and leaves all other values to
            // CreateSubDepartment.
            var resultLowLevelValue = thisDepartment.CreateSubDepartment(name);
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_CanMoveTo(IntPtr thisDepartmentPtr, IntPtr lowLevelDestinationDepartmentOwner)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            thisDepartmentId.GetSessionBy();
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            // The destination is resolved with TryGetFromCache and typed as IDepartmentOwner
            // rather than IDepartment, unlike the lookup of the department itself.
            var destinationDepartmentOwner = lowLevelDestinationDepartmentOwner.GetIdentifierByIdentifierPtr().TryGetFromCache<IDepartmentOwner>();

            var resultLowLevelValue = thisDepartment.CanMoveTo(destinationDepartmentOwner);
            // The CanMoveTo answer is converted to a byte and wrapped in the byte result struct,
            // which is the form in which native code receives it.
            var resultMediumLevelVariable = resultLowLevelValue.GetByteBy();
            var resultIntPtrResult = resultMediumLevelVariable.WrapResultToByteResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            // The error result here is byte-kind to match the struct returned on success, unlike
            // the IntPtr-kind errors in the other getters.
            return ex.GetPtrForByteResultBy();
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr Department_MoveTo(IntPtr thisDepartmentPtr, IntPtr lowLevelDestinationDepartmentOwner)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            thisDepartmentId.GetSessionBy();
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            var destinationDepartmentOwner = lowLevelDestinationDepartmentOwner.GetIdentifierByIdentifierPtr().TryGetFromCache<IDepartmentOwner>();

            // MoveTo returns nothing, so success is reported with a void result just as in the
            // setters.
            thisDepartment.MoveTo(destinationDepartmentOwner);
            
            return Transfer.GetVoidResult();
        }
        catch (Exception ex)
        {
            return ex.GetPtrForVoidResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_CreatePositionById(IntPtr thisDepartmentPtr, IntPtr lowLevelName, IntPtr lowLevelId)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            var session = thisDepartmentId.GetSessionBy();
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            var name = lowLevelName.GetStringByPtr();
            // The position id is optional; a null Guid is passed through to CreatePosition as is.
            var id = lowLevelId.GetNullableGuidByPtr();

            // The name and id are passed in that order, and the created position is then converted
            // with the session like the other object results.
            var resultLowLevelValue = thisDepartment.CreatePosition(name, id);
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            return ex.GetPtrForIntPtrResultBy();
        }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr Department_CreatePosition(IntPtr thisDepartmentPtr, IntPtr lowLevelName)
    {
        try
        {
            var thisDepartmentId = thisDepartmentPtr.GetIdentifierByIdentifierPtr();
            var session = thisDepartmentId.GetSessionBy();
            IDepartment thisDepartment = thisDepartmentId.GetFromCache<IDepartment>();
            var name = lowLevelName.GetStringByPtr();

            // This overload passes only the name, and its null handling and conversion match the
            // id overload.
            var resultLowLevelValue = thisDepartment.CreatePosition(name);
            if (resultLowLevelValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            
            var resultMediumLevelVariable = resultLowLevelValue.GetPtrBy(session);
            var resultMediumLevelVariableWithTryCatchThrow = resultMediumLevelVariable;
            var resultIntPtrResult = resultMediumLevelVariableWithTryCatchThrow.WrapResultToIntPtrResultStruct();
            
            return resultIntPtrResult;
        }
        catch (Exception ex)
        {
            // Any exception thrown while creating or converting the position comes back as an
            // IntPtr-kind error result.
            return ex.GetPtrForIntPtrResultBy();
        }
    }
} // Department
