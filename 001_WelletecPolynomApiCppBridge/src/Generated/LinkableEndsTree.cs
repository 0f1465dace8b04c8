/*
 * Declares the LinkableEndsTree class, which has no members or entry points.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class LinkableEndsTree
{
}
