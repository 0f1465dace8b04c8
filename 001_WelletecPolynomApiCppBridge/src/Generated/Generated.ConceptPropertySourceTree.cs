/*
 * Declares an empty bridge class that has no native entry points.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated;
public class ConceptPropertySourceTree
{
}
