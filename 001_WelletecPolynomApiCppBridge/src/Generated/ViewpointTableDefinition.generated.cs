/*
 * Exposes an IViewpointTableDefinition's ElementFactory to native code through one
 * UnmanagedCallersOnly getter that resolves the handle, reads the property and returns a pointer
 * result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Results;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ViewpointTableDefinition
    {
        /// <summary>
        /// The factory is turned into a handle under the session found from the table definition's
        /// identifier. A null factory yields a zero handle, and any exception yields an
        /// IntPtr-result error instead of escaping.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint ViewpointTableDefinition_Get_ElementFactory(nint thisViewpointTableDefinitionPtr)
        {
            try
            {
                var thisViewpointTableDefinitionIdentifier =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisViewpointTableDefinitionPtr);
                var session =
                    Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(
                        thisViewpointTableDefinitionIdentifier);
                var propertyValue = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IViewpointTableDefinition>(thisViewpointTableDefinitionIdentifier).ElementFactory;
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(propertyValue is null ? 0 : Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(propertyValue, session));
            }
            catch (Exception exception)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
    }
}
