using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Данные для присвоения значения перечислимого типа со строковыми значениями.
    /// </summary>
    public class EnumStringPropertyValueData
    {
        #region IEnumStringPropertyValueData

        #endregion
    }
}
