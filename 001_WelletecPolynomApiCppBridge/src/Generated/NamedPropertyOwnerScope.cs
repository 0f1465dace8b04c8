/*
 * Returns the Name of a named property-owner scope to native code. The pointer is resolved to an
 * Identifier, the cached INamedPropertyOwnerScope is read, and the string goes through the
 * one-argument GetPtrBy. That overload takes no session, unlike the object getters elsewhere.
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
    ///     Область видимости свойств. /n
    ///     Dll: API.Net.Bridge
    ///     File: NamedPropertyOwnerScope.cs
    /// </summary>
    public class NamedPropertyOwnerScope
    {
        /// <summary>
        ///     Имя. /n
        ///     
        /// </summary>
        /// <remarks>
        ///     Имя выбранной области видимости свойств. /n
        ///     true
        /// </remarks>
        [UnmanagedCallersOnly]
        public static IntPtr NamedPropertyOwnerScope_Get_Name(IntPtr thisNamedPropertyOwnerScopePtr)
        {
            try
            {
                Identifier currentNamedPropertyOwnerScopeIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisNamedPropertyOwnerScopePtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentNamedPropertyOwnerScopeIdentifier);
                // No null check comes before GetPtrBy here, unlike the object getters. Whatever
                // Name holds, null included, is handed straight to GetPtrBy.
                string result = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<INamedPropertyOwnerScope>(currentNamedPropertyOwnerScopeIdentifier).Name;
            
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result));
            }
            catch (Exception localException1)
            {
                // A failure in any step, from pointer resolution to string conversion, is returned
                // as an IntPtr-kind error result.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
    }
}
