using System.Diagnostics.CodeAnalysis;
#pragma warning disable IDE0060 // Remove unused parameter

namespace DNNE;

/// <summary>
/// Attribute used to handle exporting a specialized primitive value to the C99 header.
/// </summary>
/// <remarks>
/// This attribute allows for adding specialized C99 primitive types to the generated
/// C99 header. A few common cases are taken care of for the developer, like <see cref="bool"/>,
/// but some usages like <see cref="char"/> need to be marshalled using a more interesting type.
/// It's also useful for handling out parameters that can then be C++ reference parameters and not just C pointer types.
/// <example>
/// using System;
/// 
/// public static class Exports
/// {
///     [UnmanagedCallersOnly(EntryPoint = "print")]
///     public static void Print([C99Type("const uint16_t*"), MarshalAs(UnmanagedType.LPTStr)] string message) => Console.Write(message);
/// 
///     [UnmanagedCallersOnly(EntryPoint = "num_golems_in_region")]
///     public static bool NumberOfGolemsInRegion([In] Region golemSpace, [Out][C99Type("int&amp;")] out int numGolems)
///     {
///         // Initialize output
///         numGolems = 0;
/// 
///         // Get the current number of golems
///         int golems = &lt;&lt;GET GOLEMS HERE&gt;&gt;;
/// 
///         // Determine if the specified region contains the number of golems.
///         if (golems &lt; 0)
///         {
///             return false;
///         }
/// 
///         numGolems = golems;
///         return true;
///     }
/// }
/// </example>
/// </remarks>
[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, Inherited = false)]
[ExcludeFromCodeCoverage]
internal sealed class C99TypeAttribute : Attribute
{
    /// <summary>
    /// The argument is not stored, which is why the unused parameter warning is suppressed. The
    /// header generator reads it from metadata, so it must be a valid C99 type spelling, such as
    /// "int&amp;" or "const uint16_t*".
    /// </summary>
    public C99TypeAttribute(string code) { }
}
