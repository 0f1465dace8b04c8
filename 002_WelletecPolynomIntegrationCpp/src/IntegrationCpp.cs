using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegrationCpp.NativeInterop.Results;
using Welletec.Polynom.IntegrationCpp.Structures;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using Welletec.Polynom.Tools.Log;
using DNNE;

namespace Welletec.Polynom.IntegrationCpp;

/// <summary>
/// Реализация функций DLL, взаимодействующих с сервером.
/// </summary>
public static class IntegrationCpp
{
    /// <summary>
    /// Runs once, before the first call into any export of this class, so this subscription is in
    /// place before any wrapper code runs.
    /// </summary>
    static IntegrationCpp()
    {
        AsmResolver.DoSubscribe();
    }

    #region Сессия по умолчанию, список сессий

    /// <summary>
    /// Возвращает список доступных хранилищ и текущее хранилище
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr GetStoragesNE()
    {
        // The returned pointer is unmanaged memory owned by the caller. It has to be handed back
        // through the matching Free*NE export.
        return IntegrationCppWrapper.GetStorages();
    }

    /// <summary>
    /// Функция освобождения памяти для возвращаемой структуры хранилищ
    /// </summary>
    [UnmanagedCallersOnly]
    public static void FreeStoragesNE(IntPtr ptr)
    {
        // Each Free export must get only the pointer kind it is named for, because the generic
        // structure type decides how the inner data is released.
        IntegrationCppWrapper.FreeStorages(ptr);
    }

    /// <summary>
    /// Функция освобождения памяти для возвращаемой структуры ошибки
    /// </summary>
    [UnmanagedCallersOnly]
    public static void FreeResultStructNE(IntPtr ptr)
    {
        IntegrationCppWrapper.FreeResultStruct(ptr);
    }

    /// <summary>
    /// Функция освобождения памяти для возвращаемых строк
    /// </summary>
    [UnmanagedCallersOnly]
    public static void FreeStringNE(IntPtr ptr)
    {
        IntegrationCppWrapper.FreeString(ptr);
    }

    #endregion

    #region Partlib

    /// <summary>
    /// UnmanagedCallersOnly methods accept only blittable parameters, so strings and the session
    /// hash arrive as raw pointers and are read inside the wrapper.
    /// </summary>
    [UnmanagedCallersOnly]
        // PL_LOGIN - 3
        /// <summary>
        /// Устанавливает параметры сессии из PLM-документа для соединения с другой сессией
        /// </summary>
        public static IntPtr Partlib_LoginNE(IntPtr sessionHash)
    {
        return PartlibWrapper.Login(sessionHash);
    }

    [UnmanagedCallersOnly]
        // PL_GET_USER_OPTIONS - 28
    public static IntPtr Partlib_GetSettingsNE()
    {
        return PartlibWrapper.GetSettings();
    }

    [UnmanagedCallersOnly]
    public static void Partlib_FreeSettingsNE(IntPtr ptr)
    {
        PartlibWrapper.FreeSettings(ptr);
    }

    /// <summary>
    /// silent and createObject are bytes because bool is not blittable. The wrapper converts them
    /// through ByteToBool.
    /// </summary>
    [UnmanagedCallersOnly]
        // PL_OBJECT_BY_LOCATION - 1
    public static IntPtr Partlib_GetPartLibObjectNE(IntPtr clientId, IntPtr locationElement, IntPtr locationViewPoint,
        IntPtr locationLoodsman, IntPtr docType, byte silent, byte createObject)
    {
        return PartlibWrapper.GetPartLibObject(clientId, locationElement, locationViewPoint,
            locationLoodsman, docType, silent, createObject);
    }

    [UnmanagedCallersOnly]
    public static IntPtr Partlib_GetObjectByLocationElementAndViewPointNE(IntPtr locationElement, IntPtr viewPointLocation, IntPtr docType)
    {
        return PartlibWrapper.GetObjectByLocationElementAndViewPoint(locationElement, viewPointLocation, docType);
    }

    [UnmanagedCallersOnly]
    public static void Partlib_FreeSelectResultNE(IntPtr ptr)
    {
        PartlibWrapper.FreeSelectResult(ptr);
    }

    [UnmanagedCallersOnly]
    public static void Partlib_FreePartlibObjectNE(IntPtr ptr)
    {
        PartlibWrapper.FreePartlibObject(ptr);
    }

    /// <summary>
    /// viewpointsType crosses as int and is cast to the enum without a range check, so a value
    /// outside the enum reaches the integrator unchanged.
    /// </summary>
    [UnmanagedCallersOnly]
        // PL_GET_VIEWPOINTS - 5
    public static IntPtr Partlib_RestoreViewpointsNE(IntPtr elementLocation, int viewpointsType)
    {
        return PartlibWrapper.RestoreViewpointsNE(elementLocation, viewpointsType);
    }

    [UnmanagedCallersOnly]
        // PL_PROD_BROWSER - 6
    public static IntPtr Partlib_RestoreElementNE(IntPtr componentConstructorId, IntPtr locationLoodsman, int viewpointsType)
    {
        return PartlibWrapper.RestoreElementNE(componentConstructorId, locationLoodsman, viewpointsType);
    }

    /// <summary>
    /// Разрешает местоположение конструктора компонента по старому местоположению.
    /// Используется, если после компонента через ":" указано
    /// название конструктора или GUID конструктора.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr Partlib_GetComponentConstructorLocationByOldLocationNE(IntPtr locationLoodsman)
    {
        return PartlibWrapper.GetComponentConstructorLocationByOldLocationNE(locationLoodsman);
    }

    /// <summary>
    /// Разрешает местоположение конструктора компонента по старому местоположению.
    /// Так же проверяет что местоположение не является компонентом
    /// и содержит в виде элементов только группы.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr Partlib_GetGroupLocationByOldLocationNE(IntPtr oldPartlibLocation)
    {
        return PartlibWrapper.GetGroupLocationByOldLocationNE(oldPartlibLocation);
    }

    [UnmanagedCallersOnly]
        // PL_PRODUCE_PLACEMENT - 7
        /// <summary>
        /// Инициализация работы компонента с платформой
        /// </summary>
        public static IntPtr Partlib_PLConnectNE(IntPtr sessionHash)
    {
        return PartlibWrapper.PLConnect(sessionHash);
    }

    [UnmanagedCallersOnly]
        // PL_PRODUCE_DISCONNECT - 8
        /// <summary>
        /// Окончание сеанса работы компонента с платформой
        /// </summary>
        public static IntPtr Partlib_PLDisconnectNE(IntPtr clientId)
    {
        return PartlibWrapper.PLDisconnect(clientId);
    }

    [UnmanagedCallersOnly]
        // PL_OBJECT_BY_CONNECT_STR - 9
        /// <summary>
        /// Получение данных из компонента без запуска диалога
        /// </summary>
        public static IntPtr Partlib_PLInsertObjectNE(IntPtr clientId, IntPtr location, IntPtr viewPointLocation,
        IntPtr docType)
    {
        return PartlibWrapper.PLInsertObject(clientId, location, viewPointLocation, docType);
    }

    #endregion

    #region

    /// <summary>
    /// This export returns the status value itself rather than a result pointer, so the caller has
    /// nothing to free.
    /// </summary>
    [UnmanagedCallersOnly]
    public static uint GetStatusNE()
    {
        return PartlibWrapper.GetStatus();
    }

    #endregion
}
