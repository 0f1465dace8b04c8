using System.Diagnostics.CodeAnalysis;

namespace DNNE;

/// <summary>
/// Supplemental code attribute for the generated C99 header.
/// </summary>
/// <remarks>
/// This attribute allows for attaching additional C99 declaration code to be used
/// in the generated header.
/// <example>
/// using System;
/// 
/// public static class Exports
/// {
///     [UnmanagedCallersOnly(EntryPoint = "add")]
///     [return: C99Type("int")]
///     [C99DeclCode("typedef int add_args;")]
///     public static int Add([C99Type("add_args")] int lhs, [C99Type("add_args")] int rhs) => lhs + rhs;
/// }
/// </example>
/// This will yield this header.
/// <code>
/// #pragma once
/// 
/// #include &lt;stdint.h&gt;
/// #include &lt;uchar.h&gt;
/// 
/// #ifdef __cplusplus
/// extern "C"
/// {
/// #endif
/// 
/// // Supplemental code added from C99DeclCodeAttribute usage.
/// typedef int add_args;
/// 
/// int add(add_args, add_args);
/// 
/// #ifdef __cplusplus
/// }
/// #endif
/// </code>
/// </remarks>
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter, Inherited = false)]
[ExcludeFromCodeCoverage]
internal sealed class C99DeclCodeAttribute : Attribute
{

    /// <summary>
    /// The code argument is not stored. The header generator reads it from attribute metadata, so
    /// its text is copied verbatim into the C99 header and must compile there.
    /// </summary>
    public C99DeclCodeAttribute(string code) { }
}
