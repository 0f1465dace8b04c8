using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Определение свойства перечислимого типа со строковыми значениями.
    /// </summary>
    public class EnumStringPropertyDefinition
    {
        #region IEnumStringPropertyDefinition

        #region Property: Items
        /// <summary>
        /// Элементы перечисления.
        /// </summary>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_Get_Items(IntPtr thisEnumStringPropertyDefinitionPtr)
        {
            // The session is kept because the returned collection crosses back as an object
            // pointer built by GetPtrBy for that session.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var methodResult = thisEnumStringPropertyDefinition.Items;
                // A null collection is reported as success carrying IntPtr.Zero, not as an error.
                // GetPtrBy is only reached for non-null objects.
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                // The error builder must match the IntPtr result kind of the success path, or the
                // native side would decode the structure wrongly.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #region Method: Contains
        /// <summary>
        /// Проверяет, содержится ли элемент с указанным значением.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="value" /> равен null.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_Contains(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue)
        {
            // This is a boolean query, so both paths use the byte result structure instead of the
            // IntPtr one.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                // Per the documented contract, Contains throws ArgumentNullException for a null
                // value. The catch below returns that as a byte error result.
                var value = Transfer.GetStringByPtr(lowLevelValue);

                // The bool is narrowed through GetByteBy so it crosses the boundary as a single
                // byte.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisEnumStringPropertyDefinition.Contains(value)));
            }
            catch (Exception ex)
            {
                // This byte-result error builder pairs with the byte success path above.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion


        #region Method: ContainsByDescription
        /// <summary>
        /// Проверяет, содержится ли элемент с указанными значением и описанием.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="value" /> равен null.
        /// 
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="description" /> равен null.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        /// <param name="lowLevelDescription">Низкоуровневое свойство "Description".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_ContainsByDescription(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue, IntPtr lowLevelDescription)
        {
            try
            {
                // Uses the same lookup order as Contains, with the session result discarded.
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var value = Transfer.GetStringByPtr(lowLevelValue);
                var description = Transfer.GetStringByPtr(lowLevelDescription);

                // A match needs both value and description, through the two-argument Contains
                // overload.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisEnumStringPropertyDefinition.Contains(value, description)));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion


        #region Method: AddItemByDescription
        /// <summary>
        /// Добавляет элемент с указанным значением и описанием, если его еще нет.
        /// Указание описания - необязательно.
        /// 
        /// Любые изменения (добавление, удаление, создание, присваивание) в любом объекте сессии в метаданных вызывают проверку данных. 
        /// При ошибках проверки возникает исключение.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="value" /> равен null.
        /// 
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="description" /> равен null.
        /// 
        ///     T:System.InvalidOperationException:
        ///         Выкидывается при добавлении сущностей не из той же сессии что и у свойства.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        /// <param name="lowLevelDescription">Низкоуровневое свойство "Description".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_AddItemByDescription(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue, IntPtr lowLevelDescription)
        {
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                // The session is kept because the added item is returned as an object pointer
                // built for it.
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var value = Transfer.GetStringByPtr(lowLevelValue);
                var description = Transfer.GetStringByPtr(lowLevelDescription);

                // Per the summary, an item is added only if absent, and any metadata change
                // triggers validation that throws on failure. Those exceptions, including a null
                // value or a foreign-session entity, come back as an error result.
                var methodResult = thisEnumStringPropertyDefinition.AddItem(value, description);
                // A null result becomes IntPtr.Zero inside a success result, which the caller must
                // tell apart from an error result.
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                // The IntPtr error variant matches the pointer returned on success.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #region Method: AddItem
        /// <summary>
        /// Добавляет элемент с указанным значением без описания, если его еще нет.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="value" /> равен null.
        /// 
        ///     T:System.InvalidOperationException:
        ///         Выкидывается при добавлении сущностей не из той же сессии что и у свойства.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_AddItem(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var value = Transfer.GetStringByPtr(lowLevelValue);

                // Passing a null description selects the no-description form, so this entry point
                // and AddItemByDescription share one domain method.
                var methodResult = thisEnumStringPropertyDefinition.AddItem(value, null);
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #region Method: RemoveItem
        /// <summary>
        /// Удаляет элемент с указанным значением.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.ArgumentNullException:
        ///         Параметр <paramref name="value" /> равен null.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_RemoveItem(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var value = Transfer.GetStringByPtr(lowLevelValue);

                // RemoveItem's bool outcome is returned as a byte, the same way Contains does it.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisEnumStringPropertyDefinition.RemoveItem(value)));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        #endregion


        #region Method: AssignEnumStringPropertyValueByOwnerAndContractAndValue
        /// <summary>
        /// Присваивает новое значение свойства объекту.
        /// </summary>
        /// <remarks>
        /// Исключения:
        /// T:System.InvalidOperationException:
        ///     Выкидывается при открытии не из той же сессии что и у свойства,
        ///    или значение контракта не содержится в перечислении свойства,
        ///    или контракт не открывает само свойство.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelOwner">Низкоуровневое свойство "Owner".</param>
        /// <param name="lowLevelContract">Низкоуровневое свойство "Contract".</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_AssignEnumStringPropertyValueByOwnerAndContractAndValue(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
        {
            // Assigns an enumeration item to an owner through a contract and returns the resulting
            // property value as a pointer.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                // Arguments are resolved with TryGetFromCache, unlike the target object, which
                // uses GetFromCache. Whatever they yield is passed on unchanged, and the domain
                // method applies the session, contract and enumeration checks listed above.
                var ownerIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(ownerIdentifier);
                var contractIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelContract);
                var contract = Transfer.TryGetFromCache<IContract>(contractIdentifier);
                var valueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelValue);
                var value = Transfer.TryGetFromCache<IEnumStringItem>(valueIdentifier);

                // A null property value is returned as IntPtr.Zero in a success result.
                var methodResult = thisEnumStringPropertyDefinition.AssignEnumStringPropertyValue(owner, contract, value);
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #region Method: AssignEnumStringPropertyValueByWideOperationAndOwnerAndContractAndValue
        /// <summary>
        /// Присваивает значение свойства объекту в рамках продольной операции.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.InvalidOperationException:
        ///         Выкидывается при открытии не из той же сессии что и у свойства,
        ///        или значение контракта не содержится в перечислении свойства,
        ///        или контракт не открывает само свойство.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelWideOperation">Низкоуровневое свойство "WideOperation".</param>
        /// <param name="lowLevelOwner">Низкоуровневое свойство "Owner".</param>
        /// <param name="lowLevelContract">Низкоуровневое свойство "Contract".</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_AssignEnumStringPropertyValueByWideOperationAndOwnerAndContractAndValue(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelWideOperation, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelValue)
        {
            // This overload returns a void result, so only failures carry data back to the caller.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                // The session is not kept here because no object pointer has to be built for the
                // result.
                Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                // The wide operation is resolved the same lenient way as the other arguments,
                // through TryGetFromCache.
                var wideOperationIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelWideOperation);
                var wideOperation = Transfer.TryGetFromCache<IWideOperation>(wideOperationIdentifier);
                var ownerIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(ownerIdentifier);
                var contractIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelContract);
                var contract = Transfer.TryGetFromCache<IContract>(contractIdentifier);
                var valueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelValue);
                var value = Transfer.TryGetFromCache<IEnumStringItem>(valueIdentifier);

                // The domain method's return is not used, because this overload has nothing to
                // hand back.
                thisEnumStringPropertyDefinition.AssignEnumStringPropertyValue(wideOperation, owner, contract, value);

                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // The void error variant matches GetVoidResult on the success path.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        #endregion


        #region Method: AssignEnumStringPropertyValueByOwnerAndContractAndData
        /// <summary>
        /// Присваивает новое значение свойства объекту.
        /// </summary>
        /// <remarks>
        /// Исключения:
        /// T:System.InvalidOperationException:
        ///     Выкидывается при открытии не из той же сессии что и у свойства,
        ///    или значение контракта не содержится в перечислении свойства,
        ///    или контракт не открывает само свойство.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelOwner">Низкоуровневое свойство "Owner".</param>
        /// <param name="lowLevelContract">Низкоуровневое свойство "Contract".</param>
        /// <param name="lowLevelData">Низкоуровневое свойство "Data".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_AssignEnumStringPropertyValueByOwnerAndContractAndData(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelOwner, IntPtr lowLevelContract, IntPtr lowLevelData)
        {
            // Same as the item-based overload, but the value comes from a value data object
            // instead of an enumeration item.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var ownerIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner);
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(ownerIdentifier);
                var contractIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelContract);
                var contract = Transfer.TryGetFromCache<IContract>(contractIdentifier);
                var dataIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelData);
                // The data is resolved by identifier, so it must be an object the native side
                // already holds a pointer to.
                var data = Transfer.TryGetFromCache<IEnumStringPropertyValueData>(dataIdentifier);

                // A null result is mapped to IntPtr.Zero and a non-null one to a pointer for the
                // definition's session.
                var methodResult = thisEnumStringPropertyDefinition.AssignEnumStringPropertyValue(owner, contract, data);
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #region Method: CreateEnumStringPropertyValueData
        /// <summary>
        /// Создает данные для присвоения значения перечислимого типа со строковыми значениями.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.InvalidOperationException:
        ///         Выкидывается при создании не из той же сессии что и у свойства.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_CreateEnumStringPropertyValueData(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue)
        {
            // Builds assignment data from an existing item. The session is kept because the data
            // is returned as an object pointer.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                var valueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelValue);
                // The item is looked up by identifier, whereas the ByDescription overload takes
                // plain strings.
                var value = Transfer.TryGetFromCache<IEnumStringItem>(valueIdentifier);

                // Per the documented contract, an item from another session raises
                // InvalidOperationException, which the catch returns as an error result.
                var methodResult = thisEnumStringPropertyDefinition.CreateEnumStringPropertyValueData(value);
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #region Method: CreateEnumStringPropertyValueDataByDescription
        /// <summary>
        /// Создает данные для присвоения значения перечислимого типа со строковыми значениями с указанным описанием.
        /// </summary>
        /// <remarks>
        /// Исключения:
        ///     T:System.InvalidOperationException:
        ///         Выкидывается при создании не из той же сессии что и у свойства.
        /// </remarks>
        /// <param name="thisEnumStringPropertyDefinitionPtr">Указатель на текущий 'EnumStringPropertyDefinitionImpl'.</param>
        /// <param name="lowLevelValue">Низкоуровневое свойство "Value".</param>
        /// <param name="lowLevelDescription">Низкоуровневое свойство "Description".</param>
        [UnmanagedCallersOnly]
        public static IntPtr EnumStringPropertyDefinition_CreateEnumStringPropertyValueDataByDescription(IntPtr thisEnumStringPropertyDefinitionPtr, IntPtr lowLevelValue, IntPtr lowLevelDescription)
        {
            // Builds assignment data from a value and description given as text rather than from a
            // cached item.
            try
            {
                var thisEnumStringPropertyDefinitionIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisEnumStringPropertyDefinitionPtr);
                var thisEnumStringPropertyDefinitionSession = Transfer.GetSessionBy(thisEnumStringPropertyDefinitionIdentifier);
                var thisEnumStringPropertyDefinition = Transfer.GetFromCache<IEnumStringPropertyDefinition>(thisEnumStringPropertyDefinitionIdentifier);

                // Both strings are converted here instead of being read from the cache, since they
                // are not bridged objects.
                var value = Transfer.GetStringByPtr(lowLevelValue);
                var description = Transfer.GetStringByPtr(lowLevelDescription);

                // The two-string overload of CreateEnumStringPropertyValueData is called; its
                // result is mapped to a pointer or IntPtr.Zero.
                var methodResult = thisEnumStringPropertyDefinition.CreateEnumStringPropertyValueData(value, description);
                if (methodResult == null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                else
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(methodResult, thisEnumStringPropertyDefinitionSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        #endregion


        #endregion
    }
}
