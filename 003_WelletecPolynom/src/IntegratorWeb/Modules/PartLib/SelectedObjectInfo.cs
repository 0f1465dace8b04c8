/*
 * Caches the property values that the integrator reads for one selected library element, its old
 * viewpoint, its linked material and its specification template, and gathers property values
 * across the element's owner group into Designations. The constructor sets the session and the
 * product concept, then the element, then the viewpoint. Each property setter loads a property
 * collection and runs a fill pass that copies known codes into private fields. Public getters
 * return a cached field and, when it is still empty, search the loaded collection again by code.
 * Several static fields hold group-level data shared by every instance.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Welletec.Polynom.IntegratorWeb.Modules.PartLib
{
  /// <summary>
  /// Holds the selected element and its related objects. The parsed values are held per instance,
  /// but the group element list, the property qualifiers and the property code list are static and
  /// shared by all instances.
  /// </summary>
  internal class SelectedObjectInfo
  {
    /// <summary>
    /// Static element list of the owner group last processed by FillDesignations; its values are
    /// read again on later calls for the same group.
    /// </summary>
    private static IApiReadOnlyCollection<IElement>? filteredElements;
    /// <summary>
    /// Static list of the property sources that FillDesignations asks the session to fetch values
    /// for, rebuilt whenever the owner group changes.
    /// </summary>
    private static IEnumerable<IContractPropertySource>? propertyQualifiers;
    public Dictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> FilteredViewPoints = new Dictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>>();
    /// <summary>
    /// Returned unchanged by PL_Type for every instance.
    /// </summary>
    protected static string StandardPart = "Стандартное изделие";
    /// <summary>
    /// Product concept from the session; FillElementCachedValues and several getters accept a
    /// property only when its Contract is this concept.
    /// </summary>
    protected IConcept ConceptProduct;

    private IApiReadOnlyCollection<IProperty>? specificationTemplateObjectPropeties;
    private IApiReadOnlyCollection<IProperty>? selectedObjectPropeties;
    private IElement? selectedObject;
    private IApiReadOnlyCollection<IProperty>? viewPointPropeties;
    private IViewpoint? oldViewPoint;
    private IApiReadOnlyCollection<IProperty>? linkedMaterialPropeties;
    private IElement? linkedMaterial;
    private string? pl_LoodsmanID;
    private string? pl_ID;
    private string? pl_Body;
    private string? productClass;
    private string? docDesignation;
    private string? dimensionType;
    private string? manufacturer;
    private string? spcSectionName;
    private string? spcName;
    /// <summary>
    /// These five integers stay 0 unless FillSpecificationObjectSettingsTemplate finds the matching
    /// template property.
    /// </summary>
    private int spcAdditionalBlock;
    private int spcNestedBlock;
    private int spcNestedSection;
    private int spcSubSection;
    private int spcSection;
    private string? spcColumns;
    private string? color;
    private string? optic;
    private string? handleMaterialName;
    private string? handleMaterialCode;
    private double density;
    private double mass;
    private string? cutIntoSections;

    /// <summary>
    /// FillDesignations compares the selected object's owner group with this to decide whether the
    /// static group caches must be rebuilt.
    /// </summary>
    public static IGroup? OldOwnerGroup { get; private set; }
    /// <summary>
    /// Maps each property owner to its qualifier-to-value map, filled by FillDesignations.
    /// </summary>
    public Dictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> Designations { get; set; } = new Dictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>>();
    /// <summary>
    /// Верхняя граница выборки
    /// </summary>
    private static int TakeCount = 1000;
    /// <summary>
    /// Коллекция кодовых имен свойств для выбранного объекта
    /// </summary>
    public static List<string>? SelectedElementPropsCodesList { get; set; }
    /// <summary>
    /// Коллекция значений свойств для выбранного объекта
    /// </summary>
    public Dictionary<string, string>? SelectedElementPropsValue { get; set; }
    /// <summary>
    /// Коллекция кодовых имен свойств для ориентации
    /// </summary>
    public static List<string>? SelectedViewPointPropsCodesList { get; set; }
    /// <summary>
    /// Коллекция значений свойств ориентации
    /// </summary>
    public Dictionary<string, string>? SelectedViewpointPropsValue { get; set; }

    /// <summary>
    /// Assignment order matters, because the SelectedObject and OldViewPoint setters start fill
    /// passes straight away.
    /// </summary>
    public SelectedObjectInfo(ISession session, IElement selectedObject, IViewpoint? oldViewPoint, string classname)
    {
      // Session must be set first: the SelectedObject setter calls Utils.GetObjectClass and
      // Utils.ConvertMass with it.
      Session = session;
      // Resolved before SelectedObject is assigned, so the element fill pass can match properties
      // by this contract.
      ConceptProduct = session.Objects.GetKnownConcept(KnownConceptKind.ProductConcept);
      // Goes through the setter, which loads the element's properties and fills the element and
      // template caches.
      SelectedObject = selectedObject;
      // A null viewpoint is accepted here; the setter then loads nothing, and viewpoint getters
      // that depend on viewPointPropeties need it set later, for example through
      // SetDefaultOldViewPoint.
      OldViewPoint = oldViewPoint;
      Classname = classname;
    }

    public string? Error { get; private set; }

    /// <summary>
    /// Entry point for the element fill pass; the viewpoint and material passes are run by their
    /// own setters instead.
    /// </summary>
    private void FillCachedValues()
    {
      FillElementCachedValues();
    }
    /// <summary>
    /// Получение кешорованых предопределенных свойст для элемента
    /// </summary>
    private void FillElementCachedValues()
    {
      // countElem counts product-contract fields (at most five) and countMat counts material-side
      // fields; the loop stops once seven values have been taken in total.
      int countElem = 0, countMat = 0;
      foreach (var prop in selectedObjectPropeties!)
      {
        // The class is computed again for every property; properties whose class contains
        // Constants.HotSpot are skipped entirely.
        var objClass = Utils.GetObjectClass(prop, Session);//пересчет при каждом обходе
        if (!objClass.Contains(Constants.HotSpot))
        {
          ILinkedPropertyInfo? propertyLinkedInfo = prop.LinkedPropertyInfo;
          // A property linking to the specification settings template is not stored itself; its
          // linked element is parsed for the spc* fields instead.
          if (propertyLinkedInfo?.LinkDefinitionEnd?.Code == Constants.SpecificationObjectSettingsTemplate)
          {
            FillSpecificationObjectSettingsTemplate(propertyLinkedInfo?.LinkableItem.LinkedElement);
          }
          else
          {
            // Example: after all five product fields and both @ExtObjectName and @MACC are found,
            // 5 + 2 = 7 and the remaining properties are not scanned.
            if (countElem + countMat >= 7)
              break;
            // Product fields are taken only from the product concept and only while fewer than
            // five have been found; once countElem reaches 5, only the material-side switch below
            // still runs.
            if (prop.Contract == ConceptProduct && countElem < 5)
            {
              switch (prop.Definition.Code)
              {
                //Стандартные свойства элемента
                case "@product_class":
                  productClass = Utils.GetValue(prop);
                  countElem++;
                  // Here continue moves on to the next property, so a product field is never also
                  // checked by the material switch.
                  continue;
                case "@DocDesignation":
                  docDesignation = Utils.GetValue(prop);
                  countElem++;
                  continue;
                case "@dimension_type":
                  dimensionType = Utils.GetValue(prop);
                  countElem++;
                  continue;
                case "@FullOrgName":
                  manufacturer = Utils.GetValue(prop);
                  countElem++;
                  continue;
                case "@spcSectionName":
                  spcSectionName = Utils.GetValue(prop);
                  // When the section name is an enumeration value, its localized text replaces the
                  // raw value; an empty result keeps the raw value.
                  string localizedSectionName = Utils.GetEnumParameter(spcSectionName);
                  if (!string.IsNullOrEmpty(localizedSectionName))//Если значение задано через перечисление
                    spcSectionName = localizedSectionName;
                  countElem++;
                  continue;
              }
            }
            // Runs for properties of any contract, and also for product properties that were not
            // one of the five codes above.
            switch (prop.Definition.Code)
            {
              case "@ExtObjectName":
                handleMaterialName = Utils.GetValue(prop);
                countMat++;
                break;
              case "@MACC":
                // A missing value is stored as NaN; because NaN is not 0, the Mass getter then
                // returns it without searching again.
                if (prop == null || prop.Value == null)
                  mass = double.NaN;
                else
                {
                  mass = Utils.ConvertMass(prop.Value, Session);
                }
                countMat++;
                break;
              default:
                // Properties with any other code are not counted toward the limit of seven.
                continue;
            }
          }
        }
      }
    }

    private void FillViepointCachedValues()
    {
      // Nothing is filled when the viewpoint had no properties loaded; the PL_ID, PL_Body and
      // CutIntoSections getters will then search viewPointPropeties themselves.
      if (viewPointPropeties == null)
        return;
      foreach (var vp in viewPointPropeties)
      {
        switch (vp.Definition.Code)
        {
          case "@plOldPartLibMethodLocation":
            pl_ID = Utils.GetValue(vp);
            break;
          case "@MethodBody":
            pl_Body = Utils.GetValue(vp);
            break;
          case "@CutIntoSections":
            cutIntoSections = Utils.GetValue(vp);
            break;
        }
      }
    }

    /// <summary>
    /// Copies colour, optics, handle code and density from the linked material's properties; only
    /// called by the LinkedMaterial setter after the collection is loaded.
    /// </summary>
    private void FillLinkedMatirealCachedValues()
    {
      if (linkedMaterialPropeties == null)
        return;
      foreach (var materialProp in linkedMaterialPropeties)
      {
        switch (materialProp.Definition.Code)
        {
          case "dc23ea28-abaf-4b27-a38c-d8c922516ee3":
            color = Utils.GetValue(materialProp);
            break;
          case "dc23ea28-abaf-4b27-a38c-d8c922516ee3.Optics":
            optic = Utils.GetValue(materialProp);
            break;
          case "@Handle":
            handleMaterialCode = Utils.GetValue(materialProp);
            break;
          case "8efb215c-dfe4-411c-b0ce-0b5018d5f718":
            // DensityProp keeps the raw property so callers can read it alongside the converted
            // Density value.
            DensityProp = materialProp;
            if (DensityProp == null || DensityProp.Value == null)
              density = double.NaN;
            else
              density = Utils.ConvertDensity(DensityProp.Value, Session);
            break;
        }
      }
      // After the loop, color is read again through a direct GetProperty lookup on the material,
      // replacing any value found in the filtered collection.
      color = Utils.GetValue(LinkedMaterial?.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3"));
    }

    /// <summary>
    /// Called from the element fill pass with the element linked through the settings-template
    /// property; a null element leaves every spc* field unchanged.
    /// </summary>
    public void FillSpecificationObjectSettingsTemplate(IElement? element)
    {
      // The same three filter options are used for every collection this class loads, so only
      // applicable, user-visible, selectable properties are seen.
      specificationTemplateObjectPropeties = element?.GetProperties(PropertyCollectionOptions.DisplayedForSelection |
                                 PropertyCollectionOptions.ApplicableOnly |
                                 PropertyCollectionOptions.VisibleForEndUser);
      if (specificationTemplateObjectPropeties == null)
        return;
      foreach (var prop in specificationTemplateObjectPropeties)
      {
        switch (prop.Definition.Code)
        {
          case "@Name":
            spcName = Utils.GetValue(prop);
            break;
          case "@spcAdditionalBlock":
            // Integer codes are read with Utils.GetIntegerValue from the raw value, not from the
            // text form used by the string fields.
            spcAdditionalBlock = Utils.GetIntegerValue(prop.Value);
            break;
          case "@spcNestedBlock":
            spcNestedBlock = Utils.GetIntegerValue(prop.Value);
            break;
          case "@spcNestedSection":
            spcNestedSection = Utils.GetIntegerValue(prop.Value);            
            break;
          case "@spcSubSection":
            spcSubSection = Utils.GetIntegerValue(prop.Value);
            break;
          case "@spcSection":
            spcSection = Utils.GetIntegerValue(prop.Value);
            break;
          case "@spcColumns":
            spcColumns = Utils.GetValue(prop);
            break;
        }
      }
    }

    public ISession Session { get; private set; }
    public IApiReadOnlyCollection<IProperty>? SelectedObjectPropeties => selectedObjectPropeties;
    public IElement? SelectedObject
    {
      get => selectedObject;
      set
      {
        // The properties are reloaded and the caches refilled even when the same element is
        // assigned again.
        if (value != selectedObject)
        {
          selectedObject = value;
        }
        // A null element leaves selectedObjectPropeties null, and FillElementCachedValues then
        // dereferences it, so the setter expects a non-null element.
        selectedObjectPropeties = selectedObject?.GetProperties(
          PropertyCollectionOptions.DisplayedForSelection |
          PropertyCollectionOptions.ApplicableOnly |
          PropertyCollectionOptions.VisibleForEndUser);
        FillCachedValues();
      }
    }

    public IViewpoint? OldViewPoint
    {
      get => oldViewPoint;
      set
      {
        if (value != oldViewPoint)
        {
          oldViewPoint = value;
        }
        // Assigning null keeps the previously loaded viewpoint properties and cached values.
        if (oldViewPoint != null)
        {
          viewPointPropeties = oldViewPoint.GetProperties(PropertyCollectionOptions.DisplayedForSelection |
            PropertyCollectionOptions.ApplicableOnly |
            PropertyCollectionOptions.VisibleForEndUser);
          FillViepointCachedValues();
        }
      }
    }

    public IElement? LinkedMaterial
    {
      get
      {
        // A null field triggers resolution through Utils.LinkedMaterial; assigning through the
        // setter loads the material properties and runs the material fill pass.
        if (linkedMaterial == null)
        {
          // If Utils.LinkedMaterial returns null, the field stays null and the lookup is tried
          // again on the next read.
          LinkedMaterial = Utils.LinkedMaterial(SelectedObject, Session);
        }
        return linkedMaterial;
      }
      set
      {
        if (value != linkedMaterial)
        {
          linkedMaterial = value;
        }
        // As with OldViewPoint, assigning null keeps the earlier material properties and cached
        // values.
        if (linkedMaterial != null)
        {
          linkedMaterialPropeties = linkedMaterial.GetProperties(PropertyCollectionOptions.DisplayedForSelection |
            PropertyCollectionOptions.ApplicableOnly |
            PropertyCollectionOptions.VisibleForEndUser);
          FillLinkedMatirealCachedValues();
        }
      }
    }

    /// <summary>
    /// Reads a double-typed property value; a missing property or value gives NaN.
    /// </summary>
    private double GetParametrValue(IProperty? parametrProperty)
    {
      try
      {
        if (parametrProperty == null || parametrProperty.Value == null)
          return double.NaN;
        // The cast throws InvalidCastException when the value is not a double property value; the
        // catch logs it with the viewpoint and property names.
        return ((IDoublePropertyValue)parametrProperty.Value!).Value;
      }
      catch (InvalidCastException ex)
      {
        var msg = $"'{oldViewPoint?.Name}' parametr: '{parametrProperty!.DisplayName}' {ex.Message} ";
        Tools.Log.Logger.Current.Info(msg);
      }
      // Fallback after a failed cast: the text form of the value is parsed as a double, and NaN is
      // returned if parsing fails.
      if (double.TryParse(Utils.GetValue(parametrProperty), out double ret))
      {
        return ret;
      }
      return double.NaN;
    }

    public string Classname { get; private set; }

    public string PL_LoodsmanID
    {
      get
      {
        // Each of these getters treats null or empty as not yet known and recomputes; a source
        // that yields empty is therefore looked up on every read.
        if (string.IsNullOrEmpty(pl_LoodsmanID))
        {
          pl_LoodsmanID = Utils.PL_LoodsmanID(SelectedObject);
        }
        return pl_LoodsmanID;
      }
    }

    public string PL_ID
    {
      get
      {
        // Requires a viewpoint with loaded properties; viewPointPropeties is dereferenced without
        // a null check.
        if (string.IsNullOrEmpty(pl_ID))
          pl_ID = Utils.GetValue(viewPointPropeties!.FirstOrDefault(p => p.Definition.Code == "@plOldPartLibMethodLocation"));
        return pl_ID;
      }
    }
    public string PL_Name => Utils.PL_Name(SelectedObject);
    public string PL_Body
    {
      get
      {
        if (string.IsNullOrEmpty(pl_Body))
          pl_Body = Utils.GetValue(viewPointPropeties!.FirstOrDefault(p => p.Definition.Code == "@MethodBody"));
        return pl_Body;
      }
    }
    /// <summary>
    /// Requires OldViewPoint to be non-null.
    /// </summary>
    public string PL_PolynomID => OldViewPoint!.GetDefaultLocation();
    public string PL_Type => StandardPart;
    public string ProductClass
    {
      get
      {
        // Same lookup as the fill pass: the @product_class code restricted to the product concept.
        if (string.IsNullOrEmpty(productClass))
          productClass = Utils.GetValue(selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@product_class" && p.Contract == ConceptProduct));
        return productClass;
      }
    }

    /// <summary>
    /// Обозначение
    /// </summary>
    public string DocDesignation
    {
      get
      {
        if (string.IsNullOrEmpty(docDesignation))
          docDesignation = Utils.GetValue(selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@DocDesignation" && p.Contract == ConceptProduct));
        return docDesignation;
      }
    }
    public string DimensionType
    {
      get
      {
        if (string.IsNullOrEmpty(dimensionType))
          dimensionType = Utils.GetValue(selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@dimension_type" && p.Contract == ConceptProduct));
        return dimensionType;
      }
    }
    public string Manufacturer
    {
      get
      {
        if (string.IsNullOrEmpty(manufacturer))
          manufacturer = Utils.GetValue(selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@FullOrgName" && p.Contract == ConceptProduct));
        return manufacturer;
      }
    }

    public string SpcSectionName
    {
      get
      {
        // Unlike the fill pass, this lookup ignores the contract and returns the raw value without
        // Utils.GetEnumParameter localization.
        if (string.IsNullOrEmpty(spcSectionName))
          spcSectionName = Utils.GetValue(selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@spcSectionName"));
        return spcSectionName;
      }
    }

    public string SpcName
    {
      get
      {   
        // Requires a settings template to have been found by the element fill pass; otherwise
        // specificationTemplateObjectPropeties is null and is dereferenced here.
        if (string.IsNullOrEmpty(spcName))
          spcName = Utils.GetValue(specificationTemplateObjectPropeties!.FirstOrDefault(p => p.Definition.Code == Constants.SpcName));
        return spcName;
      }
    }
    public int SpcAdditionalBlock => spcAdditionalBlock;
    public int SpcNestedBlock => spcNestedBlock;
    public int SpcNestedSection => spcNestedSection;
    public int SpcSubSection => spcSubSection;
    public int SpcSection => spcSection;

    public string SpcColumns
    {
      get
      {
        if (string.IsNullOrEmpty(spcColumns))
          spcColumns = Utils.GetValue(specificationTemplateObjectPropeties!.FirstOrDefault(p => p.Definition.Code == Constants.SpcColumns));
        return spcColumns;
      }
    }

    public string Color
    {
      get
      {
        // Reading LinkedMaterial here may resolve and load the material on first use; a missing
        // material gives the text form of a null property from Utils.GetValue.
        if (string.IsNullOrEmpty(color))
          color = Utils.GetValue(LinkedMaterial?.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3"));
        return color;
      }
    }

    public string Optic
    {
      get
      {
        if (string.IsNullOrEmpty(optic))
          optic = Utils.GetValue(LinkedMaterial?.GetProperty("dc23ea28-abaf-4b27-a38c-d8c922516ee3.Optics"));
        return optic;
      }
    }

    public string? HandleMaterialName
    {
      get
      {
        // Only null triggers a lookup, so an empty string found earlier is kept.
        if (handleMaterialName == null)
          handleMaterialName = Utils.GetValue(selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@ExtObjectName"));
        return handleMaterialName;
      }
    }

    public string? HandleMaterialCode
    {
      get
      {
        // Does not resolve LinkedMaterial; it only searches material properties that were loaded
        // earlier, and returns null if there are none.
        if (handleMaterialCode == null && linkedMaterialPropeties != null)
          handleMaterialCode = Utils.GetValue(linkedMaterialPropeties.FirstOrDefault(p => p.Definition.Code == "@Handle"));
        return handleMaterialCode;
      }
    }

    public double Density
    {
      get
      {
        // 0 means not yet computed; a missing property becomes NaN, which is then kept on later
        // reads.
        if (density == 0)
        {
          // Like HandleMaterialCode, this does not resolve LinkedMaterial, so reading Density
          // before the material is loaded caches NaN.
          DensityProp = linkedMaterialPropeties?.FirstOrDefault(p => p.Definition.Code == "8efb215c-dfe4-411c-b0ce-0b5018d5f718");
          if (DensityProp == null || DensityProp.Value == null)
            density = double.NaN;
          else
            density = Utils.ConvertDensity(DensityProp.Value, Session);
        }
        return density;
      }
    }

    public IProperty? DensityProp { get; private set; }

    public double Mass
    {
      get
      {
        // Same rule as Density: 0 triggers a lookup of @MACC, and a missing value is stored as
        // NaN.
        if (mass == 0)
        {
          var massProp = selectedObjectPropeties!.FirstOrDefault(p => p.Definition.Code == "@MACC");
          if (massProp == null || massProp.Value == null)
            mass = double.NaN;
          else
            mass = Utils.ConvertMass(massProp.Value, Session);
        }
        return mass;
      }
    }

    public bool CutIntoSections
    {
      get
      {
        if (string.IsNullOrEmpty(cutIntoSections))
          cutIntoSections = Utils.GetValue(viewPointPropeties!.FirstOrDefault(p => p.Definition.Code == "@CutIntoSections"));
        // True only when the text exactly equals the literal "Да"; any other value, including
        // empty, gives false.
        if (!string.IsNullOrEmpty(cutIntoSections) && cutIntoSections.Equals("Да"))
          return true;
        return false;
      }
    }
    public string CutIntoSectionsStr
    {
      get
      {
        if (string.IsNullOrEmpty(cutIntoSections))
          cutIntoSections = Utils.GetValue(viewPointPropeties!.FirstOrDefault(p => p.Definition.Code == "@CutIntoSections"));
        return cutIntoSections;
      }
    }

    /// <summary>
    /// Picks the viewpoint for a document type and assigns it through OldViewPoint, so its
    /// properties are loaded and cached.
    /// </summary>
    public void SetDefaultOldViewPoint(string docType)
    {
      IReadOnlyList<IViewpoint>? viewpoints = GetViewpoints(docType, Session);
      // A viewpoint flagged as default by Utils.IsDefaultView wins over every other choice.
      OldViewPoint = viewpoints?.FirstOrDefault((v => Utils.IsDefaultView(v)));
      if (OldViewPoint == null)
      {
        // Otherwise, among viewpoints whose Utils.Detailing value is "Стандартный", the one with
        // Utils.View "Спереди" is preferred, then the first of that subset; if there is none,
        // OldViewPoint becomes null.
        IEnumerable<IViewpoint>? vp = viewpoints?.Where(v => Utils.Detailing(v) == "Стандартный");
        OldViewPoint = vp?.FirstOrDefault(v => Utils.View(v) == "Спереди") ?? vp?.FirstOrDefault();
      }
    }

    IReadOnlyList<IViewpoint>? _viewpoints = null;

    /// <summary>
    /// Returns the selected element's viewpoints that match the tool value from
    /// Utils.ToolKOMPAS3DValue and the given document type.
    /// </summary>
    public IReadOnlyList<IViewpoint>? GetViewpoints(string docType, ISession session)
    {
      // The list is cached per instance on the first call, so later calls return it even when they
      // pass a different docType.
      if (_viewpoints != null)
        return _viewpoints;
      // Requires SelectedObject to be non-null.
      string toolValue = Utils.ToolKOMPAS3DValue();
      var viewpoints = SelectedObject!.Viewpoints
        .Where(v => Utils.CheckViewPointInstrument(v, toolValue)).AsQueryable()
        .Where(v => Utils.ViewEqType(v, docType));
      _viewpoints = viewpoints.ToList();
      if (_viewpoints == null || !_viewpoints.Any())
      {
        Tools.Log.Logger.Current.Info("Create ViewPoint " + docType + " для " + selectedObject!.Name);
        viewpoints = selectedObject.Viewpoints
            .Where(v => Utils.CheckViewPointInstrument(v, toolValue)).AsQueryable()
            .Where(v => Utils.ViewEqType(v, docType));
        _viewpoints = viewpoints.ToList();
      }
      return _viewpoints;
    }

    /// <summary>
    /// Searches the owners for one whose values agree with the given name-value pairs, then extends
    /// the pairs with that owner's remaining values; the same dictionary instance is changed and
    /// returned.
    /// </summary>
    Dictionary<string, string> FindExistPropValues(Dictionary<string, string> retPropsNameAndValues, Dictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> filteredPropertyOwners, IPropertyOwner selectedOwner)
    {
      // The selected owner must be a key of filteredPropertyOwners, or the indexer throws
      // KeyNotFoundException.
      IReadOnlyDictionary<IPropertyQualifier, IPropertyValue> filteredPropertyValue = filteredPropertyOwners[selectedOwner];
      KeyValuePair<IPropertyQualifier, IPropertyValue> fkey = new KeyValuePair<IPropertyQualifier, IPropertyValue>();
      foreach (KeyValuePair<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> propOwner in filteredPropertyOwners)
      {
        bool bIsPropValueMatch = false;
        var fEnum = propOwner.Value.GetEnumerator();
        bool bHasInFEnum = fEnum.MoveNext();
        // The first entry of each owner's map is read before matching; the pairs are compared with
        // the map entries in order, so both must list the properties in the same order.
        IConceptPropertySource key = (IConceptPropertySource)fEnum.Current.Key;
        string dispName = key.DisplayName;
        string value = Utils.GetValue(fEnum.Current.Value);
        // Each pair must carry the display name of the current map entry, otherwise an exception
        // is thrown rather than the owner being skipped.
        foreach (KeyValuePair<string, string> nameAndValue in retPropsNameAndValues)
        {
          if (nameAndValue.Key != dispName)
            throw new Exception("Не совпадение имен свойста");

          // Properties that are set before applying and displayed for selection count as a match
          // whatever their value, and the map enumerator moves to its next entry.
          IProperty property = propOwner.Key.GetProperty(key) ?? throw new Exception("Не найден квалификатор свойства");
          //Выведим то что будет применено в целевом объекте
          if (Utils.IsSettedBeforeApplying(property) && Utils.IsDisplayedForSelection(property))
          {
            bIsPropValueMatch = true;
            bHasInFEnum = fEnum.MoveNext();
            if (bHasInFEnum)
            {
              fkey = fEnum.Current;
              key = (IConceptPropertySource)fEnum.Current.Key;
              dispName = key.DisplayName;
              value = Utils.GetValue(fEnum.Current.Value);
            }
            continue;
          }
          // Values are compared as text from Utils.GetValue; an equal value moves to the next map
          // entry and a different value rejects this owner.
          if (nameAndValue.Value == value)
          {
            bIsPropValueMatch = true;
            bHasInFEnum = fEnum.MoveNext();
            if (bHasInFEnum)
            {
              fkey = fEnum.Current;
              key = (IConceptPropertySource)fEnum.Current.Key;
              dispName = key.DisplayName;
              value = Utils.GetValue(fEnum.Current.Value);
            }
          }
          else
          {
            // A mismatch stops comparing this owner and goes on to the next one.
            bIsPropValueMatch = false;
            break;
          }

        }
        // The first owner that matches every pair ends the search. An empty input never sets the
        // match flag, so it leads to the cleared result at the end.
        if (bIsPropValueMatch)
        {
          if (bHasInFEnum)
          {
            //дополним оставшимися свойствами 
            while (bHasInFEnum)
            {
              // fkey is the first map entry not used in matching; from here on every remaining
              // entry is merged into the result.
              IConceptPropertySource key_ = (IConceptPropertySource)fkey.Key;
              string dispName_ = key_.DisplayName;
              string value_ = Utils.GetValue(fkey.Value);
              if (!retPropsNameAndValues.ContainsKey(dispName_))
              {
                retPropsNameAndValues[dispName_] = value_;
              }
              else
              {
                // An existing name is overwritten only when the stored value equals the selected
                // owner's value for that qualifier. Example: stored "10", selected owner has "10",
                // matched owner has "12", so the result becomes "12".
                var propertyValue = filteredPropertyValue[(IConceptPropertySource)fkey.Key];
                if (Utils.GetValue(propertyValue!) == retPropsNameAndValues[dispName_])
                {
                  retPropsNameAndValues[dispName_] = value_;
                }
              }
              bHasInFEnum = fEnum.MoveNext();
              if (bHasInFEnum)
              {
                fkey = fEnum.Current;
                key_ = (IConceptPropertySource)fkey.Key;
                dispName_ = key_.DisplayName;
                value_ = Utils.GetValue(fEnum.Current.Value);
              }
            }
            return retPropsNameAndValues;
          }
          else
          {
            return retPropsNameAndValues;
          }
        }
      }
      // No owner matched, so the caller receives the same dictionary emptied.
      retPropsNameAndValues.Clear();
      return retPropsNameAndValues;
    }

    /// <summary>
    /// Runs FillDesignations on the thread pool and returns at once; the task is not kept, so the
    /// caller cannot wait for it or see its exceptions.
    /// </summary>
    public void FillDesignationsAsync()
    {
      Task.Run(() =>
      {
        FillDesignations();
      });
    }

    /// <summary>
    /// Builds Designations from property values of the selected element's owner group, or from the
    /// element alone when the group is large.
    /// </summary>
    public void FillDesignations()
    {
      // Requires SelectedObject to be non-null.
      IApiReadOnlyCollection<IElement> filteredGroupElemens = SelectedObject!.OwnerGroup.Elements;

      // On a group change, the static property codes, element list and qualifier list are rebuilt
      // and Designations is emptied; for the same group they are reused.
      if (OldOwnerGroup != SelectedObject.OwnerGroup)
      {
        SelectedElementPropsCodesList = Utils.FillPropertyCodes(SelectedObject);
        filteredElements = filteredGroupElemens;

        // Qualifiers are the contract sources of visible, applicable properties that are not set
        // before applying; ToList runs the filter once on the spot.
        propertyQualifiers = SelectedObject.GetProperties(PropertyCollectionOptions.VisibleForEndUser | PropertyCollectionOptions.ApplicableOnly)
                  .Where(p => p.ContractPropertySource.IsSetBeforeApplying == false)
                  .ToList()
                  .Select(prop => prop.ContractPropertySource);
        Designations.Clear();
      }

      // Example: a group of 400 elements fetches values for all of them in one call, while a group
      // of 1500 falls to the branch below and fetches only the selected element.
      if (filteredGroupElemens!.Count < TakeCount)
      {
        // Takes from the static filteredElements, which holds the elements of the group that was
        // current when the caches were last rebuilt.
        var groupElements = filteredElements!.Take(TakeCount).ToList(); //Коллекция объектов

        //продолжим дополнение кеша
        IReadOnlyDictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> Selected_propertyOwners =
          Session.Objects.GetPropertyValues(groupElements, propertyQualifiers);

        // Owners that are never applicable are left out; each remaining owner is added with Add,
        // so Designations must not already hold that key.
        foreach (KeyValuePair<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> selectedPropOwner in Selected_propertyOwners!)
        {
          if (selectedPropOwner.Key != null)
          {
            var designObject = selectedPropOwner.Key as IApplicableApiObject;
            // The owner is cast to IApplicableApiObject and dereferenced without a null check, so
            // every returned owner must implement it.
            if (designObject!.Applicability != Applicability.NeverApplicable)
              Designations.Add(selectedPropOwner.Key, selectedPropOwner.Value);
          }
        }
      }
      else
      {
        // For a large group only the selected element is fetched, and Designations is replaced by
        // that single entry.
        filteredElements = SelectedObject.OwnerGroup.Elements;
        //Словарь<свойство, имя объекта..>
        var selectedPropOwnerValues = Session.Objects.GetPropertyValues(new List<IPropertyOwner> { SelectedObject }, propertyQualifiers).FirstOrDefault();
        Designations.Clear();
        Designations.Add(selectedPropOwnerValues.Key, selectedPropOwnerValues.Value);
      }
    }
  }
}
