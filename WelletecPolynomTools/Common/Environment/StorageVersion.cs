namespace Welletec.Polynom.Common.Environment
{
    /// <summary>
    /// Версия хранилища (схемы базы данных), на которую рассчитана сборка
    /// </summary>
    public static class StorageVersion
    {
        private static readonly Version Current = new Version(1, 0, 0);

        /// <summary>
        /// Версия в виде "X.Y.Z", как <see cref="Version.ToString(int)"/>
        /// </summary>
        public static string ToString(int fieldCount)
        {
            return Current.ToString(fieldCount);
        }
    }
}
