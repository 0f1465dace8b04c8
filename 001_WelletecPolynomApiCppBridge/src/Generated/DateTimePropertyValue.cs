/*
 * Declares an empty class that exposes no entry points to native callers.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class DateTimePropertyValue
	{
	}
}
