/*
 * Declares an empty public class with no members, so it adds no behavior of its own.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class SequenceFlow
    {

    }
}
