/*
 * Holds identifier strings for material configuration items and enum parameter codes, a page-type
 * enum that tells material pages from coating pages, and one helper. ToolKOMPAS3DValue asks
 * Utils.GetEnumValue for the "ToolKOMPAS3DValue" entry and returns that text when it has any.
 * Otherwise it falls back to the UI.Kompas3D resource string, so callers get a non-empty label
 * whenever that resource has one.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.IntegratorWeb.Implementations;
using Welletec.Polynom.IntegratorWeb.Implementations.PartLib;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using Welletec.Polynom.IntegratorWeb.Resource;
using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.IntegratorWeb.Helpers
{
    /// <summary>
    /// парметры для работы с материалами
    /// </summary>
    public static class MaterialUtils
    {
        public static Guid Guid = new Guid("DE149BCF-113C-4E30-8D37-F53E4128F79D");

        public static string misConfigEnumValueParametersLocation = @"BOSimple***Unknown:10221e26-b511-4e26-b923-62e08e95cab5";
        public static string misConfigItemId = @"BOSimple***Unknown:4a3466c8-5138-4ea1-a81b-7fe62a6247ce";

        public static string ConfigEnumParametersId = "@TD_Parameters";

        public static string ConfigEnumParameterValueId = "@TD_ParameterValue";

        public static string ConfigEnumParameterNameId = "@TD_ParameterName";

        static Dictionary<string, string> localizeEnumValueParameters = new Dictionary<string, string>();

        static Dictionary<string, string> localizeEnumParameterValues = new Dictionary<string, string>();

        /// <summary>
        /// Типы сообщений вебстраниц
        /// </summary>
        public enum StartPageType
        {
            /// <summary>
            /// Для страниц с материалами
            /// </summary>
            Materials,
            /// <summary>
            /// Для страниц с покрытиями
            /// </summary>
            Coatings
        }

        /// <summary>
        /// Выводит перечисляемое значение инструмента
        /// по возможности локализует
        /// </summary>
        /// <returns>Перечисляемое значение инструмента</returns>
        public static string ToolKOMPAS3DValue()
        {
            // The lookup key is the method's own name, passed as a literal, so renaming the method
            // does not change which entry is read.
            var enumValueParameters = Utils.GetEnumValue("ToolKOMPAS3DValue");

            // Both null and "" count as missing, so a configured but empty entry also falls back
            // to the resource string.
            if (!string.IsNullOrEmpty(enumValueParameters))
            {
                return enumValueParameters;
            }
           
            return UI.Kompas3D;
        }
    }
}
