// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
using System.Collections.Specialized;

namespace Welletec.Polynom.Api;

public interface IAppointedConcept : IApiObject
{
    IConcept Concept { get; }
    IConceptAppointer ConceptAppointer { get; }
    IOverlappedAppointedConcept GetOverlappedAppointedConcept(IConceptAppointer a);
    bool IsDisabled { get; set; }
    bool IsInheritable { get; set; }
    bool IsMandatory { get; set; }
    bool IsPredefined { get; }
    int Position { get; set; }
}

public interface IBaseGroup : IApiObject
{
    IBaseGroup BaseParentGroup { get; }
    IAsyncOperation CreateTableAsync();
    IEnumerable<IBaseGroup> GetPath();
}

public interface IBaseGroupMember : IApiObject
{
    IBaseGroup OwnerBaseGroup { get; set; }
}

public interface ICatalog : IApiObject
{
    ICatalog CopyTo(IReference a, string b, ClassificationCopyingOptions c);
    IGroup CreateGroup(string a, bool b, int c, Guid? d, ObjectStorageType e);
    IGroup CreateGroup(string a);
}

public interface IClassificationTree : ITree
{
    ClassificationTreeOptions Options { get; }
}

public interface IComparingCondition : IApiObject
{
    IComparingConditionDefinition ComparingConditionDefinition { get; }
    IComparingConditionDefinitionEnd ComparingConditionDefinitionEnd { get; }
    bool IsEnabled { get; set; }
    bool IsMandatory { get; }
}

public interface IComparingConditionDefinition : IApiObject
{
    PropertyType CurrentType { get; }
    IComparingConditionDefinitionEnd Destination { get; }
    bool IsMandatory { get; set; }
    ILinkDefinition LinkDefinition { get; }
    IComparingConditionDefinitionMetadata Metadata { get; }
    int Operation { get; set; }
    int Options { get; set; }
    IComparingConditionDefinitionEnd Source { get; }
}

public interface IComparingConditionDefinitionEnd : IApiObject
{
    bool AddPropertyQualifier(IPropertyQualifier a);
    bool CanAddPropertyQualifier(IPropertyQualifier a);
    IComparingConditionDefinition ComparingConditionDefinition { get; }
    ILinkDefinitionEnd LinkDefinitionEnd { get; }
    IApiReadOnlyCollection<IPropertyQualifier> PropertyQualifiers { get; }
    bool RemovePropertyQualifier(IPropertyQualifier a);
}

public interface IComparingConditionDefinitionMetadata
{
    IEnumerable<ICompareOperationMetadata> CompareOperationsMetadata { get; }
}

public interface IComparingConditionForPropValue : IComparingCondition
{
    IPropertyValue PropertyValue { get; }
}

public interface ICompatibilityCondition : ICondition
{
    IApiReadOnlyCollection<IComparingCondition> ComparingConditions { get; }
    ILinkDefinitionEnd LinkDefinitionEnd { get; }
}

public interface ICompatibilityConditionForElement : ICompatibilityCondition
{
    IElement Element { get; set; }
}

public interface ICompatibilityConditionForPropValue : ICompatibilityCondition { }

public interface IComplexCondition : ICondition
{
    void AddCondition(ICondition a);
    IApiReadOnlyCollection<ICondition> Conditions { get; }
    ISimpleCondition CreateSimpleCondition(IContract a, IPropertyDefinition b, int c, IPropertyValueData d, ILinkDefinitionEnd e, int f, Guid? g, ObjectStorageType h);
    ISimpleCondition CreateSimpleCondition(IContract a, IPropertyDefinition b, int c, IPropertyValueData d);
    ISimpleCondition CreateSimpleCondition(ISearchConditionTargetQualifier a, int b, IPropertyValueData c, int d, Guid? e, ObjectStorageType f);
    ISimpleCondition CreateSimpleCondition(ISearchConditionTargetQualifier a, int b, IPropertyValueData c);
    IntersectionType IntersectionType { get; set; }
    bool RemoveCondition(ICondition a);
}

