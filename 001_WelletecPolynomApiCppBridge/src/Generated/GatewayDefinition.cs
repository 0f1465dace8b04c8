/*
 * Declares an empty bridge class with no native entry points, so GatewayDefinition exposes
 * nothing.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Collections;
using Welletec.Polynom.Api.Metadata;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class GatewayDefinition
{
}
