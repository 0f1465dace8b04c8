/*
 * Declares an empty ToastPublisher class that has no native entry points of its own.
 */
using ApiExposure.PublicInterfaces;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using WelletecDbVersion;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class ToastPublisher
    {
    }
}
