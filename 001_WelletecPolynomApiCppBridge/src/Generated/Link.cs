/*
 * Forwards property reads and one lookup on a cached ILink to native callers. Every entry point
 * resolves the identifier pointer, the session and the cached link, then returns an IntPtr result:
 * 0 when the managed value is null, otherwise a pointer produced by GetPtrBy in the receiver's
 * session. Exceptions are caught and returned as IntPtr error results. GetLinkInstance is the only
 * method here that also decodes a second identifier pointer, the linkable argument, before calling
 * into the managed API.
 */
using System;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class Link
{
	[UnmanagedCallersOnly]
	public static nint Link_Get_SourceLinkedItem(nint thisLinkPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILink>(thisIdStruct).SourceLinkedItem;
	        // A null source item is reported as a successful result carrying 0, not as an error.
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint Link_Get_LinkDefinitionEnd(nint thisLinkPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILink>(thisIdStruct).LinkDefinitionEnd;
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint Link_Get_LinkedItems(nint thisLinkPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        // Collections cross the boundary like single objects: one pointer from GetPtrBy in the
	        // receiver's session, or 0 when the property is null.
	        var res = Transfer.GetFromCache<ILink>(thisIdStruct).LinkedItems;
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint Link_Get_LinkedInstances(nint thisLinkPtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILink>(thisIdStruct).LinkedInstances;
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint Link_GetLinkInstance(nint thisLinkPtr, nint lowLevelLinkable)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkPtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILink>(thisIdStruct);
	        // The argument pointer is decoded the same way as the receiver's, but looked up with
	        // TryGetFromCache where the receiver uses GetFromCache.
	        var linkable = Transfer.TryGetFromCache<ILinkable>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkable));
	        // The managed ILink.GetLinkInstance does the actual search; this method only converts
	        // its argument in and its result out.
	        var res = @this.GetLinkInstance(linkable);
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

}