public interface IConcept : IContract
{
    IApiReadOnlyCollection<IConcept> AllSubConcepts { get; }
    IApiReadOnlyCollection<IConcept> AllSuperConcepts { get; }
    IApiReadOnlyCollection<IConceptAppointer> Appointers { get; }
    IApiReadOnlyCollection<IConceptPropertySource> ConceptPropertySources { get; }
    IConcept CreateSubConcept(string name, string code, string description, Guid? id, ObjectStorageType storageType);
    void DeleteWithSubConcepts();
    IAppointedConcept GetAppointedConcept(IGroup a);
    IConceptPropertySource GetConceptPropertySource(IPropertySource a);
    IConceptPropertySource GetConceptPropertySource(IPropertyDefinition a);
    IConceptPropertySource GetConceptPropertySource(string a);
    bool IsKindOf(IConcept a);
    IApiReadOnlyCollection<IPropertySource> PropertySources { get; }
    IEnumerable<IStatisticItem> Statistic { get; }
    IApiReadOnlyCollection<IConcept> SubConcepts { get; }
    IConcept SuperConcept { get; }
}

public interface IConceptAppointer : IApiObject
{
    IAppointedConcept AddAppointedConcept(IConcept a);
    IApiReadOnlyCollection<IAppointedConcept> AllAppointedConcepts { get; }
    IApiReadOnlyCollection<IAppointedConcept> AppointedConcepts { get; }
    IApiReadOnlyCollection<IConcept> Concepts { get; }
    IApiReadOnlyCollection<IAppointedConcept> EffectiveAppointedConcepts { get; }
    IAppointedConcept GetAppointedConcept(IConcept a);
    IOverlappedAppointedConcept GetOverlappedAppointedConcept(IAppointedConcept a);
    bool IsReverseOrder { get; set; }
    bool RemoveAppointedConcept(IConcept a);
    bool RemoveConceptAndItsOwnRealizations(IConcept a);
    IApiReadOnlyCollection<IConceptAppointer> SubAppointers { get; }
    IConceptAppointer SuperAppointer { get; }
}

public interface IConceptClassificationTree : ITree
{
    ConceptClassificationTreeOptions Options { get; }
}

public interface ICondition : IApiObject
{
    bool Enabled { get; set; }
}

public interface IContract : PropertyValues.IContract, ICodeableApiObject
{
    IApiReadOnlyCollection<IPropertySource> AllPropertySources { get; }
    bool CanCreatePropertySource(IPropertyDefinition a);
    bool CanCreatePropertySource(ILinkDefinitionEnd a, IConceptPropertySource b);
    bool CanCreatePropertySource(IPropertyDefinition a, ILinkDefinitionEnd b);
    IApiReadOnlyCollection<IContractPropertySource> ContractPropertySources { get; }
    IPropertySource CreatePropertySource(IPropertyDefinition a, Guid? b, ObjectStorageType c);
    IPropertySource CreatePropertySource(IPropertyDefinition a);
    IPropertySource CreatePropertySource(IPropertyDefinition a, ILinkDefinitionEnd b, Guid? c, ObjectStorageType d);
    IPropertySource CreatePropertySource(IPropertyDefinition a, ILinkDefinitionEnd b);
    IPropertySource CreatePropertySource(ILinkDefinitionEnd a, IConceptPropertySource b, Guid? c, ObjectStorageType d);
    IPropertySource CreatePropertySource(ILinkDefinitionEnd a, IConceptPropertySource b);
    bool DeletePropertySource(IPropertySource a);
    IContractPropertySource GetContractPropertySource(IPropertySource a);
    IContractRealization GetContractRealization(IPropertyOwner a);
    IPropertySource GetPropertySource(string a);
}

public interface IContractRealization : IApiObject
{
    bool OwnPropertyValues { get; set; }
    bool OwnPropertyValuesEnabled { get; }
}

public interface IDocument : IApiObject
{
    bool CanMoveTo(IDocumentGroup a);
    IDocument CopyTo(IDocumentGroup a, string b, ClassificationItemCopyingOptions c);
    IDocument CopyTo(IDocumentGroup a, string b);
    DateTime CreationDate { get; set; }
    string Designation { get; set; }
    IApiReadOnlyCollection<IDocumentOwner> DocumentOwners { get; }
    IApiReadOnlyCollection<IElement> Elements { get; }
    void LinkDocumentOwner(IDocumentOwner a);
    void MoveTo(IDocumentGroup a);
    IDocumentGroup OwnerGroup { get; set; }
    bool UnlinkDocumentOwner(IDocumentOwner a);
}

