/*
 * Exposes properties of comparison-metadata and comparing-condition objects to native code as
 * static entry points that can be called through function pointers. Each entry point takes an
 * IntPtr naming the target object and asks Transfer to turn it into an Identifier. That Identifier
 * is used to find both the session and the managed object held in Transfer's cache, and then one
 * property is read or written. The result goes back as an IntPtr built by a Transfer wrapping
 * helper chosen by the kind of value: object handle, int, byte or no value. Any exception is
 * caught and returned as a result pointer of the matching kind, so none reaches the native caller.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Native getters over ICompareOperationMetadata. The object must already be in Transfer's
    /// cache under the identifier behind the passed pointer, because each call looks it up there by
    /// that identifier.
    /// </summary>
    public class CompareOperationMetadata
    {
        /// <summary>
        /// Определение свойства для сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOperationMetadata_Get_PropertyDefinitionMetadata(IntPtr thisCompareOperationMetadataPtr)
        {
            // The try block is required, not defensive. An exception that leaves an
            // UnmanagedCallersOnly method cannot be caught by the native caller and ends the
            // process, so every entry point here turns failures into a result value.
            try
            {
                // This method never dereferences the pointer itself. Transfer maps it to the
                // Identifier that keys both the session lookup and the cache lookup below.
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOperationMetadataPtr);
                // The session is resolved from the same identifier so it can be handed to GetPtrBy
                // when the property yields another API object.
                ISession session = Transfer.GetSessionBy(identifier);
                // The type argument states what kind of object the identifier is expected to name.
                // Accessors for other interfaces pass their own type.
                ICompareOperationMetadata r = Transfer.GetFromCache<ICompareOperationMetadata>(identifier);
                var lowLevelResult = r.PropertyDefinitionMetadata;
                // An absent related object is reported as a successful result carrying 0, not as
                // an error. The native side must therefore read a zero handle as "no object"
                // rather than as a failure.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                // GetPtrBy receives the session along with the related object, so the handle made
                // for it is built in the context of the owner's session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                // Error path for an IntPtr-valued getter. It is paired by name with
                // WrapResultToIntPtrResultStruct, so success and failure both come back in the
                // IntPtr result kind the caller expects.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Операция сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOperationMetadata_Get_Operation(IntPtr thisCompareOperationMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOperationMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOperationMetadata r = Transfer.GetFromCache<ICompareOperationMetadata>(identifier);
                var lowLevelResult = r.Operation;
                // The property is cast to int before wrapping. For an enum this passes its
                // underlying number: a member whose value is 3 reaches native code as 3, and the
                // native side must map numbers to members itself.
                return Transfer.WrapResultToIntResultStruct((int)lowLevelResult);
            }
            catch (Exception ex)
            {
                // Int-result counterpart of the error wrapper. Using the IntPtr or Byte variant
                // here would hand the caller a different result kind than the success path does.
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        
        /// <summary>
        /// Признак применения сравнения для значения NULL
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOperationMetadata_Get_IsNullValue(IntPtr thisCompareOperationMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOperationMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOperationMetadata r = Transfer.GetFromCache<ICompareOperationMetadata>(identifier);
                var lowLevelResult = r.IsNullValue;
                // Booleans cross the boundary as a byte produced by GetByteBy. The setters further
                // down accept a byte and turn it back with GetBoolBy, so both directions go
                // through the same pair of helpers.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// Отображаемое имя операции
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOperationMetadata_Get_DisplayName(IntPtr thisCompareOperationMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOperationMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOperationMetadata r = Transfer.GetFromCache<ICompareOperationMetadata>(identifier);
                var lowLevelResult = r.DisplayName;
                // A display value goes to GetPtrBy without the session and without the zero
                // shortcut used for object-valued getters. The pointer returned for it is whatever
                // that overload produces.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Доступные опции
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOperationMetadata_Get_CompareOptionsMetadata(IntPtr thisCompareOperationMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOperationMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOperationMetadata r = Transfer.GetFromCache<ICompareOperationMetadata>(identifier);
                var lowLevelResult = r.CompareOptionsMetadata;
                // The whole collection is converted in one call, together with the session, and
                // comes back as a single pointer. This method has no zero shortcut, so how an
                // empty or absent collection is represented is decided inside
                // GetPtrByCollectionOfApiObjects.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
    }
    /// <summary>
    /// Native getters over ICompareOptionMetadata, following the same resolve, read and wrap
    /// sequence. Its CompareOperationMetadata getter leads from an option object to an
    /// operation-metadata object, the opposite direction from CompareOptionsMetadata above.
    /// </summary>
    public class CompareOptionMetadata
    {

        /// <summary>
        /// Operation metadata
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOptionMetadata_Get_CompareOperationMetadata(IntPtr thisCompareOptionMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOptionMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOptionMetadata r = Transfer.GetFromCache<ICompareOptionMetadata>(identifier);
                var lowLevelResult = r.CompareOperationMetadata;
                // As with the other object-valued getters, a missing operation is returned as a
                // successful 0, not through the exception path.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Returns the option as its int cast, in the same way Operation is returned in the class
        /// above.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOptionMetadata_Get_Option(IntPtr thisCompareOptionMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOptionMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOptionMetadata r = Transfer.GetFromCache<ICompareOptionMetadata>(identifier);
                var lowLevelResult = r.Option;
                return Transfer.WrapResultToIntResultStruct((int)lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        
        /// <summary>
        /// Same shape as the operation's DisplayName getter: no session argument and no zero
        /// shortcut before conversion.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr CompareOptionMetadata_Get_DisplayName(IntPtr thisCompareOptionMetadataPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisCompareOptionMetadataPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                ICompareOptionMetadata r = Transfer.GetFromCache<ICompareOptionMetadata>(identifier);
                var lowLevelResult = r.DisplayName;
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
    }
    /// <summary>
    /// Native accessors over IComparingCondition: object getters for its definition and end
    /// definition, and byte-encoded flags. IsEnabled is writable here, while IsMandatory has only a
    /// getter in this class.
    /// </summary>
    public class ComparingCondition
    {

        /// <summary>
        /// Описание условия сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingCondition_Get_ComparingConditionDefinition(IntPtr thisComparingConditionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingCondition r = Transfer.GetFromCache<IComparingCondition>(identifier);
                var lowLevelResult = r.ComparingConditionDefinition;
                // A condition without a definition yields a successful 0. The native caller has to
                // check for zero before using the handle.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Описание концевой вершины условия сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingCondition_Get_ComparingConditionDefinitionEnd(IntPtr thisComparingConditionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingCondition r = Transfer.GetFromCache<IComparingCondition>(identifier);
                // Read in the same way as ComparingConditionDefinition, with a zero result when
                // the end definition is absent.
                var lowLevelResult = r.ComparingConditionDefinitionEnd;
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Признак активности условия
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingCondition_Get_IsEnabled(IntPtr thisComparingConditionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingCondition r = Transfer.GetFromCache<IComparingCondition>(identifier);
                var lowLevelResult = r.IsEnabled;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// Setter entry point. The new flag arrives as a byte because bool is not blittable, and
        /// UnmanagedCallersOnly methods accept only blittable parameter types.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingCondition_Set_IsEnabled(IntPtr thisComparingConditionPtr, byte lowLevelValue)
        {
          try
          {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingCondition r = Transfer.GetFromCache<IComparingCondition>(identifier);
                // The byte is converted before assignment, so the property only ever receives a
                // bool produced by GetBoolBy, never the raw byte.
                bool lowLevelValueLocal = Transfer.GetBoolBy(lowLevelValue);
                r.IsEnabled = lowLevelValueLocal;
            // A successful write returns the no-value result. With nothing else to return, this is
            // how the caller tells success from a failure reported by GetPtrForVoidResultBy.
            return Transfer.GetVoidResult();
                    
          }
          catch (Exception ex)
          {
                // Any exception, including one thrown by the property setter itself, comes back as
                // a void-kind error result.
                return Transfer.GetPtrForVoidResultBy(ex);
          }
        }
        
        /// <summary>
        /// Обязательность условия
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingCondition_Get_IsMandatory(IntPtr thisComparingConditionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingCondition r = Transfer.GetFromCache<IComparingCondition>(identifier);
                // Read-only in this class; the definition class below exposes a setter for its own
                // IsMandatory.
                var lowLevelResult = r.IsMandatory;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
    }
    /// <summary>
    /// Native accessors over IComparingConditionDefinition. Operation, Options and IsMandatory can
    /// be both read and written. LinkDefinition, Source, Destination and Metadata are read-only
    /// object getters that return 0 when absent. CurrentType is returned as an int.
    /// </summary>
    public class ComparingConditionDefinition
    {

        /// <summary>
        /// Операция сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_Operation(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.Operation;
                return Transfer.WrapResultToIntResultStruct((int)lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        
        /// <summary>
        /// Operation arrives as a plain int and is assigned with no conversion or range check in
        /// this method. Any checks lie in the cached object's setter, and an exception thrown there
        /// returns through GetPtrForVoidResultBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Set_Operation(IntPtr thisComparingConditionDefinitionPtr, int lowLevelValue)
        {
          try
          {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                int lowLevelValueLocal = lowLevelValue;
                r.Operation = lowLevelValueLocal;
            return Transfer.GetVoidResult();
                    
          }
          catch (Exception ex)
          {
                return Transfer.GetPtrForVoidResultBy(ex);
          }
        }
        
        /// <summary>
        /// Параметры сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_Options(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.Options;
                // Returned as an int, the same form Set_Options accepts. A value read here can
                // therefore be written back unchanged.
                return Transfer.WrapResultToIntResultStruct((int)lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        
        /// <summary>
        /// The int passes through to the property as it is; this method adds no validation.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Set_Options(IntPtr thisComparingConditionDefinitionPtr, int lowLevelValue)
        {
          try
          {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                int lowLevelValueLocal = lowLevelValue;
                r.Options = lowLevelValueLocal;
            return Transfer.GetVoidResult();
                    
          }
          catch (Exception ex)
          {
                return Transfer.GetPtrForVoidResultBy(ex);
          }
        }
        
        /// <summary>
        /// Обязательно к указанию
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_IsMandatory(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.IsMandatory;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// Byte-to-bool conversion here mirrors ComparingCondition_Set_IsEnabled, so both flag
        /// setters interpret the incoming byte the same way.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Set_IsMandatory(IntPtr thisComparingConditionDefinitionPtr, byte lowLevelValue)
        {
          try
          {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                bool lowLevelValueLocal = Transfer.GetBoolBy(lowLevelValue);
                r.IsMandatory = lowLevelValueLocal;
            return Transfer.GetVoidResult();
                    
          }
          catch (Exception ex)
          {
                return Transfer.GetPtrForVoidResultBy(ex);
          }
        }
        
        /// <summary>
        /// Определение связи
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_LinkDefinition(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.LinkDefinition;
                // A definition with no link yields a successful 0. The error path is reserved for
                // exceptions raised while resolving or reading.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Источник условия сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_Source(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.Source;
                // Source and Destination below follow the same rule: zero when absent, otherwise a
                // handle built with the owner's session.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Приемник условия сравнения
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_Destination(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.Destination;
                // Same zero-or-handle rule as Source. The native caller should check each of the
                // two results separately.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Метаданные
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_Metadata(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                var lowLevelResult = r.Metadata;
                // The metadata object is returned as a handle tied to the session, or as 0 when
                // the definition has none.
                if (lowLevelResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(lowLevelResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Текущий тип
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr ComparingConditionDefinition_Get_CurrentType(IntPtr thisComparingConditionDefinitionPtr)
        {
            try
            {
                Identifier identifier = Transfer.GetIdentifierByIdentifierPtr(thisComparingConditionDefinitionPtr);
                ISession session = Transfer.GetSessionBy(identifier);
                IComparingConditionDefinition r = Transfer.GetFromCache<IComparingConditionDefinition>(identifier);
                // CurrentType goes out as its int cast, like Operation and Options. There is no
                // setter for it in this class.
                var lowLevelResult = r.CurrentType;
                return Transfer.WrapResultToIntResultStruct((int)lowLevelResult);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }
        
    }
}
