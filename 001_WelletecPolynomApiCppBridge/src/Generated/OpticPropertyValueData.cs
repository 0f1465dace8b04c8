/*
 * Exposes six double-valued optic properties of a cached IOpticPropertyValueData to native code:
 * ambient, diffuse, emission, shininess, specularity and transparency. Every export takes the same
 * path. It turns the native handle into an Identifier, calls Transfer.GetSessionBy, fetches the
 * object from the Transfer cache and reads one property. The value goes back through
 * WrapResultToDoubleResultStruct. Any exception in that chain is turned into a result by
 * GetPtrForDoubleResultBy, so the caller gets a pointer back in both outcomes.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class OpticPropertyValueData
{
    /// <summary>
    /// UnmanagedCallersOnly lets native code call this method through a function pointer, while
    /// managed code cannot call it directly. An exception escaping such a method would end the
    /// process, which is why the whole body, including the handle lookup, sits inside the try.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr OpticPropertyValueData_Get_Ambient(IntPtr thisOpticPropertyValueDataPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyValueDataPtr);
            // The return value is discarded. If this lookup throws, control jumps to the catch
            // before the cache is read.
            Transfer.GetSessionBy(identifier);
            IOpticPropertyValueData @this = Transfer.GetFromCache<IOpticPropertyValueData>(identifier);
            double result = @this.Ambient;
            return Transfer.WrapResultToDoubleResultStruct(result);
        }
        catch (Exception e)
        {
            // The error builder matches the kind of the success wrapper, here double, so the
            // native caller receives a double-result pointer whether the read worked or failed.
            return Transfer.GetPtrForDoubleResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OpticPropertyValueData_Get_Diffuse(IntPtr thisOpticPropertyValueDataPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyValueDataPtr);
            Transfer.GetSessionBy(identifier);
            IOpticPropertyValueData @this = Transfer.GetFromCache<IOpticPropertyValueData>(identifier);
            double result = @this.Diffuse;
            return Transfer.WrapResultToDoubleResultStruct(result);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForDoubleResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OpticPropertyValueData_Get_Emission(IntPtr thisOpticPropertyValueDataPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyValueDataPtr);
            Transfer.GetSessionBy(identifier);
            IOpticPropertyValueData @this = Transfer.GetFromCache<IOpticPropertyValueData>(identifier);
            double result = @this.Emission;
            return Transfer.WrapResultToDoubleResultStruct(result);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForDoubleResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OpticPropertyValueData_Get_Shininess(IntPtr thisOpticPropertyValueDataPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyValueDataPtr);
            Transfer.GetSessionBy(identifier);
            IOpticPropertyValueData @this = Transfer.GetFromCache<IOpticPropertyValueData>(identifier);
            double result = @this.Shininess;
            return Transfer.WrapResultToDoubleResultStruct(result);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForDoubleResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OpticPropertyValueData_Get_Specularity(IntPtr thisOpticPropertyValueDataPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyValueDataPtr);
            Transfer.GetSessionBy(identifier);
            IOpticPropertyValueData @this = Transfer.GetFromCache<IOpticPropertyValueData>(identifier);
            // The steps are the same as in the other getters; only the property read changes, so a
            // new property would copy this shape with its own name.
            double result = @this.Specularity;
            return Transfer.WrapResultToDoubleResultStruct(result);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForDoubleResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static IntPtr OpticPropertyValueData_Get_Transparency(IntPtr thisOpticPropertyValueDataPtr)
    {
        try
        {
            Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyValueDataPtr);
            Transfer.GetSessionBy(identifier);
            IOpticPropertyValueData @this = Transfer.GetFromCache<IOpticPropertyValueData>(identifier);
            double result = @this.Transparency;
            return Transfer.WrapResultToDoubleResultStruct(result);
        }
        catch (Exception e)
        {
            // A bad handle or missing cache entry in any of these six getters ends here as an
            // error result, not as a crash.
            return Transfer.GetPtrForDoubleResultBy(e);
        }
    }

}
