/*
 * Builds the serializable object model for a part-library element, holding its display name, a
 * pipe-delimited string of exportable properties and, when a document type is given, the chosen
 * viewpoint. Constructors add a data child and a free-parameter child, then gather the export
 * properties through Utils callbacks. GetViewPointList loads every viewpoint for the document type
 * into ViewPoints and hands the stored or default one to SelectViewPoint. SelectViewPoint swaps
 * the viewpoint child through SetViewPoint and re-serializes into Xml. The Lite subclass sets a
 * given viewpoint directly, while the Simplified subclass builds the full viewpoint list first.
 */
namespace Welletec.Polynom.IntegratorWeb.Implementations.PartLib
{
    using Welletec.Polynom.Api;
    using Welletec.Polynom.IntegratorWeb.Helpers;
    using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
    using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
    using global::Polynom.Object.Collections;
    using global::Polynom.Object.DataWeb;
    using global::Polynom.Object.DataWeb.ComInterop;
#pragma warning disable SA1402 // File may only contain a single type
    using global::Polynom.Object.DataWeb.Models;
    using global::Polynom.Object.ExtensionsWeb;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

#pragma warning restore SA1402 // File may only contain a single type

    /// <summary>
    /// GetExportAttrs reads Objects[0] as the data child, which only the first two constructors
    /// add, so objects from the display-name constructor have no such child.
    /// </summary>
    internal class PartLibObjectImpl : SimpleObject, IPartLibObject, ISimpleObject
    {
        /// <summary>
        /// Shared by this class and both subclasses. Each constructor copies the current value and
        /// then increments it, so the first object created gets number 0, the next 1, and so on.
        /// </summary>
        private static int plObjectCount = 0;

#pragma warning disable SA1202 // Elements should be ordered by access
        /// <summary>
        /// A property is dropped from the export string when its name matches one of these entries
        /// exactly. Contains compares whole strings, so a partial name does not match.
        /// </summary>
        private static string[] excludeProps = new string[]
#pragma warning restore SA1202 // Elements should be ordered by access
        {
            // свойства которые игнорируются при выгрузке
            "Обозначение",
            "Наименование",
            "Количество",
            "Масса",
            "Плотность",
            "Позиция",
            "Тип объекта в дереве построения модели",
            "Полное имя файла",
            "Имя файла",
            "Раздел спецификации",
            "Рассекать на разрезах",
            "Обозначение стандарта",
            "Типоразмер",
            "Вид изделия",
            "Материал",
        };

        /// <summary>
        /// Checked alongside the names above: a property is excluded if either its name or its code
        /// is listed here.
        /// </summary>
        private static string[] excludePropCodes = new string[]
        {
            // свойства которые игнорируются при выгрузке
            "4", // "Обозначение",
            "5", // "Наименование",
            "6", // "Количество",
            "8", // "Масса",
            "10", // "Плотность",
            "15", // "Позиция"
            "14", // = "Тип объекта в дереве построения модели",
            "16", //"Полное имя файла",
            "17", // "Имя файла",
            "20", // "Раздел спецификации",
            "50", // "Рассекать на разрезах",
            "302406992401", // "Обозначение стандарта",
            "173984476184", // "Типоразмер",
            "174963986747", // "Вид изделия",
            "9", //"Материал"
        };

        /// <summary>
        /// Stays null until ConfigExportAttrs runs; GetExportAttrs may store a trimmed copy back
        /// here.
        /// </summary>
        private string configExportAttrStr = null;
        private int plObjectNum;

        /// <summary>
        /// Session is assigned before the children are built because both children and
        /// ConfigExportAttrs use it. Utils.Path is overwritten with this session's component
        /// library on every construction.
        /// </summary>
        protected PartLibObjectImpl(string location, string className, IElement element, ISession session, string docType)
            : base(location, className)
        {
            this.plObjectNum = plObjectCount++;
            this.Session = session;
            this.DocType = docType;
            this.DisplayName = element.Name;
            this.Objects.Add(new PartLibDataImpl(element, this.Session));
            this.Objects.Add(new PartLibNeedEnterFreeParamsImpl(element, session));
            this.Attributes.Add(Constants.DisplayName, this.DisplayName);
            Utils.Path = session.Storage.ComponentLibrary;
            this.ConfigExportAttrs(element);
        }

