/*
 * Declares an empty class in the generated bridge namespace; it exports no native entry points and
 * holds no state.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Collections;
using Welletec.Polynom.Api.CppBridge.Manual.Marshallers;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class PropertyValueOwner
    {
    }
}
