/*
 * Exposes the members of a tree node to native code as exported entry points. Each entry takes a
 * pointer to a node identifier and turns it, through Transfer, into an identifier, that node's
 * session and the cached ITreeNode. It then reads one property or calls one method, and returns a
 * pointer to a result struct. Object results are passed to Transfer together with the node's
 * session, and a null object comes back as a successful result holding 0. Any exception is caught
 * and returned as an error result of the same struct shape. The class keeps no state of its own,
 * and every lookup goes through Transfer.
 */
#pragma warning disable 1591

using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{

    /// <summary>
    /// Every method here follows the same resolve, read, wrap and catch sequence, so a change to
    /// one usually has to be mirrored in the others.
    /// </summary>
    public class TreeNode
    {
        /// <summary>
        /// UnmanagedCallersOnly makes the method callable only from native code through a function
        /// pointer and limits its signature to blittable types, which is why handles and results
        /// are all nint.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_Children(nint thisTreeNodePtr)
        {
            try
            {
                // The pointer is converted to an identifier first, because both the session and
                // the cached node are looked up by that identifier.
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                // The session goes into GetPtrBy below, so a returned child object is handed out
                // under the same session as the node that produced it.
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                // Any exception from the typed cache lookup or from the property getter ends up in
                // the catch block and is returned as an error result.
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).Children;

                // A null Children value counts as success with a zero handle rather than an error,
                // so native callers must test for 0 before using the result.
                if (internalResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                // The object cast selects the GetPtrBy overload that takes an object and a
                // session, not the single-argument overload used for DisplayName and Location.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)internalResult, internalSession));
            }
            catch (System.Exception ex)
            {
                // The catch is required: an exception escaping an UnmanagedCallersOnly method
                // terminates the process. The IntPtr-shaped error variant matches the struct
                // returned on success.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_Parent(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).Parent;

                // The same rule applies to Parent as to Children: null becomes a successful zero
                // handle.
                if (internalResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)internalResult, internalSession));
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_Tree(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).Tree;

                if (internalResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)internalResult, internalSession));
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_DisplayName(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).DisplayName;

                // There is no null check before this call. DisplayName goes to the single-argument
                // GetPtrBy without a session, so that overload alone decides how a null name is
                // returned.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(internalResult));
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_IconCode(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).IconCode;

                // IconCode is a value, so it is wrapped in the int result struct. The catch uses
                // the matching GetPtrForIntResultBy, so native code reads one struct shape for
                // both outcomes of this entry.
                return Transfer.WrapResultToIntResultStruct(internalResult);
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_NodeObject(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).NodeObject;

                // NodeObject keeps the null-to-zero rule, so a node with no attached object is not
                // reported as a failure.
                if (internalResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)internalResult, internalSession));
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_Get_Location(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).Location;

                // Location follows the DisplayName path: single-argument GetPtrBy, no session and
                // no null check here.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(internalResult));
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_GetIndex(nint thisTreeNodePtr)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                // GetIndex is a method call rather than a property. Its int result and its errors
                // use the int-shaped structs, as IconCode does.
                var internalResult = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier).GetIndex();

                return Transfer.WrapResultToIntResultStruct(internalResult);
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_FindNode(nint thisTreeNodePtr, nint lowLevelApiObject)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalThis = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier);
                // The argument pointer is converted with the same identifier lookup as the
                // receiver.
                var param_0_identifier_lowLevelApiObject = Transfer.GetIdentifierByIdentifierPtr(lowLevelApiObject); 
                // The argument is fetched with TryGetFromCache as an IApiObject, while the
                // receiver uses GetFromCache. What happens for an unknown argument identifier
                // therefore depends on TryGetFromCache, not on this method.
                var param_0_internal_lowLevelApiObject = Transfer.TryGetFromCache<Welletec.Polynom.Api.IApiObject>(param_0_identifier_lowLevelApiObject);
                var internalResult = internalThis.FindNode(param_0_internal_lowLevelApiObject);

                // As with the property getters, FindNode returning null gives a successful zero
                // handle, which native callers should treat as no match.
                if (internalResult is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy((object)internalResult, internalSession));
            }
            catch (System.Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [System.Runtime.InteropServices.UnmanagedCallersOnly]
        public static nint TreeNode_FindNodeRecursive(nint thisTreeNodePtr, nint lowLevelApiObject)
        {
            try
            {
                var thisTreeNodeIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisTreeNodePtr);
                var internalSession = Transfer.GetSessionBy(thisTreeNodeIdentifier);
                var internalThis = Transfer.GetFromCache<Welletec.Polynom.Api.ITreeNode>(thisTreeNodeIdentifier);
                var param_0_identifier_lowLevelApiObject = Transfer.GetIdentifierByIdentifierPtr(lowLevelApiObject); 
                var param_0_internal_lowLevelApiObject = Transfer.TryGetFromCache<Welletec.Polynom.Api.IApiObject>(param_0_identifier_lowLevelApiObject);
                // The recursive search yields a collection rather than a single node, so a
                // different wrapping path follows.
                var internalResult = internalThis.FindNodeRecursive(param_0_internal_lowLevelApiObject);

                // GetPtrByCollectionOfApiObjects receives the collection and the session directly,
                // and there is no null check here, unlike FindNode. How an empty or null result is
                // represented is decided inside Transfer.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(internalResult, internalSession));
            }
            catch (System.Exception ex)
            {
                // All failures, including a bad argument pointer, are returned through the
                // IntPtr-shaped error struct, as in the other pointer-returning entries.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

    }

}
#pragma warning restore 1591
