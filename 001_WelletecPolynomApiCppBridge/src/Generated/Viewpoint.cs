/*
 * Exposes an IViewpoint to native code: reading and setting its owner group, reading its elements,
 * linking and unlinking single elements or collections, and copying it into a group. Every entry
 * point follows the same sequence: the handle becomes an identifier, GetSessionBy is called with
 * it, and the viewpoint is taken from the Transfer cache. Arguments are then converted from their
 * native form, and the outcome is packed into a result struct. Object results are turned into
 * handles with the session; calls with no result return GetVoidResult. Exceptions never leave an
 * entry point; they are converted into an error result matching the return kind.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class Viewpoint
    {
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_Get_OwnerGroup(IntPtr thisViewpointPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IViewpoint>(thisIdentifier).OwnerGroup;
                // A null owner group is returned as a zero pointer in a success result, letting
                // native code tell "no group" apart from a failure.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                // The session from the viewpoint's own identifier is passed to GetPtrBy, so the
                // returned handle is made with the same session as the object it came from.
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_Set_OwnerGroup(IntPtr thisViewpointPtr, IntPtr lowLevelValue)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                // The argument is resolved with TryGetFromCache, unlike the receiver, which uses
                // GetFromCache; whatever it returns is assigned to OwnerGroup as is.
                var result = Transfer.TryGetFromCache<IViewpointGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                thisApi.OwnerGroup = result;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                // Failures in either lookup or in the property setter all arrive here and are
                // returned as a void error result.
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_Get_Elements(IntPtr thisViewpointPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IViewpoint>(thisIdentifier).Elements;
                // Elements is returned as a single handle to the whole collection rather than
                // element by element; a null collection yields a zero pointer.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_LinkElement(IntPtr thisViewpointPtr, IntPtr lowLevelElement)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                // The element handle is resolved the same way as the owner group in the setter,
                // via TryGetFromCache on its identifier.
                var elementParameter = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                thisApi.LinkElement(elementParameter);

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_LinkElements(IntPtr thisViewpointPtr, IntPtr lowLevelElements)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                // The native argument is one pointer to a collection; GetCollectionOfApiObjectsBy
                // converts it into IElement objects before LinkElements is called with them.
                var elementsParameter = Transfer.GetCollectionOfApiObjectsBy<IElement>(lowLevelElements);
                thisApi.LinkElements(elementsParameter);

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_UnlinkElement(IntPtr thisViewpointPtr, IntPtr lowLevelElement)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                // Resolved exactly as in Viewpoint_LinkElement, so link and unlink accept the same
                // kind of handle.
                var elementParameter = Transfer.TryGetFromCache<IElement>(Transfer.GetIdentifierByIdentifierPtr(lowLevelElement));
                thisApi.UnlinkElement(elementParameter);

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_UnlinkElements(IntPtr thisViewpointPtr, IntPtr lowLevelElements)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                _ = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                // Mirrors LinkElements: the collection is built by the same helper and then passed
                // to UnlinkElements.
                var elementsParameter = Transfer.GetCollectionOfApiObjectsBy<IElement>(lowLevelElements);
                thisApi.UnlinkElements(elementsParameter);

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        #pragma warning disable KS008
        #pragma warning disable KS011
        /// <summary>
        /// Differs from Viewpoint_CopyTo only by the extra options argument, which selects the
        /// three-parameter CopyTo overload.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_CopyToByOptions(IntPtr thisViewpointPtr, IntPtr lowLevelDestinationGroup, IntPtr lowLevelNameOfTheCopy, int lowLevelOptions)
        {
        #pragma warning restore KS008
        #pragma warning restore KS011
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                var destinationGroupParameter = Transfer.TryGetFromCache<IViewpointGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup));
                // The name arrives as a native string pointer and is converted with GetStringByPtr
                // before the copy.
                var nameOfTheCopyParameter = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                // A C# cast from int to an enum performs no range check, so any integer the caller
                // sends reaches CopyTo unchanged, including values that match no named member.
                var optionsParameter = (ClassificationItemCopyingOptions)lowLevelOptions;
                // CopyTo returns the new copy, which is handed back as a handle made with the
                // source viewpoint's session, or as a zero pointer if null.
                var result = thisApi.CopyTo(destinationGroupParameter, nameOfTheCopyParameter, optionsParameter);

                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                // Exceptions from resolving the group, converting the name or copying are all
                // reported through the same IntPtr error result.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr Viewpoint_CopyTo(IntPtr thisViewpointPtr, IntPtr lowLevelDestinationGroup, IntPtr lowLevelNameOfTheCopy)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisViewpointPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var thisApi = Transfer.GetFromCache<IViewpoint>(thisIdentifier);
                var destinationGroupParameter = Transfer.TryGetFromCache<IViewpointGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup));
                var nameOfTheCopyParameter = Transfer.GetStringByPtr(lowLevelNameOfTheCopy);
                // Calls the two-argument CopyTo, with no options argument passed from the native
                // side.
                var result = thisApi.CopyTo(destinationGroupParameter, nameOfTheCopyParameter);

                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