public interface IDocumentCatalog : IApiObject
{
    IDocumentGroup CreateDocumentGroup(string a, bool b, int c, Guid? d, ObjectStorageType e);
    IDocumentGroup CreateDocumentGroup(string a);
}

public interface IDocumentGroup : IApiObject
{
    IDocument AddDocument(IDocument a);
    IDocument AddDocument(IDocument a, Guid b);
    bool CanAddDocument(IDocument a);
    bool CanMoveTo(IDocumentGroupOwner a);
    IDocumentGroup CopyTo(IDocumentGroupOwner a, string b, ClassificationCopyingOptions c);
    IDocumentGroup CopyTo(IDocumentGroupOwner a, string b);
    IDocument CreateDocument(string a, string b, string c, DateTime d, Guid? e, ObjectStorageType f, Protection g);
    IDocument CreateDocument(string a);
    IDocumentGroup CreateDocumentGroup(string a, bool b, int c, Guid? d, ObjectStorageType e);
    IDocumentGroup CreateDocumentGroup(string a);
    IApiReadOnlyCollection<IDocument> Documents { get; }
    void MoveTo(IDocumentGroupOwner a);
    IDocumentCatalog ParentCatalog { get; }
    IDocumentGroup ParentGroup { get; }
    bool RemoveDocument(IDocument a);
    IEnumerable<IStatisticItem> Statistic { get; }
}

public interface IDocumentGroupOwner : IApiObject
{
    IApiReadOnlyCollection<IDocumentGroup> DocumentGroups { get; }
}

public interface IDocumentOwner : IApiObject
{
    IApiReadOnlyCollection<IDocument> AllDocuments { get; }
    IApiReadOnlyCollection<IDocument> Documents { get; }
    void LinkDocument(IDocument a);
    bool UnlinkDocument(IDocument a);
}

public interface IElement : IPropertyOwner, ILocateableApiObject, ILinkable, IApplicableApiObject, IAbleToHaveName, IAbleToHaveUniqueId
{
    IApiReadOnlyCollection<ILinkDefinitionEnd> AvailableLinkDefinitionEndsForCompatibilitySearch { get; }
    bool CanMoveTo(IGroup a);
    IElement CopyTo(IGroup a, string b, ClassificationItemCopyingOptions c);
    ILocateableApiObject CreateExtraLocation(string a);
    IApiReadOnlyCollection<ILocateableApiObject> ExtraLocations { get; }
    string GetBOSimpleLocation();
    void LinkViewpoint(IViewpoint a);
    void LinkViewpoints(IEnumerable<IViewpoint> a);
    void MoveTo(IGroup a);
    new IGroup OwnerGroup { get; set; }
    void UnlinkViewpoint(IViewpoint a);
    void UnlinkViewpoints(IEnumerable<IViewpoint> a);
    IApiReadOnlyCollection<IViewpoint> Viewpoints { get; }
}

public interface IElementFactory : IApiObject
{
    void AddLocationContractPropertySource(IContractPropertySource a);
    IElementFactoryTable CreateElementFactoryTable(string a);
    IViewpointTableDefinition CreateTemplateViewpointTableDefinition(Guid? a);
    IApiReadOnlyCollection<IElementFactoryTable> ElementFactoryTables { get; }
    IGroup Group { get; }
    IApiReadOnlyCollection<IContractPropertySource> LocationContractPropertySources { get; }
    void RemoveLocationContractPropertySource(IContractPropertySource a);
    IApiReadOnlyCollection<IViewpointTableDefinition> TemplateViewpointTableDefinitions { get; }
}

public interface IElementFactoryTable : IApiObject
{
    void AddCoreContractPropertySource(IContractPropertySource a);
    IApiReadOnlyCollection<IContractPropertySource> CoreContractPropertySources { get; }
    IApiReadOnlyCollection<IContract> CoreContracts { get; }
    IElementFactoryTableRow CreateElementFactoryTableRow();
    IAsyncOperation CreateTableAsync();
    IElementFactory ElementFactory { get; }
    IApiReadOnlyCollection<IElementFactoryTableRow> ElementFactoryTableRows { get; }
    string Prefix { get; set; }
    void RemoveCoreContractPropertySource(IContractPropertySource a);
}

