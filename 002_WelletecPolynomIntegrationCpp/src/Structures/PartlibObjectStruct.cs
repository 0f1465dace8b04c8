using Welletec.Polynom.IntegrationCpp.NativeInterop;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using System;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура, содержащая в себе объект элементов.
/// </summary>
internal struct PartlibObjectStruct : INativeData<PartlibObjectStruct>
{
	/// <summary>
	/// Полученный XML-документ.
	/// </summary>
	public IntPtr Xml;

	/// <summary>
	/// Создать структуру объекта элементов.
	/// </summary>
	/// <param name="partLibObject">Полученный объект элементов.</param>
	/// <returns>Структура объекта элементов.</returns>
	public static PartlibObjectStruct Create(IPartLibObject? partLibObject)
	{
		// Xml is zero both when the object is null and when its Xml is null, so the native side
		// must accept a zero pointer.
		return new PartlibObjectStruct
		{
			Xml = partLibObject?.Xml.StringToPtr() ?? IntPtr.Zero
		};
	}

	/// <summary>
	/// Освобождает память структуры объекта элементов.
	/// </summary>
	/// <param name="ptr">Указатель на структуру объекта элементов.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Frees only the XML string, not the structure's own memory.
		if (ptr.PtrToStructure<PartlibObjectStruct>() is { } structure)
		{
			structure.Xml.FreeString();
		}
	}
}
