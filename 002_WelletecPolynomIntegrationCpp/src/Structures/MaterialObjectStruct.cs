using Welletec.Polynom.IntegrationCpp.NativeInterop;
using System;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура, содержащая в себе объект материалов.
/// </summary>
internal struct MaterialObjectStruct : INativeData<MaterialObjectStruct>
{
	/// <summary>
	/// Полученный XML-документ.
	/// </summary>
	public IntPtr Xml;

	/// <summary>
	/// Получить структуру объекта материалов.
	/// </summary>
	/// <param name="xml">Полученный XML-документ.</param>
	/// <returns>Структура объекта материалов.</returns>
	public static MaterialObjectStruct Create(string xml)
	{
		// A null xml gives a zero Xml pointer rather than an empty string.
		return new MaterialObjectStruct
		{
			Xml = xml.StringToPtr()
		};
	}

	/// <summary>
	/// Освобождает память структуры объекта материалов.
	/// </summary>
	/// <param name="ptr">Указатель на структуру объекта материалов.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Frees only the string Xml points to. The memory of the structure itself is not released
		// here.
		if (ptr.PtrToStructure<MaterialObjectStruct>() is { } structure)
		{
			structure.Xml.FreeString();
		}
	}
}
