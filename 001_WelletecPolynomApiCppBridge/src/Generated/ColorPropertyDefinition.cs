/*
 * Exposes four IColorPropertyDefinition operations to native code. Three assign a color value to
 * an owner under a contract: from a raw color, from a raw color inside a wide operation, or from a
 * prepared value data object. The fourth creates such a data object from a color. Each resolves
 * the definition and its session from the first handle, resolves every argument handle to its
 * cached object, reads colors from native memory with GetColorByPtr and calls the matching
 * overload. Returned objects become session-bound pointers, or 0 when null, and the wide-operation
 * variant reports a void result.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ColorPropertyDefinition
    {

        [UnmanagedCallersOnly]
        public static IntPtr ColorPropertyDefinition_AssignColorPropertyValueByOwnerAndContractAndValue(
        IntPtr thisColorPropertyDefinitionPtr,
        IntPtr lowLevelOwner,
        IntPtr lowLevelContract,
        IntPtr lowLevelValue)
        {
            // Every step, from the handle lookup to the assignment, is inside the try, so an
            // unresolvable handle or a rejected value returns an IntPtr error result instead of
            // throwing into native code.
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisColorPropertyDefinitionPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisColorPropertyDefinition = Transfer.GetFromCache<IColorPropertyDefinition>(thisIdentifier);
                
                    // Owner and contract come from their own handles; each is turned into an
                    // Identifier and looked up independently of the definition.
                    var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                    var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                    // Color is a value type, so it is read from the pointer directly and never
                    // takes part in a null check.
                    System.Drawing.Color value = Transfer.GetColorByPtr(lowLevelValue);
                    var item = thisColorPropertyDefinition.AssignColorPropertyValue(owner, contract, value);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    // The returned property value shares the definition's session.
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr ColorPropertyDefinition_AssignColorPropertyValueByWideOperationAndOwnerAndContractAndValue(
        IntPtr thisColorPropertyDefinitionPtr,
        IntPtr lowLevelWideOperation,
        IntPtr lowLevelOwner,
        IntPtr lowLevelContract,
        IntPtr lowLevelValue)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisColorPropertyDefinitionPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisColorPropertyDefinition = Transfer.GetFromCache<IColorPropertyDefinition>(thisIdentifier);
                
                    // The wide operation is resolved the same way as owner and contract: from its
                    // own handle.
                    var wideOperation = Transfer.TryGetFromCache<IWideOperation>(Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation));
                    var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                    var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                    System.Drawing.Color value = Transfer.GetColorByPtr(lowLevelValue);
                    // No value is taken from this call, so the method ends with a void result
                    // rather than a pointer.
                    thisColorPropertyDefinition.AssignColorPropertyValue(wideOperation, owner, contract, value);
                    
                    
                    return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr ColorPropertyDefinition_AssignColorPropertyValueByOwnerAndContractAndData(
        IntPtr thisColorPropertyDefinitionPtr,
        IntPtr lowLevelOwner,
        IntPtr lowLevelContract,
        IntPtr lowLevelData)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisColorPropertyDefinitionPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisColorPropertyDefinition = Transfer.GetFromCache<IColorPropertyDefinition>(thisIdentifier);
                
                    var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                    var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                    // Instead of a raw color, this overload takes a value data object resolved
                    // from a handle, like the owner and contract.
                    var data = Transfer.TryGetFromCache<IColorPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                    var item = thisColorPropertyDefinition.AssignColorPropertyValue(owner, contract, data);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        [UnmanagedCallersOnly]
        public static IntPtr ColorPropertyDefinition_CreateColorPropertyValueData(
        IntPtr thisColorPropertyDefinitionPtr,
        IntPtr lowLevelValue)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisColorPropertyDefinitionPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisColorPropertyDefinition = Transfer.GetFromCache<IColorPropertyDefinition>(thisIdentifier);
                
                    // Uses the same color conversion as the assign methods, and the created object
                    // is handed back under the definition's session.
                    System.Drawing.Color value = Transfer.GetColorByPtr(lowLevelValue);
                    var item = thisColorPropertyDefinition.CreateColorPropertyValueData(value);
                    
                    if(item == null)
                        return Transfer.WrapResultToIntPtrResultStruct(0);
                    
                    var itemPtr = Transfer.GetPtrBy(item, session);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


    }

}
