/*
 * Lets native code read the boolean held by cached boolean value data.
 */
using Welletec.Polynom.Api;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;


namespace Welletec.Polynom.Api.CppBridge.Generated;


public class BooleanPropertyValueData
{
	[UnmanagedCallersOnly]
	public static IntPtr BooleanPropertyValueData_Get_Value(IntPtr thisBooleanPropertyValueDataPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBooleanPropertyValueDataPtr);
			ISession session = GetSessionBy(id);
			// GetByteBy turns the bool into a byte for a byte result, the same byte form that
			// boolean inputs use on the way in.
			return WrapResultToByteResultStruct(GetByteBy(GetFromCache<IBooleanPropertyValueData>(id).Value));
		}
		catch (Exception e)
		{
			return e.GetPtrForByteResultBy();
		}
	}
}
