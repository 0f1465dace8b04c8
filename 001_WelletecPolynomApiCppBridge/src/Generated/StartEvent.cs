/*
 * Declares an empty class that adds no native exports or state.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated;

public class StartEvent
{
}
