/*
 * Declares an empty class in the generated namespace; it has no native entry points, so nothing
 * here is callable from unmanaged code.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.ApiCollections;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class ComparingConditionForElement
{
}