public interface IElementFactoryTableRow : IApiObject
{
    IApiReadOnlyCollection<IProperty> CoreProperties { get; }
    IViewpointFactoryTable CreateViewpoint2dFactoryTable();
    IViewpointFactoryTable CreateViewpoint3dFactoryTable();
    IElementFactoryTable ElementFactoryTable { get; }
    Guid Guid { get; set; }
    IViewpointFactoryTable Viewpoint2dFactoryTable { get; }
    IViewpointFactoryTable Viewpoint3dFactoryTable { get; }
}

public interface IFavoritesCatalog : IApiObject
{
    IUserOptions UserOptions { get; }
}

public interface IFavoritesGroup : IApiObject
{
    bool CanMoveTo(IFavoritesStructureItem a);
    void MoveTo(IFavoritesStructureItem a);
    IFavoritesCatalog ParentCatalog { get; }
    IFavoritesGroup ParentGroup { get; }
}

public interface IFavoritesStructureItem : IApiObject
{
    bool AddFavorite(IAbleToBeFavorite a);
    bool BelongsToCurrentUser { get; }
    IFavoritesGroup CreateFavoritesGroup(string a, Guid? b);
    IFavoritesGroup CreateFavoritesGroup(string a);
    IApiReadOnlyCollection<IAbleToBeFavorite> Favorites { get; }
    IApiReadOnlyCollection<IFavoritesGroup> FavoritesGroups { get; }
    bool IsThereFavoriteHereOrBelow(IAbleToBeFavorite a);
    bool RemoveFavorite(IAbleToBeFavorite a);
    bool RemoveFavoriteHereOrBelow(IAbleToBeFavorite a);
}

public interface IFavoritesTree : ITree
{
    FavoritesTreeOptions Options { get; }
}

public interface IFile : IApiObject
{
    byte[] Body { get; set; }
    DateTime CreationDate { get; set; }
    IDocument Document { get; }
    IFilesOwner FilesOwner { get; }
    bool IsEmpty { get; }
    DateTime ModificationDate { get; set; }
    int Size { get; }
}

public interface IFilesOwner : IApiObject
{
    IFile CreateFile(string a, byte[] b, Guid? c);
    IApiReadOnlyCollection<IFile> Files { get; }
}

public interface IGroup : ILocateableApiObject
{
    IElement AddElement(IElement a);
    IElement AddElement(IElement a, Guid b);
    bool CanAddElement(IElement a);
    bool CanMoveTo(IGroupOwner a);
    IGroup CopyTo(IGroupOwner a, string b, ClassificationCopyingOptions c);
    IGroup CopyTo(IGroupOwner a, string b);
    IElement CreateElement(string a, Guid? b, ObjectStorageType c, Protection d);
    IGroup CreateGroup(string a, bool? b, int? c, Guid? d, ObjectStorageType e);
    IElementFactory ElementFactory { get; }
    IApiReadOnlyCollection<IElement> Elements { get; }
    bool HasElementFactory { get; set; }
    bool MoveTo(IGroupOwner a);
    ICatalog ParentCatalog { get; }
    IGroup ParentGroup { get; }
    bool RemoveElement(IElement a);
    IEnumerable<IStatisticItem> Statistic { get; }
}

public interface IGroupOwner : IApiObject
{
    IApiReadOnlyCollection<IGroup> Groups { get; }
}

public interface IJoinPointsCount : IApiObject
{
    bool IsMaxValueInfinity { get; set; }
    bool IsMinValueInfinity { get; set; }
    bool IsRange { get; set; }
    bool IsValueInfinity { get; set; }
    int MaxValue { get; set; }
    int MinValue { get; set; }
    int Value { get; set; }
}

public interface ILink : IApiObject
{
    ILinkInstance GetLinkInstance(ILinkable a);
    ILinkDefinitionEnd LinkDefinitionEnd { get; }
    IApiReadOnlyCollection<ILinkInstance> LinkedInstances { get; }
    IApiReadOnlyCollection<ILinkable> LinkedItems { get; }
    ILinkable SourceLinkedItem { get; }
}

