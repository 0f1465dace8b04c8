namespace Welletec.Polynom.FastMigration.Contracts.Xml
{
    /// <summary>
    /// Корень Migration.xml: список мажор-миграций поставки
    /// </summary>
    public class MigrationXmlDto
    {
        public List<MajorMigrationXmlDto> MajorMigrations { get; set; } = new List<MajorMigrationXmlDto>();
    }
}
