using Welletec.Polynom.IntegrationCpp.NativeInterop;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using System;

namespace Welletec.Polynom.IntegrationCpp.Structures;

/// <summary>
/// Структура, содержащая в себе объект элементов и результат выбора.
/// </summary>
internal struct SelectResultStruct : INativeData<SelectResultStruct>
{
	/// <summary>
	/// Полученный объект элементов.
	/// </summary>
	public IntPtr PartlibObject;

	/// <summary>
	/// Результат выбора.
	/// </summary>
	public int SelectResult;

	/// <summary>
	/// Создать структуру объекта элементов и результата выбора.
	/// </summary>
	/// <param name="partLibObject">Полученный объект элементов.</param>
	/// <param name="selectResult">Результат выбора.</param>
	/// <returns>Структура объекта элементов и результата выбора.</returns>
	public static SelectResultStruct Create(IPartLibObject? partLibObject, int selectResult)
	{
		// The nested object structure is allocated even for a null object, so PartlibObject is
		// never zero and always has to be freed.
		return new SelectResultStruct
		{
			PartlibObject = PartlibObjectStruct.Create(partLibObject).StructureToPtr(),
			SelectResult = selectResult
		};
	}

	/// <summary>
	/// Освобождает память структуры объекта элементов и результата выбора.
	/// </summary>
	/// <param name="ptr">Указатель на структуру объекта элементов и результата выбора.</param>
	public static void FreeInnerData(IntPtr ptr)
	{
		// Frees the nested object structure allocated in Create. SelectResult is a plain value and
		// owns nothing.
		if (ptr.PtrToStructure<SelectResultStruct>() is { } structure)
		{
			MarshalUtils.FreeStructure<PartlibObjectStruct>(structure.PartlibObject);
		}
	}
}