        /// <summary>
        /// A missing OldViewPoint is filled with the document type's default before the data child
        /// receives selectedObjectInfo, so that child sees the defaulted value.
        /// </summary>
        protected PartLibObjectImpl(string location, SelectedObjectInfo selectedObjectInfo, ISession session, string docType)
            : base(location, selectedObjectInfo.Classname)
        {
            this.plObjectNum = plObjectCount++;
            this.Session = session;
            this.DocType = docType;
            this.DisplayName = selectedObjectInfo.SelectedObject.Name;
            if (selectedObjectInfo.OldViewPoint == null)
            {
                selectedObjectInfo.SetDefaultOldViewPoint(docType);
            }

            this.Objects.Add(new PartLibDataImpl(selectedObjectInfo, this.Session));
            this.Objects.Add(new PartLibNeedEnterFreeParamsImpl(selectedObjectInfo.SelectedObject, session));
            this.Attributes.Add(Constants.DisplayName, this.DisplayName);
            Utils.Path = session.Storage.ComponentLibrary;
            this.ConfigExportAttrs(selectedObjectInfo.SelectedObject);
        }

        /// <summary>
        /// Adds no children and does not call ConfigExportAttrs, so configExportAttrStr stays null
        /// and GetExportAttrs returns only what it finds in Objects[0].
        /// </summary>
        protected PartLibObjectImpl(string location, string className, string displayName, ISession session, string docType)
            : base(location, className)
        {
            this.plObjectNum = plObjectCount++;
            this.Session = session;
            this.DocType = docType;
            this.DisplayName = displayName;
            this.Attributes.Add(Constants.DisplayName, this.DisplayName);
            Utils.Path = session.Storage.ComponentLibrary;
        }

        public int PLObjectNum => this.plObjectNum;

        protected PartLibViewPointImpl SelectedViewPoint { get; set; }

        protected List<PartLibViewPointImpl> ViewPoints { get; set; }

        public string ObjectId { get; set; }

        public string DisplayName { get; set; }

        public string ClassId { get; set; }

        public string Xml { get; set; }

        public ISession Session { get; set; }

        public string DocType { get; set; }

        public IGroup OwnerGroup { get; set; }

        string IPartLibObject.ObjectId => this.ObjectId;

        string IPartLibObject.DisplayName => this.DisplayName;

        string IPartLibObject.ClassId => this.ClassId;

        string IPartLibObject.Xml => this.Xml;

        /// <summary>
        /// Utils.ConfigExportAttrs gets two callbacks: a filter that rejects excluded names or
        /// codes, and an appender that writes each accepted property as "|name|code|value". For
        /// example, properties (Color, 101, Red) and (Finish, 102, Matte) give
        /// "|Color|101|Red|Finish|102|Matte". The result is cached and also returned.
        /// </summary>
        public string ConfigExportAttrs(IElement element)
        {
            var exportAttrsBuld = new StringBuilder();
            Utils.ConfigExportAttrs(
                element,
                this.Session,
                (kompasProp, kompasPropCodeStr) =>
                {
                    // An empty name or code is never looked up, so only the non-empty field can
                    // cause an exclusion.
                    if (kompasProp != string.Empty && excludeProps.Contains(kompasProp))
                    {
                        return false;
                    }

                    if (kompasPropCodeStr != string.Empty && excludePropCodes.Contains(kompasPropCodeStr))
                    {
                        return false;
                    }

                    return true;
                }, (kompasProp, kompasPropCodeStr, fndPropValue) =>
                {
                    exportAttrsBuld.Append("|");
                    exportAttrsBuld.Append(kompasProp);
                    exportAttrsBuld.Append("|");
                    exportAttrsBuld.Append(kompasPropCodeStr);
                    exportAttrsBuld.Append("|");
                    exportAttrsBuld.Append(fndPropValue);
                });
            this.configExportAttrStr = exportAttrsBuld.ToString();
            return this.configExportAttrStr;
        }

