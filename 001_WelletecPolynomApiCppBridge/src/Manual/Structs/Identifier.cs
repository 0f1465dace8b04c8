using System;

namespace Welletec.Polynom.Api.CppBridge.Manual.Structs;

/// <summary>
/// Структура для передачи идентификатора объекта в другие процессы.
/// </summary>
public struct Identifier : IEquatable<Identifier>
{
    /// <summary>
    /// OId сессии.
    /// </summary>
    public int SessionOid;
    /// <summary>
    /// OId объекта.
    /// </summary>
    public int Oid;
    /// <summary>
    /// CId объекта.
    /// </summary>
    public int Cid;

    /// <summary>
    /// All three fields must match, so equal Oid and Cid under a different SessionOid count as
    /// different identifiers.
    /// </summary>
    public bool Equals(Identifier other) => SessionOid == other.SessionOid && Oid == other.Oid && Cid == other.Cid;

    public override bool Equals(object? obj)
    {
        if (obj is Identifier identifier)
            return Equals(identifier);

        return false;
    }

    /// <summary>
    /// Hashes exactly the fields Equals compares, so equal identifiers always hash alike.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(SessionOid, Oid, Cid);
}
