namespace Welletec.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// Each single-bit member of the value's [Flags] enum that is set in the value, in declaration
    /// order. Zero and combined members are left out.
    /// </summary>
    public static IEnumerable<Enum> GetFlags(this Enum value)
    {
        return Enum.GetValues(value.GetType()).Cast<Enum>()
            .Where(flag => Convert.ToInt64(flag) is var bits && bits != 0 && (bits & (bits - 1)) == 0 && value.HasFlag(flag));
    }
}
