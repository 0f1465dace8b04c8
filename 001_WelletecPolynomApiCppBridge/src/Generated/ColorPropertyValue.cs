/*
 * Declares an empty ColorPropertyValue class that holds no members and exposes no native entry
 * points.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ColorPropertyValue
    {


    }

}
