using Welletec.Polynom.Api;
using Welletec.Polynom.IntegrationCpp.NativeInterop;
using System;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура, содержащая в себе пользовательские настройки библиотеки для элементов S-`P.
/// </summary>
internal struct PartlibSettingsStruct : INativeData<PartlibSettingsStruct>
{
	/// <summary>
	/// Позиционирование.
	/// </summary>
	public IntPtr SPStartUpLocation;

	/// <summary>
	/// Восстанавливать выделение.
	/// </summary>
	public byte SPRestoreSelect;

	/// <summary>
	/// Позиционировать выноску на 3D-просморе.
	/// </summary>
	public byte SPPosLeader3D;

	/// <summary>
	/// Не спрашивать.
	/// </summary>
	public byte SPCreateSpcObject;

	/// <summary>
	/// Не спрашивать редактирование.
	/// </summary>
	public byte SPEditSpcObject;

	/// <summary>
	/// Не спрашивать обновление позиции.
	/// </summary>
	public byte SPSpcRefresh;

	/// <summary>
	/// Открывать конструктор с автодобавлением.
	/// </summary>
	public byte SPOpenAutoSize;

	/// <summary>
	/// Спрашивать при изменении материалов.
	/// </summary>
	public byte SPChangeMaterialMsg;

	/// <summary>
	/// Автоматически собирать 3D.
	/// </summary>
	public byte SPAutoConjuration;

	/// <summary>
	/// Автоматически размечать 3D.
	/// </summary>
	public byte SPAutoDimensionByGeometry;

	/// <summary>
	/// Создать структуру пользовательских настроек библиотеки для элементов S-`P.
	/// </summary>
	/// <param name="userOptions">Пользовательские настройки библиотеки для элементов S-`P.</param>
	/// <returns>Структура пользовательских настроек библиотеки для элементов S-`P.</returns>
	public static PartlibSettingsStruct? Create(IUserOptions? userOptions)
	{
		// Returns null without allocating when there are no options. SPStartUpLocation is the only
		// allocated field. The nine flags are single bytes holding 1 or 0, and their order here
		// fixes the native layout.
		return userOptions is null
			? null
			: new PartlibSettingsStruct
			{
				SPStartUpLocation = userOptions.IspStartUpLocation.StringToPtr(),
				SPRestoreSelect = userOptions.IspRestoreSelect.BoolToByte(),
				SPPosLeader3D = userOptions.IspPosLeader3D.BoolToByte(),
				SPCreateSpcObject = userOptions.IspCreateSpcObject.BoolToByte(),
				SPEditSpcObject = userOptions.IspEditSpcObject.BoolToByte(),
				SPSpcRefresh = userOptions.IspSpcRefresh.BoolToByte(),
				SPOpenAutoSize = userOptions.IspOpenAutoSize.BoolToByte(),
				SPChangeMaterialMsg = userOptions.IspChangeMaterialMsg.BoolToByte(),
				SPAutoConjuration = userOptions.IspAutoConjuration.BoolToByte(),
				SPAutoDimensionByGeometry = userOptions.IspAutoDimensionByGeometry.BoolToByte()
			};
	}

	/// <summary>
	/// Освобождает память структуры пользовательских настроек библиотеки для элементов S-`P.
	/// </summary>
	/// <param name="ptr">Указатель на структуру пользовательских настроек библиотеки для элементов S-`P.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Only the start-up location string needs freeing, since the byte flags hold values, not
		// pointers.
		if (ptr.PtrToStructure<PartlibSettingsStruct>() is { } structure)
		{
			structure.SPStartUpLocation.FreeString();
		}
	}
}
