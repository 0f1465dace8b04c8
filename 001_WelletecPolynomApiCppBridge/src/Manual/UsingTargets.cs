// Namespaces and classes that only using lines name; nothing is used through them.
namespace Welletec.Polynom.Api.CppBridge.Manual.Wrappers { }
namespace Welletec.Polynom.Api.CppBridge.Manual.ApiCollections { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Marshallers { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Collections { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Exceptions { }
namespace Welletec.Polynom.Api.CppBridge.Manual.MarshalForCpp { }
namespace Welletec.Polynom.Api.CppBridge.MarshalUtilities { }
namespace Welletec.Polynom.Api.CppBridge.Manual.PathAndNameBasedTypes { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Enums { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Т4Templates { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Metadata { }
namespace Welletec.Polynom.Api.CppBridge.Manual.Structs.Enums { }
namespace Welletec.Polynom.Api.CppBridge.Generated.Events { }
namespace Welletec.Polynom.Api.CppBridge.DelegateCache { }
namespace Welletec.Polynom.Api.CppBridge.ApiExtensions { }
namespace Welletec.Polynom.Api.CppBridge.Manual
{
    /// <summary>
    /// ExceptionsCatcher has no members, and as a static class it can neither be created nor
    /// derived from.
    /// </summary>
    public static class ExceptionsCatcher { }

    /// <summary>
    /// ISessionImpl3 adds no members to ISession, so a type implementing it needs only the ISession
    /// members; GlobalUsings maps the alias ISessionImpl3 to this interface.
    /// </summary>
    public interface ISessionImpl3 : ISession { }
}
namespace Welletec.Polynom.Api.CppBridge.Manual.Structs
{
    /// <summary>
    /// PInvokeStructs is an empty static class that sits in the same Structs namespace as the
    /// partial StorageConfiguration.
    /// </summary>
    public static class PInvokeStructs { }
}
