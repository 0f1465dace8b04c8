namespace Welletec.Polynom.FastMigration.Contracts.Xml
{
    /// <summary>
    /// Мажор-миграция: версия, целевая платформа .NET и её пакеты минорных миграций
    /// </summary>
    public class MajorMigrationXmlDto
    {
        public string Version { get; set; } = string.Empty;

        public string? DotNet { get; set; }

        public List<MinorMigrationXmlDto> MinorMigrations { get; set; } = new List<MinorMigrationXmlDto>();
    }
}
