/*
 * Lets native code walk and filter a cached ITree. Each entry point decodes the receiver pointer
 * to an identifier, gets the session and the ITree cached under it, converts any native arguments
 * into managed values and calls one tree member. Strings come in as pointers read through
 * GetStringByPtr. Node and object arguments come in as identifier pointers that are resolved with
 * TryGetFromCache, while the receiver is always resolved with GetFromCache. Object results go out
 * as pointers built with the receiver's session, or as zero when the result is null, and a
 * collection result goes through GetPtrByCollectionOfApiObjects. Every method catches exceptions
 * and returns an error result of the same kind as its success value.
 */
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class Tree
{
    /// <summary>
    /// Returns the root node pointer, or a zero pointer when the tree has no root node.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_Get_RootNode(nint thisTreePtr)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var session = Transfer.GetSessionBy(thisTreeIdentifier);
            var getRootNode = Transfer.GetFromCache<ITree>(thisTreeIdentifier).RootNode;
            if (getRootNode is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            else
            {
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)getRootNode, session));
            }
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Tree_Get_IsFiltered(nint thisTreePtr)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var sessionBy = Transfer.GetSessionBy(thisTreeIdentifier);
            // IsFiltered is a bool sent as a byte via GetByteBy. Callers can pair it with
            // FilterString and FilterOptions to read back the state that the last Filter call
            // left.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<ITree>(thisTreeIdentifier).IsFiltered));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForByteResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Tree_Get_FilterString(nint thisTreePtr)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var sessionBy = Transfer.GetSessionBy(thisTreeIdentifier);
            // The filter string is returned through the sessionless GetPtrBy overload, the same
            // way that string names are returned elsewhere.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(Transfer.GetFromCache<ITree>(thisTreeIdentifier).FilterString));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Tree_Get_FilterOptions(nint thisTreePtr)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var sessionBy = Transfer.GetSessionBy(thisTreeIdentifier);
            // FilterOptions is the one value sent as an int result rather than a byte, matching
            // the int that Tree_FilterByOptions accepts. This lets a value read here be passed
            // back unchanged.
            return Transfer.WrapResultToIntResultStruct((int)Transfer.GetFromCache<ITree>(thisTreeIdentifier).FilterOptions);
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntResultBy(e);
        }
    }

    /// <summary>
    /// Applies a filter given as a native string and an int that encodes the TreeFilterOptions
    /// bits. The receiver is resolved before the arguments are read, so a bad receiver pointer
    /// fails before the string is touched.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_FilterByOptions(nint thisTreePtr, nint lowLevelFilterString, int lowLevelOptions)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var sessionBy = Transfer.GetSessionBy(thisTreeIdentifier);
            var selfTree = Transfer.GetFromCache<ITree>(thisTreeIdentifier);
            var filterString = Transfer.GetStringByPtr(lowLevelFilterString);
            // A plain enum cast does not check that the int names a defined member or combination;
            // the value reaches Filter exactly as the native side sent it.
            var options = (TreeFilterOptions)lowLevelOptions;
            selfTree.Filter(filterString, options);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    /// <summary>
    /// Same as Tree_FilterByOptions with the options fixed to TreeFilterOptions.None. Calling this
    /// with a string gives the same result as calling FilterByOptions with that string and None's
    /// integer value.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_Filter(nint thisTreePtr, nint lowLevelFilterString)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var sessionBy = Transfer.GetSessionBy(thisTreeIdentifier);
            var selfTree = Transfer.GetFromCache<ITree>(thisTreeIdentifier);
            var filterString = Transfer.GetStringByPtr(lowLevelFilterString);
            selfTree.Filter(filterString, TreeFilterOptions.None);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    [UnmanagedCallersOnly]
    public static nint Tree_ClearFilter(nint thisTreePtr)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var sessionBy = Transfer.GetSessionBy(thisTreeIdentifier);
            // Clears the filter through ITree.ClearFilter and returns a void result. It takes no
            // arguments besides the receiver.
            Transfer.GetFromCache<ITree>(thisTreeIdentifier).ClearFilter();
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }

    /// <summary>
    /// Looks up a node by a location string and returns its pointer, or zero when FindNode returns
    /// null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_FindNode(nint thisTreePtr, nint lowLevelLocation)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var session = Transfer.GetSessionBy(thisTreeIdentifier);
            var selfTree = Transfer.GetFromCache<ITree>(thisTreeIdentifier);
            // The location is read from native memory only after the receiver has been resolved,
            // and it goes to FindNode unchanged.
            var location = Transfer.GetStringByPtr(lowLevelLocation);
            var getFoundNode = selfTree.FindNode(location);
            if (getFoundNode is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            else
            {
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)getFoundNode, session));
            }
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    /// <summary>
    /// Finds the nodes that relate to an arbitrary API object and returns them as one collection
    /// pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_FindNodeRecursive(nint thisTreePtr, nint lowLevelApiObject)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var session = Transfer.GetSessionBy(thisTreeIdentifier);
            var selfTree = Transfer.GetFromCache<ITree>(thisTreeIdentifier);
            var lowLevelApiObjectCachedValueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelApiObject);
            // The argument is resolved with TryGetFromCache rather than the GetFromCache used for
            // the receiver, so the lookup follows that method's handling of an identifier that is
            // not found.
            var apiObject = Transfer.TryGetFromCache<IApiObject>(lowLevelApiObjectCachedValueIdentifier);
            // There is no null branch here: whatever FindNodeRecursive returns is passed straight
            // to GetPtrByCollectionOfApiObjects with the receiver's session.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(selfTree.FindNodeRecursive(apiObject), session));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    /// <summary>
    /// Steps forward from a given node to the next node that fits the current filter and returns
    /// its pointer, or zero when there is no next node.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_GetNextFilterSuitableTreeNode(nint thisTreePtr, nint lowLevelTreeNode)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var session = Transfer.GetSessionBy(thisTreeIdentifier);
            var selfTree = Transfer.GetFromCache<ITree>(thisTreeIdentifier);
            var lowLevelTreeNodeCachedValueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelTreeNode);
            // The starting node is resolved with TryGetFromCache, like the object argument of
            // Tree_FindNodeRecursive.
            var treeNode = Transfer.TryGetFromCache<ITreeNode>(lowLevelTreeNodeCachedValueIdentifier);
            var getNextTreeNode = selfTree.GetNextFilterSuitableTreeNode(treeNode);
            if (getNextTreeNode is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            else
            {
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)getNextTreeNode, session));
            }
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }

    /// <summary>
    /// Mirror of Tree_GetNextFilterSuitableTreeNode that steps backward: it resolves the node the
    /// same way and returns zero when GetPreviousFilterSuitableTreeNode yields null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Tree_GetPreviousFilterSuitableTreeNode(nint thisTreePtr, nint lowLevelTreeNode)
    {
        try
        {
            var thisTreeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreePtr);
            var session = Transfer.GetSessionBy(thisTreeIdentifier);
            var selfTree = Transfer.GetFromCache<ITree>(thisTreeIdentifier);
            var lowLevelTreeNodeCachedValueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelTreeNode);
            var treeNode = Transfer.TryGetFromCache<ITreeNode>(lowLevelTreeNodeCachedValueIdentifier);
            var getPreviousTreeNode = selfTree.GetPreviousFilterSuitableTreeNode(treeNode);
            if (getPreviousTreeNode is null)
            {
                return Transfer.WrapResultToIntPtrResultStruct(0);
            }
            else
            {
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)getPreviousTreeNode, session));
            }
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
}