public interface ILinkDefCatalog : IApiObject
{
    ILinkDefGroup CreateLinkDefGroup(string a, Guid? b, ObjectStorageType c);
}

public interface ILinkDefClassificationTree : ITree
{
    LinkDefClassificationTreeOptions Options { get; }
    ISet<LinkEndMultiplicity> ShowMultiplicities { get; }
}

public interface ILinkDefGroup : IApiObject
{
    bool CanMoveTo(ILinkDefGroupOwner a);
    ILinkDefGroup CreateLinkDefGroup(string a, Guid? b, ObjectStorageType c);
    ILinkDefinition CreateLinkDefinition(string a, string b, LinkEndMultiplicity? c, LinkEndMultiplicity? d, Guid? e, ObjectStorageType f, Guid? g, Guid? h);
    IApiReadOnlyCollection<ILinkDefinition> LinkDefinitions { get; }
    void MoveTo(ILinkDefGroupOwner a);
    ILinkDefGroup ParentGroup { get; }
}

public interface ILinkDefGroupOwner : IApiObject
{
    IApiReadOnlyCollection<ILinkDefGroup> LinkDefGroups { get; }
}

public interface ILinkDefinition : IApiObject
{
    bool CanMoveTo(ILinkDefGroup a);
    IApiReadOnlyCollection<IComparingConditionDefinition> ComparingConditionDefinitions { get; }
    CompatibilityDirection CompatibilityDirection { get; set; }
    IComparingConditionDefinition CreateComparingConditionDefinition(string a, string b, bool c);
    ILinkDefinitionEnd Destination { get; }
    LinkDefinitionDirection Direction { get; set; }
    void MoveTo(ILinkDefGroup a);
    ILinkDefGroup OwnerGroup { get; set; }
    ILinkDefinitionEnd Source { get; }
    IEnumerable<IStatisticItem> Statistic { get; }
    bool UseForFiltering { get; set; }
}

public interface ILinkDefinitionEnd : ICodeableApiObject
{
    bool AddScope(ILinkScope a);
    bool Aggregate { get; set; }
    bool CanAddScope(ILinkScope a);
    bool CanCreateLinkInstance(ILinkable a, ILinkable b);
    bool CanCreateLinkInstances(ILinkable a, IEnumerable<ILinkable> b);
    bool CanRemoveScope(ILinkScope a);
    IComplexCondition ComplexConditionForScopesRestriction { get; }
    bool Contains(IConcept a);
    ILinkInstance CreateLink(ILinkable a, ILinkable b);
    ILinkInstance CreateLink(ILinkable a, IEnumerable<ILinkable> b);
    ILinkInstance CreateLinkInstance(ILinkable a, ILinkable b);
    void CreateLinkInstances(ILinkable a, IEnumerable<ILinkable> b);
    ILinkDefinition Definition { get; }
    void DeleteLink(ILinkable a, ILinkable b);
    void DeleteLinkInstance(ILinkable a, ILinkable b);
    void DeleteLinkInstances(ILinkable a);
    void DeleteLinks(ILinkable a);
    IPropertyOwnerScope FinalScope { get; }
    string FullName { get; }
    ILink GetLink(ILinkable a);
    bool IsMultiple { get; }
    IJoinPointsCount JoinPointsCount { get; }
    IApiReadOnlyCollection<ILink> Links { get; }
    LinkEndMultiplicity Multiplicity { get; set; }
    ILinkDefinitionEnd OtherEnd { get; }
    string RefersAs { get; set; }
    bool RemoveScope(ILinkScope a);
    IApiReadOnlyCollection<ILinkScope> Scopes { get; }
    string ShortName { get; }
}

public interface ILinkInstance : IApiObject
{
    ILink DestinationLink { get; }
    ILinkable DestinationLinkableItem { get; }
    ILink SourceLink { get; }
    ILinkable SourceLinkableItem { get; }
}

public interface ILinkScope : IApiObject
{
    IApiReadOnlyCollection<ILinkDefinitionEnd> LinkDefinitionEnds { get; }
}

