/*
 * Declares an empty class MeasureClassificationTree in the generated bridge namespace; it exports
 * no entry points and holds no state.
 */
using System;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using ApiP = Welletec.Polynom.Api;
using Manual = Welletec.Polynom.Api.CppBridge.Manual;
using IntP = System.IntPtr;
using Bool = System.Byte;
using CppCall = Welletec.Polynom.Api.CppBridge.Manual.MarshalForCpp;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class MeasureClassificationTree
	{
	}
}
