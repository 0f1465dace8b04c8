/*
 * Exposes the members of an IDocument to native callers as static entry points marked
 * UnmanagedCallersOnly, each taking the document as a native handle. Every entry point follows the
 * same path: it turns the handle into an Identifier, fetches the session for that identifier, and
 * takes the managed IDocument from the Transfer cache. It then converts the arguments from native
 * form (string pointers, object handles, ints, DateTime pointers) into managed values before
 * calling the property or method. Results go back as pointers to result structs built by Transfer,
 * with separate wrappers for pointer, byte and void results. Each exception is caught and turned
 * into an error result of the same kind.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds no state of its own; every entry point reaches the managed document only through Transfer.
/// </summary>
public class Document
{
    /// <summary>
    /// Returns Designation as a pointer from Transfer.GetPtrBy, wrapped in a pointer result struct.
    /// Unlike the object-valued getters below, it passes no session and has no null check, so the
    /// value goes straight to GetPtrBy.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Get_Designation(nint thisDocumentPtr)
    {
        // The try has to cover every step, because an exception that escapes an
        // UnmanagedCallersOnly method cannot be caught by the native caller and terminates the
        // process.
        try
        {
            // The handle is resolved to an Identifier first because both the session lookup and
            // the cache lookup are keyed by it.
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelReturnValue = Transfer.GetFromCache<IDocument>(thisIdentifier).Designation;
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            // A failure is encoded in the same pointer-result form as a success, so the native
            // side reads one struct type either way.
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// Converts the native string pointer with GetStringByPtr and assigns it; the caller gets a
    /// void result struct, not the stored value.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Set_Designation(nint thisDocumentPtr,nint lowLevelValue)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelValue = Transfer.GetStringByPtr(lowLevelValue);
            highLevelTarget.Designation = highLevelValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    /// <summary>
    /// Follows the same path as Document_Get_Designation, except that the DateTime value goes to
    /// GetPtrBy.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Get_CreationDate(nint thisDocumentPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelReturnValue = Transfer.GetFromCache<IDocument>(thisIdentifier).CreationDate;
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// The DateTime is read from the native pointer by GetDateTimeBy before the assignment, so if
    /// that conversion throws, the catch runs and CreationDate is left as it was.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Set_CreationDate(nint thisDocumentPtr,nint lowLevelValue)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelValue = Transfer.GetDateTimeBy(lowLevelValue);
            highLevelTarget.CreationDate = highLevelValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    /// <summary>
    /// Returns the Elements collection as a handle. GetPtrBy receives the document's session here,
    /// which the value getters above do not pass.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Get_Elements(nint thisDocumentPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelReturnValue = highLevelTarget.Elements;
            // A null collection is reported as a successful result holding zero, so the native
            // side must test for a zero handle rather than expect an error.
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// Uses the same pattern as Document_Get_Elements for DocumentOwners, including the zero handle
    /// on null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Get_DocumentOwners(nint thisDocumentPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelReturnValue = highLevelTarget.DocumentOwners;
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// Uses the same pattern as Document_Get_Elements for OwnerGroup, including the zero handle on
    /// null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Get_OwnerGroup(nint thisDocumentPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelReturnValue = highLevelTarget.OwnerGroup;
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// The new group arrives as a native handle, is turned into an Identifier, and is looked up
    /// with TryGetFromCache&lt;IDocumentGroup&gt;. In this file, GetFromCache is used only for the
    /// receiver and TryGetFromCache for handles passed as arguments.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_Set_OwnerGroup(nint thisDocumentPtr,nint lowLevelValue)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var highLevelTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelValue = Transfer.TryGetFromCache<IDocumentGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
            highLevelTarget.OwnerGroup = highLevelValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    /// <summary>
    /// Copies the document into a destination group under a new name with copying options. It
    /// returns a session-bound handle to the copy, or a zero handle when CopyTo returns null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_CopyToByOptions(nint thisDocumentPtr,nint lowLevelDestinationGroup,nint lowLevelNameOfTheCopy,int lowLevelOptions)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelDestinationGroup = Transfer.TryGetFromCache<IDocumentGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup));
            var highLevelNameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
            // A C# enum cast does not check its value, so any int the caller sends reaches CopyTo
            // unchanged; for example, 99 arrives as a ClassificationItemCopyingOptions even if no
            // member has that number.
            var highLevelOptions = (ClassificationItemCopyingOptions)lowLevelOptions;
            var highLevelReturnValue = thisTarget.CopyTo(highLevelDestinationGroup,highLevelNameOfTheCopy,highLevelOptions);
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// Works like Document_CopyToByOptions but calls the CopyTo overload that takes no options.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_CopyTo(nint thisDocumentPtr,nint lowLevelDestinationGroup,nint lowLevelNameOfTheCopy)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelDestinationGroup = Transfer.TryGetFromCache<IDocumentGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup));
            var highLevelNameOfTheCopy = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
            var highLevelReturnValue = thisTarget.CopyTo(highLevelDestinationGroup,highLevelNameOfTheCopy);
            if (highLevelReturnValue == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            var returnValue = Transfer.GetPtrBy(highLevelReturnValue,thisSession);
            var result = Transfer.WrapResultToIntPtrResultStruct(returnValue);
            return result;
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
    /// <summary>
    /// Resolves the owner handle through the cache and links it; only a void result comes back.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_LinkDocumentOwner(nint thisDocumentPtr,nint lowLevelDocumentOwner)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelDocumentOwner = Transfer.TryGetFromCache<IDocumentOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocumentOwner));
            thisTarget.LinkDocumentOwner(highLevelDocumentOwner);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    /// <summary>
    /// Returns the bool from UnlinkDocumentOwner, converted to a byte by GetByteBy and wrapped in a
    /// byte result struct.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_UnlinkDocumentOwner(nint thisDocumentPtr,nint lowLevelDocumentOwner)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelDocumentOwner = Transfer.TryGetFromCache<IDocumentOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDocumentOwner));
            var returnValue = thisTarget.UnlinkDocumentOwner(highLevelDocumentOwner);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(returnValue));
        }
        catch (Exception e)
        {
            // Errors use the byte-result form so they match the struct type of the success path.
            return Transfer.GetPtrForByteResultBy(e);
        }
    }
    /// <summary>
    /// Calls MoveTo directly without first calling CanMoveTo, so any check of the destination
    /// happens inside MoveTo or on the native side, which can call Document_CanMoveTo first.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_MoveTo(nint thisDocumentPtr,nint lowLevelDestinationGroup)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelDestinationGroup = Transfer.TryGetFromCache<IDocumentGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup));
            thisTarget.MoveTo(highLevelDestinationGroup);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
    /// <summary>
    /// Reports the bool from CanMoveTo as a byte result, using the same encoding as
    /// Document_UnlinkDocumentOwner.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Document_CanMoveTo(nint thisDocumentPtr,nint lowLevelDestinationGroup)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentPtr);
            var thisSession = Transfer.GetSessionBy(thisIdentifier);
            var thisTarget = Transfer.GetFromCache<IDocument>(thisIdentifier);
            var highLevelDestinationGroup = Transfer.TryGetFromCache<IDocumentGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup));
            var returnValue = thisTarget.CanMoveTo(highLevelDestinationGroup);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(returnValue));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }
}