public interface ILinkable : IApiObject
{
    ILinkDefClassificationTree CreateLinkableEndsTree(LinkDefClassificationTreeOptions a, ISet<LinkEndMultiplicity> b);
    ILinkDefClassificationTree CreateLinkableEndsTree();
    ITree CreateLinksTree(ElementLinksTreeOptions a);
    ITree CreateLinksTree();
    ILink GetLink(ILinkDefinitionEnd a);
    ILinkInstance GetLinkInstance(ILink a);
    IElement LinkedElement { get; }
    IApiReadOnlyCollection<ILink> Links { get; }
    IGroup OwnerGroup { get; }
}

public interface IMultiCatalog : IApiObject
{
    IReference Reference { get; }
}

public interface IMultiCatalogedItem : ILinkable
{
    IGroupPropertyOwner GroupPropertyOwner { get; }
    IMultiGroup MultiGroup { get; }
}

public interface IMultiGroup : IApiObject
{
    IApiReadOnlyCollection<IMultiCatalogedItem> MultiCatalogedItems { get; }
    bool RemoveMultiCatalogedItem(IMultiCatalogedItem a);
}

public interface INumerator : IApiObject
{
    ulong Counter { get; }
    ulong CounterStartNumber { get; set; }
    string NumberTemplate { get; set; }
    INumeratorOwner Owner { get; }
    void ResetCounter();
}

public interface INumeratorOwner : IApiObject
{
    INumerator Numerator { get; }
}

public interface IOverlappedAppointedConcept : IApiObject
{
    IAppointedConcept AppointedConcept { get; }
    IConceptAppointer ConceptAppointer { get; }
    bool IsDisabled { get; set; }
}

public interface IOwnedDocument : IApiObject
{
    IDocument Document { get; }
    IDocumentOwner DocumentOwner { get; }
}

public interface IPropDefCatalog : IApiObject
{
    IPropDefGroup CreatePropDefGroup(string a, Guid? b, ObjectStorageType c);
}

public interface IPropDefGroup : IApiObject
{
    bool CanMoveTo(IPropDefGroupOwner a);
    IBinaryPropertyDefinition CreateBinaryPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IBinaryPropertyDefinition CreateBinaryPropertyDefinition(string a);
    IBooleanPropertyDefinition CreateBooleanPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IBooleanPropertyDefinition CreateBooleanPropertyDefinition(string a);
    IColorPropertyDefinition CreateColorPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IColorPropertyDefinition CreateColorPropertyDefinition(string a);
    IDateTimePropertyDefinition CreateDateTimePropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IDateTimePropertyDefinition CreateDateTimePropertyDefinition(string a);
    IDoublePropertyDefinition CreateDoublePropertyDefinition(string a, string b, IMeasureEntity c, string d, Guid? e, ObjectStorageType f);
    IDoublePropertyDefinition CreateDoublePropertyDefinition(string a);
    IEnumBoolPropertyDefinition CreateEnumBoolPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IEnumBoolPropertyDefinition CreateEnumBoolPropertyDefinition(string a);
    IEnumDoublePropertyDefinition CreateEnumDoublePropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IEnumDoublePropertyDefinition CreateEnumDoublePropertyDefinition(string a);
    IEnumIntPropertyDefinition CreateEnumIntPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IEnumIntPropertyDefinition CreateEnumIntPropertyDefinition(string a);
    IEnumPropertyDefinition CreateEnumPropertyDefinition(string a, string b, string c, IEnumerable<string> d, Guid? e, ObjectStorageType f);
    IEnumPropertyDefinition CreateEnumPropertyDefinition(string a);
    IEnumStringPropertyDefinition CreateEnumStringPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IEnumStringPropertyDefinition CreateEnumStringPropertyDefinition(string a);
    PropertyValues.IGuidPropertyDefinition CreateGuidPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    PropertyValues.IGuidPropertyDefinition CreateGuidPropertyDefinition(string a);
    PropertyValues.IImagePropertyDefinition CreateImagePropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    PropertyValues.IImagePropertyDefinition CreateImagePropertyDefinition(string a);
    IIntegerPropertyDefinition CreateIntegerPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IIntegerPropertyDefinition CreateIntegerPropertyDefinition(string a);
    IOpticPropertyDefinition CreateOpticPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IOpticPropertyDefinition CreateOpticPropertyDefinition(string a);
    IPropDefGroup CreatePropDefGroup(string a, Guid? b, ObjectStorageType c);
    IPropDefGroup CreatePropDefGroup(string a);
    IRtfPropertyDefinition CreateRtfPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IRtfPropertyDefinition CreateRtfPropertyDefinition(string a);
    ISetPropertyDefinition CreateSetPropertyDefinition(string a, string b, string c, IEnumerable<string> d, Guid? e, ObjectStorageType f);
    ISetPropertyDefinition CreateSetPropertyDefinition(string a);
    IStringPropertyDefinition CreateStringPropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    IStringPropertyDefinition CreateStringPropertyDefinition(string a);
    ITablePropertyDefinition CreateTablePropertyDefinition(string a, string b, string c, Guid? d, ObjectStorageType e);
    ITablePropertyDefinition CreateTablePropertyDefinition(string a);
    void MoveTo(IPropDefGroupOwner a);
    IPropDefGroup ParentGroup { get; }
    IApiReadOnlyCollection<IPropertyDefinition> PropertyDefinitions { get; }
}

