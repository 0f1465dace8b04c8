/*
 * Builds one presentation object for a single part-library property and exposes its Name, Code,
 * Value and, for designation properties, Type, both as properties and as entries in Attributes.
 * The first constructor reads an IProperty and the second a concept source plus value. Both strip
 * the NeedEnter markers from the name, resolve URL values against Utils.Path, clean
 * method-parameter names inside viewpoints, and reformat mass and density through the Utils
 * converters. The third constructor takes ready-made strings and fills only Attributes, so its
 * Name, Code, Value and Type properties stay "". All four properties are get-only and are set only
 * inside the constructors.
 */
using System;
using System.Globalization;
using System.IO;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    /// <summary>
    /// Свойство элемента презентации детали
    /// </summary>
    class PartLibPropValueImpl : global::Polynom.Object.DataWeb.Models.SimpleObject, IPartLibPropValue
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="prop">Свойство</param>
        /// <param name="objectClass">Класс презентации</param>
        /// <param name="session">Polynom API Session</param>
        /// <param name="inViewPoint">Видовая</param>
        public PartLibPropValueImpl(IProperty prop, string objectClass, ISession session, bool inViewPoint = false) : base(string.Empty, objectClass)
        {
            if (prop == null)
            {
                throw new ArgumentNullException(nameof(prop));
            }
            Name = prop.Definition.Name;
            // "(NeedEnterFree)" is removed after "(NeedEnter)"; the shorter marker does not match
            // inside the longer one, so the order of these two steps does not matter.
            Name = Name.Replace(Constants.NeedEnterReplace, "");
            Name = Name.Replace(Constants.NeedEnterFreeReplace, "");
            Code = prop.Definition.Code;

            // For the element factory code the value is not read from the property at all. If the
            // owner does not implement IAbleToHaveElementFactoryLocation, Value stays "".
            if (Code == Constants.ElementFactoryCode)
            {
                // нужно получить путь к завимому представлению
                if (prop.Owner is IAbleToHaveElementFactoryLocation elemFactory)
                {
                    Value = elemFactory.GetElementFactoryLocation();
                }
            }
            else
            {
                Value = Utils.GetValue(prop);
            }
            // Type is worked out only for designation properties. For every other class it stays
            // "" and is also left out of Attributes further down.
            if (objectClass == Constants.DesignationProp)
            {
                if (prop.Contract.Code == Constants.StandartMaterialPartCommon)
                {
                    Type = Constants.Material;
                }
                else if (prop.Contract is IConcept concept &&
                    concept.SuperConcept?.Code == Constants.StandardPartCoating)
                {
                    Type = Constants.Material;
                }
                else
                {
                    Type = Constants.Other;
                }
            }
            if (Code == Constants.Url)
            {
                // Path.Combine returns its second argument unchanged when that argument is rooted,
                // and a leading slash or backslash makes it rooted. Such values are therefore
                // appended as text. For example, Utils.Path "C:\lib" with "\a.png" gives
                // "C:\lib\a.png", and with "a.png" Path.Combine gives the same result.
                if (Value.StartsWith("/") || Value.StartsWith("\\"))
                {
                    Value = Utils.Path + Value;
                }
                else
                {
                    Value = Path.Combine(Utils.Path, Value);
                }
            }

            // Inside a viewpoint, method parameter names lose the "_Method3D" and "_Method2D"
            // suffixes. The "@" character is removed only when Utils.Instrument is Kompas.
            if (inViewPoint && objectClass == Constants.MethodParameters)
            {
                // The "@" is stripped only for the Kompas instrument, while the method suffixes
                // are stripped for every instrument. For example, "@Length_Method3D" becomes
                // "Length" under Kompas and "@Length" under any other instrument.
                if (Utils.Instrument == Instruments.Kompas)
                {
                    Name = Name.Replace("@", "");
                }
                Name = Name.Replace(Constants.MethodNameReplace3D, "");
                Name = Name.Replace(Constants.MethodNameReplace2D, "");
            }
            // Inside a viewpoint the "@Name" code becomes "@NameViewpoint". This changes the code
            // written to Attributes, and the later checks for "@MACC" and the other codes are not
            // affected.
            if (inViewPoint && Code == "@Name")
            {
                Code += "Viewpoint";
            }

            // This code is the same as Constants.DogMassaCode. The converted mass is formatted
            // with the invariant culture, so the decimal separator is always "." whatever the
            // server culture is.
            if (Code == "@MACC")
            {
                Value = Utils.ConvertMass(prop.Value, session).ToString(CultureInfo.InvariantCulture);
            }

            // This code matches Constants.Density. The raw property value is converted with the
            // session and formatted with the invariant culture, in the same way as mass.
            if (Code == "8efb215c-dfe4-411c-b0ce-0b5018d5f718")
            {
                Value = Utils.ConvertDensity(prop.Value, session).ToString(CultureInfo.InvariantCulture);
            }

            if (Code == "@spcSectionName")
            {
                // The enum lookup replaces the raw value only when it returns text. Otherwise the
                // value already read at the top of the constructor is kept.
                var val = Utils.GetEnumParameter(Value);
                if (!string.IsNullOrEmpty(val))
                {
                    Value = val;
                }
            }

            if (Code == "@spcObjectCreationMode")
            {
                // The raw value is read again before the lookup, and the result is replaced only
                // when Utils.GetEnumParameter returns non-empty text.
                Value = Utils.GetValue(prop);
                string val = Utils.GetEnumParameter(Value);
                if (!string.IsNullOrEmpty(val))
                {
                    Value = val;
                }
            }

            // Name, Code and Value are always written in that order. Type is written only for
            // designation properties, so consumers must not expect a Type entry on other classes.
            Attributes.Add(Constants.Name, Name);
            Attributes.Add(Constants.Code, Code);
            Attributes.Add(Constants.Value, Value);
            if (objectClass == Constants.DesignationProp)
            {
                Attributes.Add(Constants.Type, Type);
            }
        }

        public PartLibPropValueImpl(IConceptPropertySource propConcept,
            IPropertyValue propVal, string className, ISession session, bool inViewPoint = false) : base(string.Empty, className)
        {
            if (propConcept == null)
            {
                throw new ArgumentNullException(nameof(propConcept));
            }
            if (propVal == null)
            {
                throw new ArgumentNullException(nameof(propVal));
            }

            Name = propConcept.DisplayName;
            // Code holds the absolute code here, so the checks below compare
            // propVal.Definition.Code instead; an absolute code would never equal short codes such
            // as "@MACC".
            Code = propConcept.AbsoluteCode;
            Name = Name.Replace(Constants.NeedEnterReplace, "");
            Name = Name.Replace(Constants.NeedEnterFreeReplace, "");
            Value = Utils.GetValue(propVal);

            if (className == Constants.DesignationProp)
            {
                // Unlike the first constructor, this one reads the concept directly from the
                // source instead of testing the property's contract. Either match makes the type
                // Material.
                if (propConcept.Concept.Code == Constants.StandartMaterialPartCommon ||
                    propConcept.Concept.SuperConcept?.Code == Constants.StandardPartCoating)
                {
                    Type = Constants.Material;
                }
                else
                {
                    Type = Constants.Other;
                }
            }

            if (propVal.Definition.Code == Constants.Url)
            {
                if (Value.StartsWith("/") || Value.StartsWith("\\"))
                {
                    Value = Utils.Path + Value;
                }
                else
                {
                    Value = Path.Combine(Utils.Path, Value);
                }
            }

            if (inViewPoint && className == Constants.MethodParameters)
            {
                if (Utils.Instrument == Instruments.Kompas)
                {
                    Name = Name.Replace("@", "");
                }
                Name = Name.Replace(Constants.MethodNameReplace3D, "");
                Name = Name.Replace(Constants.MethodNameReplace2D, "");
            }
            if (propVal.Definition.Code == "@MACC")
            {
                // Here the IPropertyValue itself is passed to the converter, whereas the first
                // constructor passes prop.Value.
                Value = Utils.ConvertMass(propVal, session).ToString(CultureInfo.InvariantCulture);
            }

            if (propVal.Definition.Code == "8efb215c-dfe4-411c-b0ce-0b5018d5f718")
            {
                Value = Utils.ConvertDensity(propVal, session).ToString(CultureInfo.InvariantCulture);
            }

            Attributes.Add(Constants.Name, Name);
            Attributes.Add(Constants.Code, Code);
            Attributes.Add(Constants.Value, Value);
            if (className == Constants.DesignationProp)
            {
                Attributes.Add(Constants.Type, Type);
            }
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="value">Значение</param>
        /// <param name="name">Наименование</param>
        /// <param name="propName">Код</param>
        /// <param name="objectClass">Класс презентации</param>
        public PartLibPropValueImpl(string value, string name, string propName, string objectClass) : base(string.Empty, objectClass)
        {
            // Only Attributes are filled. The typed properties keep their "" defaults, so reading
            // them through IPartLibPropValue returns empty strings.
            Attributes.Add(Constants.Name, name);
            Attributes.Add(Constants.Code, propName);
            Attributes.Add(Constants.Value, value);
        }
        /// <summary>
        /// Значение параметра
        /// </summary>
        string IPartLibPropValue.Value => Value;
        /// <summary>
        /// Наименование параметра
        /// </summary>
        string IPartLibPropValue.Name => Name;
        /// <summary>
        /// Вид изделия
        /// </summary>
        string IPartLibPropValue.Type => Type;
        /// <summary>
        /// Код параметра
        /// </summary>
        string IPartLibPropValue.Code => Code;
        /// <summary>
        /// Значение параметра
        /// </summary>
        public new string Value { get; } = "";
        /// <summary>
        /// Наименование параметра
        /// </summary>
        public new string Name { get; } = "";
        /// <summary>
        /// Код параметра
        /// </summary>
        public string Code { get; } = "";
        /// <summary>
        /// Вид изделия
        /// </summary>
        public string Type { get; } = "";
    }
}
