using System;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegrationCpp.NativeInterop;
using Welletec.Polynom.IntegrationCpp.NativeInterop.Results;
using Welletec.Polynom.IntegrationCpp.Structures;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using Welletec.Polynom.Tools.Config;
using Welletec.Polynom.Tools.Log;

namespace Welletec.Polynom.IntegrationCpp;

/// <summary>
/// Обертка функций для использования в C++
/// </summary>
public static class IntegrationCppWrapper
{
    #region Storages

    /// <summary>
    /// Возвращает список доступных хранилищ и текущее хранилище
    /// </summary>
    public static nint GetStorages()
    {
        // Exceptions must not escape into the native caller, so they are logged and turned into an
        // error result.
        try
        {
            var sessionDefs = SessionFactory.GetSessionDefinitions(SessionFactory.GetServiceConnection());
            // The last definition is taken as the current storage. With no definitions this is
            // null and the list is empty. The current storage is given by ServiceName, while the
            // list holds DisplayName values.
            var currStorage = sessionDefs.LastOrDefault()?.ServiceName;
            var storages = sessionDefs.Select(s => s.DisplayName).ToArray();
            return Result.Ok(StoragesStruct.Create(currStorage, storages));
        }
        catch (Exception ex)
        {
            Logger.Current.Error(ex);
            return Result.Err(ex);
        }
    }

    /// <summary>
    /// Функция освобождения памяти для возвращаемой структуры хранилищ
    /// </summary>
    public static void FreeStorages(nint ptr)
    {
        MarshalUtils.FreeStructure<StoragesStruct>(ptr);
    }

    /// <summary>
    /// Функция освобождения памяти для возвращаемой структуры ошибки
    /// </summary>
    public static void FreeResultStruct(nint ptr)
    {
        MarshalUtils.FreeStructure<ResultStruct>(ptr);
    }

    /// <summary>
    /// Функция освобождения памяти для возвращаемых строк
    /// </summary>
    public static void FreeString(nint ptr)
    {
        MarshalUtils.FreeString(ptr);
    }

    #endregion
}
