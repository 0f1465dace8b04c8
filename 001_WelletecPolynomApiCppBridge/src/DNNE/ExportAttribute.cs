using System.Diagnostics.CodeAnalysis;

namespace DNNE;

/// <summary>
/// Marks a method for native export; applies to methods only and is never inherited.
/// </summary>
[AttributeUsage(AttributeTargets.Method, Inherited = false)]
[ExcludeFromCodeCoverage]
internal sealed class ExportAttribute : Attribute
{
    public ExportAttribute() { }

    /// <summary>
    /// The optional C entry point name.
    /// </summary>
    public string? EntryPoint { get; set; }
}