public interface IPropDefGroupOwner : IApiObject
{
    IApiReadOnlyCollection<IPropDefGroup> PropDefGroups { get; }
}

public interface IReference : IApiObject
{
    void AddEntry(IReferenceEntry a);
    IApiReadOnlyCollection<ICatalog> Catalogs { get; }
    IReference Copy(string a, ClassificationCopyingOptions b);
    ICatalog CreateCatalog(string a, int? b, bool? c, Guid? d, ObjectStorageType e);
    IDocumentCatalog DocumentCatalog { get; }
    IApiReadOnlyCollection<IReferenceEntry> Entries { get; }
    void RemoveEntry(IReferenceEntry a);
    IReferenceSecurity Security { get; }
    IViewpointCatalog ViewpointCatalog { get; }
}

public interface IReferenceEntry : IApiObject
{
    bool IsEntry { get; set; }
}

public interface IScopeTree : ITree
{
    ScopeTreeKind Kind { get; }
    ILinkDefinitionEnd LinkDefinitionEnd { get; }
    ScopeTreeOptions Options { get; }
}

public interface ISerialNumberOwner : IApiObject
{
    void DirectSetSerialNumbers(int a, int b, int c, int d);
    ISerialNumbers SerialNumbers { get; }
}

public interface ISerialNumbers : IApiObject
{
    int CatalogNumber { get; set; }
    int GroupNumber { get; set; }
    int ReferenceNumber { get; set; }
    int VaultNumber { get; set; }
}

public interface ISimpleCondition : ICondition
{
    IContract Contract { get; }
    IPropertyDefinition Definition { get; }
    ILinkDefinitionEnd LinkDefinitionEnd { get; }
    int Operation { get; set; }
    int Options { get; set; }
    ISearchConditionTargetQualifier SearchConditionTargetQualifier { get; }
    IPropertyValue Value { get; set; }
}

public interface IStoredCondition : IApiObject
{
    ICondition Condition { get; set; }
    IPropertyOwnerScope OwnerScope { get; set; }
    IUserOptions UserOptions { get; }
}

public interface IStructureItem : IApiObject { }

public interface ITable : IApiObject
{
    void ApplyFilters();
    void ApplySorting();
    IApiReadOnlyCollection<ITableColumn> Columns { get; }
    IPropertyOwnerScope ConstraintScope { get; set; }
    IApiReadOnlyCollection<IPropertyQualifier> DefaultColumnsPropertyQualifiers { get; }
    void ResetFilters();
    IApiReadOnlyCollection<ITableRow> Rows { get; }
    int RowsCount { get; }
    IAsyncOperation UpdateAsync();
}

public interface ITableCell : IApiObject
{
    ITableColumn Column { get; }
    IPropertyValue PropertyValue { get; }
}

public interface ITableCellValue : IApiObject
{
    IPropertyDefinition PropertyDefinition { get; }
    IPropertyValue PropertyValue { get; }
}

