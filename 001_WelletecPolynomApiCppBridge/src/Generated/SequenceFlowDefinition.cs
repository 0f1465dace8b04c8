/*
 * Exports two getters that native code can call to read a sequence flow definition's command name
 * and icon code. Each getter turns the caller's pointer into an Identifier, looks up its session
 * and fetches the cached ISequenceFlowDefinition. It then wraps the property in a result whose
 * shape matches the property type. Any exception is caught and returned as an error result of that
 * same shape, so nothing managed is thrown back across the native boundary.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.PathAndNameBasedTypes;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class SequenceFlowDefinition
    {
        /// <summary>
        /// CommandName is turned into a pointer by GetPtrBy and placed in an IntPtr result. A
        /// failure anywhere in the lookup comes back as an IntPtr-shaped error result through
        /// GetPtrForIntPtrResultBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SequenceFlowDefinition_Get_CommandName(nint thisSequenceFlowDefinitionPtr)
        {
            try
            {
                Identifier thisSequenceFlowDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisSequenceFlowDefinitionPtr);
                Transfer.GetSessionBy(thisSequenceFlowDefinitionId);

                ISequenceFlowDefinition thisSequenceFlowDefinition = Transfer.GetFromCache<ISequenceFlowDefinition>(thisSequenceFlowDefinitionId);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisSequenceFlowDefinition.CommandName));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// CommandIconCode is an int, so both the success path and the exception path use the Int
        /// result helpers rather than the IntPtr ones.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SequenceFlowDefinition_Get_CommandIconCode(nint thisSequenceFlowDefinitionPtr)
        {
            try
            {
                Identifier thisSequenceFlowDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisSequenceFlowDefinitionPtr);
                Transfer.GetSessionBy(thisSequenceFlowDefinitionId);

                ISequenceFlowDefinition thisSequenceFlowDefinition = Transfer.GetFromCache<ISequenceFlowDefinition>(thisSequenceFlowDefinitionId);
                return Transfer.WrapResultToIntResultStruct(thisSequenceFlowDefinition.CommandIconCode);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
    }
}
