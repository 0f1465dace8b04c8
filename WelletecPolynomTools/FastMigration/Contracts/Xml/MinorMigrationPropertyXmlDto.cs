namespace Welletec.Polynom.FastMigration.Contracts.Xml
{
    /// <summary>
    /// Свойство пакета минорной миграции (пара ключ;значение)
    /// </summary>
    public class MinorMigrationPropertyXmlDto
    {
        public string Name { get; set; } = string.Empty;

        public string Value { get; set; } = string.Empty;
    }
}
