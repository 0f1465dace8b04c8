/*
 * Lets native code get the numerator of a numerator owner. The owner pointer is resolved to an
 * Identifier, which yields both the session and the cached INumeratorOwner. A non-null Numerator
 * is returned as a pointer bound to that session, and a null one as zero in a success result.
 * Numerator_Get_Owner goes the other way, from a numerator to its INumeratorOwner.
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
    ///     Владелец нумератора позиционных обозначений. /n
    ///     Dll: API.Net.Bridge
    ///     File: NumeratorOwner.cs
    /// </summary>
    public class NumeratorOwner
    {
        /// <summary>
        ///     Нумератор для элементов. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr NumeratorOwner_Get_Numerator(IntPtr thisNumeratorOwnerPtr)
        {
            try
            {
                Identifier currentNumeratorOwnerIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNumeratorOwnerPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNumeratorOwnerIdentifier);
                INumeratorOwner net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INumeratorOwner>(currentNumeratorOwnerIdentifier);
                INumerator result = net.Numerator;
            
                if (result == null)
                {
                    // Zero inside a success result means the owner has no numerator. It is not an
                    // error, so native code must test the pointer itself.
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                // Any exception becomes an IntPtr-kind error result instead of crossing into
                // native code.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
    }
}
