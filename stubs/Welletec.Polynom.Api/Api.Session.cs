// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
using System.Collections.Specialized;

namespace Welletec.Polynom.Api;

public interface IDataPatch : IApiObject
{
    bool Applied { get; }
    void Apply();
    DateTime DateOfApplied { get; }
    DateTime DateOfCreation { get; }
    string ProductVersion { get; }
}

public interface IFullMetaInformation : IApiObject
{
    ISet<PropertyType> GetAvailableForMixedComparingTypes(PropertyMixedComparisonType a);
}

public interface IFullTextIndex : IApiObject
{
    bool CheckIsLoaded();
    IApiReadOnlyCollection<IApiObject> Search(string a);
}

public interface ILicense : IApiObject
{
    bool CanReleased { get; }
    string Description { get; }
    string Info { get; }
    void Release();
}

public interface ISession : IApiEntity
{
    ClientType ClientType { get; set; }
    void Close();
    event EventHandler Closed;
    event EventHandler Faulted;
    IFullTextIndex FullTextIndex { get; }
    bool IsActive { get; }
    bool IsExclusive { get; set; }
    string Language { get; set; }
    IAsyncOperation LoadFullTextIndexAsync();
    ISessionMetadata Metadata { get; }
    ISessionObjects Objects { get; }
    Security.ISecurityManager SecurityManager { get; }
    ISessionDefinition SessionDefinition { get; }
    Guid SessionHash { get; }
    IStorage Storage { get; }
}

public interface ISessionDefinition
{
    Tools.Config.ConnectionDto Connection { get; }
    byte[] CustomConfiguration { get; }
    string DisplayName { get; }
    string ServiceName { get; }
    Guid StorageId { get; }
}

public interface ISessionMetadata : IApiObject
{
    IPropertyDefinitionMetadata GetPropertyDefinitionMetadata(PropertyType a);
}

