/*
 * Lets native code assign optical property values and build optical value data through a property
 * definition. Two assign entry points take the six characteristics as doubles, one plain and one
 * with a wide operation first. A third assigns from a prebuilt IOpticPropertyValueData, and a
 * fourth creates such data from six doubles. Each object argument arrives as a pointer, becomes an
 * Identifier, and is fetched with TryGetFromCache, while the definition itself comes from
 * GetFromCache. The doubles keep the fixed order ambient, diffuse, emission, shininess,
 * specularity, transparency, which native callers must follow.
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
    ///     Описатель типа оптического свойства элемента. /n
    ///     Dll: API.Net.Bridge
    ///     File: OpticPropertyDefinition.cs
    /// </summary>
    public class OpticPropertyDefinition
    {
        /// <summary>
        ///     Присваивает значения характеристик оптического свойства. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static
            IntPtr OpticPropertyDefinition_AssignOpticPropertyValueByOwnerAndContractAndAmbientAndDiffuseAndEmissionAndShininessAndSpecularityAndTransparency
            (IntPtr thisOpticPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, double lowLevelAmbient,
            double lowLevelDiffuse, double lowLevelEmission, double lowLevelShininess, double lowLevelSpecularity,
            double lowLevelTransparency)
        {
            try
            {
                // The definition's Identifier also picks the session used at the end to turn the
                // returned value into a pointer.
                Identifier currentOpticPropertyDefinitionIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyDefinitionPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentOpticPropertyDefinitionIdentifier);
                IOpticPropertyDefinition net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IOpticPropertyDefinition>(currentOpticPropertyDefinitionIdentifier);
                // Owner and contract are resolved in the order of the native parameters. If either
                // step throws, the catch block returns an error and AssignOpticPropertyValue is
                // never called.
                Identifier ownerId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner);
                IPropertyValueOwner owner = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IPropertyValueOwner>(ownerId);
                Identifier contractId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelContract);
                IContract contract = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IContract>(contractId);
                // The six doubles are copied across without scaling or range checks. For example,
                // a transparency of 1.5 reaches AssignOpticPropertyValue as 1.5, because this
                // method imposes no limit of its own.
                double ambient = lowLevelAmbient;
                double diffuse = lowLevelDiffuse;
                double emission = lowLevelEmission;
                double shininess = lowLevelShininess;
                double specularity = lowLevelSpecularity;
                double transparency = lowLevelTransparency;
                // The arguments are positional and all six are doubles. A swap on the native side
                // would not fail here; it would assign the wrong characteristic.
                IOpticPropertyValue result = net.AssignOpticPropertyValue(owner, contract, ambient, diffuse, emission,
                    shininess, specularity, transparency);
            
                // A null value from AssignOpticPropertyValue is reported as zero in a success
                // result, not as an error.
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
        ///     Присваивает значения характеристик оптического свойства. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static
            IntPtr OpticPropertyDefinition_AssignOpticPropertyValueByWideOperationAndOwnerAndContractAndAmbientAndDiffuseAndEmissionAndShininessAndSpecularityAndTransparency
            (IntPtr thisOpticPropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract,
            double lowLevelAmbient, double lowLevelDiffuse, double lowLevelEmission, double lowLevelShininess,
            double lowLevelSpecularity, double lowLevelTransparency)
        {
            try
            {
                Identifier currentOpticPropertyDefinitionIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyDefinitionPtr);
                Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentOpticPropertyDefinitionIdentifier);
                IOpticPropertyDefinition net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IOpticPropertyDefinition>(currentOpticPropertyDefinitionIdentifier);
                // The wide operation is resolved first, matching its place as the first argument
                // after the definition pointer. It goes to the AssignOpticPropertyValue overload
                // that takes it ahead of owner and contract.
                Identifier wideOperationId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation);
                IWideOperation wideOperation = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IWideOperation>(wideOperationId);
                Identifier ownerId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner);
                IPropertyValueOwner owner = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IPropertyValueOwner>(ownerId);
                Identifier contractId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelContract);
                IContract contract = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IContract>(contractId);
                // As in the first overload, the doubles are passed through unchanged and in the
                // same order.
                double ambient = lowLevelAmbient;
                double diffuse = lowLevelDiffuse;
                double emission = lowLevelEmission;
                double shininess = lowLevelShininess;
                double specularity = lowLevelSpecularity;
                double transparency = lowLevelTransparency;
                // Nothing from this call is handed back to native code. The caller learns only
                // success or failure, through GetVoidResult or the void-kind error helper.
                net.AssignOpticPropertyValue(wideOperation, owner, contract, ambient, diffuse, emission, shininess,
                    specularity, transparency);
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetVoidResult();
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForVoidResultBy(localException1);
            }
        }
        /// <summary>
        ///     Присваивает значения характеристик оптического свойства. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr OpticPropertyDefinition_AssignOpticPropertyValueByOwnerAndContractAndData(
            IntPtr thisOpticPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData)
        {
            try
            {
                Identifier currentOpticPropertyDefinitionIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyDefinitionPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentOpticPropertyDefinitionIdentifier);
                IOpticPropertyDefinition net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IOpticPropertyDefinition>(currentOpticPropertyDefinitionIdentifier);
                Identifier ownerId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner);
                IPropertyValueOwner owner = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IPropertyValueOwner>(ownerId);
                Identifier contractId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelContract);
                IContract contract = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IContract>(contractId);
                // Instead of six doubles, this variant resolves a single data pointer. The
                // characteristics come from an IOpticPropertyValueData, the same type
                // CreateOpticPropertyValueData below produces.
                Identifier dataId = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelData);
                IOpticPropertyValueData data = Welletec.Polynom.Api.CppBridge.Manual.Transfer.TryGetFromCache<IOpticPropertyValueData>(dataId);
                // This is the three-argument AssignOpticPropertyValue overload. Owner, contract
                // and data are resolved in parameter order before it runs, so a failed lookup
                // stops the assignment.
                IOpticPropertyValue result = net.AssignOpticPropertyValue(owner, contract, data);
            
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                // A non-null value is turned into a pointer under the definition's session, as in
                // the first overload.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
        /// <summary>
        ///     Создает данные оптического свойства. /n
        /// </summary>
        [UnmanagedCallersOnly]
        public static
            IntPtr OpticPropertyDefinition_CreateOpticPropertyValueData(IntPtr thisOpticPropertyDefinitionPtr,
            double lowLevelAmbient, double lowLevelDiffuse, double lowLevelEmission, double lowLevelShininess,
            double lowLevelSpecularity, double lowLevelTransparency)
        {
            try
            {
                Identifier currentOpticPropertyDefinitionIdentifier = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetIdentifierByIdentifierPtr(thisOpticPropertyDefinitionPtr);
                ISession session = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetSessionBy(currentOpticPropertyDefinitionIdentifier);
                IOpticPropertyDefinition net = Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetFromCache<IOpticPropertyDefinition>(currentOpticPropertyDefinitionIdentifier);
                double ambient = lowLevelAmbient;
                double diffuse = lowLevelDiffuse;
                double emission = lowLevelEmission;
                double shininess = lowLevelShininess;
                double specularity = lowLevelSpecularity;
                double transparency = lowLevelTransparency;
                // Only the definition and the six doubles are needed here; no owner, contract or
                // wide operation is involved. The created data goes back to the caller as a
                // session-bound pointer, or as zero if it is null.
                IOpticPropertyValueData result = net.CreateOpticPropertyValueData(ambient, diffuse, emission, shininess,
                    specularity, transparency);
            
                if (result == null)
                {
                    return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.WrapResultToIntPtrResultStruct(Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrBy(result, session));
            }
            catch (Exception localException1)
            {
                // Failures come back in the IntPtr result kind, matching the success path of this
                // entry point.
                return Welletec.Polynom.Api.CppBridge.Manual.Transfer.GetPtrForIntPtrResultBy(localException1);
            }
        }
    }
}
