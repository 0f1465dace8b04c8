/*
 * Declares an empty class, so there are no native entry points for enum-with-description property
 * values.
 */
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Enums;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class EnumWithDescriptionPropertyValue
	{
	}
}
