using System.Runtime.CompilerServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    ///     Значение оптического свойства элемента. /n
    ///     Dll: API.Net.Bridge
    ///     File: OpticPropertyValue.cs
    /// </summary>
    public class OpticPropertyValue
    {
    }
}
