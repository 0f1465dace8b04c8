namespace Welletec.Polynom.IntegratorWeb.Resource {
    /// <summary>
    ///   Класс ресурса со строгой привязкой для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Для добавления или удаления члена измените файл .ResX и перезапустите ResGen
    // с параметром /str или перестройте свой VS-проект.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class UI {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UI() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Welletec.Polynom.IntegratorWeb.Resource.UI", typeof(UI).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой привязкой.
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
        ///   Ищет локализованную строку, похожую на Автоматическая сопряженность поверхностей.
        /// </summary>
        public static string AutoConjugation {
            get {
                return ResourceManager.GetString("AutoConjugation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматическое определение габаритного размера.
        /// </summary>
        public static string AutoDimensionByGeometry {
            get {
                return ResourceManager.GetString("AutoDimensionByGeometry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расчетный параметр.
        /// </summary>
        public static string ClassName_CalcParameter {
            get {
                return ResourceManager.GetString("ClassName_CalcParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расчетное требование.
        /// </summary>
        public static string ClassName_CalcRequirement {
            get {
                return ResourceManager.GetString("ClassName_CalcRequirement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Группа расчетов.
        /// </summary>
        public static string ClassName_CalcsGroup {
            get {
                return ResourceManager.GetString("ClassName_CalcsGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расчетная таблица.
        /// </summary>
        public static string ClassName_CalcsTable {
            get {
                return ResourceManager.GetString("ClassName_CalcsTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Расчетный документ.
        /// </summary>
        public static string ClassName_Calculation {
            get {
                return ResourceManager.GetString("ClassName_Calculation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрытие.
        /// </summary>
        public static string ClassName_Coating {
            get {
                return ResourceManager.GetString("ClassName_Coating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покрытие.
        /// </summary>
        public static string ClassName_CoatingEx {
            get {
                return ResourceManager.GetString("ClassName_CoatingEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        public static string ClassName_Document {
            get {
                return ResourceManager.GetString("ClassName_Document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал.
        /// </summary>
        public static string ClassName_Material {
            get {
                return ResourceManager.GetString("ClassName_Material", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вид материала.
        /// </summary>
        public static string ClassName_MNature {
            get {
                return ResourceManager.GetString("ClassName_MNature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Подвид материала.
        /// </summary>
        public static string ClassName_MSubNature {
            get {
                return ResourceManager.GetString("ClassName_MSubNature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Единица измерения.
        /// </summary>
        public static string ClassName_MUnit {
            get {
                return ResourceManager.GetString("ClassName_MUnit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Технологическая опера..
        /// </summary>
        public static string ClassName_Processing {
            get {
                return ResourceManager.GetString("ClassName_Processing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойство.
        /// </summary>
        public static string ClassName_PropDef {
            get {
                return ResourceManager.GetString("ClassName_PropDef", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Форма.
        /// </summary>
        public static string ClassName_Shape {
            get {
                return ResourceManager.GetString("ClassName_Shape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сортамент.
        /// </summary>
        public static string ClassName_Sortament {
            get {
                return ResourceManager.GetString("ClassName_Sortament", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сортамент.
        /// </summary>
        public static string ClassName_SortamentEx {
            get {
                return ResourceManager.GetString("ClassName_SortamentEx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сборочные единицы/|Detail assemblies|.
        /// </summary>
        public static string columnsAssembl {
            get {
                return ResourceManager.GetString("columnsAssembl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комплекты/|Sets|.
        /// </summary>
        public static string columnsComplects {
            get {
                return ResourceManager.GetString("columnsComplects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Комплексы/|Complexes|.
        /// </summary>
        public static string columnsComplex {
            get {
                return ResourceManager.GetString("columnsComplex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документация.
        /// </summary>
        public static string columnsDefault {
            get {
                return ResourceManager.GetString("columnsDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документация/|Documentation|.
        /// </summary>
        public static string columnsDocs {
            get {
                return ResourceManager.GetString("columnsDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материалы/|Materials|.
        /// </summary>
        public static string columnsMaterials {
            get {
                return ResourceManager.GetString("columnsMaterials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Прочие изделия/|Other products|.
        /// </summary>
        public static string columnsOthers {
            get {
                return ResourceManager.GetString("columnsOthers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Детали/|Parts|.
        /// </summary>
        public static string columnsParts {
            get {
                return ResourceManager.GetString("columnsParts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стандартизованные изделия/|Standardized products|.
        /// </summary>
        public static string columnsStandard {
            get {
                return ResourceManager.GetString("columnsStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на {0} - запускается автоматически после загрузки Компас 3D
        /// (the {0} starts automatically with loading Compas 3D) .
        /// </summary>
        public static string Config_OpenMainWindow {
            get {
                return ResourceManager.GetString("Config_OpenMainWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Дополнительно.
        /// </summary>
        public static string ConfigDlg_AdditionallyTabTitle {
            get {
                return ResourceManager.GetString("ConfigDlg_AdditionallyTabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Автоматически разрывать связь со справочником для &quot;свежевыбранного&quot; объекта
        ///(Auto Break op Bond with Guide for &quot;newly selected&quot; object).
        /// </summary>
        public static string ConfigDlg_DisconnectGuideAfterSelect {
            get {
                return ResourceManager.GetString("ConfigDlg_DisconnectGuideAfterSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материалы/|Materials|.
        /// </summary>
        public static string ConfigDlg_MaterialsPropertiesLinks {
            get {
                return ResourceManager.GetString("ConfigDlg_MaterialsPropertiesLinks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Открывать для выбора элементов справочника во всплывающем окне
        /// (Opened for item selection from composition directory pop-up window in a pop-up window).
        /// </summary>
        public static string ConfigDlg_OpenForSelection {
            get {
                return ResourceManager.GetString("ConfigDlg_OpenForSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры/|Parameters|.
        /// </summary>
        public static string ConfigDlg_ParametersTabTitle {
            get {
                return ResourceManager.GetString("ConfigDlg_ParametersTabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройки/|Settings|.
        /// </summary>
        public static string ConfigDlg_TabTitle {
            get {
                return ResourceManager.GetString("ConfigDlg_TabTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Создать спецификацию/|Create speciffication|.
        /// </summary>
        public static string CreateSpcObject {
            get {
                return ResourceManager.GetString("CreateSpcObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстанавливать выбор записи по умолчанию
        ///(Restore entry selection by default).
        /// </summary>
        public static string DefaultValue_RestoreSelect {
            get {
                return ResourceManager.GetString("DefaultValue_RestoreSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстанавливать выбранный значок по умолчанию
        ///(Restore selected icon by default).
        /// </summary>
        public static string DefaultValue_RestoreSelectIcon {
            get {
                return ResourceManager.GetString("DefaultValue_RestoreSelectIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Месторасположение компонента запуска по умолчанию
        ///(Default startup component location).
        /// </summary>
        public static string DefaultValue_StartUpLocation {
            get {
                return ResourceManager.GetString("DefaultValue_StartUpLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Имя компонента запуска по умолчанию
        ///(Default startup component name).
        /// </summary>
        public static string DefaultValue_StartUpName {
            get {
                return ResourceManager.GetString("DefaultValue_StartUpName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Плотность/|Density|.
        /// </summary>
        public static string Density {
            get {
                return ResourceManager.GetString("Density", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изменить/|Edit|.
        /// </summary>
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Редактирование документов спецификации/|Editing of speciffication records|.
        /// </summary>
        public static string EditSpcObj {
            get {
                return ResourceManager.GetString("EditSpcObj", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Компас-3D|Компас-3D|.
        /// </summary>
        public static string Kompas3D {
            get {
                return ResourceManager.GetString("Kompas3D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Компас 3D/|Kompas 3D|.
        /// </summary>
        public static string Kompas3D1 {
            get {
                return ResourceManager.GetString("Kompas3D1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стиль штриховки/|Hatch style|.
        /// </summary>
        public static string KompasHatchStyle {
            get {
                return ResourceManager.GetString("KompasHatchStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Соосность|Соосность|.
        /// </summary>
        public static string l_Coaxiality {
            get {
                return ResourceManager.GetString("l_Coaxiality", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Точка сопряжения/|Conjugation point|.
        /// </summary>
        public static string l_ConjPoint {
            get {
                return ResourceManager.GetString("l_ConjPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конус|Конус|.
        /// </summary>
        public static string l_Conus {
            get {
                return ResourceManager.GetString("l_Conus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Направление/|Direction|.
        /// </summary>
        public static string l_Direction {
            get {
                return ResourceManager.GetString("l_Direction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрагенты и их объекты на Главной форме/|About object on Main Form|.
        /// </summary>
        public static string l_grpMainForm {
            get {
                return ResourceManager.GetString("l_grpMainForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры создания/|Settings|.
        /// </summary>
        public static string l_grpParams {
            get {
                return ResourceManager.GetString("l_grpParams", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Объект спецификации/|Speciffication´s workfield|.
        /// </summary>
        public static string l_grpSpcObject {
            get {
                return ResourceManager.GetString("l_grpSpcObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Какой &quot;путь&quot; является продолжением выбранного пути в разрезке
        /// ( What &quot;way&quot; path is a continuation elected in cross-cutting).
        /// </summary>
        public static string l_hintDirection {
            get {
                return ResourceManager.GetString("l_hintDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вставить деталь/|Insert detail|.
        /// </summary>
        public static string l_InsertDetail {
            get {
                return ResourceManager.GetString("l_InsertDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Загрузить/|Load|.
        /// </summary>
        public static string l_Load {
            get {
                return ResourceManager.GetString("l_Load", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Свойства обозначений для каждой группы элементов спецификации
        ///(Set of designation properties for each specification’s element grup).
        /// </summary>
        public static string l_LoadGroupElementsDesignationProp {
            get {
                return ResourceManager.GetString("l_LoadGroupElementsDesignationProp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параллельность/|Parallel|.
        /// </summary>
        public static string l_Parallel {
            get {
                return ResourceManager.GetString("l_Parallel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить точку сопряжения/|SetConjPoint|.
        /// </summary>
        public static string l_SetConjPoint {
            get {
                return ResourceManager.GetString("l_SetConjPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Установить конус/|SetConus|.
        /// </summary>
        public static string l_SetConus {
            get {
                return ResourceManager.GetString("l_SetConus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Настройка/|Settings|.
        /// </summary>
        public static string l_Settings {
            get {
                return ResourceManager.GetString("l_Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отображение/|Display|.
        /// </summary>
        public static string l_TabDisplay {
            get {
                return ResourceManager.GetString("l_TabDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал/|Material|.
        /// </summary>
        public static string l_TabMaterials {
            get {
                return ResourceManager.GetString("l_TabMaterials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Параметры и размеры/|Dimensions and structures|.
        /// </summary>
        public static string l_TabStructureSize {
            get {
                return ResourceManager.GetString("l_TabStructureSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В обратном направлении/|Furthermore in the opposite direction|.
        /// </summary>
        public static string l_tipBackwrdDirection {
            get {
                return ResourceManager.GetString("l_tipBackwrdDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на В пределах 360°/|Within 360°|.
        /// </summary>
        public static string l_tipForwardDirection {
            get {
                return ResourceManager.GetString("l_tipForwardDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на или/or.
        /// </summary>
        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выноска 3D/|3D leader|.
        /// </summary>
        public static string PosLeader3D {
            get {
                return ResourceManager.GetString("PosLeader3D", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выноска в СБ/|Assembly leader|.
        /// </summary>
        public static string PosLeaderInAssy {
            get {
                return ResourceManager.GetString("PosLeaderInAssy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстанавливать выбор записи/|Restore select|.
        /// </summary>
        public static string RestoreSelect {
            get {
                return ResourceManager.GetString("RestoreSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить сборочные единицы/|Detail assemblies restore|.
        /// </summary>
        public static string rsecAssembl {
            get {
                return ResourceManager.GetString("rsecAssembl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить комплекты/|Sets restore|.
        /// </summary>
        public static string rsecComplects {
            get {
                return ResourceManager.GetString("rsecComplects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить комплексы/|Complexes restore|.
        /// </summary>
        public static string rsecComplex {
            get {
                return ResourceManager.GetString("rsecComplex", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить документацию/|Documentation restore|.
        /// </summary>
        public static string rsecDocs {
            get {
                return ResourceManager.GetString("rsecDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить материалы/|Materials restore|.
        /// </summary>
        public static string rsecMaterials {
            get {
                return ResourceManager.GetString("rsecMaterials", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить прочие изделия/|Other products restore|.
        /// </summary>
        public static string rsecOthers {
            get {
                return ResourceManager.GetString("rsecOthers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить детали/|Parts restore|.
        /// </summary>
        public static string rsecParts {
            get {
                return ResourceManager.GetString("rsecParts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Восстановить стандартные изделия/|Standardized products restore|.
        /// </summary>
        public static string rsecStandard {
            get {
                return ResourceManager.GetString("rsecStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Выбор компонента запуска/|Selection of Default startup component|.
        /// </summary>
        public static string SelectDlg_SelectMainWindow {
            get {
                return ResourceManager.GetString("SelectDlg_SelectMainWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Обновить спецификацию/|Spc Refresh|.
        /// </summary>
        public static string SpcREfresh {
            get {
                return ResourceManager.GetString("SpcREfresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Месторасположение компонента запуска
        ///(Startup component location).
        /// </summary>
        public static string StartUpLocation {
            get {
                return ResourceManager.GetString("StartUpLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Безымянный
        ///(Unnamed).
        /// </summary>
        public static string StartUpName {
            get {
                return ResourceManager.GetString("StartUpName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Вычитание/|Subtraction|.
        /// </summary>
        public static string Subtraction {
            get {
                return ResourceManager.GetString("Subtraction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Материал&quot;&quot;Материал&quot;&quot; заменяем новый выбранный материалом
        ///(Substitute ""Material"" with newly selected Material).
        /// </summary>
        public static string SustituteMaterial {
            get {
                return ResourceManager.GetString("SustituteMaterial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Использовать шаблон спецификации
        ///(Use of speciffication template).
        /// </summary>
        public static string UseSpcTemplate {
            get {
                return ResourceManager.GetString("UseSpcTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Да/|Yes|.
        /// </summary>
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
