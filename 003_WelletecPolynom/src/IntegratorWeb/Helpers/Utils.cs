using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using Welletec.Polynom.IntegratorWeb.Resource;
using Welletec.Polynom.Tools.Log;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    public static partial class Utils
    {
        private const string TypePresentationProp = "@TypePresentationProp";
        private const string MethodInstrumentProp = "@MethodInstrumentProp";

        public static Regex Regex = new Regex("(?:[^a-z0-9 ]|(?<=['\"])s)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);

        // Словарь для локализации значений параметров
        private static Dictionary<string, string> localizeEnumValueParameters = new Dictionary<string, string>();
        // Словарь для локализации параметров
        private static Dictionary<string, string> localizeEnumParameterValues = new Dictionary<string, string>();
        public static string misConfigEnumValueParametersLocation = "BOSimple" +
                                                                    $"{char.ConvertFromUtf32(27)}" +
                                                                    "Unknown:10221e26-b511-4e26-b923-62e08e95cab5";
        public static string ConfigEnumParametersId = "@TD_Parameters";
        public static string ConfigEnumParameterValueId = "@TD_ParameterValue";
        public static string ConfigEnumParameterNameId = "@TD_ParameterName";

        public delegate void UpDateAttribute(string kompasProp, string kompasPropCodeStr, string propValue);

        /// <summary>
        /// Перечисление, определяющее разделы спецификации
        /// </summary>
        public enum SpecificationSection
        {
            None = 0,
            Details = 1,            
            Materials = 2,           
            OtherProducts =3,            
            AssemblyUnits = 4,            
            StandardProducts =5,            
            SpcKitsValue = 6,            
            SpcComplexesValue = 7,            
            SpcDocumentationValue = 8
        }

        /// <summary>
        /// This maps session identifier to concept identifier to the set of that concept's
        /// super-concept ObjectIds. It is used by GetObjectClass.
        /// </summary>
        private static readonly Dictionary<ApiObjectIdentifier, Dictionary<ApiObjectIdentifier, HashSet<int>>> MiniCache =
            new Dictionary<ApiObjectIdentifier, Dictionary<ApiObjectIdentifier, HashSet<int>>>();

        private static readonly Dictionary<ApiObjectIdentifier, int> CachedSpc = new Dictionary<ApiObjectIdentifier, int>();

        public static Instruments Instrument;

        public static bool UseSpecTemplate { get; set; }

        public static bool UseMiS { get; set; }

        public static string Path { get; set; }

        public static IMeasureUnit GetKgMeasureUnit(ISession session, in string code)
        {
            return session.Objects.GetByCode<IMeasureUnit>(code);
        }

        /// <summary>
        /// Метод получает полный путь к модели в комполиб
        /// </summary>
        /// <param name="viewpoint">Видовая точка, для которой получаем путь</param>
        /// <param name="session">Сессия объекта базы данных</param>
        /// <returns>Полный путь к модели в комполиб</returns>
        public static string GetModelFile(this IViewpoint viewpoint, ISession session)
        {
            // This also overwrites the shared static Path property, so every later reader of
            // Utils.Path sees the library root of the last session passed here.
            Path = session.Storage.ComponentLibrary;
            string target = viewpoint.Url();
            // A path starting with a slash is rooted on Windows, and Path.Combine would then drop
            // the library root and return the target alone. Plain concatenation keeps the root.
            // For example, root "D:\Lib" and target "\Bolts" give "D:\Lib\Bolts".
            if (target.StartsWith("/") || target.StartsWith("\\"))
            {
                target = Path + target;
            }
            else
            {
                // Inside this class, Path means the Utils.Path property, so System.IO.Path has to
                // be written out in full.
                target = System.IO.Path.Combine(Path, target);
            }
            target = System.IO.Path.Combine(target, viewpoint.MethodBody());
            // This resolves "." and ".." segments and turns the result into an absolute path. It
            // throws when the combined string is not a valid path.
            target = System.IO.Path.GetFullPath(target);

            // Forward slashes become backslashes only when the file exists, so a path that does
            // not exist is returned with its separators unchanged.
            if (File.Exists(target))
            {
                target = target.Replace("/", "\\");
            }

            return target;
        }

        private static double GetParametrValue(this IProperty parametrProperty, IViewpoint viewPoint)
        {
            double result;
            try
            {
                if (parametrProperty == null || parametrProperty.Value == null)
                {
                    return double.NaN;
                }
                // A value that is not a double makes this cast throw InvalidCastException. That
                // case is logged and then handled by the text fallback below.
                return ((IDoublePropertyValue?) parametrProperty.Value).Value;
            }
            catch (InvalidCastException e)
            {
                var m = $"'{viewPoint.Name}'" +
                              $" parametr: '{parametrProperty.DisplayName}'" +
                              $" {e.Message} ";
                Logger.Current.Info(m);
            }

            // The text fallback parses with the current culture, so "7,85" reads as 7.85 under a
            // comma-decimal culture. Text that cannot be parsed yields NaN.
            return double.TryParse(GetValue(parametrProperty), out result) ? result : double.NaN;
        }

        public static string Url(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty(Constants.Url, contract, ignoreEvents));
        }

        public static string Detailing(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty(Constants.DetailingCode, contract, ignoreEvents));
        }
        public static bool IsDefaultView(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetBooleanValue(viewpoint.GetProperty(Constants.DefaultView, contract, ignoreEvents)?.Value);
        }

        public static string Location(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty("@plOldPartLibMethodLocation", contract, ignoreEvents));
        }

        public static string Axis(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty(Constants.AxisCode, contract, ignoreEvents));
        }

        public static string View(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty(Constants.ViewCode, contract, ignoreEvents));
        }

        public static string MethodBody(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty("@MethodBody", contract, ignoreEvents));
        }

        /// <summary>
        /// Метод получения идентификатора объекта Polynom_ID объекта DB_LOODSMAN
        /// </summary>
        /// <param name="element">Объект БД ЛОЦМАН</param>
        /// <returns>Id объекта Polynom_ID объекта DB_LOODSMAN</returns>
        public static string PL_LoodsmanID(this IElement element)
        {
            return element.GetBOSimpleLocation();
        }

        /// <summary>
        /// Метод получения идентификатора объекта Polynom_ID объекта DB_POLYNOM
        /// </summary>
        /// <param name="element">Объект БД ПОЛИНОМ</param>
        /// <returns>Id объекта Polynom_ID объекта DB_POLYNOM</returns>
        public static string PL_PolynomID(this IElement element)
        {
            return element.GetDefaultLocation();
        }

        public static string PL_ID(this IViewpoint viewpoint, IContract? contract = null, bool ignoreEvents = false)
        {
            return GetValue(viewpoint.GetProperty("@plOldPartLibMethodLocation", contract, ignoreEvents));
        }

        public static string PL_Name(this IElement element)
        {
            return element.Name;
        }

        /// <summary>
        /// Метод получения класса изделия
        /// </summary>
        /// <param name="obj">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Класс обекта</returns>
        public static string ProductClass(this IElement obj, ISession session)
        {
            var dataType = session.Objects.GetKnownConcept(KnownConceptKind.DataType);
            return GetValue(obj.GetProperty(Constants.ProductTypePID, dataType, false));
        }

        /// <summary>
        /// Метод получения значения "Обозначение" объекта Обозначение.pdf
        /// </summary>
        /// <param name="obj">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Обозначение обекта</returns>
        public static string DocDesignation(this IElement obj, ISession session)
        {
            var dataType = session.Objects.GetKnownConcept(KnownConceptKind.DataType);
            return GetValue(obj.GetProperty(Constants.DocDesignationPID, dataType, false));
        }

        /// <summary>
        /// Метод получения значения "Тип размерности" объекта Тип размерности.pdf
        /// </summary>
        /// <param name="obj">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Тип размерности обекта</returns>
        public static string DimensionType(this IElement obj, ISession session)
        {
            var dataType = session.Objects.GetKnownConcept(KnownConceptKind.DataType);
            return GetValue(obj.GetProperty(Constants.DimensionTypePID, dataType, false));
        }

        /// <summary>
        /// Метод получения значения "Производитель" объекта Производитель.pdf
        /// </summary>
        /// <param name="obj">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Производитель обекта</returns>
        public static string Manufacturer(this IElement obj, ISession session)
        {
            var dataType = session.Objects.GetKnownConcept(KnownConceptKind.DataType);
            return GetValue(obj.GetProperty(Constants.ManufacturerPID, dataType, false));
        }
        /// <summary>
        /// Метод получения значения "Наименование" из связи "Материал изделия"
        /// </summary>
        /// <param name="element">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Значение "Наименование" из связи "Материал изделия"</returns>
        public static string HandleMaterialName(this IElement element, ISession session)
        {
            return GetValue(element.GetProperty("@ExtObjectName"));
        }

        /// <summary>
        /// Метод получения значения "Обозначение" из связи "Материал изделия"
        /// </summary>
        /// <param name="element">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Значение "Обозначение" из связи "Материал изделия"</returns>
        public static string HandleMaterialCode(this IElement element, ISession session)
        {
            return GetValue(element.GetProperty("@Handle"));
        }

        public static IElement LinkedMaterial(this IElement element, ISession session)
        {
            var ld = session.Objects.Get<ILinkDefinition>(Constants.absCodeMaterialLink)?.Source;
            if (ld == null)
            {
                return null;
            }

            var link = element.GetLink(ld);
            if (link == null)
            {
                return null;
            }

            // Only the first linked item is used, even when the link holds several.
            var linkedObject = link.LinkedItems.FirstOrDefault();
            if (linkedObject == null)
            {
                return null;
            }

            return linkedObject.LinkedElement;
        }

        public static double Mass(this IElement element, ISession session)
        {
            var props = element.GetProperty("@MACC");
            if (props == null || props.Value == null)
            {
                // A missing mass and a zero mass both return 0, so the throw in ConvertMass is
                // never reached from here.
                return 0;
            }

            return ConvertMass(props.Value, session);
        }

        public static string GetEnumParameter(string enumValue)
        {
            var enumParameter = string.Empty;            
            if (!string.IsNullOrEmpty(enumValue))
            {
                // On a miss, TryGetValue sets the out value to null, not to string.Empty. An
                // unknown non-empty key therefore returns null, while a null or empty key returns
                // "".
                localizeEnumParameterValues?.TryGetValue(enumValue, out enumParameter);
            }

            return enumParameter;
        }

        public static string GetEnumValue(string enumParameterName)
        {
            var enumValue = string.Empty;            
            // A key that is not found yields null. A null key makes the dictionary throw
            // ArgumentNullException.
            localizeEnumValueParameters?.TryGetValue(enumParameterName, out enumValue);
            return enumValue;
        }

        public static double GetDoubleValue(this IDoublePropertyValue doublePropertyValue)
        {
            if (doublePropertyValue.Mode != DoublePropertyMode.Value)
            {
                // For any mode other than a single value, the lower bound of the range stands in
                // for the value.
                return doublePropertyValue.MinValue;
            }

            return doublePropertyValue.Value;
        }

        public static double ConvertDensity(IPropertyValue value, ISession session)
        {
            if (value is null)
            {
                return 0;
            }
            var oldDensity = (IDoublePropertyValue)value;
            var oldMeasureUnit = oldDensity.MeasureUnit;
            var oldDensityValue = oldDensity.GetDoubleValue();
            // Если старая единица измерения кг, то ничего переводить не надо
            if (oldMeasureUnit.Code == "V1459A15B10DA4BDB94F3B8D5D5DB9234")
            {
                return oldDensityValue;
            }

            var kg_MeasureUnit = GetKgMeasureUnit(session, "V1459A15B10DA4BDB94F3B8D5D5DB9234");
            return oldMeasureUnit.ConvertTo(kg_MeasureUnit, oldDensityValue);
        }

        public static string Density(this IElement element, ISession session)
        {
            var materialObject = element.LinkedMaterial(session);
            var prop = materialObject?.GetProperty("8efb215c-dfe4-411c-b0ce-0b5018d5f718");
            if (prop is null || prop.Value is null)
            {
                // Null means that either the material link or the property is missing. Callers
                // must handle null separately from "0".
                return null;
            }
            var density = ConvertDensity(prop.Value, session);
            // The invariant culture keeps "." as the decimal separator, so 7.85 is always written
            // as "7.85".
            return density.ToString(CultureInfo.InvariantCulture);
        }

        public static string Color(this IElement element, ISession session)
        {
            var materialObject = element.LinkedMaterial(session);
            return GetValue(materialObject?.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3"));
        }

        public static string Optic(this IElement element, ISession session)
        {
            var materialObject = element.LinkedMaterial(session);
            return GetValue(materialObject?.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3.Optics"));
        }
        /// <summary>
        /// Метод получения класса объекта из системы ПОЛИНОМ
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="session"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static string GetClassName(this IElement obj, ISession session)
        {
            if (obj == null)
            {
                // A null element throws. An element that does not realise the part classes, or a
                // session without them, yields "".
                throw new Exception(Errors.NotFoundObject ?? "");
            }

            var standardPartClasses = session.Objects.GetKnownConcept(KnownConceptKind.StandardPartClasses);

            if (standardPartClasses == null)
            {
                return "";
            }

            var isWelletec = obj.Realizes(standardPartClasses);

            if (!isWelletec)
            {
                return "";
            }

            return Constants.PartLib;
        }

        /// <summary>
        /// Метод получения значения "Наименование для спецификации" объекта Наименование для спецификации.pdf
        /// </summary>
        /// <param name="element">Объект структуры изделия</param>
        /// <param name="session">Сессия объекта БД</param>
        /// <returns>Наименование для спецификации обекта</returns>
        public static string SpcName(this IElement element, ISession session)
        {
            return GetValue(element.GetProperty(Constants.SpcName));
        }

        /// <summary>
        /// Метод для удаления недопустимых символов из переменной prop.Contract.Code
        /// </summary>
        /// <param name="input">Значение prop.Contract.Code</param>
        /// <returns></returns>
        public static string RemoveSpecialCharacters(string input)
        {
            // A code that starts with "@" only loses that first character, and the regex is not
            // applied to the rest. The input must not be null.
            if (input.IndexOf("@", StringComparison.Ordinal) == 0)
            {
                input = input.Remove(0, 1);
            }
            else
            {
                // This removes every character outside a–z, 0–9 and space, plus an "s" that
                // directly follows a quote. For example, "Part-01's" becomes "Part01". Cyrillic
                // letters are outside a–z, so "Деталь 1" becomes " 1".
                input = Regex.Replace(input, string.Empty);
            }
            return input;
        }

        /// <summary>
        /// Метод получения класса свойства prop
        /// </summary>
        /// <param name="prop">Объект свойства структуры изделия</param>
        /// <param name="session">Сессия доступа к объекту БД</param>
        /// <returns>Строку, содержащую класс свойства, или значение кода контракта, если код контракта не содержится в наборе кодов</returns>
        public static string GetObjectClass(this IProperty prop, ISession session)
        {
            var kc = session.Objects.GetKnownConcept(KnownConceptKind.StandardPartClasses);
            
            // Если не удалось получить класс известного контракта,
            // пытаемся использовать код контракта из полученного свойства prop           
            if (kc == null)
            {
                // Если код контракта свойства prop содержит недопустимые символы, то
                // преобразовываем код контракта к допустимому виду
                return RemoveSpecialCharacters(prop.Contract.Code);
            }

            // The lock on MiniCache also guards CachedSpc. Both caches are keyed by session
            // identifier, and nothing shown ever removes an entry.
            lock (MiniCache)
            {
                if (!CachedSpc.TryGetValue(session.Identifier, out var spcClass))
                {
                    // When no sub-concept has this code, -1 is stored, so the lookup is not
                    // repeated for this session.
                    spcClass = kc.SubConcepts
                        .FirstOrDefault(rc => rc.Code == Constants.StandardPartClasses)?.ObjectId ?? -1;
                    CachedSpc.Add(session.Identifier, spcClass);
                }

                if (!MiniCache.TryGetValue(session.Identifier, out var superConceptIdsByConcept))
                {
                    superConceptIdsByConcept = new Dictionary<ApiObjectIdentifier, HashSet<int>>();
                    MiniCache.Add(session.Identifier, superConceptIdsByConcept);
                }

                if (prop.Contract is IConcept concept)
                {
                    if (!superConceptIdsByConcept.TryGetValue(prop.Contract.Identifier, out var hashSet))
                    {
                        // The set holds the ObjectIds of every super-concept. It is built once per
                        // concept and session and then reused on later calls.
                        hashSet = new HashSet<int>(concept.AllSuperConcepts.Select(t => t.ObjectId));
                        superConceptIdsByConcept.Add(concept.Identifier, hashSet);
                    }
                    // A concept stored outside the database counts as a part class when it derives
                    // from the known concept itself. Any concept that derives from the cached
                    // class counts as a part class regardless of where it is stored.
                    if (concept.StorageType != ObjectStorageType.Database && hashSet.Contains(kc.ObjectId))
                    {
                        return Constants.MethodParameters;
                    }

                    if (hashSet.Contains(spcClass))
                    {
                        return Constants.MethodParameters;
                    }
                }

                // A code that is empty after cleaning maps to MethodParameters. For example, "@"
                // loses its only character and becomes "".
                return RemoveSpecialCharacters(prop.Contract.Code).Trim() == string.Empty ? Constants.MethodParameters : RemoveSpecialCharacters(prop.Contract.Code);
            }
        }

        /// <summary>
        /// Метод получения соответствия между названием раздела спецификации и типом раздела, находящимся в перечислении "Параметры разделов спецификаций"
        /// </summary>
        /// <param name="sectionName">Название раздела спецификации</param>
        /// <returns>Тип раздела из перечисления, соответствующий названию раздела спецификации, или тип None, если для переданного названия раздела спецификации нет соответствия</returns>
        public static SpecificationSection GetSpecificationSectionBySectionName(string sectionName)
        {
            // Names must match exactly, including case. Null and any other name map to None, so
            // the remaining enum values are never returned from here.
            switch (sectionName)
            {
                case "Детали":
                    return SpecificationSection.Details;
                case "Материалы":
                    return SpecificationSection.Materials;
                case "Прочие изделия":
                    return SpecificationSection.OtherProducts;
                case "Сборочные единицы":
                    return SpecificationSection.AssemblyUnits;
                case "Стандартные изделия":
                    return SpecificationSection.StandardProducts;
                default:
                    return SpecificationSection.None;
            }
        }

        /// <summary>
        /// Метод получения типа выводимого документа, для этого метод принимает название 
        /// типа документа, если наименование содержит "2D", то тип выводимого документа "2D", а
        /// если "3D", то "3D"
        /// </summary>
        /// <param name="docTypeName">Наименование типа выводимого документа</param>
        /// <returns>Тип выводимого документа</returns>
        public static string GetDocType(string docTypeName)
        {
            // "3D" is checked first, so a name containing both "3D" and "2D" yields "3D". A null
            // name throws.
            if (docTypeName.Contains("3D"))
            {
                return "3D";
            }
            if (docTypeName.Contains("2D"))
            {
                return "2D";
            }

            return "";
        }

        /// <summary>
        /// Метод, определяющий имеет ли переданная видовая точка свойство @TypePresentationProp
        /// и 3Dтипом представления
        /// </summary>
        /// <param name="viewpoint">Проверяемая видовая точка</param>
        /// <returns>True, если прочитано значение @TypePresentationProp и его значение "3D", иначе False</returns>
        public static bool Is3DView(IViewpoint viewpoint)
        {            
            return GetValue(viewpoint.GetProperty(TypePresentationProp)) == "3D";
        }

        /// <summary>
        /// Метод, определяющий имеет ли переданная видовая точка свойство @TypePresentationProp
        /// и 2Dтипом представления
        /// </summary>
        /// <param name="viewpoint">Проверяемая видовая точка</param>
        /// <returns>True, если прочитано значение @TypePresentationProp и его значение "2D", иначе False</returns>
        public static bool Is2DView(IViewpoint viewpoint)
        {            
            return GetValue(viewpoint.GetProperty(TypePresentationProp)) == "2D";
        }
        
        public static bool ViewEqType(IViewpoint viewpoint, string type)
        {            
            return GetValue(viewpoint.GetProperty(TypePresentationProp)) == type;
        }


        /// <summary>
        ///  Метод исключает из отображаемого имени подстроки "Снизу;", "Сверху;", "Слева;", "Справа;",
        ///  "Спереди;", "Сзади;", "Стандартный;", "Упрощенный;" для корректного отображения моделей 
        ///  в выпадающем списке
        /// </summary>
        /// <param name="name">отображаемое имя</param>
        /// <returns>Возвращает полученное на вход имя без подстрок "Снизу;", "Сверху;", "Слева;", "Справа;",
        ///  "Спереди;", "Сзади;", "Стандартный;", "Упрощенный;"</returns>
        public static string GetPointIdWithoutDisplay(string name)
        {
            Regex axisSideRegex = new Regex(@"(Снизу;)|(Сверху;)|(Слева;)|(Справа;)|(Спереди;)|(Сзади;)");
            Regex detailingRegex = new Regex(@"(Стандартный;)|(Упрощенный;)");
            // Every occurrence is removed, and the semicolon is part of the match. For example,
            // "Сверху;Стандартный;Болт" becomes "Болт".
            string deletedAxisSide = axisSideRegex.Replace(name, "");

            return detailingRegex.Replace(deletedAxisSide, "");
        }

        public static bool CheckViewPointInstrument(this IViewpoint viewpoint, string toolValue)
        {
            var instrument = GetValue(viewpoint.GetProperty(MethodInstrumentProp));
            // This is always false unless the static Instrument is Kompas, whatever the
            // property holds.
            return Instrument == Instruments.Kompas && instrument == toolValue;
        }

        /// <summary>
        ///  Метод проверяет не является ли свойство свойства свойством строкового пустым
        ///  или нет значения
        /// </summary>
        /// <param name="prop">обрабатываемое свойство</param>
        /// <returns>строковый тип свойства или "", если его нет, или у него нет значения</returns>
        public static string GetValue(IProperty? prop)
        {
            // Both a missing property and a missing value give "", so callers cannot tell them
            // apart.
            if (prop == null)
            {
                return "";
            }

            if (prop.Value != null)
            {
                return GetVal(prop.Value);
            }

            return "";
        }

        public static string GetValue(IPropertyValue value)
        {
            return value != null ? GetVal(value) : "";
        }

        /// <summary>
        /// Метод проверяет видимо ли свойства для выбора его значения
        /// </summary>
        /// <param name="prop">Обрабатываемое свойство</param>
        /// <returns>True, если свойство можно выбирать, иначе False</returns>
        public static bool IsDisplayedForSelection(IProperty prop)
        {
            return prop.ContractPropertySource.IsDisplayedForSelection;
        }

        /// <summary>
        /// Метод проверяет нужно ли записывать значение в prop перед применением контракта
        /// </summary>
        /// <param name="prop">Обрабатываемое свойство</param>
        /// <returns>True, если в prop нужно записать значение знаачения prop.Value в prop, иначе false</returns>
        public static bool IsSettedBeforeApplying(IProperty prop)
        {
            return prop.ContractPropertySource.IsSetBeforeApplying;
        }

        /// <summary>
        /// Метод, определяющий возвращает ли функция GetValue значение
        /// </summary>
        /// <param name="prop">Свойство, для которого нужно определить имеет ли функция GetValue значение</param>
        /// <returns>True, если значение GetValue задано и не является пустой строкой, иначе False</returns>
        public static bool HasValue(IProperty prop)
        {
            // A property whose value converts to an empty string counts as having no value.
            return !string.IsNullOrEmpty(GetValue(prop));
        }

        /// <summary>
        /// Метод, конвертерирующий переданное значение массы, в кг, если это необходимо
        /// </summary>
        /// <param name="value">Конвертируемое значение</param>
        /// <param name="session">Сессия доступа к ПОЛИНОМ</param>
        /// <returns></returns>
        public static double ConvertMass(IPropertyValue value, ISession session)
        {
            if (value == null)
            {
                throw new Exception("Не задано значение свойства Масса");
            }

            // The value must be an IDoublePropertyValue, or this cast throws InvalidCastException.
            var doubleProvalue = (IDoublePropertyValue) value;
            var oldMeasureUnit = ((IDoublePropertyValueData)doubleProvalue).MeasureUnit;
            // As in ConvertDensity, a range stands for its lower bound.
            var oldMassValue = doubleProvalue.GetDoubleValue();
            // Если старая единица измерения кг, то ничего переводить не надо
            if (oldMeasureUnit.Code == "VD53586643AE74C38A1BDF03D34991850")
            {
                return oldMassValue;
            }

            // The target unit is looked up by code in every session, on every call that needs a
            // conversion.
            var kg_MeasureUnit = GetKgMeasureUnit(session, "VD53586643AE74C38A1BDF03D34991850");
            return oldMeasureUnit.ConvertTo(kg_MeasureUnit, oldMassValue);
        }

        /// <summary>
        /// Метод для получения схемы фильтрации моделей
        /// он позволяет получить параметры, необходимые для проверки видовой точки и является избыточным
        /// для отсечения модели OleDocument)
        /// </summary>
        /// <param name="session">Сессия ПОЛИНОМ</param>
        /// <returns>Возвращает реadonly лист со значениями свойства</returns>
        public static IReadOnlyList<IConcept> GetFiltersOption(ISession session, string[] acceptableClasses)
        {
            // Составляем фильтр для выбираемых классов использую константу
            var filters = new List<IConcept>();
            var partClass = session.Objects.GetKnownConcept(KnownConceptKind.StandardPartClasses);

            var acceptableClassesList = acceptableClasses.ToList();
            // The match is an exact, case-sensitive comparison with the enum member name
            // "StandardPartClasses".
            if (acceptableClassesList.Contains(KnownConceptKind.StandardPartClasses.ToString()))
            {
                filters.Add(partClass);
            }

            return filters;
        }

        /// <summary>
        /// Метод сравнивает два числа на равенство с точностью до какого - либо знака
        /// позволяет пользоваться приближенным значением,
        /// что полезно в связи с тем что в моделях иногда получаются необычные числа
        /// </summary>
        /// <param name="d1">Первое число с которым необходимо произвести сравнение</param>
        /// <param name="d2">Второе число с которым необходимо произвести сравнение</param>
        /// <param name="eps">Точность сравнения с сотыми долями единицы</param>
        /// <returns>Логическое значение которое показывает равны числа с учетом точности или нет</returns>
        public static bool IsEqualDbl(double d1, double d2, double eps = 0.000001)
        {
            if (d1 == d2)
            {
                return true;
            }

            // The ratio cannot be used when one side is zero, so an absolute threshold is used
            // instead. For example, 0 against 5e-7 is true.
            if (d1 == 0)
            {
                return (System.Math.Abs(d2) < eps);
            }

            if (d2 == 0)
            {
                return (System.Math.Abs(d1) < eps);
            }

            // This is a relative comparison, so it does not depend on scale. For example, 1000000
            // and 1000000.5 give a ratio minus one of about 5e-7, which is within 1e-6, so the
            // result is true. A NaN argument gives false.
            return (System.Math.Abs((d1 / d2) - 1) <= eps);
        }

        public static string GetKompasIntegratorLibFile()
        {
            string dir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            string file = System.IO.Path.Combine(dir, "x64\\plclient_kompas.dll");
            // The x64 build is preferred. If it is missing, the x86 path is returned even when
            // that file does not exist either.
            if (!File.Exists(file))
                file = System.IO.Path.Combine(dir, "x86\\plclient_kompas.dll");
            return file;
        }

        public static void RunInMainThread(Action action)
        {
            action();
        }
        
        public static IPropertyQualifier FindConceptPropertySourceByName(
            this IReadOnlyDictionary<IPropertyQualifier, IPropertyValue> properties, string propertyName)
        {
            foreach (var pair in properties)
            {
                // Keys must be IConceptPropertySource, or the cast throws. The first matching key
                // wins.
                if (((IConceptPropertySource)pair.Key).DisplayName == propertyName)
                {
                    return pair.Key;
                }
            }
            return null;
        }
        
        public static bool FindPropertySourceValuePairByPropCode(
            this IReadOnlyDictionary<IPropertyQualifier, IPropertyValue> properties, string propertyCode,
            ref KeyValuePair<IPropertyQualifier, IPropertyValue> propertySourceValuePair)
        {
            foreach (var pair in properties)
            {
                // The first match wins. On a miss, the ref argument keeps whatever value it had
                // before the call.
                if (pair.Value.Definition.Code == propertyCode)
                {
                    propertySourceValuePair = pair;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Возвращает список кодов контрактов свойств выбранной структуры
        /// </summary>
        /// <param name="selectedObjectPropertyOwner">выбранная структура</param>
        /// <returns>список кодов контрактов</returns>
        public static List<string> FillPropertyCodes(IPropertyOwner selectedObjectPropertyOwner)
        {
            // берем все имеющиеся свойства без необходимости броать ошибки при их получении
            return (from p in selectedObjectPropertyOwner.GetProperties(PropertyCollectionOptions.RestrictedForEdit |
                                                                        PropertyCollectionOptions.IncludeSupercontracts |
                                                                        PropertyCollectionOptions
                                                                            .IncludeAbstractContracts)
                    select p.Definition.Code
                    into code
                    orderby code
                    select code).ToList();
        }

        /// <summary>
        /// Возвращает список текущих значений свойств выбранной структуры
        /// </summary>
        /// <param name="ownerPropsValue">текущие значения свойств выбранной структуры</param>
        /// <param name="selectedPropsCodesList">контракты выбранных свойств</param>
        /// <returns>список текущих значений свойств</returns>
        public static Dictionary<string, string> FillSelectedProperties(
            this IReadOnlyDictionary<IPropertyQualifier, IPropertyValue> ownerPropsValue,
            IReadOnlyList<string> selectedPropsCodesList)
        {
            var selectedProps = new Dictionary<string, string>();
            
            // Выводим все значения свойств структуры
            if (selectedPropsCodesList == null || selectedPropsCodesList.Count == 0)
            {
                foreach (var item in ownerPropsValue)
                {
                    // Keys must be IConceptPropertySource. Two properties with the same
                    // DisplayName make Add throw ArgumentException.
                    selectedProps.Add(((IConceptPropertySource)item.Key).DisplayName,
                        Welletec.Polynom.IntegratorWeb.Helpers.Utils.GetValue(item.Value));
                }

                return selectedProps;
            }

            // Выводим значения свойств структуры, выбранных в настройках аддона          
            var pair = new KeyValuePair<IPropertyQualifier, IPropertyValue>();
            foreach (var propCode in selectedPropsCodesList)
            {
                // The pair is only overwritten on a match, and a miss skips the Add. A code
                // repeated in the list makes the second Add throw.
                if (!ownerPropsValue.FindPropertySourceValuePairByPropCode(propCode, ref pair))
                {
                    continue;
                }

                selectedProps.Add(((IConceptPropertySource)pair.Key).DisplayName,
                    Welletec.Polynom.IntegratorWeb.Helpers.Utils.GetValue(pair.Value));
                // Stop as soon as every owner property has been collected.
                if (ownerPropsValue.Count == selectedProps.Count)
                {
                    break;
                }
            }

            return selectedProps;
        }
        
        public static string ConvertLongPath(string path)
        {
            // The path must be at least two characters long, or Substring throws. For example,
            // "\\srv\share" becomes "\\?\UNC\srv\share".
            if (path.Substring(0, 2) == "\\\\")
            {
                path = path.Replace("\\\\", "\\\\?\\UNC\\");
            }
            else
            {
                // For example, "C:\a" becomes "\\?\C:\a". The extended-length prefix turns off
                // Windows path normalisation, so the path should already be absolute.
                path = "\\\\?\\" + path;
            }

            return path;
        }

        public static bool IsFileValid(string filePath)
        {
            try
            {
                // The FileInfo constructor throws for malformed paths, and that case is reported
                // as false.
                return new FileInfo(filePath).Exists;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Метод получения видовой точки по умолчанию
        /// </summary>
        /// <param name="selectedElement">Выбранный элемент</param>
        /// <param name="docType">Тип выбираемой модели</param>
        /// <returns>Видовая точка по умолчанию</returns>
        public static IViewpoint GetDefaultViewPoint(this IElement selectedElement, string docType)
        {
            // The filters are lazy and run inside the overload below. The result is null when no
            // viewpoint passes both the tool filter and the type filter.
            var toolValue = ToolKOMPAS3DValue();
            return GetDefaultViewPoint(selectedElement.Viewpoints
                .Where(v => CheckViewPointInstrument(v, toolValue))
                .Where(v => ViewEqType(v, docType)));
        }

        /// <summary>
        /// Метод получения видовой точки по умолчанию
        /// </summary>
        /// <param name="viewPoints">Список видовых точек</param>
        /// <returns>Видовая точка по умолчанию</returns>
        public static IViewpoint? GetDefaultViewPoint(IEnumerable<IViewpoint> viewPoints)
        {
            // Priority order: a viewpoint flagged as default, then the "Стандартный" detailing
            // with the "Спереди" view, then any "Стандартный" viewpoint, then the first viewpoint.
            // The result is null for an empty sequence. The sequence may be enumerated several
            // times, so a lazy source re-reads properties on each pass.
            var defaultView = viewPoints.FirstOrDefault(v => v.IsDefaultView(ignoreEvents: true));
            if (defaultView == null)
            {
                var viewPointsDetStandart = viewPoints.Where(v => v.Detailing(ignoreEvents: true) == "Стандартный");
                defaultView = viewPointsDetStandart.FirstOrDefault(v => v.View(ignoreEvents: true) == "Спереди") ??
                              viewPointsDetStandart.FirstOrDefault() ??
                              viewPoints.FirstOrDefault();
            }

            Logger.Current
                .Info($"DefaultViewPoint: name={defaultView?.Name} location={defaultView?.GetDefaultLocation()}");
            return defaultView;
        }

        /// <summary>
        /// Метод для измерения затраченного на метод времени
        /// </summary>
        /// <param name="action">Метод, для котого необходимо измерить затраченное время</param>
        /// <param name="msg">Сотобщение, которое нужно вывести в логфайл</param>
        public static void StopWatcher(Action action, string msg)
        {
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            action?.Invoke();
            stopwatch.Stop();
            var ts = stopwatch.Elapsed;
            // Milliseconds/10 gives hundredths of a second. For example, 1234 ms is logged as
            // "00:00:01.23". Whole days are not shown.
            string elapsedTime = $"{ts.Hours:00}:{ts.Minutes:00}:{ts.Seconds:00}.{ts.Milliseconds/10:00}";
            Logger.Current.Info(msg + "[мс]: " + elapsedTime);
        }

        /// <summary>
        /// Функция возврата значения инструмента КОМПАС-3D из справочника,
        /// при отсутствии значения в справочнике возвращается значение из ресурсов
        /// </summary>
        /// <returns></returns>
        public static string ToolKOMPAS3DValue()
        {
            var value = GetEnumValue("ToolKOMPAS3DValue");
            // A null or empty lookup falls back to the resource string.
            if (!string.IsNullOrEmpty(value))
            {
                return value;
            }

            return UI.Kompas3D;
        }
    }
}
