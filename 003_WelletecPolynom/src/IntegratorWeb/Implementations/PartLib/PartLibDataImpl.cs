/*
 * Builds a flat list of property rows (PartLibPropValueImpl) that describes a library part or a
 * viewpoint, and appends each row to the Objects collection inherited from SimpleObject. The first
 * two constructors walk a part's properties, read either live from an IElement or from a prepared
 * SelectedObjectInfo, and follow the same steps. They skip hot-spot classes, expand a linked
 * specification settings template, turn @spcSectionName into section-number rows and copy every
 * other property. They then add linked-material rows through a SetMaterial overload and finish
 * with identifier and location rows. A third constructor splits properties between a parameter
 * group and an info group, using a caller-owned list of object ids so that no property is added to
 * two instances. The notLoad flag set by the template step only affects @spcSectionName properties
 * that come after it, so the order of properties in the collection decides which section rows
 * appear.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Interfaces;
using Polynom.Object.DataWeb.Models;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;

using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using static Welletec.Polynom.IntegratorWeb.Helpers.Constants;

namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    /// <summary>
    /// Rows are appended in the order the steps run, and nothing here removes or deduplicates them,
    /// so one property can add its own row and also derived rows such as section numbers.
    /// </summary>
    internal class PartLibDataImpl : SimpleObject, IPartLibData
    {
        /// <summary>
        /// Reads the part's properties directly from the element, including unset ones, and fixes
        /// the group name to "Info".
        /// </summary>
        public PartLibDataImpl(IElement element, ISession session)
                            : base(String.Empty, "Info")
        {

            // Set only when the MIS path has already produced material rows; it stops the
            // link-based fallback after the loop from adding them a second time.
            var useMIS = false;
            // Becomes true once a settings template with a property collection has been expanded;
            // a later template whose linked element is null sets it back to false.
            bool notLoad = false;
            foreach (var p in element.GetProperties(Welletec.Polynom.Api.PropertyCollectionOptions.Editable |
                                                      Welletec.Polynom.Api.PropertyCollectionOptions.NotEditable |
                                                      Welletec.Polynom.Api.PropertyCollectionOptions.UnSet))
            {
                string objectClass = Utils.GetObjectClass(p, session);

                // Properties whose class name contains the hot-spot marker produce no rows at all,
                // not even template or section rows.
                if (objectClass.Contains(Constants.HotSpot))
                    continue;

                //Условие через которое проверяем являются ли свойства настройками шаблона.
                var settingtemplate = p.LinkedPropertyInfo;
                // A template-link property is not copied itself; only the rows taken from its
                // linked element are added.
                if (settingtemplate?.LinkDefinitionEnd?.Code == Constants.SpecificationObjectSettingsTemplate)
                {
                    // As in the second constructor, a template with properties keeps any later
                    // @spcSectionName from adding section numbers.
                    notLoad = AddSpecificationObjectSettingsTemplate(settingtemplate?.LinkableItem.LinkedElement, objectClass);
                }
                else
                {
                    if (p.Definition.Code == "@spcSectionName" && !notLoad)
                    {
                        string val = Utils.GetValue(p);
                        // A non-empty result from GetEnumParameter replaces the raw value; an
                        // empty result keeps the raw value for AddSpcSection to try.
                        string section = Utils.GetEnumParameter(val);
                        if (!string.IsNullOrEmpty(section))
                        {
                            val = section;
                        }
                        // Example: a value that resolves to "SpcMaterialsValue" makes
                        // AddSpcSection write section 35. The property itself is still copied on
                        // the next line either way.
                        AddSpcSection(val, objectClass);
                    }
                    // Each property that is neither a template link nor a hot spot gets its own
                    // row, placed after any section rows it produced.
                    Objects.Add(new PartLibPropValueImpl(p, objectClass: objectClass, session));
                    if (p.Definition.Code == "@ExtObjectName")
                    {
                        // With MIS off, this property is copied like any other, and the material
                        // rows come from the fallback after the loop instead.
                        if (Utils.UseMiS)
                        {
                            useMIS = true;
                            SetMaterial(element, session, objectClass);
                        }
                    }
                }
            }
            // The fallback runs when MIS is off or when the part has no @ExtObjectName property.
            if (!useMIS)
            {
                //Ищем обозначение материала в линках
                var materialDefEnd = session.Objects.Get<ILinkDefinition>("ld:MATERIALPARTLINK")?.Source;
                // Without the material-part link definition in the session, no designation row and
                // no material rows are added.
                if (materialDefEnd != null)
                {
                    var link = element.GetLink(materialDefEnd);
                    // Only the first linked item is used; any further linked materials are
                    // ignored.
                    var materialElement = link?.LinkedItems.FirstOrDefault()?.LinkedElement;
                    var materialName = Utils.GetValue(materialElement?.GetProperty("@Name"));
                    // The designation row is added even when the part has no linked material; in
                    // that case SetMaterial below only writes a trace line.
                    Objects.Add(new PartLibPropValueImpl(value: materialName, name: "Обозначение материала",
                                    propName: "@ExtObjectName", objectClass: Constants.StandartMaterialPartCommon));
                    // Material rows here are grouped under the standard material class rather than
                    // under the class of any part property.
                    SetMaterial(element, session, Constants.StandartMaterialPartCommon);
                }
            }


            //Добавляем классификатор лузманов в парламетры
            Objects.Add(new PartLibPropValueImpl(element.GetBOSimpleLocation(), Constants.LoodsmanIid, Constants.LoodsmanIid, Constants.LoodsmanIidNoSpecChar));

            //Расположение элемента для перехода к конкретному объекту
            Objects.Add(new PartLibPropValueImpl(element.GetDefaultLocation(), Constants.LocationPolynom, Constants.LocationPolynom, Constants.LocationPolynom));

        }

        /// <summary>
        /// Follows the same sequence as the element-based constructor, but the properties, Loodsman
        /// id, linked material, density and colour come precomputed from SelectedObjectInfo.
        /// </summary>
        public PartLibDataImpl(SelectedObjectInfo selectedObjectInfo, ISession session)
                            : base(String.Empty, "Info")
        {
            var useMIS = false;

            IApiReadOnlyCollection<IProperty> props = selectedObjectInfo.SelectedObjectPropeties;

            bool notLoad = false;
            foreach (var p in props)
            {
                string objectClass = Utils.GetObjectClass(p, session);

                if (objectClass.Contains(Constants.HotSpot))
                    continue;

                //Условие через которое проверяем являются ли свойства настройками шаблона.
                var settingtemplate = p.LinkedPropertyInfo;
                if (settingtemplate?.LinkDefinitionEnd?.Code == Constants.SpecificationObjectSettingsTemplate)
                {
                    // Same suppression as the first constructor, here written as a nested check
                    // below.
                    notLoad = AddSpecificationObjectSettingsTemplate(settingtemplate?.LinkableItem.LinkedElement, objectClass);
                }
                else
                {
                    if (p.Definition.Code == "@spcSectionName")
                    {
                        if (!notLoad)
                        {
                            string val = Utils.GetValue(p);
                            string section = Utils.GetEnumParameter(val);
                            if (!string.IsNullOrEmpty(section))
                            {
                                val = section;
                            }
                            AddSpcSection(val, objectClass);
                        }
                    }
                    Objects.Add(new PartLibPropValueImpl(p, objectClass: objectClass, session));
                    if (p.Definition.Code == "@ExtObjectName")
                    {
                        if (Utils.UseMiS)
                        {
                            useMIS = true;
                            SetMaterial(selectedObjectInfo, session, objectClass);
                        }
                    }
                }
            }

            if (!useMIS)
            {
                //Ищем обозначение материала в линках
                var materialDefEnd = session.Objects.Get<ILinkDefinition>("ld:MATERIALPARTLINK")?.Source;
                if (materialDefEnd != null)
                {
                    // The fallback still resolves the link on the live SelectedObject, so it goes
                    // through the IElement overload of SetMaterial rather than through the
                    // precomputed fields.
                    var link = selectedObjectInfo.SelectedObject.GetLink(materialDefEnd);
                    var materialElement = link?.LinkedItems.FirstOrDefault()?.LinkedElement;
                    var materialName = Utils.GetValue(materialElement?.GetProperty("@Name"));
                    Objects.Add(new PartLibPropValueImpl(value: materialName, name: "Обозначение материала",
                                    propName: "@ExtObjectName", objectClass: Constants.StandartMaterialPartCommon));
                    SetMaterial(selectedObjectInfo.SelectedObject, session, Constants.StandartMaterialPartCommon);
                }
            }

            //Добавляем классификатор лузманов в парламетры
            Objects.Add(new PartLibPropValueImpl(selectedObjectInfo.PL_LoodsmanID, Constants.LoodsmanIid, Constants.LoodsmanIid, Constants.LoodsmanIidNoSpecChar));

            //Расположение элемента для перехода к конкретному объекту
            Objects.Add(new PartLibPropValueImpl(selectedObjectInfo.SelectedObject.GetDefaultLocation(), Constants.LocationPolynom, Constants.LocationPolynom, Constants.LocationPolynom));
        }

        /// <summary>
        /// Resolves the part's material through the material-part link and adds four rows: the
        /// material name, its location, its density and its colour.
        /// </summary>
        public void SetMaterial(IElement obj, ISession session, string objectClass)
        {
            //Ищем связанный материал
            var matParDefEnd = session.Objects.Get<ILinkDefinition>("ld:MATERIALPARTLINK")?.Source;
            // A session without this link definition yields no material rows and no trace output.
            if (matParDefEnd == null)
            {
                return;
            }

            var link = obj.GetLink(matParDefEnd);
            var material = link?.LinkedItems.FirstOrDefault()?.LinkedElement;

            // A part with no linked material only writes a trace line with its name.
            if (material == null)
            {
                Trace.WriteLine("Без материала " + obj.Name);
                return;
            }

            Objects.Add(new PartLibPropValueImpl(material.Name, Constants.LinkedMaterialName, Constants.LinkedMaterialName,
                                                            objectClass));

            // The display name of this row is the material name itself, and its property name is
            // left empty.
            Objects.Add(new PartLibPropValueImpl(value: material.GetBOSimpleLocation(), name: material.Name
                                                                , "", objectClass));

            //Плотность
            IProperty densityProp = material.GetProperty(Constants.densityCode);
            // When the material has no density property, a row holding the default density under a
            // fixed identifier is added instead, so a density row exists whenever a material was
            // found.
            if (densityProp != null)
                Objects.Add(new PartLibPropValueImpl(prop: densityProp, objectClass, session));
            else
                Objects.Add(new PartLibPropValueImpl(value: Constants.dinsityDefaultVal.ToString(), name: "8efb215c-dfe4-411c-b0ce-0b5018d5f718",
                                   propName: "8efb215c-dfe4-411c-b0ce-0b5018d5f718", objectClass: objectClass));


            // Colour and optics are read through the same identifier, the second with an .Optics
            // suffix.
            IProperty colorProp = material.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3");
            IProperty opticsProp = material.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3.Optics");
            string color = Utils.GetValue(colorProp);
            string opic = Utils.GetValue(opticsProp);
            // The two values are joined with no separator; for example, "A" and "B" give "AB".
            Objects.Add(new PartLibPropValueImpl(value: color + opic, Constants.Color, Constants.Color, objectClass));
        }

        /// <summary>
        /// Does no session lookup of its own: the material, density property, colour and optic are
        /// all read from SelectedObjectInfo, and the session is only passed on to the density row.
        /// </summary>
        public void SetMaterial(SelectedObjectInfo selectedObjectInfo, ISession session, string objectClass)
        {

            if (selectedObjectInfo.LinkedMaterial == null)
            {
                Trace.WriteLine("Без материала " + selectedObjectInfo.SelectedObject.Name);
                return;
            }

            Objects.Add(new PartLibPropValueImpl(selectedObjectInfo.LinkedMaterial.Name, Constants.LinkedMaterialName, Constants.LinkedMaterialName,
                                                            objectClass));

            // The location here comes from Utils.PL_LoodsmanID, whereas the IElement overload uses
            // GetBOSimpleLocation.
            Objects.Add(new PartLibPropValueImpl(value: Utils.PL_LoodsmanID(selectedObjectInfo.LinkedMaterial), name: selectedObjectInfo.LinkedMaterial.Name
                                                                , "", objectClass));

            //Плотность
            if (selectedObjectInfo.DensityProp != null)
                Objects.Add(new PartLibPropValueImpl(selectedObjectInfo.DensityProp, objectClass, session));
            else
                Objects.Add(new PartLibPropValueImpl(value: Constants.dinsityDefaultVal.ToString(), name: "8efb215c-dfe4-411c-b0ce-0b5018d5f718",
                                   propName: "8efb215c-dfe4-411c-b0ce-0b5018d5f718", objectClass: objectClass));


            string color = selectedObjectInfo.Color;
            string opic = selectedObjectInfo.Optic;
            Objects.Add(new PartLibPropValueImpl(value: color + opic, Constants.Color, Constants.Color, objectClass));
        }

        /// <summary>
        /// Builds one group, either Params or Info, from the given properties. Each id it consumes
        /// is added to the caller's shared list, so that later instances built from the same list
        /// skip those properties.
        /// </summary>
        public PartLibDataImpl(IViewpoint viewPoint, IEnumerable<IProperty> props, string className, ISession session, ref List<int> useCodeProps)
                                : base(String.Empty, className)
        {
            // A property that matches neither group is not recorded in useCodeProps, so it stays
            // available to another instance built with a different className.
            foreach (var p in props)
            {
                // Ids already in the list were consumed by an earlier instance that shares the
                // list, and they are skipped before any class lookup.
                if (!useCodeProps.Contains(p.ObjectId))
                {
                    string objectClass = Utils.GetObjectClass(p, session);

                    if (objectClass.Contains(Constants.HotSpot))
                        continue;

                    //Параметры метода вычислений:
                    if (objectClass == Constants.MethodParameters && className == Constants.Params)
                        if (!Utils.IsDisplayedForSelection(p))
                        {
                            // Only method parameters that are not displayed for selection go into
                            // the Params group.
                            Objects.Add(new PartLibPropValueImpl(p, objectClass, session, true));
                            useCodeProps.Add(p.ObjectId);
                        }


                    //Свойства КШ
                    if (objectClass != Constants.MethodParameters && className == Constants.Info)
                    {
                        // Unlike the other constructors, there is no settings-template check here,
                        // so section rows are always derived.
                        if (p.Definition.Code == "@spcSectionName")
                        {
                            string val = Utils.GetValue(p);
                            string section = Utils.GetEnumParameter(val);
                            if (!string.IsNullOrEmpty(section))
                            {
                                val = section;
                            }
                            AddSpcSection(val, objectClass);
                        }
                        Objects.Add(new PartLibPropValueImpl(p, objectClass, session, true));
                        useCodeProps.Add(p.ObjectId);
                    }
                }
            }

            // Only the Info group gets the viewpoint location row.
            if (className != Constants.Info)
                return;

            // If the viewpoint already carries a location property, no extra location row is
            // added.
            if (viewPoint.GetProperty(Constants.LocationPolynom) != null)
                return;

            string location = viewPoint.GetDefaultLocation();
            Objects.Add(new PartLibPropValueImpl(location, Constants.LocationPolynomViewPoint, Constants.LocationPolynomViewPoint, Constants.LocationPolynomViewPoint));
        }

        /// <summary>
        /// Turns a section name into a section number, then writes the section rows together with
        /// fixed old-format layout rows for the given class.
        /// </summary>
        public void AddSpcSection(string sectionName, string className)
        {
            string number = "";
            // Tries the literal enum value names first; for example, "SpcAssemblyValue" gives
            // "15".
            switch (sectionName)
            {
                case "SpcStandardPartsValue": number = "25"; break;
                case "SpcAssemblyValue": number = "15"; break;
                case "SpcMaterialsValue": number = "35"; break;
                case "SpcOtherPartsValue": number = "30"; break;
                case "SpcPartsValue": number = "20"; break;
                case "SpcKitsValue": number = "40"; break;
                case "SpcComplexesValue": number = "10"; break;
                case "SpcDocumentationValue": number = "5"; break;
                default: break;
            }
            // If no literal name matched, the name is mapped through
            // Utils.GetSpecificationSectionBySectionName to the same set of numbers.
            if (string.IsNullOrEmpty(number))
            {
                Utils.SpecificationSection sectionEnumValue = Utils.GetSpecificationSectionBySectionName(sectionName);

                switch (sectionEnumValue)
                {
                    // None leaves the number empty but still continues to the fixed rows below, so
                    // only those five rows are written.
                    case Utils.SpecificationSection.None:
                        break;
                    case Utils.SpecificationSection.StandardProducts:
                        number = "25";
                        break;
                    case Utils.SpecificationSection.AssemblyUnits:
                        number = "15";
                        break;
                    case Utils.SpecificationSection.Materials:
                        number = "35";
                        break;
                    case Utils.SpecificationSection.OtherProducts:
                        number = "30";
                        break;
                    case Utils.SpecificationSection.Details:
                        number = "20";
                        break;
                    case Utils.SpecificationSection.SpcKitsValue:
                        number = "40";
                        break;
                    case Utils.SpecificationSection.SpcComplexesValue:
                        number = "10";
                        break;
                    case Utils.SpecificationSection.SpcDocumentationValue:
                        number = "5";
                        break;
                    // An enum value not listed here returns early, and no rows at all are added.
                    default:
                        return;
                }
            }
            if (!string.IsNullOrEmpty(number))
            {
                // The number is written twice, under the current section property name and under
                // the old one.
                Objects.Add(new PartLibPropValueImpl(value: number, Constants.SpcSection, Constants.SpcSection, objectClass: className));
                Objects.Add(new PartLibPropValueImpl(value: number, Constants.SpcSectionOld, Constants.SpcSectionOld, objectClass: className));
            }

            // These old-format rows get the same fixed values whatever the section, for every name
            // that reaches this point.
            Objects.Add(new PartLibPropValueImpl(value: "0", Constants.SpcSubSectionOld, Constants.SpcSubSectionOld, objectClass: className));
            Objects.Add(new PartLibPropValueImpl(value: "0", Constants.SpcNestedBlockOld, Constants.SpcNestedBlockOld, objectClass: className));
            Objects.Add(new PartLibPropValueImpl(value: "25", Constants.SpcNestedSectionOld, Constants.SpcNestedSectionOld, objectClass: className));
            Objects.Add(new PartLibPropValueImpl(value: "0", Constants.SpcAdditionalBlockOld, Constants.SpcAdditionalBlockOld, objectClass: className));
            Objects.Add(new PartLibPropValueImpl(value: "5.1=@Designation,@Designation_k3d", Constants.SpcColumnsOld, Constants.SpcColumnsOld, objectClass: className));

        }

        /// <summary>
        /// Copies up to seven known settings from the template element into Spc rows; properties
        /// with other codes are ignored.
        /// </summary>
        public bool AddSpecificationObjectSettingsTemplate(IElement element, string className)
        {

            IApiReadOnlyCollection<IProperty> settingsProperties = element?.GetProperties();
            // The collection is null when the element is missing; returning false lets later
            // @spcSectionName properties derive section rows again.
            if (settingsProperties == null)
            {
                return false;
            }

            foreach (IProperty p in settingsProperties)
            {
                switch (p.Definition.Code)
                {
                    case "@Name":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcName, Constants.SpcName, objectClass: className));
                        break;
                    case "@spcAdditionalBlock":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcAdditionalBlock, Constants.SpcAdditionalBlock, objectClass: className));
                        break;
                    case "@spcNestedBlock":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcNestedBlock, Constants.SpcNestedBlock, objectClass: className));
                        break;
                    case "@spcNestedSection":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcNestedSection, Constants.SpcNestedSection, objectClass: className));
                        break;
                    case "@spcSubSection":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcSubSection, Constants.SpcSubSection, objectClass: className));
                        break;
                    case "@spcSection":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcSection, Constants.SpcSection, objectClass: className));
                        break;
                    case "@spcColumns":
                        Objects.Add(new PartLibPropValueImpl(Utils.GetValue(p), Constants.SpcColumns, Constants.SpcColumns, objectClass: className));
                        break;
                }
            }
            // Returns true even when no code matched, so any template with a property collection
            // suppresses section derivation for the properties that follow it.
            return true;
        }
    }
}