        public string GetExportAttrs()
        {
            StringBuilder exportAttrsBuld = new StringBuilder();
            // The fixed attributes are found by their Name attribute among the data child's
            // objects; the organisation attribute is found by its Code instead.
            SimpleObject productTypeAttr = this.Objects[0].Objects.FirstOrDefault(o => o.Attributes["Name"].Value == Constants.ProductType);
            SimpleObject docDesignationAttr = this.Objects[0].Objects.FirstOrDefault(o => o.Attributes["Name"].Value == Constants.DocDesignation);
            SimpleObject dimensionTypeAttr = this.Objects[0].Objects.FirstOrDefault(o => o.Attributes["Name"].Value == Constants.DimensionType);
            SimpleObject organisationAttr = this.Objects[0].Objects.FirstOrDefault(o => o.Attributes["Code"].Value == "@FullOrgName");

            // When all four are found, each is written as name|name|value, with the name repeated
            // in the code slot so the triples line up with the name|code|value layout of
            // configExportAttrStr. If only the organisation is missing, the first three are
            // written. Any other missing attribute leaves this part empty.
            if (productTypeAttr != null && docDesignationAttr != null && dimensionTypeAttr != null && organisationAttr != null)
            {
                exportAttrsBuld.Append(
                    productTypeAttr.Attributes["Name"].Value + "|" +
                    productTypeAttr.Attributes["Name"].Value + "|" +
                    productTypeAttr.Attributes["Value"].Value + "|" +
                    docDesignationAttr.Attributes["Name"].Value + "|" +
                    docDesignationAttr.Attributes["Name"].Value + "|" +
                    docDesignationAttr.Attributes["Value"].Value + "|" +
                    dimensionTypeAttr.Attributes["Name"].Value + "|" +
                    dimensionTypeAttr.Attributes["Name"].Value + "|" +
                    dimensionTypeAttr.Attributes["Value"].Value + "|" +
                    organisationAttr.Attributes["Name"].Value + "|" +
                    organisationAttr.Attributes["Name"].Value + "|" +
                    organisationAttr.Attributes["Value"].Value);
            }
            else if (productTypeAttr != null && docDesignationAttr != null && dimensionTypeAttr != null)
            {
                exportAttrsBuld.Append(
                    productTypeAttr.Attributes["Name"].Value + "|" +
                    productTypeAttr.Attributes["Name"].Value + "|" +
                    productTypeAttr.Attributes["Value"].Value + "|" +
                    docDesignationAttr.Attributes["Name"].Value + "|" +
                    docDesignationAttr.Attributes["Name"].Value + "|" +
                    docDesignationAttr.Attributes["Value"].Value + "|" +
                    dimensionTypeAttr.Attributes["Name"].Value + "|" +
                    dimensionTypeAttr.Attributes["Name"].Value + "|" +
                    dimensionTypeAttr.Attributes["Value"].Value);
            }

            // When the fixed part is empty, the leading pipe is removed so the result does not
            // start with a separator. For example, "|A|1|x" becomes "A|1|x". Otherwise the pipe
            // joins the two parts: "T|T|v" plus "|A|1|x" gives "T|T|v|A|1|x". The trimmed form is
            // saved in the field.
            if (!string.IsNullOrEmpty(this.configExportAttrStr))
            {
                if (exportAttrsBuld.Length <= 0 && this.configExportAttrStr[0] == '|')
                {
                    this.configExportAttrStr = this.configExportAttrStr.Substring(1);
                }

                exportAttrsBuld.Append(this.configExportAttrStr);
            }

            return exportAttrsBuld.ToString();
        }

