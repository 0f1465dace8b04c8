/*
 * Gives native callers access to a cached ILicense through the same identifier-to-cache lookup as
 * the other generated bridges: two reference-valued getters, one boolean getter and a Release
 * call. Results and exceptions are wrapped by Transfer helpers of the matching kind, so nothing
 * throws across the native boundary.
 */
using System;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class License
{
	[UnmanagedCallersOnly]
	public static nint License_Get_Description(nint thisLicensePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLicensePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILicense>(thisIdStruct).Description;
	        // Description is converted by the single-argument GetPtrBy, with no null check and no
	        // session, in the same way as Info below.
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint License_Get_Info(nint thisLicensePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLicensePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILicense>(thisIdStruct).Info;
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint License_Get_CanReleased(nint thisLicensePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLicensePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILicense>(thisIdStruct).CanReleased;
	        return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(res));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForByteResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint License_Release(nint thisLicensePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLicensePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        // Release returns nothing; success is reported by GetVoidResult and failure by the
	        // Void variant of the exception helper, so native code still has to check the returned
	        // result for an error.
	        Transfer.GetFromCache<ILicense>(thisIdStruct).Release();
	        return Transfer.GetVoidResult();
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForVoidResultBy(ex);
	    }
	}

}
