namespace Polynom.Object {
    using System;
    
    
    /// <summary>
    ///   Класс ресурса со строгим типом для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан средством StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и запустите ResGen
    // снова или перестройте VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Welletec.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Переопределяет свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгим типом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на О...
        /// </summary>
        public static string AboutBox_ {
            get {
                return ResourceManager.GetString("AboutBox_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на О программе ....
        /// </summary>
        public static string AboutBoxTitle {
            get {
                return ResourceManager.GetString("AboutBoxTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Учетная запись.
        /// </summary>
        public static string Account {
            get {
                return ResourceManager.GetString("Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры учетной записи.
        /// </summary>
        public static string AccountParameters {
            get {
                return ResourceManager.GetString("AccountParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Добавить.
        /// </summary>
        public static string Add {
            get {
                return ResourceManager.GetString("Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прибавление.
        /// </summary>
        public static string Addition {
            get {
                return ResourceManager.GetString("Addition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительно.
        /// </summary>
        public static string Additional {
            get {
                return ResourceManager.GetString("Additional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительно:.
        /// </summary>
        public static string Additional_m {
            get {
                return ResourceManager.GetString("Additional_m", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительно.
        /// </summary>
        public static string AdditionalInformation {
            get {
                return ResourceManager.GetString("AdditionalInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на (все).
        /// </summary>
        public static string All {
            get {
                return ResourceManager.GetString("All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формат записи углового значения не определен или не поддерживается....
        /// </summary>
        public static string AngleRecordingFormatNotDefinedOrNotSupported {
            get {
                return ResourceManager.GetString("AngleRecordingFormatNotDefinedOrNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Любой элимент.
        /// </summary>
        public static string AnyElement {
            get {
                return ResourceManager.GetString("AnyElement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Представление.
        /// </summary>
        public static string Appearance {
            get {
                return ResourceManager.GetString("Appearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Работа приложения невозможна. Обратитесь к системному админастратору..
        /// </summary>
        public static string ApplicationCannotWork {
            get {
                return ResourceManager.GetString("ApplicationCannotWork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приложение закрыто..
        /// </summary>
        public static string ApplicationIsClosed {
            get {
                return ResourceManager.GetString("ApplicationIsClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приложение работает..
        /// </summary>
        public static string ApplicationIsRunning {
            get {
                return ResourceManager.GetString("ApplicationIsRunning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя профиля не может быть пустым..
        /// </summary>
        public static string ApplicationProfileNameMustNotBeEmpty {
            get {
                return ResourceManager.GetString("ApplicationProfileNameMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Применить.
        /// </summary>
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внимание! Изменения вступят в силу после перезапуска приложения..
        /// </summary>
        public static string AttentionChangesWillBeAppliedAfterApplicationRestart {
            get {
                return ResourceManager.GetString("AttentionChangesWillBeAppliedAfterApplicationRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Атрибут.
        /// </summary>
        public static string Attribute {
            get {
                return ResourceManager.GetString("Attribute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Атрибуты.
        /// </summary>
        public static string Attributes {
            get {
                return ResourceManager.GetString("Attributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторизация.
        /// </summary>
        public static string Authorization {
            get {
                return ResourceManager.GetString("Authorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Назад.
        /// </summary>
        public static string Backward {
            get {
                return ResourceManager.GetString("Backward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логический.
        /// </summary>
        public static string Boolean {
            get {
                return ResourceManager.GetString("Boolean", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сборка.
        /// </summary>
        public static string Build {
            get {
                return ResourceManager.GetString("Build", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменения вступят в силу после перезапуска приложения..
        /// </summary>
        public static string ChangesWillBeAppliedAfterApplicationRestart {
            get {
                return ResourceManager.GetString("ChangesWillBeAppliedAfterApplicationRestart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверить.
        /// </summary>
        public static string Check {
            get {
                return ResourceManager.GetString("Check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверьте правильность параметров соединения с базой данных..
        /// </summary>
        public static string CheckConnectionParameters {
            get {
                return ResourceManager.GetString("CheckConnectionParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверка лицензии на продукт....
        /// </summary>
        public static string CheckProductLicense {
            get {
                return ResourceManager.GetString("CheckProductLicense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Класс {0} не найден....
        /// </summary>
        public static string Class_NotFound {
            get {
                return ResourceManager.GetString("Class_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден член &apos;{0}&apos; класса &apos;{1}&apos;....
        /// </summary>
        public static string ClassMember_NotFound {
            get {
                return ResourceManager.GetString("ClassMember_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Очистить.
        /// </summary>
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Закрыть.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не существует каталога COD: {0}....
        /// </summary>
        public static string CODDirectoryDoesNotExist {
            get {
                return ResourceManager.GetString("CODDirectoryDoesNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Равно.
        /// </summary>
        public static string Coincides {
            get {
                return ResourceManager.GetString("Coincides", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свернуть все.
        /// </summary>
        public static string CollapseAll {
            get {
                return ResourceManager.GetString("CollapseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сворачивает все группы..
        /// </summary>
        public static string CollapseAllGroupsDescription {
            get {
                return ResourceManager.GetString("CollapseAllGroupsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коллекция пуста (не содержит ни одного объекта)....
        /// </summary>
        public static string CollectionIsEmpty {
            get {
                return ResourceManager.GetString("CollectionIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коллекция была изменена после того, как был получен ее энумератор. После изменения коллекции обработка энумератора не поддерживается....
        /// </summary>
        public static string CollectionWasChangedWhileIterating {
            get {
                return ResourceManager.GetString("CollectionWasChangedWhileIterating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Цвет имеет некорректный формат записи....
        /// </summary>
        public static string ColorHasIncorrectFormat {
            get {
                return ResourceManager.GetString("ColorHasIncorrectFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комментарий.
        /// </summary>
        public static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Основной.
        /// </summary>
        public static string Common {
            get {
                return ResourceManager.GetString("Common", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение имени узла, принадлежащего секции &quot;Общие&quot;, не поддерживается..
        /// </summary>
        public static string CommonNodeNameChangingIsNotSupported {
            get {
                return ResourceManager.GetString("CommonNodeNameChangingIsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Общие.
        /// </summary>
        public static string Commons {
            get {
                return ResourceManager.GetString("Commons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл конфигурации не найден....
        /// </summary>
        public static string ConfigurationFileNotFound {
            get {
                return ResourceManager.GetString("ConfigurationFileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурации.
        /// </summary>
        public static string Configurations {
            get {
                return ResourceManager.GetString("Configurations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конфигурации:.
        /// </summary>
        public static string Configurations_ {
            get {
                return ResourceManager.GetString("Configurations_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время простоя соединения.
        /// </summary>
        public static string ConnectionIdleLifeTime {
            get {
                return ResourceManager.GetString("ConnectionIdleLifeTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Интервал самоочистки соединений.
        /// </summary>
        public static string ConnectionPruningInterval {
            get {
                return ResourceManager.GetString("ConnectionPruningInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строка подключения имеет некорректный формат....
        /// </summary>
        public static string ConnectionStringHasInvalidFormat {
            get {
                return ResourceManager.GetString("ConnectionStringHasInvalidFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строка подключения имеет некорректный формат или не поддерживается тип базы данных....
        /// </summary>
        public static string ConnectionStringHasInvalidFormatOrDatabaseTypeNotSupported {
            get {
                return ResourceManager.GetString("ConnectionStringHasInvalidFormatOrDatabaseTypeNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Соединение с хранилищем конфигурации не установлено....
        /// </summary>
        public static string ConnectionToConfigurationStorageIsNotEstablished {
            get {
                return ResourceManager.GetString("ConnectionToConfigurationStorageIsNotEstablished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контактная информация.
        /// </summary>
        public static string ContactInformation {
            get {
                return ResourceManager.GetString("ContactInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержит.
        /// </summary>
        public static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копировать.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приложение является интеллектуальной собственностью и охраняется Законом об авторском праве. Копирование и иные действия по использованию  Приложения, не соответствующие условиям  лицензионного соглашения, являются нарушением Закона об авторском праве и иных законов об интеллектуальной собственности и повлекут гражданскую, уголовную и иную ответственность.
        /// </summary>
        public static string CopyrightAttention {
            get {
                return ResourceManager.GetString("CopyrightAttention", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Копирует выделенный текст в буфер обмена.
        /// </summary>
        public static string CopySelectedTextDescription {
            get {
                return ResourceManager.GetString("CopySelectedTextDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден токен для позиции {0}..
        /// </summary>
        public static string CouldNotFindTokenAtIndex {
            get {
                return ResourceManager.GetString("CouldNotFindTokenAtIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вырезать.
        /// </summary>
        public static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вырезает выделенный текст в буфер обмена.
        /// </summary>
        public static string CutSelectedTextDescription {
            get {
                return ResourceManager.GetString("CutSelectedTextDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База данных.
        /// </summary>
        public static string DataBase {
            get {
                return ResourceManager.GetString("DataBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры соединения с базой данных не заданы..
        /// </summary>
        public static string DatabaseConnectionParametersAreNotSet {
            get {
                return ResourceManager.GetString("DatabaseConnectionParametersAreNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Версия базы данных соответсвует текущей версии..
        /// </summary>
        public static string DatabaseCorrespondsToCurrentVersion {
            get {
                return ResourceManager.GetString("DatabaseCorrespondsToCurrentVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База данных отсутствует....
        /// </summary>
        public static string DatabaseIsNotExists {
            get {
                return ResourceManager.GetString("DatabaseIsNotExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База данных не содержит таблицы с информацией о версии.
        ///(Не существует, доступ запрещен)
        /// </summary>
        public static string DatabaseNotContainTableWithVersionOrAccessDenied {
            get {
                return ResourceManager.GetString("DatabaseNotContainTableWithVersionOrAccessDenied", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на База данных не найдена..
        /// </summary>
        public static string DatabaseNotFound {
            get {
                return ResourceManager.GetString("DatabaseNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось получить сведения о версии такой базы данных, как...
        /// </summary>
        public static string DatabaseNotSupported {
            get {
                return ResourceManager.GetString("DatabaseNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Укажите существующую базу данных или обратитесь к системному админастратору для обновления базы данных до используемой версии....
        /// </summary>
        public static string DatabaseRequiredUpdate {
            get {
                return ResourceManager.GetString("DatabaseRequiredUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Структура или версия базы данных не соответствует необходимой для работы приложения..
        /// </summary>
        public static string DatabaseStructureOrVersionDoesNotMatchRequired {
            get {
                return ResourceManager.GetString("DatabaseStructureOrVersionDoesNotMatchRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неподдерживаемый тип базы данных: {0}.
        /// </summary>
        public static string DataBaseTypeNotSupported {
            get {
                return ResourceManager.GetString("DataBaseTypeNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось получить сведения о версии такой базы данных, как {0} ({1}).
        /// </summary>
        public static string DatabaseWithVersionInfo_NotSupported {
            get {
                return ResourceManager.GetString("DatabaseWithVersionInfo_NotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные не удовлетворяют требованиям....
        /// </summary>
        public static string DataDoesNotMeetTheRequirements {
            get {
                return ResourceManager.GetString("DataDoesNotMeetTheRequirements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формат данных не поддерживается....
        /// </summary>
        public static string DataFormatNotSupported {
            get {
                return ResourceManager.GetString("DataFormatNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Данные содержат ошибки.
        /// </summary>
        public static string DataHasErrors {
            get {
                return ResourceManager.GetString("DataHasErrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Уменьшить масштаб.
        /// </summary>
        public static string DecreaseZoom {
            get {
                return ResourceManager.GetString("DecreaseZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По умолчанию.
        /// </summary>
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удалить все.
        /// </summary>
        public static string DeleteAll {
            get {
                return ResourceManager.GetString("DeleteAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление секции &quot;Общее&quot; отсутствующей в других профилях не представляется возможным..
        /// </summary>
        public static string DeletingCommonSectionIsNotAllowed {
            get {
                return ResourceManager.GetString("DeletingCommonSectionIsNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Удаление секции &quot;Текущий пользователь&quot; не представляется возможным..
        /// </summary>
        public static string DeletingCurrentUserSectionIsNotAllowed {
            get {
                return ResourceManager.GetString("DeletingCurrentUserSectionIsNotAllowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Описание.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обозначение.
        /// </summary>
        public static string Designation {
            get {
                return ResourceManager.GetString("Designation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Развернуто.
        /// </summary>
        public static string Detailed {
            get {
                return ResourceManager.GetString("Detailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отобразить в виде списка.
        /// </summary>
        public static string DisplayInListForm {
            get {
                return ResourceManager.GetString("DisplayInListForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отобразить в виде списка с группами.
        /// </summary>
        public static string DisplayInListWithGroupsForm {
            get {
                return ResourceManager.GetString("DisplayInListWithGroupsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отобразить в виде таблицы.
        /// </summary>
        public static string DisplayInTableForm {
            get {
                return ResourceManager.GetString("DisplayInTableForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отобразить в виде плиток.
        /// </summary>
        public static string DisplayInTileForm {
            get {
                return ResourceManager.GetString("DisplayInTileForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображаемое имя.
        /// </summary>
        public static string DisplayName {
            get {
                return ResourceManager.GetString("DisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отдел.
        /// </summary>
        public static string Division {
            get {
                return ResourceManager.GetString("Division", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        public static string Document {
            get {
                return ResourceManager.GetString("Document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ имеет некорректный формат записи....
        /// </summary>
        public static string DocumentHasIncorrectFormat {
            get {
                return ResourceManager.GetString("DocumentHasIncorrectFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вниз.
        /// </summary>
        public static string Down {
            get {
                return ResourceManager.GetString("Down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поменять.
        /// </summary>
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Эл. п..
        /// </summary>
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перечисление завершено....
        /// </summary>
        public static string EnumerationEnded {
            get {
                return ResourceManager.GetString("EnumerationEnded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перечисление не было начато до того, как были запрошены значения. Вызовите MoveNext, чтобы перебрать коллекцию, как показано....
        /// </summary>
        public static string EnumerationNotStarted {
            get {
                return ResourceManager.GetString("EnumerationNotStarted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Энумератор не был инициализирован..
        /// </summary>
        public static string EnumeratorNotInitialized {
            get {
                return ResourceManager.GetString("EnumeratorNotInitialized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Равно.
        /// </summary>
        public static string Equal {
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при применении оформления приложения....
        /// </summary>
        public static string ErrorApplyingAppearance {
            get {
                return ResourceManager.GetString("ErrorApplyingAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при применении языка локализации приложения....
        /// </summary>
        public static string ErrorApplyingLocalization {
            get {
                return ResourceManager.GetString("ErrorApplyingLocalization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При загрузке сборки произошла ошибка....
        /// </summary>
        public static string ErrorAssemblyLoading {
            get {
                return ResourceManager.GetString("ErrorAssemblyLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код ошибки.
        /// </summary>
        public static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При взаимодействии с интегратором произошла ошибка....
        /// </summary>
        public static string ErrorCommunicationWithIntegrator {
            get {
                return ResourceManager.GetString("ErrorCommunicationWithIntegrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла ошибка при соединении с интегратором....
        /// </summary>
        public static string ErrorConnectingToIntegrator {
            get {
                return ResourceManager.GetString("ErrorConnectingToIntegrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка создания объекта класса {0}....
        /// </summary>
        public static string ErrorCreateClass_Object {
            get {
                return ResourceManager.GetString("ErrorCreateClass_Object", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При создании файла конфигурации произошла ошибка....
        /// </summary>
        public static string ErrorCreatingConfigurationFile {
            get {
                return ResourceManager.GetString("ErrorCreatingConfigurationFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При вызове метода &apos;{0}&apos; произошла ошибка....
        /// </summary>
        public static string ErrorInvokeMethod_ {
            get {
                return ResourceManager.GetString("ErrorInvokeMethod_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при обработке комбинации клавиш....
        /// </summary>
        public static string ErrorKeyGestureHandling {
            get {
                return ResourceManager.GetString("ErrorKeyGestureHandling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при загрузке очередного компонента приложения....
        /// </summary>
        public static string ErrorLoadingApplicationComponent {
            get {
                return ResourceManager.GetString("ErrorLoadingApplicationComponent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при загрузке средств BLToolkit....
        /// </summary>
        public static string ErrorLoadingBLToolkit {
            get {
                return ResourceManager.GetString("ErrorLoadingBLToolkit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при загрузке файла &quot;{0}&quot; из ресурсов....
        /// </summary>
        public static string ErrorLoadingFileFromResources {
            get {
                return ResourceManager.GetString("ErrorLoadingFileFromResources", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при открытии файла &quot;{0}&quot;....
        /// </summary>
        public static string ErrorOpeningFile {
            get {
                return ResourceManager.GetString("ErrorOpeningFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка при открытии файла подсказки....
        /// </summary>
        public static string ErrorOpeningHelp {
            get {
                return ResourceManager.GetString("ErrorOpeningHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При чтении файла конфигурации произошла ошибка....
        /// </summary>
        public static string ErrorReadingConfigurationFile {
            get {
                return ResourceManager.GetString("ErrorReadingConfigurationFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибки.
        /// </summary>
        public static string Errors {
            get {
                return ResourceManager.GetString("Errors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При сохранении файла конфигурации произошла ошибка....
        /// </summary>
        public static string ErrorSavingConfigurationFile {
            get {
                return ResourceManager.GetString("ErrorSavingConfigurationFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на При загрузке сборки скрипта &quot;{0}&quot; произошла ошибка....
        /// </summary>
        public static string ErrorScriptAssemblyLoading {
            get {
                return ResourceManager.GetString("ErrorScriptAssemblyLoading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скрипт &quot;{0}&quot; не компилируется....
        /// </summary>
        public static string ErrorScriptCompilation {
            get {
                return ResourceManager.GetString("ErrorScriptCompilation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выход.
        /// </summary>
        public static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Развернуть все.
        /// </summary>
        public static string ExpandAll {
            get {
                return ResourceManager.GetString("ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Раскрывает все группы..
        /// </summary>
        public static string ExpandAllGroupsDescription {
            get {
                return ResourceManager.GetString("ExpandAllGroupsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пропущено двоеточие в позиции {0}.
        /// </summary>
        public static string ExpectedColonAtIndex {
            get {
                return ResourceManager.GetString("ExpectedColonAtIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось проверить профиль &quot;{0}&quot;....
        /// </summary>
        public static string FailedToCheckProfile {
            get {
                return ResourceManager.GetString("FailedToCheckProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось присоединиться к базе данных....
        /// </summary>
        public static string FailedToConnectToDatabase {
            get {
                return ResourceManager.GetString("FailedToConnectToDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось создать профиль &quot;{0}&quot;....
        /// </summary>
        public static string FailedToCreateProfile {
            get {
                return ResourceManager.GetString("FailedToCreateProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось создать узел профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToCreateProfileNode {
            get {
                return ResourceManager.GetString("FailedToCreateProfileNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось создать параметр профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToCreateProfileParameter {
            get {
                return ResourceManager.GetString("FailedToCreateProfileParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось создать набор символов &quot;{0}&quot; для предмета конфигурирования &quot;{1}&quot;....
        /// </summary>
        public static string FailedToCreateSymbolsSet {
            get {
                return ResourceManager.GetString("FailedToCreateSymbolsSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось создать временный каталог....
        /// </summary>
        public static string FailedToCreateTemporaryDirectory {
            get {
                return ResourceManager.GetString("FailedToCreateTemporaryDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось удалить профиль &quot;{0}&quot;....
        /// </summary>
        public static string FailedToDeleteProfile {
            get {
                return ResourceManager.GetString("FailedToDeleteProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось удалить узел профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToDeleteProfileNode {
            get {
                return ResourceManager.GetString("FailedToDeleteProfileNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось удалить параметр профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToDeleteProfileParameter {
            get {
                return ResourceManager.GetString("FailedToDeleteProfileParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось удалить набор символов &quot;{0}&quot; для предмета конфигурирования &quot;{1}&quot;....
        /// </summary>
        public static string FailedToDeleteSymbolsSet {
            get {
                return ResourceManager.GetString("FailedToDeleteSymbolsSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось получить порядок приведения базы данных к требуемому состоянию....
        /// </summary>
        public static string FailedToGetDatabaseStatus {
            get {
                return ResourceManager.GetString("FailedToGetDatabaseStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось получить полные сведения об использовании БД....
        /// </summary>
        public static string FailedToGetReliableDatabaseVersionInformation {
            get {
                return ResourceManager.GetString("FailedToGetReliableDatabaseVersionInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось загрузить данные из хранилища....
        /// </summary>
        public static string FailedToLoadData {
            get {
                return ResourceManager.GetString("FailedToLoadData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось изменить имя профиля на &quot;{0}&quot;....
        /// </summary>
        public static string FailedToModifyProfileName {
            get {
                return ResourceManager.GetString("FailedToModifyProfileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось открыть профиль &quot;{0}&quot;....
        /// </summary>
        public static string FailedToOpenProfile {
            get {
                return ResourceManager.GetString("FailedToOpenProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать параметры соединения с базой данных....
        /// </summary>
        public static string FailedToReadDatabaseConnectionString {
            get {
                return ResourceManager.GetString("FailedToReadDatabaseConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать профиль &quot;{0}&quot;....
        /// </summary>
        public static string FailedToReadProfile {
            get {
                return ResourceManager.GetString("FailedToReadProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать узел &quot;{0}&quot; профиля &quot;{1}&quot;....
        /// </summary>
        public static string FailedToReadProfileNode {
            get {
                return ResourceManager.GetString("FailedToReadProfileNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать дочерние узлы профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToReadProfileNodeChildNodes {
            get {
                return ResourceManager.GetString("FailedToReadProfileNodeChildNodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать параметры профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToReadProfileNodeParameters {
            get {
                return ResourceManager.GetString("FailedToReadProfileNodeParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать параметр &quot;{0}&quot; профиля &quot;{1}&quot;....
        /// </summary>
        public static string FailedToReadProfileParameter {
            get {
                return ResourceManager.GetString("FailedToReadProfileParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать значение параметра &quot;{0}&quot; профиля &quot;{1}&quot;....
        /// </summary>
        public static string FailedToReadProfileParameterValue {
            get {
                return ResourceManager.GetString("FailedToReadProfileParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать разделы профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToReadProfileSections {
            get {
                return ResourceManager.GetString("FailedToReadProfileSections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать список профилей....
        /// </summary>
        public static string FailedToReadProfilesList {
            get {
                return ResourceManager.GetString("FailedToReadProfilesList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать набор символов &quot;{0}&quot; для предмета конфигурирования &quot;{1}&quot;....
        /// </summary>
        public static string FailedToReadSymbolsSet {
            get {
                return ResourceManager.GetString("FailedToReadSymbolsSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать наборы символов для предмета конфигурирования &quot;{0}&quot;....
        /// </summary>
        public static string FailedToReadSymbolsSets {
            get {
                return ResourceManager.GetString("FailedToReadSymbolsSets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать наборы символов из XML....
        /// </summary>
        public static string FailedToReadSymbolsSetsFromXml {
            get {
                return ResourceManager.GetString("FailedToReadSymbolsSetsFromXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось переименовать набор символов &quot;{0}&quot; для предмета конфигурирования &quot;{1}&quot; в &quot;{2}&quot;....
        /// </summary>
        public static string FailedToRenameSymbolsSet {
            get {
                return ResourceManager.GetString("FailedToRenameSymbolsSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось сохранить конфигурацию....
        /// </summary>
        public static string FailedToSaveConfiguration {
            get {
                return ResourceManager.GetString("FailedToSaveConfiguration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось сохранить набор символов &quot;{0}&quot; для предмета конфигурирования &quot;{1}&quot;....
        /// </summary>
        public static string FailedToSaveSymbolsSet {
            get {
                return ResourceManager.GetString("FailedToSaveSymbolsSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось записать параметры подключения к базе данных....
        /// </summary>
        public static string FailedToWriteDatabaseConnectionString {
            get {
                return ResourceManager.GetString("FailedToWriteDatabaseConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось записать узел профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToWriteProfileNode {
            get {
                return ResourceManager.GetString("FailedToWriteProfileNode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось записать параметр профиля &quot;{0}&quot;....
        /// </summary>
        public static string FailedToWriteProfileParameter {
            get {
                return ResourceManager.GetString("FailedToWriteProfileParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось записать значение &quot;{0}&quot; параметра &quot;{1}&quot;....
        /// </summary>
        public static string FailedToWriteProfileParameterValue {
            get {
                return ResourceManager.GetString("FailedToWriteProfileParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Избранное.
        /// </summary>
        public static string Favourited {
            get {
                return ResourceManager.GetString("Favourited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл.
        /// </summary>
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл &quot;{0}&quot; не найден....
        /// </summary>
        public static string File_NotFound {
            get {
                return ResourceManager.GetString("File_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Файл &quot;{0}&quot; в &quot;{1}&quot; не найден....
        /// </summary>
        public static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фильтр.
        /// </summary>
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Найти.
        /// </summary>
        public static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        public static string FirstName {
            get {
                return ResourceManager.GetString("FirstName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Шрифт.
        /// </summary>
        public static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вперед.
        /// </summary>
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя функции не может быть пустым..
        /// </summary>
        public static string FunctionNameMustNotBeEmpty {
            get {
                return ResourceManager.GetString("FunctionNameMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Далее.
        /// </summary>
        public static string Further {
            get {
                return ResourceManager.GetString("Further", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гость.
        /// </summary>
        public static string Guest {
            get {
                return ResourceManager.GetString("Guest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Гости.
        /// </summary>
        public static string Guests {
            get {
                return ResourceManager.GetString("Guests", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Помощь.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор.
        /// </summary>
        public static string Id {
            get {
                return ResourceManager.GetString("Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор параметра сравнения не определен..
        /// </summary>
        public static string IdentifierOfComparisionParameterNotDefined {
            get {
                return ResourceManager.GetString("IdentifierOfComparisionParameterNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изображение.
        /// </summary>
        public static string Image {
            get {
                return ResourceManager.GetString("Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Увеличить масштаб.
        /// </summary>
        public static string IncreaseZoom {
            get {
                return ResourceManager.GetString("IncreaseZoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Средства мгновенного обмена сообщениями.
        /// </summary>
        public static string InstantMessaging {
            get {
                return ResourceManager.GetString("InstantMessaging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Содержит.
        /// </summary>
        public static string Intersect {
            get {
                return ResourceManager.GetString("Intersect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Невидимый.
        /// </summary>
        public static string Invisible {
            get {
                return ResourceManager.GetString("Invisible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Язык.
        /// </summary>
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Большой.
        /// </summary>
        public static string Large {
            get {
                return ResourceManager.GetString("Large", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Больше.
        /// </summary>
        public static string Larger {
            get {
                return ResourceManager.GetString("Larger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Больше или равно.
        /// </summary>
        public static string LargerOrEqual {
            get {
                return ResourceManager.GetString("LargerOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фамилия.
        /// </summary>
        public static string LastName {
            get {
                return ResourceManager.GetString("LastName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Меньше.
        /// </summary>
        public static string Less {
            get {
                return ResourceManager.GetString("Less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Меньше или равно.
        /// </summary>
        public static string LessOrEqual {
            get {
                return ResourceManager.GetString("LessOrEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка проверки лицензии....
        /// </summary>
        public static string LicenseCheckingError {
            get {
                return ResourceManager.GetString("LicenseCheckingError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Лицензия истекла....
        /// </summary>
        public static string LicenseExpired {
            get {
                return ResourceManager.GetString("LicenseExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не плучилось получить лицензию на продукт....
        /// </summary>
        public static string LicenseFail {
            get {
                return ResourceManager.GetString("LicenseFail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получена лицензия....
        /// </summary>
        public static string LicenseObtainedSuccess {
            get {
                return ResourceManager.GetString("LicenseObtainedSuccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отсутствует лицензия на продукт....
        /// </summary>
        public static string LicenseUnavailable {
            get {
                return ResourceManager.GetString("LicenseUnavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список.
        /// </summary>
        public static string List {
            get {
                return ResourceManager.GetString("List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Список с группами.
        /// </summary>
        public static string ListWithGroups {
            get {
                return ResourceManager.GetString("ListWithGroups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Локализации.
        /// </summary>
        public static string Localizations {
            get {
                return ResourceManager.GetString("Localizations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логическое И.
        /// </summary>
        public static string LogicalAnd {
            get {
                return ResourceManager.GetString("LogicalAnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логическая группа.
        /// </summary>
        public static string LogicalGroup {
            get {
                return ResourceManager.GetString("LogicalGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Логическое ИЛИ.
        /// </summary>
        public static string LogicalOr {
            get {
                return ResourceManager.GetString("LogicalOr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вход в систему.
        /// </summary>
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нижняя граница больше верхней границы представленияГраницы....
        /// </summary>
        public static string LowerBoundGreaterThanUpperBound {
            get {
                return ResourceManager.GetString("LowerBoundGreaterThanUpperBound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Максимум.
        /// </summary>
        public static string Maximum {
            get {
                return ResourceManager.GetString("Maximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Характер измерения.
        /// </summary>
        public static string MeasurementNature {
            get {
                return ResourceManager.GetString("MeasurementNature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единица измерения.
        /// </summary>
        public static string MeasurementUnit {
            get {
                return ResourceManager.GetString("MeasurementUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сообщения.
        /// </summary>
        public static string Messages {
            get {
                return ResourceManager.GetString("Messages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Член &apos;{0}&apos; не найден в классе &apos;{1}&apos;....
        /// </summary>
        public static string Method_NotFoundInClass_ {
            get {
                return ResourceManager.GetString("Method_NotFoundInClass_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минимум.
        /// </summary>
        public static string Minimum {
            get {
                return ResourceManager.GetString("Minimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Минуты не могут иметь отрицательное значение, если градусы не равны нулю....
        /// </summary>
        public static string MinutesCantBeNegativeIfDegreesNotEqualsZero {
            get {
                return ResourceManager.GetString("MinutesCantBeNegativeIfDegreesNotEqualsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на По модулю.
        /// </summary>
        public static string Modulo {
            get {
                return ResourceManager.GetString("Modulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить вниз.
        /// </summary>
        public static string MoveDown {
            get {
                return ResourceManager.GetString("MoveDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Переместить вверх.
        /// </summary>
        public static string MoveUp {
            get {
                return ResourceManager.GetString("MoveUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Умножение.
        /// </summary>
        public static string Multiplication {
            get {
                return ResourceManager.GetString("Multiplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Моя.
        /// </summary>
        public static string My {
            get {
                return ResourceManager.GetString("My", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя не может состоять только из цифр и символов подчеркивания..
        /// </summary>
        public static string NameCanNotConsistOnlyOfNumbersAndUnderscores {
            get {
                return ResourceManager.GetString("NameCanNotConsistOnlyOfNumbersAndUnderscores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя может содержать только латинские буквы, цифры и символ подчеркивания 
        ///(&quot;_&quot;)..
        /// </summary>
        public static string NameCanOnlyContainLettersNumbersAndUnderscores {
            get {
                return ResourceManager.GetString("NameCanOnlyContainLettersNumbersAndUnderscores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя не соответствует требуемому формату....
        /// </summary>
        public static string NameDoesNotMatchRequiredFormat {
            get {
                return ResourceManager.GetString("NameDoesNotMatchRequiredFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра сравнения не определено..
        /// </summary>
        public static string NameOfComparisionParameterNotDefined {
            get {
                return ResourceManager.GetString("NameOfComparisionParameterNotDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать.
        /// </summary>
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать....
        /// </summary>
        public static string New_ {
            get {
                return ResourceManager.GetString("New_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Далее.
        /// </summary>
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Следующая страница.
        /// </summary>
        public static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Нет.
        /// </summary>
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В СУБД нет базы данных с таким именем....
        /// </summary>
        public static string NoDatabaseWithThisNameFound {
            get {
                return ResourceManager.GetString("NoDatabaseWithThisNameFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Узел &quot;{0}&quot; не найден в профиле &quot;{1}&quot;....
        /// </summary>
        public static string Node_NotFoundInProfile {
            get {
                return ResourceManager.GetString("Node_NotFoundInProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя узла не может быть пустым..
        /// </summary>
        public static string NodeNameMustNotBeEmpty {
            get {
                return ResourceManager.GetString("NodeNameMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Узел с именем &quot;{0}&quot; уже существует в &quot;{1}&quot;....
        /// </summary>
        public static string NodeWithSomeNameAlreadyExists {
            get {
                return ResourceManager.GetString("NodeWithSomeNameAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приложение не подключено к интегратору....
        /// </summary>
        public static string NotConnectedToIntegrator {
            get {
                return ResourceManager.GetString("NotConnectedToIntegrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не содержит.
        /// </summary>
        public static string NotContains {
            get {
                return ResourceManager.GetString("NotContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Недостаточно прав для записи в каталог COD: {0}....
        /// </summary>
        public static string NotEnoughRightsToWriteToCODDirectory {
            get {
                return ResourceManager.GetString("NotEnoughRightsToWriteToCODDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неравно.
        /// </summary>
        public static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ничего не найдено....
        /// </summary>
        public static string NothingFound {
            get {
                return ResourceManager.GetString("NothingFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не содержит.
        /// </summary>
        public static string NotIntersect {
            get {
                return ResourceManager.GetString("NotIntersect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Число.
        /// </summary>
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перечисляемый числовой.
        /// </summary>
        public static string NumbersEnum {
            get {
                return ResourceManager.GetString("NumbersEnum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диапазон числовой.
        /// </summary>
        public static string NumbersRange {
            get {
                return ResourceManager.GetString("NumbersRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя атрибута содержит недопустимые символы....
        /// </summary>
        public static string Object_AttributeNameContainsInvalidCharacters {
            get {
                return ResourceManager.GetString("Object_AttributeNameContainsInvalidCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя атрибута не может быть пустым....
        /// </summary>
        public static string Object_AttributeNameEmpty {
            get {
                return ResourceManager.GetString("Object_AttributeNameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Коллекция данных об объектах уже содержит информацию об объекте с идентификатором &quot;{0}&quot;..
        /// </summary>
        public static string Object_CollectionAlreadyContainsObjectWithSomeId {
            get {
                return ResourceManager.GetString("Object_CollectionAlreadyContainsObjectWithSomeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением атрибута....
        /// </summary>
        public static string Object_DataIsNotAttributeRepresentation {
            get {
                return ResourceManager.GetString("Object_DataIsNotAttributeRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением коллекции атрибутов....
        /// </summary>
        public static string Object_DataIsNotAttributesCollectionRepresentation {
            get {
                return ResourceManager.GetString("Object_DataIsNotAttributesCollectionRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением объекта....
        /// </summary>
        public static string Object_DataIsNotObjectRepresentation {
            get {
                return ResourceManager.GetString("Object_DataIsNotObjectRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением коллекции объектов....
        /// </summary>
        public static string Object_DataIsNotObjectsCollectionRepresentation {
            get {
                return ResourceManager.GetString("Object_DataIsNotObjectsCollectionRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя класса содержит недопустимые символы....
        /// </summary>
        public static string Object_ObjectClassNameContainsInvalidCharacters {
            get {
                return ResourceManager.GetString("Object_ObjectClassNameContainsInvalidCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Информация о классе не найдена....
        /// </summary>
        public static string Object_ObjectClassNameNotPresent {
            get {
                return ResourceManager.GetString("Object_ObjectClassNameNotPresent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Идентификатор объекта не может быть пустым или состоять только из цифр....
        /// </summary>
        public static string Object_ObjectIdContainsInvalidCharacters {
            get {
                return ResourceManager.GetString("Object_ObjectIdContainsInvalidCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на из.
        /// </summary>
        public static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ОК.
        /// </summary>
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть.
        /// </summary>
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открыть....
        /// </summary>
        public static string Open_ {
            get {
                return ResourceManager.GetString("Open_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открывает файл с описанием приложения..
        /// </summary>
        public static string OpenApplicationHelpDescription {
            get {
                return ResourceManager.GetString("OpenApplicationHelpDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контроль открытых соединений.
        /// </summary>
        public static string OpenedConnections {
            get {
                return ResourceManager.GetString("OpenedConnections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Страница.
        /// </summary>
        public static string Page {
            get {
                return ResourceManager.GetString("Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разворот страницы.
        /// </summary>
        public static string PageMode {
            get {
                return ResourceManager.GetString("PageMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр &quot;{0}&quot; не найден в профиле &quot;{1}&quot;....
        /// </summary>
        public static string Parameter_NotFoundInProfile {
            get {
                return ResourceManager.GetString("Parameter_NotFoundInProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя параметра не может быть пустым..
        /// </summary>
        public static string ParameterNameMustNotBeEmpty {
            get {
                return ResourceManager.GetString("ParameterNameMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр не найден в профиле.
        /// </summary>
        public static string ParameterNotFoundInProfile {
            get {
                return ResourceManager.GetString("ParameterNotFoundInProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры.
        /// </summary>
        public static string Parameters {
            get {
                return ResourceManager.GetString("Parameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение параметра не установлено....
        /// </summary>
        public static string ParameterValueNotSet {
            get {
                return ResourceManager.GetString("ParameterValueNotSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметр с именем &quot;{0}&quot; уже существует в &quot;{1}&quot;....
        /// </summary>
        public static string ParameterWithSomeNameAlreadyExists {
            get {
                return ResourceManager.GetString("ParameterWithSomeNameAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Раздел.
        /// </summary>
        public static string Partition {
            get {
                return ResourceManager.GetString("Partition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пароль.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вставить.
        /// </summary>
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к документации не найден. Проверьте правильность путей в настоящем конфигурационном файле..
        /// </summary>
        public static string PathToDocumentationNotFound {
            get {
                return ResourceManager.GetString("PathToDocumentationNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Путь к файлу:.
        /// </summary>
        public static string PathToFile {
            get {
                return ResourceManager.GetString("PathToFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчество.
        /// </summary>
        public static string Patronymic {
            get {
                return ResourceManager.GetString("Patronymic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешение.
        /// </summary>
        public static string Permission {
            get {
                return ResourceManager.GetString("Permission", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разрешения.
        /// </summary>
        public static string Permissions {
            get {
                return ResourceManager.GetString("Permissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Телефон.
        /// </summary>
        public static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пожалуйста, подождите....
        /// </summary>
        public static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порт.
        /// </summary>
        public static string Port {
            get {
                return ResourceManager.GetString("Port", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Префикс.
        /// </summary>
        public static string Prefix {
            get {
                return ResourceManager.GetString("Prefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предыдущая.
        /// </summary>
        public static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Предыдущая страница.
        /// </summary>
        public static string PreviousPage {
            get {
                return ResourceManager.GetString("PreviousPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Печать.
        /// </summary>
        public static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привилегия.
        /// </summary>
        public static string Privilege {
            get {
                return ResourceManager.GetString("Privilege", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Привилегии.
        /// </summary>
        public static string Privileges {
            get {
                return ResourceManager.GetString("Privileges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Узел по указанному пути &quot;{0}&quot; не найден в профиле &quot;{1}&quot;....
        /// </summary>
        public static string ProfileNodeNotFoundByPath {
            get {
                return ResourceManager.GetString("ProfileNodeNotFoundByPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден родительский узел &quot;{0}&quot; в профиле &quot;{1}&quot;....
        /// </summary>
        public static string ProfileNodeParentNodeNotFound {
            get {
                return ResourceManager.GetString("ProfileNodeParentNodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не найден родительский узел &quot;{0}&quot; для параметра &quot;{1}&quot; в профиле &quot;{2}&quot;....
        /// </summary>
        public static string ProfileParameterParentNodeNotFound {
            get {
                return ResourceManager.GetString("ProfileParameterParentNodeNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Профили.
        /// </summary>
        public static string Profiles {
            get {
                return ResourceManager.GetString("Profiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Хранилище профилей.
        /// </summary>
        public static string ProfilesRepository {
            get {
                return ResourceManager.GetString("ProfilesRepository", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Профиль с идентификатором &quot;{0}&quot; уже существует в хранилище профилей в &quot;{1}&quot;....
        /// </summary>
        public static string ProfileWithId_AlreadyExists {
            get {
                return ResourceManager.GetString("ProfileWithId_AlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Профиль с идентификатором &quot;{0}&quot; не найден в хранилище профилей в &quot;{1}&quot;....
        /// </summary>
        public static string ProfileWithId_NotFound {
            get {
                return ResourceManager.GetString("ProfileWithId_NotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства.
        /// </summary>
        public static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойство.
        /// </summary>
        public static string Property {
            get {
                return ResourceManager.GetString("Property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на рад.
        /// </summary>
        public static string RadiansDesignation {
            get {
                return ResourceManager.GetString("RadiansDesignation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Диапазоны числовые без перекрытий.
        /// </summary>
        public static string RangesNoOverlaps {
            get {
                return ResourceManager.GetString("RangesNoOverlaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Последние.
        /// </summary>
        public static string Recent {
            get {
                return ResourceManager.GetString("Recent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Повторить.
        /// </summary>
        public static string Redo {
            get {
                return ResourceManager.GetString("Redo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получить лицензию на продукт еще раз?.
        /// </summary>
        public static string RepeatRequestLicenseQuestion {
            get {
                return ResourceManager.GetString("RepeatRequestLicenseQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет.
        /// </summary>
        public static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Роль.
        /// </summary>
        public static string Role {
            get {
                return ResourceManager.GetString("Role", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Роли.
        /// </summary>
        public static string Roles {
            get {
                return ResourceManager.GetString("Roles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Корневой узел &quot;{0}&quot; не относится к текущему профилю &quot;{1}&quot;..
        /// </summary>
        public static string RootNodeDoesNotBelongToTheCurrentProfile {
            get {
                return ResourceManager.GetString("RootNodeDoesNotBelongToTheCurrentProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить....
        /// </summary>
        public static string Save_ {
            get {
                return ResourceManager.GetString("Save_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить как.
        /// </summary>
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сохранить как....
        /// </summary>
        public static string SaveAs_ {
            get {
                return ResourceManager.GetString("SaveAs_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ошибка компиляции (строка {0}, позиция {1}, код ошибки {2}):
        ///{3}.
        /// </summary>
        public static string ScriptCompilationErrorFormat {
            get {
                return ResourceManager.GetString("ScriptCompilationErrorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Требуется компиляция скрипта “{0}”....
        /// </summary>
        public static string ScriptCompilationRequired {
            get {
                return ResourceManager.GetString("ScriptCompilationRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скроллирование страниц.
        /// </summary>
        public static string ScrollMode {
            get {
                return ResourceManager.GetString("ScrollMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Поиск.
        /// </summary>
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Секунды не могут иметь отрицательное значение, если градусы не равны нулю....
        /// </summary>
        public static string SecondsCantBeNegativeIfDegreesNotEqualsZero {
            get {
                return ResourceManager.GetString("SecondsCantBeNegativeIfDegreesNotEqualsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Секунды не могут иметь отрицательное значение, если минуты не равны нулю....
        /// </summary>
        public static string SecondsCantBeNegativeIfMinutesNotEqualsZero {
            get {
                return ResourceManager.GetString("SecondsCantBeNegativeIfMinutesNotEqualsZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбрать.
        /// </summary>
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отправить.
        /// </summary>
        public static string Send {
            get {
                return ResourceManager.GetString("Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сервер.
        /// </summary>
        public static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без вложенности.
        /// </summary>
        public static string Shallow {
            get {
                return ResourceManager.GetString("Shallow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Спецсимвол.
        /// </summary>
        public static string SpecialSymbol {
            get {
                return ResourceManager.GetString("SpecialSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Спецсимволы.
        /// </summary>
        public static string SpecialSymbols {
            get {
                return ResourceManager.GetString("SpecialSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Начинается.
        /// </summary>
        public static string StartsWith {
            get {
                return ResourceManager.GetString("StartsWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строка.
        /// </summary>
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перечисляемый строковый.
        /// </summary>
        public static string StringsEnum {
            get {
                return ResourceManager.GetString("StringsEnum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вычитание.
        /// </summary>
        public static string Subtraction {
            get {
                return ResourceManager.GetString("Subtraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Набор символов с именем &quot;{0}&quot; уже существует для предмета конфигурирования &quot;{1}&quot;..
        /// </summary>
        public static string SymbolsSetWithSameNameAlreadyExist {
            get {
                return ResourceManager.GetString("SymbolsSetWithSameNameAlreadyExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Таблица.
        /// </summary>
        public static string Table {
            get {
                return ResourceManager.GetString("Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением ячейки таблицы..
        /// </summary>
        public static string Table_DataIsNotCellRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotCellRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением колонки таблицы..
        /// </summary>
        public static string Table_DataIsNotColumnRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotColumnRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением коллекции колонок таблицы..
        /// </summary>
        public static string Table_DataIsNotColumnsCollectionRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotColumnsCollectionRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением строки таблицы....
        /// </summary>
        public static string Table_DataIsNotRowRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotRowRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением коллекции строк таблицы..
        /// </summary>
        public static string Table_DataIsNotRowsCollectionRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotRowsCollectionRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением стиля ячейки таблицы..
        /// </summary>
        public static string Table_DataIsNotStyleRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotStyleRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением коллекции стилей ячейки таблицы..
        /// </summary>
        public static string Table_DataIsNotStylesCollectionRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotStylesCollectionRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на XML-представление данные не является представлением таблицы....
        /// </summary>
        public static string Table_DataIsNotTableRepresentation {
            get {
                return ResourceManager.GetString("Table_DataIsNotTableRepresentation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя атрибута ячейки таблицы содержит недопустимые символы....
        /// </summary>
        public static string Table_StyleNameContainsInvalidCharacters {
            get {
                return ResourceManager.GetString("Table_StyleNameContainsInvalidCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя атрибута ячейки таблицы не может быть пустым....
        /// </summary>
        public static string Table_StyleNameEmpty {
            get {
                return ResourceManager.GetString("Table_StyleNameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В строке недостаточно ячеек (исходные данные: {0}, количество ячеек с определениями типов: {1})..
        /// </summary>
        public static string Table_ToFewCellsInRow {
            get {
                return ResourceManager.GetString("Table_ToFewCellsInRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В строке слишком много ячеек (исходные данные: {0}, количество ячеек с определениями типов: {1})..
        /// </summary>
        public static string Table_ToManyCellsInRow {
            get {
                return ResourceManager.GetString("Table_ToManyCellsInRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Задачи.
        /// </summary>
        public static string Tasks {
            get {
                return ResourceManager.GetString("Tasks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Темы.
        /// </summary>
        public static string Themes {
            get {
                return ResourceManager.GetString("Themes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кол-во параметров превышает размерность списка значений....
        /// </summary>
        public static string TooSmallCapacity {
            get {
                return ResourceManager.GetString("TooSmallCapacity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Разворот двух страниц.
        /// </summary>
        public static string TwoPageMode {
            get {
                return ResourceManager.GetString("TwoPageMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип &quot;{0}&quot; не является обобщенным....
        /// </summary>
        public static string TypeIsNotGeneric {
            get {
                return ResourceManager.GetString("TypeIsNotGeneric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип &quot;{0}&quot; не является открытым (public)....
        /// </summary>
        public static string TypeIsNotPublic {
            get {
                return ResourceManager.GetString("TypeIsNotPublic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Тип присваиваемого значения не совпадает с типом значения параметра....
        /// </summary>
        public static string TypeOfAssigningValueDoesNotMatchTypeOfParameterValue {
            get {
                return ResourceManager.GetString("TypeOfAssigningValueDoesNotMatchTypeOfParameterValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось определить путь к каталогу COD....
        /// </summary>
        public static string UnableToDetermineCODPath {
            get {
                return ResourceManager.GetString("UnableToDetermineCODPath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось прочитать конфигурационный файл профилей....
        /// </summary>
        public static string UnableToReadProfilesConfigurationFile {
            get {
                return ResourceManager.GetString("UnableToReadProfilesConfigurationFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось записать конфигурационный файл профилей....
        /// </summary>
        public static string UnableToWriteProfilesConfigurationFile {
            get {
                return ResourceManager.GetString("UnableToWriteProfilesConfigurationFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отменить.
        /// </summary>
        public static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неожиданно достигнут конец строки..
        /// </summary>
        public static string UnexpectedlyReachedEndOfString {
            get {
                return ResourceManager.GetString("UnexpectedlyReachedEndOfString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Неожиданно достигнут конец строки в процессе обработки числового значения «{0}»..
        /// </summary>
        public static string UnexpectedlyReachedEndOfStringInNumber {
            get {
                return ResourceManager.GetString("UnexpectedlyReachedEndOfStringInNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Юникод-символ.
        /// </summary>
        public static string UnicodeSymbol {
            get {
                return ResourceManager.GetString("UnicodeSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Юникод-символы.
        /// </summary>
        public static string UnicodeSymbols {
            get {
                return ResourceManager.GetString("UnicodeSymbols", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Формат строки подключения не распознан....
        /// </summary>
        public static string UnknownConnectionStringFormat {
            get {
                return ResourceManager.GetString("UnknownConnectionStringFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не распознан токен в позиции {0}..
        /// </summary>
        public static string UnrecognizedTokenAtIndex {
            get {
                return ResourceManager.GetString("UnrecognizedTokenAtIndex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не поддерживается тип значения параметра &quot;{0}&quot;....
        /// </summary>
        public static string UnsupportedParameterValueType {
            get {
                return ResourceManager.GetString("UnsupportedParameterValueType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Версия профиля пользователя в формате &quot;{0}&quot; не поддерживается....
        /// </summary>
        public static string UnsupportedRepositoryVersion {
            get {
                return ResourceManager.GetString("UnsupportedRepositoryVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не поддерживается значение типа &quot;{0}&quot;....
        /// </summary>
        public static string UnsupportedValueType {
            get {
                return ResourceManager.GetString("UnsupportedValueType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вверх.
        /// </summary>
        public static string Up {
            get {
                return ResourceManager.GetString("Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Пользователь.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя пользователя.
        /// </summary>
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменение имени узла, принадлежащего секции &quot;Текущий пользователь&quot;, не поддерживается..
        /// </summary>
        public static string UserNodeNameChangingIsNotSupported {
            get {
                return ResourceManager.GetString("UserNodeNameChangingIsNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение не подходит по размерности....
        /// </summary>
        public static string ValueDoesNotFit {
            get {
                return ResourceManager.GetString("ValueDoesNotFit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение имеет некорректный формат записи....
        /// </summary>
        public static string ValueHasIncorrectFormat {
            get {
                return ResourceManager.GetString("ValueHasIncorrectFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение не является действительным числом с плавающей точкой....
        /// </summary>
        public static string ValueIsNotDouble {
            get {
                return ResourceManager.GetString("ValueIsNotDouble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение не является целым числом....
        /// </summary>
        public static string ValueIsNotInteger {
            get {
                return ResourceManager.GetString("ValueIsNotInteger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение не является числом....
        /// </summary>
        public static string ValueIsNotNumber {
            get {
                return ResourceManager.GetString("ValueIsNotNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение должно быть в диапазоне....
        /// </summary>
        public static string ValueMustBeInRange {
            get {
                return ResourceManager.GetString("ValueMustBeInRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Значение обязательно.
        /// </summary>
        public static string ValueRequired {
            get {
                return ResourceManager.GetString("ValueRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Двоичные данные.
        /// </summary>
        public static string ValueType_Binary {
            get {
                return ResourceManager.GetString("ValueType_Binary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Число с плавающей точкой.
        /// </summary>
        public static string ValueType_Double {
            get {
                return ResourceManager.GetString("ValueType_Double", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Целое число.
        /// </summary>
        public static string ValueType_Integer {
            get {
                return ResourceManager.GetString("ValueType_Integer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Целое число (большой диапазон).
        /// </summary>
        public static string ValueType_Long {
            get {
                return ResourceManager.GetString("ValueType_Long", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Строка.
        /// </summary>
        public static string ValueType_String {
            get {
                return ResourceManager.GetString("ValueType_String", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Текст.
        /// </summary>
        public static string ValueType_Text {
            get {
                return ResourceManager.GetString("ValueType_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя переменной не может быть пустым..
        /// </summary>
        public static string VariableNameMustNotBeEmpty {
            get {
                return ResourceManager.GetString("VariableNameMustNotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Версия.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видимость.
        /// </summary>
        public static string Visibility {
            get {
                return ResourceManager.GetString("Visibility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Видимый.
        /// </summary>
        public static string Visible {
            get {
                return ResourceManager.GetString("Visible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сайт.
        /// </summary>
        public static string Website {
            get {
                return ResourceManager.GetString("Website", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Адрес веб-сайта.
        /// </summary>
        public static string WebSiteAddress {
            get {
                return ResourceManager.GetString("WebSiteAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Авторизация Windows.
        /// </summary>
        public static string WindowsAuthorization {
            get {
                return ResourceManager.GetString("WindowsAuthorization", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