        /// <summary>
        /// ViewPoints must already be filled by GetViewPointList. An exact reference match wins.
        /// Otherwise the view, detailing and axis codes of the requested viewpoint are read and the
        /// search narrows step by step: all three codes, then view and detailing, then view alone,
        /// then the first entry. An empty list returns early, leaving Xml unchanged.
        /// </summary>
        protected void SelectViewPoint(IViewpoint viewpoint)
        {
            PartLibViewPointImpl viewPoint = this.ViewPoints.FirstOrDefault(v => v.Viewpoint == viewpoint);
            if (viewPoint == null)
            {
                string view = Utils.GetValue(viewpoint.GetProperty(Constants.ViewCode));
                string detailing = Utils.GetValue(viewpoint.GetProperty(Constants.DetailingCode));
                string axis = Utils.GetValue(viewpoint.GetProperty(Constants.AxisCode));
                viewPoint = this.ViewPoints.Where(v => v.View == view).Where(v => v.Detailing == detailing).Where(v => v.Axis == axis).FirstOrDefault() ??
                    this.ViewPoints.Where(v => v.View == view).Where(v => v.Detailing == detailing).FirstOrDefault() ??
                    this.ViewPoints.Where(v => v.View == view).FirstOrDefault();
            }

            if (viewPoint == null)
            {
                viewPoint = this.ViewPoints.FirstOrDefault();
            }

            if (viewPoint == null)
            {
                return;
            }

            this.SetViewPoint(viewPoint.Viewpoint);
            // Xml is regenerated after the swap so the serialized form contains the newly selected
            // viewpoint.
            this.Xml = this.Serialize().ToString() ?? string.Empty;
        }

        /// <summary>
        /// Removes the previous selected viewpoint child, if any, before adding the new one, so
        /// repeated calls replace the viewpoint child instead of stacking new ones. The added child
        /// is the with-props wrapper, unlike the without-props entries in ViewPoints.
        /// </summary>
        protected void SetViewPoint(IViewpoint viewpoint)
        {
            this.Objects.Remove(this.SelectedViewPoint);
            this.SelectedViewPoint = new PartLibViewPointWithPropsImpl(viewpoint, this.Session);
            this.Objects.Add(this.SelectedViewPoint);
        }

