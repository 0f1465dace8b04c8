/*
 * Gives native code the two ends of a nested contract-property-source wrapper: the containing item
 * and the nested item. Both getters share one shape. Each resolves the wrapper's Identifier,
 * fetches its session and cached INestedContractPropertySourceWrapper, and reads one
 * IContractPropertySource property. It returns that as a session-bound pointer, or zero when null.
 * Both ends have the same declared type, so the caller gets the same kind of handle from each and
 * must keep track of which getter produced it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    ///     Источник контрактного свойства, представляющий элемент с вложенными источниками свойств. /n
    ///     Dll: API.Net.Bridge
    ///     File: NestedContractPropertySourceWrapper.cs
    /// </summary>
    public class NestedContractPropertySourceWrapper
    {
        /// <summary>
        ///     Элемент, который содержит обертку. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr NestedContractPropertySourceWrapper_Get_ContainingItem(IntPtr thisNestedContractPropertySourceWrapperPtr)
        {
            try
            {
                // The wrapper pointer has to be one that GetIdentifierByIdentifierPtr can resolve.
                // Any failure there, or in the session or cache lookups, lands in the catch block.
                Identifier currentNestedContractPropertySourceWrapperIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNestedContractPropertySourceWrapperPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNestedContractPropertySourceWrapperIdentifier);
                INestedContractPropertySourceWrapper net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INestedContractPropertySourceWrapper>(currentNestedContractPropertySourceWrapperIdentifier);
                IContractPropertySource result = net.ContainingItem;
            
                // A null ContainingItem gives zero inside a success result, which native code must
                // not mistake for an error.
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
        /// <summary>
        ///     Вложенный элемент, у которого свойства доступны через эту обертку. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr NestedContractPropertySourceWrapper_Get_NestedItem(IntPtr thisNestedContractPropertySourceWrapperPtr)
        {
            try
            {
                // This is the same lookup chain as the ContainingItem getter; only the property
                // read below differs.
                Identifier currentNestedContractPropertySourceWrapperIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNestedContractPropertySourceWrapperPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNestedContractPropertySourceWrapperIdentifier);
                INestedContractPropertySourceWrapper net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INestedContractPropertySourceWrapper>(currentNestedContractPropertySourceWrapperIdentifier);
                IContractPropertySource result = net.NestedItem;
            
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                // The session passed on is the one found from the wrapper's own Identifier. The
                // nested item's pointer is thus built under the wrapper's session.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                // Exceptions are returned in the IntPtr result kind, so native code reads one
                // struct kind for this entry point on both paths.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
    }
}
