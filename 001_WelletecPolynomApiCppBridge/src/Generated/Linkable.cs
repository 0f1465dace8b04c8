/*
 * Bridges a cached ILinkable to native callers: three property getters, two lookups that take
 * another bridged object as argument, and four tree-building calls. All follow the shared pattern
 * of resolving the identifier pointer, its session and the cached receiver, calling the managed
 * member and wrapping the outcome as an IntPtr result, with 0 for null and any caught exception
 * turned into an IntPtr error result. Arguments arrive in low-level form: object references as
 * identifier pointers, enum options as plain ints and a set of multiplicities as a pointer decoded
 * by GetSetOfEnumsBy. The tree methods come in pairs, one passing options and one calling the
 * managed overload without arguments.
 */
using System;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Static entry points only; nothing is kept between calls in this class.
/// </summary>
public class Linkable
{
	[UnmanagedCallersOnly]
	public static nint Linkable_Get_LinkedElement(nint thisLinkablePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILinkable>(thisIdStruct).LinkedElement;
	        if (res == null)
	        {
	            return Transfer.WrapResultToIntPtrResultStruct(0);
	        }
	        // The element is converted with the receiver's session, the same one used for every
	        // object pointer returned from this class.
	        return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, thisSession));
	    }
	    catch (Exception ex)
	    {
	        return Transfer.GetPtrForIntPtrResultBy(ex);
	    }
	}

	[UnmanagedCallersOnly]
	public static nint Linkable_Get_OwnerGroup(nint thisLinkablePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var res = Transfer.GetFromCache<ILinkable>(thisIdStruct).OwnerGroup;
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
	public static nint Linkable_Get_Links(nint thisLinkablePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        // Links is a collection; like a single object it crosses as one pointer, or as 0 when
	        // null.
	        var res = Transfer.GetFromCache<ILinkable>(thisIdStruct).Links;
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
	public static nint Linkable_GetLinkInstance(nint thisLinkablePtr, nint lowLevelLink)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILinkable>(thisIdStruct);
	        // The link argument is decoded the same way as the receiver and looked up with
	        // TryGetFromCache; whatever that yields is passed straight to the managed
	        // GetLinkInstance.
	        var link = Transfer.TryGetFromCache<ILink>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLink));
	        var res = @this.GetLinkInstance(link);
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
	public static nint Linkable_GetLink(nint thisLinkablePtr, nint lowLevelLinkDefinitionEnd)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILinkable>(thisIdStruct);
	        // The definition end arrives as an identifier pointer and is resolved before GetLink
	        // runs; a null link is still a success carrying 0.
	        var linkDefinitionEnd = Transfer.TryGetFromCache<ILinkDefinitionEnd>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkDefinitionEnd));
	        var res = @this.GetLink(linkDefinitionEnd);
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
	public static nint Linkable_CreateLinkableEndsTreeByOptionsAndShowMultiplicities(nint thisLinkablePtr, int lowLevelOptions, nint lowLevelShowMultiplicities)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILinkable>(thisIdStruct);
	        // Casting an int to an enum in C# does no range check, so any value from native code
	        // reaches CreateLinkableEndsTree unchanged, including combined or undefined numbers.
	        var options = (LinkDefClassificationTreeOptions) lowLevelOptions;
	        // The multiplicity filter comes as a pointer that GetSetOfEnumsBy turns into a set of
	        // LinkEndMultiplicity values.
	        var showMultiplicities = Transfer.GetSetOfEnumsBy<LinkEndMultiplicity>(lowLevelShowMultiplicities);
	        var res = @this.CreateLinkableEndsTree(options, showMultiplicities);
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
	public static nint Linkable_CreateLinkableEndsTree(nint thisLinkablePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILinkable>(thisIdStruct);
	        // This export calls the parameterless managed overload; the
	        // ByOptionsAndShowMultiplicities suffix on the other export is what lets native code
	        // pick between the two variants.
	        var res = @this.CreateLinkableEndsTree();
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
	public static nint Linkable_CreateLinksTreeByOptions(nint thisLinkablePtr, int lowLevelOptions)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILinkable>(thisIdStruct);
	        // Same unchecked int-to-enum cast as above, here to ElementLinksTreeOptions.
	        var options = (ElementLinksTreeOptions) lowLevelOptions;
	        var res = @this.CreateLinksTree(options);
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
	public static nint Linkable_CreateLinksTree(nint thisLinkablePtr)
	{
	    try
	    {
	        var thisIdStruct = Transfer.GetIdentifierByIdentifierPtr(thisLinkablePtr);
	        var thisSession = Transfer.GetSessionBy(thisIdStruct);
	        var @this = Transfer.GetFromCache<ILinkable>(thisIdStruct);
	        // Parameterless counterpart of CreateLinksTreeByOptions, with the same null and error
	        // handling.
	        var res = @this.CreateLinksTree();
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
