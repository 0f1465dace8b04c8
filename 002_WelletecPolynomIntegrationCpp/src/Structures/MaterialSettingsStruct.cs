using Welletec.Polynom.Api;
using Welletec.Polynom.IntegrationCpp.NativeInterop;
using System;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура, содержащая в себе пользовательские настройки библиотеки для материалов D-`M.
/// </summary>
internal struct MaterialSettingsStruct : INativeData<MaterialSettingsStruct>
{
	/// <summary>
	/// Позиционирование.
	/// </summary>
	public IntPtr MStartUpLocation;

	/// <summary>
	/// Показать главное окно.
	/// </summary>
	public byte MShowMainWindow;

	/// <summary>
	/// Метод выбора.
	/// </summary>
	public byte MSelectionMethod;

	/// <summary>
	/// Запомнить последние выделенные объекты.
	/// </summary>
	public int MLastSelectedMaxCount;

	/// <summary>
	/// Проверять плотность.
	/// </summary>
	public byte MDensityCheck;

	/// <summary>
	/// Проверять штриховку.
	/// </summary>
	public byte MHatchCheck;

	/// <summary>
	/// Блокировать редактирование штампа.
	/// </summary>
	public byte MLockStampEditing;

	/// <summary>
	/// Применить цвет слоя.
	/// </summary>
	public int MApplyColor;

	/// <summary>
	/// Создать структуру пользовательских настроек библиотеки для материалов D-`M.
	/// </summary>
	/// <param name="userOptions">Пользовательские настройки библиотеки для материалов D-`M.</param>
	/// <returns>Структура пользовательских настроек библиотеки для материалов D-`M.</returns>
	public static MaterialSettingsStruct? Create(IUserOptions? userOptions)
	{
		// Null options produce no structure, so nothing is allocated and nothing needs freeing.
		// Only MStartUpLocation owns unmanaged memory. Every flag is one byte holding 1 or 0, and
		// the field order here sets the layout the native side reads.
		return userOptions is null
			? null
			: new MaterialSettingsStruct
			{
				MStartUpLocation = userOptions.ImStartUpLocation.StringToPtr(),
				MShowMainWindow = userOptions.ImShowMainWindow.BoolToByte(),
				MSelectionMethod = userOptions.ImSelectionMethod.BoolToByte(),
				MLastSelectedMaxCount = userOptions.ImLastSelectedMaxCount,
				MDensityCheck = userOptions.ImDensityCheck.BoolToByte(),
				MHatchCheck = userOptions.ImHatchCheck.BoolToByte(),
				MLockStampEditing = userOptions.ImLockStampEditing.BoolToByte(),
				MApplyColor = (int)userOptions.ImApplyColor
			};
	}

	/// <summary>
	/// Освобождает память структуры пользовательских настроек библиотеки для материалов D-`M.
	/// </summary>
	/// <param name="ptr">Указатель на структуру пользовательских настроек библиотеки для материалов D-`M.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Only the start-up location string is freed, because it is the sole field that points to
		// allocated memory.
		if (ptr.PtrToStructure<MaterialSettingsStruct>() is { } structure)
		{
			structure.MStartUpLocation.FreeString();
		}
	}
}
