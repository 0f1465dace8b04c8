namespace Polynom.Object.Collections;

using System;

/// <summary>
/// Thrown when an item that a collection already holds is added again.
/// </summary>
public class DuplicatedItemException : Exception
{
}
