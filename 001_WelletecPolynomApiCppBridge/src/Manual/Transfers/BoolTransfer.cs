namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс, реализующий трансфер для bool.
/// Так как в Cpp в структуру для полей bool попадает некорректный тип, его приходится обрабатывать явно.
/// Сначала bool сохраняется в byte, который был выделен заранее, а потом он уже сохраняется в указатель.
/// Если работать напрямик, то при копировании не скопируется половина нужных байт.
/// </summary>
public static class BoolTransfer
{
    #region GetBy
    public static byte GetByteBy(this bool value)
    {
        return value ? (byte)1 : (byte)0;
    }

    public static bool GetBoolBy(byte value)
    {
        // Any nonzero byte is true, the same rule C++ uses, so native values other than 1 are
        // still read as true.
        return value > 0;
    }
    #endregion
}
