namespace Welletec.Polynom.FastMigration.Contracts.Xml
{
    /// <summary>
    /// Пакет минорной миграции: имя (FullNumber) и метаинформация исполнителя
    /// </summary>
    public class MinorMigrationXmlDto
    {
        public string Name { get; set; } = string.Empty;

        public List<MinorMigrationPropertyXmlDto> Properties { get; set; } = new List<MinorMigrationPropertyXmlDto>();
    }
}
