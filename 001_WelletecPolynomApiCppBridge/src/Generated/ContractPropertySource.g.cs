#pragma warning disable CA1401
#pragma warning disable IDE0059

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;

    public class ContractPropertySource
    {

        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsMandatory(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsMandatory);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsMandatory(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsMandatory = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsMandatoryEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsMandatoryEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsHidden(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsHidden);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsHidden(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsHidden = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsHiddenEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsHiddenEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsSpecial(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsSpecial);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsSpecial(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsSpecial = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsSpecialEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsSpecialEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsUnique(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsUnique);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsUnique(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsUnique = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsUniqueEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsUniqueEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsIndexable(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsIndexable);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsIndexable(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsIndexable = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsIndexableEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsIndexableEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDynamic(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDynamic);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsDynamic(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsDynamic = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDynamicEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDynamicEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDisplayedForSelection(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDisplayedForSelection);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsDisplayedForSelection(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsDisplayedForSelection = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDisplayedForSelectionEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDisplayedForSelectionEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsSetBeforeApplying(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsSetBeforeApplying);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsSetBeforeApplying(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsSetBeforeApplying = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsSetBeforeApplyingEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsSetBeforeApplyingEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsUsedInModelFamiliesDefault(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsUsedInModelFamiliesDefault);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsUsedInModelFamiliesDefault(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsUsedInModelFamiliesDefault = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsUsedInModelFamiliesDefaultEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsUsedInModelFamiliesDefaultEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsReadOnly(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsReadOnly);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsReadOnly(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsReadOnly = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsReadOnlyEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsReadOnlyEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsPublic(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsPublic);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsPublic(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsPublic = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsPublicEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsPublicEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_Position(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).Position;

                var lowLevelResultPtr = Transfer.WrapResultToIntResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_Position(
              nint thisContractPropertySourcePtr,
             int lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = lowLevelValue;

                thisContractPropertySource.Position = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDefaultIfEmpty(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDefaultIfEmpty);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsDefaultIfEmpty(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsDefaultIfEmpty = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDefaultIfEmptyEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDefaultIfEmptyEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_DefaultMeasureUnit(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).DefaultMeasureUnit;

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_DefaultMeasureUnit(
              nint thisContractPropertySourcePtr,
             nint lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var valueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelValue);

                var value = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.IMeasureUnit>(valueIdentifier);

                thisContractPropertySource.DefaultMeasureUnit = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_DefaultPropertyValue(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).DefaultPropertyValue;

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_DefaultPropertyValue(
              nint thisContractPropertySourcePtr,
             nint lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var valueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelValue);

                var value = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.IPropertyValue>(valueIdentifier);

                thisContractPropertySource.DefaultPropertyValue = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsDefaultEnabled(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsDefaultEnabled);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_PropertySource(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).PropertySource;

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_IsNameManuallySet(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).IsNameManuallySet);

                var lowLevelResultPtr = Transfer.WrapResultToByteResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Set_IsNameManuallySet(
              nint thisContractPropertySourcePtr,
             byte lowLevelValue)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var value = Transfer.GetBoolBy(lowLevelValue);

                thisContractPropertySource.IsNameManuallySet = value;

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_AllFormulas(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).AllFormulas;

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_Get_NestedContractPropertySourceWrappers(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).NestedContractPropertySourceWrappers;

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_SetDefaultMeasureUnitForAllValues(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).SetDefaultMeasureUnitForAllValues();

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_SetDisplayName(
              nint thisContractPropertySourcePtr,
             nint lowLevelNewDisplayName)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var newDisplayName = Transfer.GetStringByPtr(lowLevelNewDisplayName);

                thisContractPropertySource.SetDisplayName(newDisplayName);

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_SetIsUniqueAsync(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).SetIsUniqueAsync();

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_ResetIsUniqueAsync(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).ResetIsUniqueAsync();

                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_SetFormula(
              nint thisContractPropertySourcePtr,
             nint lowLevelPropertyOwner,
             nint lowLevelFormula)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var thisContractPropertySource = Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier);

                var propertyOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyOwner);

                var propertyOwner = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.IPropertyOwner>(propertyOwnerIdentifier);

                var formulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelFormula);

                var formula = Transfer.TryGetFromCache<global::Welletec.Polynom.Api.IFormula>(formulaIdentifier);

                thisContractPropertySource.SetFormula(propertyOwner, formula);

                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }
        [UnmanagedCallersOnly]
        public static nint ContractPropertySource_GetAutoGeneratedNamePreview(
              nint thisContractPropertySourcePtr)
        {
            try
            {
                var thisContractPropertySourceIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisContractPropertySourcePtr);

                var session = Transfer.GetSessionBy(thisContractPropertySourceIdentifier);

                var lowLevelResult = Transfer.GetPtrBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.IContractPropertySource>(thisContractPropertySourceIdentifier).GetAutoGeneratedNamePreview());

                var lowLevelResultPtr = Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
                return lowLevelResultPtr;
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