public interface ITableColumn : IApiObject
{
    void ClearFilter();
    IContract Contract { get; }
    IPropertyDefinition Definition { get; }
    string DisplayName { get; }
    string Filter { get; set; }
    IPropertyValue FilterValue { get; set; }
    bool IsFiltered { get; }
    IMeasureUnit MeasureUnit { get; }
    OrderType OrderType { get; set; }
    IPropertyQualifier PropertyQualifier { get; }
    ITable Table { get; }
    IApiReadOnlyCollection<ITableCellValue> UniqueCellValues { get; }
}

public interface ITableRow : IApiObject
{
    IApiReadOnlyCollection<ITableCell> Cells { get; }
    IPropertyOwner Owner { get; }
}

public interface ITree : IApiObject
{
    void ClearFilter();
    void Filter(string a, TreeFilterOptions b);
    TreeFilterOptions FilterOptions { get; }
    string FilterString { get; }
    ITreeNode FindNode(string a);
    IEnumerable<ITreeNode> FindNodeRecursive(IApiObject a);
    ITreeNode GetNextFilterSuitableTreeNode(ITreeNode a);
    ITreeNode GetPreviousFilterSuitableTreeNode(ITreeNode a);
    bool IsFiltered { get; }
    ITreeNode RootNode { get; }
}

public interface ITreeNode : IApiObject
{
    IApiReadOnlyCollection<ITreeNode> Children { get; }
    string DisplayName { get; }
    ITreeNode FindNode(IApiObject a);
    IEnumerable<ITreeNode> FindNodeRecursive(IApiObject a);
    int GetIndex();
    int IconCode { get; }
    string Location { get; }
    IApiObject NodeObject { get; }
    ITreeNode Parent { get; }
    ITree Tree { get; }
}

public interface IViewpoint : IPropertyOwner, ILocateableApiObject, IAbleToHaveName
{
    IViewpoint CopyTo(IViewpointGroup a, string b, ClassificationItemCopyingOptions c);
    IViewpoint CopyTo(IViewpointGroup a, string b);
    IApiReadOnlyCollection<IElement> Elements { get; }
    void LinkElement(IElement a);
    void LinkElements(IEnumerable<IElement> a);
    IViewpointGroup OwnerGroup { get; set; }
    void UnlinkElement(IElement a);
    void UnlinkElements(IEnumerable<IElement> a);
}

public interface IViewpointCatalog : IApiObject
{
    IViewpointGroup CreateViewpointGroup(string a, int b, Guid? c, ObjectStorageType d);
    IViewpointGroup CreateViewpointGroup(string a);
    IReference Reference { get; }
}

public interface IViewpointFactoryTable : IApiObject
{
    IViewpointFactoryTableRow CreateViewpointFactoryTableRow();
    IElementFactoryTableRow ElementFactoryTableRow { get; }
    IApiReadOnlyCollection<IViewpointFactoryTableRow> ViewpointFactoryTableRows { get; }
}

public interface IViewpointFactoryTableRow : IApiObject
{
    IViewpointFactoryTable ViewpointFactoryTable { get; }
}

public interface IViewpointGroup : IApiObject
{
    bool CanMoveTo(IViewpointGroupOwner a);
    IViewpointGroup CopyTo(IViewpointGroupOwner a, string b, ClassificationCopyingOptions c);
    IViewpointGroup CopyTo(IViewpointGroupOwner a, string b);
    IViewpoint CreateViewpoint(string a, Guid? b, ObjectStorageType c, Protection d);
    IViewpoint CreateViewpoint(string a);
    IViewpointGroup CreateViewpointGroup(string a, int b, Guid? c, ObjectStorageType d);
    IViewpointGroup CreateViewpointGroup(string a);
    void MoveTo(IViewpointGroupOwner a);
    IViewpointCatalog ParentCatalog { get; }
    IViewpointGroup ParentGroup { get; }
    IApiReadOnlyCollection<IViewpoint> Viewpoints { get; }
}

public interface IViewpointGroupOwner : IApiObject
{
    IApiReadOnlyCollection<IViewpointGroup> ViewpointGroups { get; }
}

public interface IViewpointTableDefinition : IApiObject
{
    IElementFactory ElementFactory { get; }
}
