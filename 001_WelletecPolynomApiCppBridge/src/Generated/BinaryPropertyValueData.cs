using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;


namespace Welletec.Polynom.Api.CppBridge.Generated;
/// <summary>
/// Declares no exported functions, so native code has no entry points for this type.
/// </summary>
public class BinaryPropertyValueData
{
}
