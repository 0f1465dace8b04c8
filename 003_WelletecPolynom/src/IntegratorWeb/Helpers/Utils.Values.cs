using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Welletec.Polynom.Api;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    public static partial class Utils
    {
        /// <summary>
        /// Текст значения свойства. An enum value gives its display text, a number is written with
        /// "." as decimal separator (12.5), and a null value gives "".
        /// </summary>
        public static string GetVal(IPropertyValue value)
        {
            if (value == null || value.IsNull)
            {
                return "";
            }

            switch (value)
            {
                case IEnumPropertyValueData enumValue:
                    return enumValue.Value ?? "";
                case IStringPropertyValueData stringValue:
                    return stringValue.Value ?? "";
                case IBooleanPropertyValueData booleanValue:
                    return booleanValue.Value.ToString(CultureInfo.InvariantCulture);
                case IDoublePropertyValueData doubleValue:
                    return doubleValue.Value.ToString(CultureInfo.InvariantCulture);
                case IIntegerPropertyValueData integerValue:
                    return integerValue.Value.ToString(CultureInfo.InvariantCulture);
                case IRtfPropertyValueData rtfValue:
                    return rtfValue.ToPlainText() ?? "";
                default:
                    return value.ToString() ?? "";
            }
        }

        /// <summary>
        /// Логическое значение свойства; a missing or non-boolean value gives false.
        /// </summary>
        public static bool GetBooleanValue(IPropertyValue? value)
        {
            return value is IBooleanPropertyValueData booleanValue && !value.IsNull && booleanValue.Value;
        }

        /// <summary>
        /// Целое значение свойства; a missing value, or one whose text is no integer, gives 0.
        /// </summary>
        public static int GetIntegerValue(IPropertyValue value)
        {
            if (value == null || value.IsNull)
            {
                return 0;
            }

            if (value is IIntegerPropertyValueData integerValue)
            {
                return integerValue.Value;
            }

            return int.TryParse(GetVal(value), NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : 0;
        }

        /// <summary>
        /// Заполняет словари локализации перечисляемых параметров из справочника настроек.
        /// The parameters are the elements of the config element's group (at
        /// misConfigEnumValueParametersLocation) that realize the concept ConfigEnumParametersId;
        /// each holds a parameter name (ConfigEnumParameterNameId, e.g. "ToolKOMPAS3DValue") and its
        /// localized value (ConfigEnumParameterValueId). Without that element or concept both
        /// dictionaries stay empty, and the callers fall back to the resource texts.
        /// </summary>
        public static void ConfigEnumValueParameters(ISession session)
        {
            localizeEnumValueParameters.Clear();
            localizeEnumParameterValues.Clear();
            var configElement = session.Objects.Locate(misConfigEnumValueParametersLocation, LocateOptions.Try) as IElement;
            var parameters = configElement?.OwnerGroup == null ? null : session.Objects.GetByCode<IConcept>(ConfigEnumParametersId);
            if (parameters == null)
            {
                return;
            }

            foreach (var row in configElement.OwnerGroup.Elements.Where(e => e.Realizes(parameters)))
            {
                var name = GetValue(row.GetProperty(ConfigEnumParameterNameId, parameters));
                var value = GetValue(row.GetProperty(ConfigEnumParameterValueId, parameters));
                if (name == "" || value == "")
                {
                    continue;
                }

                localizeEnumValueParameters[name] = value;
                localizeEnumParameterValues[value] = name;
            }
        }

        /// <summary>
        /// Передаёт значения атрибутов элемента, назначенных к экспорту в настройках. The mapping
        /// rows are the elements of the std config element's group (Constants.stdConfigItemId)
        /// that carry Constants.polynom_PropIDCode: the row's name is the CAD property name,
        /// Constants.transmittedTableCode its code, and polynom_PropIDCode the code of the element
        /// property whose value is exported. Each row that filter accepts goes to update. Without
        /// the config element nothing is passed.
        /// </summary>
        public static void ConfigExportAttrs(IElement element, ISession session, Func<string, string, bool> filter, UpDateAttribute update)
        {
            var configElement = session.Objects.Locate(Constants.stdConfigItemId, LocateOptions.Try) as IElement;
            if (configElement?.OwnerGroup == null)
            {
                return;
            }

            foreach (var row in configElement.OwnerGroup.Elements)
            {
                var propId = GetValue(row.GetProperty(Constants.polynom_PropIDCode));
                if (propId == "")
                {
                    continue;
                }

                var cadPropName = row.Name ?? "";
                var cadPropCode = GetValue(row.GetProperty(Constants.transmittedTableCode));
                if (filter(cadPropName, cadPropCode))
                {
                    update(cadPropName, cadPropCode, GetValue(element.GetProperty(propId)));
                }
            }
        }
    }
}
