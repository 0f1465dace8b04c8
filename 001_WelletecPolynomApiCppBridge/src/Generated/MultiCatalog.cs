/*
 * Lets native code read the Reference of a multi-catalog object. The incoming pointer becomes an
 * Identifier, which picks out both the session and the cached IMultiCatalog. The property value is
 * then turned into a pointer within that same session and wrapped in a result struct.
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
    ///     Каталог из групп объектов. /n
    ///     Dll: API.Net.Bridge
    ///     File: MultiCatalog.cs
    /// </summary>
    public class MultiCatalog
    {
        /// <summary>
        ///     Получение устройства, описываемого групповым чертежом. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr MultiCatalog_Get_Reference(IntPtr thisMultiCatalogPtr)
        {
            // An exception must not escape an UnmanagedCallersOnly method into native code. So
            // every failure, including a failed lookup, is caught and returned as an IntPtr-kind
            // error result.
            try
            {
                Identifier currentMultiCatalogIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisMultiCatalogPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentMultiCatalogIdentifier);
                IMultiCatalog net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IMultiCatalog>(currentMultiCatalogIdentifier);
                IReference result = net.Reference;
            
                // A missing Reference is not an error here. The caller gets a success result that
                // carries zero.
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
    }
}
