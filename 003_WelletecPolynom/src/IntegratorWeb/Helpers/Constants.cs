using System;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    /// <summary>
    /// Константы
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Метод детали
        /// </summary>
        public const string MetodBody = "@MethodBody";
        /// <summary>
        /// spcSectionName
        /// </summary>
        public const string SpcSectionName = "@spcSectionName";
        /// <summary>
        /// spcObjectCreationMode
        /// </summary>
        public const string spcObjectCreationMode = "@spcObjectCreationMode";
        /// <summary>
        /// Идентификатор расположения для версий Компас старше 18.1.34
        /// </summary>
        public const string PlOldPartLibMethodLocation = "@plOldPartLibMethodLocation";
        /// <summary>
        /// Код условного обозначения исполнения
        /// </summary>
        public const string ExtObjectName = "@ExtObjectName";
        /// <summary>
        /// Вид изделия
        /// </summary>
        public const string ProductTypeID = "@product_class";
        /// <summary>
        /// Обозначение документа
        /// </summary>
        public const string DocDesignationID = "@DocDesignation";
        /// <summary>
        /// Типоразмер
        /// </summary>
        public const string DimensionTypeID = "@dimension_type";
        /// <summary>
        /// Наименование изготовителя
        /// </summary>
        public const string ManufacturerID = "@FullOrgName";
        /// <summary>
        /// Плотность
        /// </summary>
        public const string Density = "8efb215c-dfe4-411c-b0ce-0b5018d5f718"; // @Density
        /// <summary>
        /// Параметр дополнительной массы
        /// </summary>
        public const string DogMassaCode = "@MACC";
        /// <summary>
        /// Идентификатор дескриптора полки
        /// </summary>
        public const string HandleMaterialPropCode = "@Handle";
        /// <summary>
        /// Код свойства цвет
        /// </summary>
        public const string colorCode = "dc23ea28-abaf-4b27-a38c-d8c922516ee3";
        /// <summary>
        /// Код свойства цвет для оптических материалов
        /// </summary>
        public const string opticCode = "dc23ea28-abaf-4b27-a38c-d8c922516ee3.Optics";
        /// <summary>
        /// Нарезать на полосы
        /// </summary>
        public const string CutIntoSectionsCode = "@CutIntoSections";
        /// <summary>
        /// Константа значения видового к-вла 2D
        /// </summary>
        public const string DocType2D = "2D";
        /// <summary>
        /// Константа значения видового к-вла 3D
        /// </summary>
        public const string DocType3D = "3D";
        /// <summary>
        /// Набор свойств строки обозначения: его коды задают порядок столбцов строк обозначений
        /// </summary>
        public const Welletec.Polynom.Api.PropertyCollectionOptions CurrentDesignationProps =
            Welletec.Polynom.Api.PropertyCollectionOptions.FilterByLocaleFeature | Welletec.Polynom.Api.PropertyCollectionOptions.FilterDataOnly;
        /// <summary>
        /// ЗП PartLib
        /// </summary>
        public static string PartLib = "PartLib";
        /// <summary>
        /// Класс спецификации
        /// </summary>
        public static string StandardPartClasses = "@StandardPartClasses";
        /// <summary>
        /// Параметры методов
        /// </summary>
        public static string MethodParameters = "MethodParameters";
        /// <summary>
        /// Константа префикса свойства, которые необходимо удалить из названия
        /// </summary>
        public static string NeedEnterReplace = "(NeedEnter)";
        /// <summary>
        /// Константа префикса свойства, которые необходимо удалить из названия
        /// </summary>
        public static string NeedEnterFreeReplace = "(NeedEnterFree)";
        /// <summary>
        /// Константа префикса свойства, которые необходимо удалить из названия
        /// </summary>
        public static string Url = "@URL";
        /// <summary>
        /// Константа префикса свойства, которые необходимо удалить из названия
        /// </summary>
        public static string MethodNameReplace3D = "_Method3D";
        /// <summary>
        /// Константа префикса свойства, которые необходимо удалить из названия
        /// </summary>
        public static string MethodNameReplace2D = "_Method2D";
        /// <summary>
        /// ЗП Наименование
        /// </summary>
        public static string Name = "Name";
        /// <summary>
        /// ЗП Значение
        /// </summary>
        public static string Value = "Value";
        /// <summary>
        /// ЗП Код
        /// </summary>
        public static string Code = "Code";
        /// <summary>
        /// ЗП Точка привязки
        /// </summary>
        public static string HotSpot = "HotSpot";
        /// <summary>
        /// ЗП Параметр
        /// </summary>
        public static string Params = "Params";
        /// <summary>
        /// ЗП Доп. Информация
        /// </summary>
        public static string Info = "Info";
        /// <summary>
        /// ЗП Входной параметр
        /// </summary>
        public static string NeedEnter = "NeedEnter";
        /// <summary>
        /// ЗП Входной параметр свободного ввода
        /// </summary>
        public static string NeedEnterFree = "NeedEnterFree";
        /// <summary>
        /// ЗП Спецификация
        /// </summary>
        public static string SpcSection = "@spcSection";
        /// <summary>
        /// ЗП spcSubSection
        /// </summary>
        public static string SpcSubSection = "@spcSubSection";
        /// <summary>
        /// ЗП spcNestedBlock
        /// </summary>
        public static string SpcNestedBlock = "@spcNestedBlock";
        /// <summary>
        /// ЗП spcNestedSection
        /// </summary>
        public static string SpcNestedSection = "@spcNestedSection";
        /// <summary>
        /// ЗП spcAdditionalBlock
        /// </summary>
        public static string SpcAdditionalBlock = "@spcAdditionalBlock";
        /// <summary>
        /// ЗП spcColumns
        /// </summary>
        public static string SpcColumns = "@spcColumns";
        /// <summary>
        /// ЗП spcName
        /// </summary>
        public static string SpcName = "@spcName";
        /// <summary>
        /// ЗП Обозначение
        /// </summary>
        public static string Designation = "Designation";
        /// <summary>
        /// ЗП Обозначения
        /// </summary>
        public static string Designations = "Designations";
        /// <summary>
        /// Конструкторское обоснование
        /// </summary>
        public static string ConstructionConcept = "ConstructionConcept";
        /// <summary>
        /// Вид
        /// </summary>
        public static string View = "View";
        /// <summary>
        /// Код свойства вида
        /// </summary>
        public static string ViewCode = "@B1D4_0BCB250BAC304E87";
        /// <summary>
        /// Детализация
        /// </summary>
        public static string Detailing = "Detailing";
        /// <summary>
        /// Код свойства детализации
        /// </summary>
        public static string DetailingCode = "@B1D4_176A3FC790C04A01";
        /// <summary>
        /// код свойства: Вид Detailing
        /// </summary>
        public static string DefaultView = "@DefaultView";
        /// <summary>
        /// This is the full path form of the DefaultView property. It is compared as exact text, so
        /// every separator and prefix must match.
        /// </summary>
        public static string DefaultViewAbsoluteCode = "c:@PartLib::c:@Method::pd:@DefaultView";
        /// <summary>
        /// Код свойства Оси
        /// </summary>
        public static string AxisCode = "@A86A9_3B123C4E6E6D49A9";
        /// <summary>
        /// Точка привязки
        /// </summary>
        public static string HotPoint = "HotPoint";
        /// <summary>
        /// Точки привязки
        /// </summary>
        public static string HotPoints = "HotPoints";
        /// <summary>
        /// Параметр Тип
        /// </summary>
        public static string Type = "Type";
        /// <summary>
        /// Параметр Типы
        /// </summary>
        public static string Types = "Types";
        /// <summary>
        /// Параметр отображаемого имени
        /// </summary>
        public static string DisplayName = "DisplayName";
        /// <summary>
        /// Код свойства-атрибута значения точки привязки
        /// </summary>
        public static string AttrValueHotPoint = "@AttrValue_HotPoint";
        /// <summary>
        /// Код свойства-атрибута кода точки привязки
        /// </summary>
        public static string AttrCodeHotPoint = "@AttrCode_HotPoint";
        /// <summary>
        /// Название свойства "Обозначение материала", для получения материала спецификации
        /// </summary>
        public static string MaterialDesignationName = "Обозначение материала";
        /// <summary>
        /// Название свойства "ID материала", для получения материала спецификации
        /// </summary>
        public static string MaterialIdName = "ID материала";
        /// <summary>
        /// Идентификатор Polynom
        /// </summary>
        public static string PolynomId = "PolynomId";
        /// <summary>
        /// Расположение представления для objectData
        /// </summary>
        public static string LocationPolynom = "LocationPolynom";
        /// <summary>
        /// Расположение представления для objectData
        /// </summary>
        public static string LocationPolynomViewPoint = "LocationPolynomViewPoint";
        /// <summary>
        /// ID loodsman
        /// </summary>
        public static string LoodsmanIid = "@Loodsman_IID";
        /// <summary>
        /// This is LoodsmanIid without the leading "@". The two must name the same property.
        /// </summary>
        public static string LoodsmanIidNoSpecChar = "Loodsman_IID";
        /// <summary>
        /// Парамтер имя
        /// </summary>
        public static string ParamName = "ParamName";
        /// <summary>
        /// Параметр минимальное значение
        /// </summary>
        public static string MinVal = "minVal";
        /// <summary>
        /// Параметр максимальное значение
        /// </summary>
        public static string MaxVal = "maxVal";
        /// <summary>
        /// КОМПАС-3D
        /// </summary>
        public static string Kompas = "КОМПАС-3D";
        /// <summary>
        /// Севойства спецификации
        /// </summary>
        public static string DesignationProp = "DesignationProp";
        /// <summary>
        /// Нормалинированный материал - детали для общего применения
        /// </summary>
        public static string StandartMaterialPartCommon = "StandartMaterialPartCommon";
        /// <summary>
        /// Покрытие
        /// </summary>
        public static string StandardPartCoating = "@StandardPartCoating";
        /// <summary>
        /// Параметр материала
        /// </summary>
        public static string Material = "Material";
        /// <summary>
        /// Другое
        /// </summary>
        public static string Other = "Other";
        /// <summary>
        /// Вид изделия
        /// </summary>
        public static string ProductType = "Вид изделия";
        /// <summary>
        /// PID параметра Вид изделия
        /// </summary>
        public static string ProductTypePID = "c:@PartLib::c:@PartLibComponent::c:@PartLibPart::pd:@product_class";
        /// <summary>
        /// Обозначение стандарта
        /// </summary>
        public static string DocDesignation = "Обозначение стандарта";
        /// <summary>
        /// PID параметра Обозначение стандарта
        /// </summary>
        public static string DocDesignationPID = "c:@PartLib::c:@PartLibComponent::c:@PartLibPart::pd:@DocDesignation";
        /// <summary>
        /// Типоразмер
        /// </summary>
        public static string DimensionType = "Типоразмер";
        /// <summary>
        /// PID спецификации Типоразмер
        /// </summary>
        public static string DimensionTypePID = "c:@PartLib::c:@PartLibComponent::c:@PartLibPart::pd:@dimension_type";
		/// <summary>
        /// Производитель
        /// </summary>
        public static string Manufacturer = "Изготовитель";
        /// <summary>
        /// PID спецификации Производитель
        /// </summary>
        public static string ManufacturerPID = "c:@ProductManufacturerSupplier::ld:PRODUCTMANUFACTURERLINK::lde:MANUFACTURERLINKEND::c:@ManufacturersSuppliers::c:@Manufacturer::pd:@FullOrgName";
        /// <summary>
        /// Имя связанного материала
        /// </summary>
        public static string LinkedMaterialName = "LinkedMaterialName";
        /// <summary>
        /// код свойства:Плотность
        /// </summary>

        public static string densityCode = "c:@Materials::c:Materials::pd:8efb215c-dfe4-411c-b0ce-0b5018d5f718";
        /// <summary>
        /// Значение по умолчанию параметра "Плотность"
        /// </summary>

        public static int dinsityDefaultVal = 1;
        
        /// <summary>
        /// AbsoluteCodeMaterialLink
        /// </summary>
        public static string absCodeMaterialLink = "ld:MATERIALPARTLINK";

        /// <summary>
        /// Код свойства Цвет
        /// </summary>
        public static string Color = "@Color";

        /// <summary>
        /// Точки вставки
        /// </summary>
        public static string ViewPoints = "ViewPoints";
        /// <summary>
        /// ЗП ViewPoint
        /// </summary>
        public static string ViewPoint = "ViewPoint";
        /// <summary>
        /// Код параметра элемента презентации (объекта спецификации)
        /// </summary>
        public static string SpecificationObjectSettingsTemplate = "@SpecificationObjectSettingsTemplate";
        /// <summary>
        /// Код свойства: Наименование
        /// </summary>
        public static string NameCode = "@Name";
        /// <summary>
        /// PartLibPropValueImpl checks for this code, and for it the value becomes the owner's
        /// element factory location instead of the property value.
        /// </summary>
        public static string ElementFactoryCode = "@ElementFactoryCode";

        #region  пунты для выбора переключения типа моделей (Старая модель / Новая модель)
        public static string SpcSectionOld = "@spcSectionOld";
        public static string SpcSubSectionOld = "@spcSubSectionOld";
        public static string SpcNestedBlockOld = "@spcNestedBlockOld";
        public static string SpcNestedSectionOld = "@spcNestedSectionOld";
        public static string SpcAdditionalBlockOld = "@spcAdditionalBlockOld";
        public static string SpcColumnsOld = "@spcColumnsOld";
        #endregion

        /// <summary>
        /// Расположение справочника стандартных изделий
        /// </summary>
        public static string LocationStandartPartsCatalog = "<location producer=\"1EB9C616-BC33-4B47-A045-A171F86CDD07\" ver=\"1\" cls=\"Properties.ReferenceCatalog\" id=\"8d45363e-b820-7e43-5d35-69e77eeef81b\"></location>";

        /// <summary>
        /// This holds the same GUID as MaterialUtils.Guid. The two are separate fields, so changing
        /// one leaves the other as it is.
        /// </summary>
        public static Guid Guid = new Guid("DE149BCF-113C-4E30-8D37-F53E4128F79D");

        #region PolynomWEb properties presentation in CatalogWeb

        /// <summary>
        /// These are attribute names used when property presentations are passed to CatalogWeb.
        /// </summary>
        public static string Property = "Property";
        public static string PropertyName = "PropertyName";
        // фасет Manufacturer
        public static string ThereAreMoreElementsInGroup = "ThereAreMoreElementsInGroup";
        /// <summary>
        /// This pairs with ThereAreMoreElementsInGroup and carries the full element count of a
        /// group when only part of the group is sent.
        /// </summary>
        public static string TotalElementsInGroupCount = "TotalElementsInGroupCount";
        #endregion

        /// <summary>
        /// These are verbatim config item identifiers. misConfigItemId has the same text as
        /// MaterialUtils.misConfigItemId, and the two must be kept equal by hand.
        /// </summary>
        public static string stdConfigItemId = @"BOSimple***Unknown:14d1bb33-62ed-4d30-8e3c-bd3e26443637";
        public static string misConfigItemId = @"BOSimple***Unknown:4a3466c8-5138-4ea1-a81b-7fe62a6247ce";
        /// <summary>
        /// These are property codes for the transmitted table and the Polynom property identifier.
        /// </summary>
        public static string transmittedTableCode = "@PP_K3D_TableProp";
        public static string polynom_PropIDCode = "@PP_Polynom_PropID";

        /// <summary>
        /// This is a display-style identifier and contains a space, so it must be matched exactly.
        /// </summary>
        public static string plcIDPartLib = @"ID PartLib";
    }
}