        protected void GetViewPointList(SelectedObjectInfo selectedObjectInfo, string docType, ISession session)
        {
            var viewpoints = selectedObjectInfo.GetViewpoints(docType, this.Session);
            // The message is the 2D error only when docType is exactly "2D"; any other value gets
            // the 3D message. The tool name is appended only for the Kompas instrument; any other
            // instrument throws ArgumentOutOfRangeException instead of the message exception.
            if (viewpoints.Count == 0)
            {
                var errorMessage = docType == "2D" ? Resource.Errors.NotFoundViewPoint2D + " " : Resource.Errors.NotFoundViewPoint3D + " ";
                switch (Utils.Instrument)
                {
                    case Instruments.Kompas:
                        errorMessage += Utils.ToolKOMPAS3DValue();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                throw new Exception(errorMessage);
            }

            // В библиотеке сохраняется точка вида, которая была выбрана при первой актуализации.
            var viewPoint = selectedObjectInfo.OldViewPoint ?? Utils.GetDefaultViewPoint(viewpoints);
            // Same message building as above, but this case is logged before throwing.
            if (viewPoint == null)
            {
                var errorMessage = docType == "2D" ? Resource.Errors.NotFoundViewPoint2D + " " : Resource.Errors.NotFoundViewPoint3D + " ";
                switch (Utils.Instrument)
                {
                    case Instruments.Kompas:
                        errorMessage += Utils.ToolKOMPAS3DValue();
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                Welletec.Polynom.Tools.Log.Logger.Current.Error(errorMessage);
                throw new Exception(errorMessage);
            }

            // Collects the chosen viewpoint's properties that are not set before applying. If
            // there are none, the name property is used so the value query below still has at
            // least one source.
            var viewPointWithoutProps = viewPoint.GetProperties((PropertyCollectionOptions)40).Where(p => !p.ContractPropertySource.IsSetBeforeApplying).ToList();
            var oldPartLibProp = viewPoint.GetProperty("@plOldPartLibMethodLocation");
            var oldViewProp = viewPoint.GetProperty(Constants.ViewCode);
            var detailingProp = viewPoint.GetProperty(Constants.DetailingCode);
            var axisProp = viewPoint.GetProperty(Constants.AxisCode);
            var nameProp = viewPoint.GetProperty(Constants.NameCode);

            if (!viewPointWithoutProps.Any())
            {
                viewPointWithoutProps.Add(nameProp);
            }

            var propSources = viewPointWithoutProps.Select(prop => prop.ContractPropertySource);
            // Values are fetched for all viewpoints in one call and then looked up per viewpoint
            // inside the loop.
            var valuedPropSources = this.Session.Objects.GetPropertyValues(viewpoints, propSources);

            var viewpointColl = this.Session.Objects.ToCollectionFromEnumerable(viewpoints);
            // Locations come from a collection built from the same viewpoints. The loop pairs them
            // by position: the first pass takes the first location, and each later pass steps to
            // the next one after the previous location.
            var viewpointLocations = viewpointColl.Select(t => t.GetDefaultLocation()).ToList();

            string viewpointLocation = string.Empty;
            this.ViewPoints = new List<PartLibViewPointImpl>();
            foreach (var viewpoint in viewpoints)
            {
                var valuedPropSource = valuedPropSources[viewpoint];
                // The location advances even when a viewpoint is skipped for having no values,
                // which keeps later viewpoints paired with their own locations.
                viewpointLocation = string.IsNullOrEmpty(viewpointLocation) ? viewpointLocations.First() : viewpointLocations.NextOrDefault(viewpointLocation);
                if (valuedPropSource != null)
                {
                    // The qualifiers come from the chosen viewpoint's properties and are the same
                    // for every entry. The null-conditional reads pass null when a property is
                    // absent.
                    this.ViewPoints.Add(new PartLibViewPointWithoutPropsImpl(viewpoint, valuedPropSource, viewpointLocation, this.Session, oldPartLibProp?.Qualifier, oldViewProp?.Qualifier, detailingProp?.Qualifier, axisProp?.Qualifier));
                }
            }

            // viewPoint is either the stored old viewpoint or the default picked from this list,
            // so SelectViewPoint can usually match it by reference.
            this.SelectViewPoint(viewPoint);
        }
    }

    /// <summary>
    /// With a document type, sets the supplied viewpoint directly, without building ViewPoints or
    /// matching. Without one, it serializes with no viewpoint child.
    /// </summary>
    internal class PartLibObjectLiteImpl : PartLibObjectImpl
    {
        public PartLibObjectLiteImpl(
            string location,
            string className,
            IElement obj,
            ISession session,
            string docType,
            IViewpoint oldViewPoint)
            : base(location, className, obj, session, docType)
        {
            if (string.IsNullOrEmpty(docType))
            {
                this.Xml = this.Serialize().ToString() ?? string.Empty;
                return;
            }

            this.SetViewPoint(oldViewPoint);
            this.Xml = this.Serialize().ToString() ?? string.Empty;
        }
    }

    /// <summary>
    /// With a document type, gets object info from the integrator instance and builds the full
    /// viewpoint list. Xml is written inside SelectViewPoint and again here, so the final value
    /// reflects the state after GetViewPointList returns.
    /// </summary>
    internal class PartLibObjectSimplifiedImpl : PartLibObjectImpl
    {
        public PartLibObjectSimplifiedImpl(
            string location,
            string className,
            IElement obj,
            ISession session,
            string docType,
            IViewpoint oldViewPoint)
            : base(location, className, obj, session, docType)
        {
            if (string.IsNullOrEmpty(docType))
            {
                this.Xml = this.Serialize().ToString();
                return;
            }

            var selectedObjectInfo = PartlibIntegrator.Instance.GetObjectInfo(docType, location, oldViewPoint, session);
            this.GetViewPointList(selectedObjectInfo, docType, session);
            this.Xml = this.Serialize().ToString();
        }

        /// <summary>
        /// The base constructor has already defaulted a null OldViewPoint, so GetViewPointList
        /// starts from that stored or defaulted viewpoint.
        /// </summary>
        public PartLibObjectSimplifiedImpl(
            string location,
            SelectedObjectInfo selectedObjectInfo,
            ISession session,
            string docType)
            : base(location, selectedObjectInfo, session, docType)
        {
            if (string.IsNullOrEmpty(docType))
            {
                this.Xml = this.Serialize().ToString();
                return;
            }

            this.GetViewPointList(selectedObjectInfo, docType, session);
            this.Xml = this.Serialize().ToString();
        }
    }
}
