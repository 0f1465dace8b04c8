/*
 * Bridges a cached full-text index to native code. One entry point reports whether the index is
 * loaded as a byte result, and the other runs a text search and returns the resulting scope as a
 * handle. Both resolve the index from its identifier handle and report exceptions through a result
 * struct of the same kind as their success value.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Login;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Collections;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.Types;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class FullTextIndex
{
    [UnmanagedCallersOnly]
    public static IntPtr FullTextIndex_CheckIsLoaded(IntPtr thisFullTextIndexPtr)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFullTextIndexPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var fullTextIndex = Transfer.GetFromCache<IFullTextIndex>(identifier);
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(fullTextIndex.CheckIsLoaded()));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr FullTextIndex_Search(IntPtr thisFullTextIndexPtr, IntPtr lowLevelSearchText)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFullTextIndexPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var fullTextIndex=
                Transfer.GetFromCache<IFullTextIndex>(identifier);
            // The search text arrives as a native string pointer and is converted to a managed
            // string before the search.
            var searchText=
                Transfer.GetStringByPtr(lowLevelSearchText);
            var scope = fullTextIndex.Search(searchText);
            // A null scope becomes a zero handle inside a success result, so "no scope" stays
            // distinct from an error.
            if (scope == null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(scope, session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
}
