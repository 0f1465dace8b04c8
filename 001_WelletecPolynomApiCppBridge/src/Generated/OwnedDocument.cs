/*
 * Gives native code the two references held by an IOwnedDocument, its document and its document
 * owner, as pointer results. Each getter resolves the handle through Transfer and keeps the
 * session so GetPtrBy can build the handle for the returned object. It answers 0 when the
 * reference is null. Any exception becomes an IntPtr error result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class OwnedDocument
{
    [UnmanagedCallersOnly]
    public static IntPtr OwnedDocument_Get_Document(IntPtr thisOwnedDocumentPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisOwnedDocumentPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IOwnedDocument @this = Transfer.GetFromCache<IOwnedDocument>(thisIdentifier);
            IDocument result = @this.Document;
            // The null check comes before GetPtrBy, so no handle is requested for a missing
            // document and the caller simply sees 0.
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

    [UnmanagedCallersOnly]
    public static IntPtr OwnedDocument_Get_DocumentOwner(IntPtr thisOwnedDocumentPtr)
    {
        try
        {
            Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisOwnedDocumentPtr);
            ISession session = Transfer.GetSessionBy(thisIdentifier);
            IOwnedDocument @this = Transfer.GetFromCache<IOwnedDocument>(thisIdentifier);
            // DocumentOwner follows the same steps. A null owner is returned as 0, just as a null
            // document is.
            IDocumentOwner result = @this.DocumentOwner;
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