public interface ISessionObjects : IApiObject
{
    IApiReadOnlyCollection<IConcept> AllConcepts { get; }
    IApiReadOnlyCollection<IContractPropertySource> AllIndexableContractPropertySources { get; }
    IApiReadOnlyCollection<ILinkDefinition> AllLinkDefinitions { get; }
    IApiReadOnlyCollection<IMeasureEntity> AllMeasureEntities { get; }
    IApiReadOnlyCollection<IPropDefGroup> AllPropDefGroups { get; }
    IApiReadOnlyCollection<IPropertyDefinition> AllPropertyDefinitions { get; }
    IApiReadOnlyCollection<IContractPropertySource> AllPublicContractPropertySources { get; }
    IApiReadOnlyCollection<IReference> AllReferences { get; }
    IApiReadOnlyCollection<IRestrictedList> AllRestrictedLists { get; }
    bool CheckModified();
    bool CheckSimilarName(IPropertyOwner a, string b);
    int CompareLocations(string a, string b);
    void CompleteSubscribe();
    IClassificationTree CreateClassificationTree(ClassificationTreeOptions a);
    IClassificationTree CreateClassificationTree();
    ICompatibilityCondition CreateCompatibilityCondition(ILinkDefinitionEnd a, IElement b);
    ICompatibilityCondition CreateCompatibilityCondition(ILinkDefinitionEnd a);
    IComplexCondition CreateComplexCondition(IntersectionType a, IEnumerable<ICondition> b, Guid? c, ObjectStorageType d);
    IComplexCondition CreateComplexCondition(IntersectionType a);
    IConcept CreateConcept(string a, string b, IConcept c, string d, Guid? e, ObjectStorageType f);
    IConcept CreateConcept(string a);
    IConceptClassificationTree CreateConceptClassificationTree(ConceptClassificationTreeOptions a);
    IConceptClassificationTree CreateConceptClassificationTree();
    IEventLogTree CreateEventLogTree();
    IFormulaTree CreateFormulaTree(FormulaTreeOptions a);
    IFormulaTree CreateFormulaTree();
    ILinkDefClassificationTree CreateLinkDefClassificationTree(LinkDefClassificationTreeOptions a, ISet<LinkEndMultiplicity> b);
    ILinkDefClassificationTree CreateLinkDefClassificationTree();
    ILinkDefClassificationTree CreateLinkableEndsTree(IEnumerable<IPropertyOwnerScope> a, LinkDefClassificationTreeOptions b, ISet<LinkEndMultiplicity> c);
    ILinkDefClassificationTree CreateLinkableEndsTree(IEnumerable<IPropertyOwnerScope> a);
    ITree CreateLinksTree(IEnumerable<IPropertyOwnerScope> a, IEnumerable<ILinkDefinitionEnd> b, ElementLinksTreeOptions c);
    ITree CreateLinksTree(IEnumerable<IPropertyOwnerScope> a);
    ITree CreateMeasureClassificationTree();
    IMeasureEntity CreateMeasureEntity(string a, string b, string c, Guid? d, ObjectStorageType e);
    IMeasureEntity CreateMeasureEntity(string a);
    INamedPropertyOwnerScope CreateNamedPropertyOwnerScope(IEnumerable<IPropertyOwner> a, string b);
    INamedPropertyOwnerScope CreateNamedPropertyOwnerScope(IEnumerable<IPropertyOwner> a);
    INamedPropertyOwnerScope CreateNamedPropertyOwnerScope(IPropertyOwnerScope a, string b);
    INamedPropertyOwnerScope CreateNamedPropertyOwnerScope(IPropertyOwnerScope a);
    IReference CreateReference(string a, int b, Guid? c, ObjectStorageType d, Guid? e, Guid? f);
    IReference CreateReference(string a);
    IRestrictedList CreateRestrictedList(string a, string b);
    IRestrictedList CreateRestrictedList(string a);
    IClassificationTree CreateScopeClassificationTree(IEnumerable<IPropertyOwnerScope> a, ClassificationTreeOptions b);
    IClassificationTree CreateScopeClassificationTree(IEnumerable<IPropertyOwnerScope> a);
    IScopeTree CreateScopeTree(ScopeTreeKind a, ILinkDefinitionEnd b, ScopeTreeOptions c);
    IScopeTree CreateScopeTree(ScopeTreeKind a);
    ITree CreateSecurityTree();
    ISimpleCondition CreateSimpleCondition(IContract a, IPropertyDefinition b, int c, IPropertyValueData d, ILinkDefinitionEnd e, int f, Guid? g, ObjectStorageType h);
    ISimpleCondition CreateSimpleCondition(IContract a, IPropertyDefinition b, int c, IPropertyValueData d);
    ISimpleCondition CreateSimpleCondition(ISearchConditionTargetQualifier a, int b, IPropertyValueData c, int d, Guid? e, ObjectStorageType f);
    ISimpleCondition CreateSimpleCondition(ISearchConditionTargetQualifier a, int b, IPropertyValueData c);
    IWideOperation CreateWideOperation();
    IEventLogRoot EventLogRoot { get; }
    string ExportMeasurementsToXml();
    IFormulaCatalog FormulaCatalog { get; }
    IFullMetaInformation FullMetaInformation { get; }
    T Get<T>(Guid id) where T : class;
    T Get<T>(ApiObjectIdentifier id) where T : class;
    T Get<T>(string absoluteCode) where T : class;
    IApiObject Get(ApiObjectIdentifier id);
    ITransaction GetActiveTransaction();
    T GetByCode<T>(string code) where T : class;
    IApiObject GetByUniqueId(string a);
    IConcept GetKnownConcept(KnownConceptKind a);
    ILinkDefinition GetKnownLinkDefinition(KnownLinkDefinitionKind a);
    IPermission GetKnownPermission(KnownPermissionKind a);
    IPropertyDefinition GetKnownPropertyDefinition(KnownPropertyDefinitionKind a);
    IRole GetKnownRole(KnownRoleKind a);
    IReadOnlyDictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> GetPropertyValues(IEnumerable<IPropertyOwner> a, IEnumerable<IPropertyQualifier> b);
    IEnumerable<IScopeTree> GetScopeTrees(ScopeTreeOptions a);
    bool IsValidLocation(string a);
    ILinkDefCatalog LinkDefCatalog { get; }
    ILocateableApiObject Locate(string a, LocateOptions b);
    ILocateableApiObject Locate(string a);
    IEnumerable<ILocateableApiObject> LocateObjects(IEnumerable<string> a, LocateOptions b);
    IEnumerable<ILocateableApiObject> LocateObjects(IEnumerable<string> a);
    INotificationSystem NotificationSystem { get; }
    void PrepareSubscribe();
    IPropDefCatalog PropDefCatalog { get; }
    void Refresh();
    string RepairLocation(string a);
    IApiReadOnlyCollection<IConcept> RootConcepts { get; }
    IApiReadOnlyCollection<IApiObject> Search(string a);
    string SplitTcsLocation(string a);
    ITransaction StartTransaction();
    ITicketsManager TicketsManager { get; }
    IQueryable<T> ToCollectionFromEnumerable<T>(IEnumerable<T> items);
}

public interface ISimilarCharacters : IApiObject
{
    char SimilarSymbol { get; set; }
    char SourceSymbol { get; set; }
}

public interface ISimilarCharactersTable : IApiObject
{
    void AddSimilarCharacters(char a, char b);
    void DeleteSimilarCharacters(char a);
    IApiReadOnlyCollection<ISimilarCharacters> SimilarCharactersItems { get; }
    bool UseTable { get; set; }
}

public interface IStorage : IApiObject
{
    IApiReadOnlyCollection<IDataPatch> AllDataPatches { get; }
    CanDoEnum AllowDuplicateNames { get; set; }
    CanDoEnum AllowPropertyDefinitionDuplicateNames { get; set; }
    string ComponentLibrary { get; set; }
    IDataPatch CreateDataPatch(string a, string b, Guid? c);
    IDataPatch CreateDataPatch(string a, string b);
    string Database { get; }
    DateTime DateOfCreation { get; }
    DbmsType DbmsType { get; }
    CanDoEnum DoAutoCreatePart { get; set; }
    string ElementFactoryConnectionSettings { get; set; }
    bool IsPropertyDefinitionWithNameExists(string a);
    int Port { get; }
    IAsyncOperation RecalculateAllRightsAsync();
    bool RecalculateDoubleAfterMeasureUnitChanged { get; set; }
    string Server { get; }
    ISimilarCharactersTable SimilarCharactersTable { get; }
    Version Version { get; }
}

public interface ITransaction : IApiObject
{
    void Commit();
    bool IsActive();
    void PreCommit();
    void Rollback();
}
