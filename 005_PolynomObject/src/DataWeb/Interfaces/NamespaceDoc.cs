namespace Polynom.Object.DataWeb.Interfaces;

/// <summary>
/// Declares the namespace, which clients import. The model's interfaces are in
/// Polynom.Object.DataWeb.ComInterop.
/// </summary>
internal static class NamespaceDoc
{
}
