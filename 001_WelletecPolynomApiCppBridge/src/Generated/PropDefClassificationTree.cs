/*
 * Declares only an empty class with no members.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class PropDefClassificationTree
    {
    }
}
