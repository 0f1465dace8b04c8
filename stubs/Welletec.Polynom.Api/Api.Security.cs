// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
using System.Collections.Specialized;

namespace Welletec.Polynom.Api;

public interface IAccountableSecurityElementsContainer : IApiObject
{
    IAccountableSecurityElementsContainerOwner AccountableSecurityElementsContainerOwner { get; }
    bool AddSecurityElement(ISecurityElement a);
    bool CanAddSecurityElement(ISecurityElement a);
    bool CanRemoveSecurityElement(ISecurityElement a);
    bool IsReadOnly { get; }
    bool RemoveSecurityElement(ISecurityElement a);
    IApiReadOnlyCollection<ISecurityElement> SecurityElements { get; }
}

public interface IAccountableSecurityElementsContainerOwner : IApiObject
{
    IAccountableSecurityElementsContainer Container { get; }
}

public interface IAdditionalUserOptions : IApiObject
{
    bool IsSuitableForAllRestrictedLists { get; set; }
    bool IsWithoutAllRestrictedLists { get; set; }
    IApiReadOnlyCollection<IUserOptionsForRestrictedList> UserOptionsForRestrictedLists { get; }
}

public interface IBrokerConfiguration : IApiObject
{
    string Host { get; set; }
    string Login { get; set; }
    string Password { get; set; }
    int Port { get; set; }
    string QueueName { get; set; }
}

public interface ICatalogSecurity : IApiObject
{
    IAsyncOperation AddRightAsync(ISecurityAccessSubject a);
    IAsyncOperation RemoveRightAsync(ISecurityAccessSubject a);
}

public interface ICatalogWithSecurity : IApiObject
{
    ICatalogSecurity Security { get; }
}

public interface IDepartment : Security.IDepartment, IApiObject
{
    bool CanMoveTo(IDepartmentOwner a);
    IPosition CreatePosition(string a, Guid? b);
    IPosition CreatePosition(string a);
    IDepartment CreateSubDepartment(string a, string b, string c, string d, string e, Guid? f);
    IDepartment CreateSubDepartment(string a);
    void MoveTo(IDepartmentOwner a);
    string Phone { get; set; }
    IApiReadOnlyCollection<IPosition> Positions { get; }
    IApiReadOnlyCollection<IDepartment> SubDepartments { get; }
    IDepartment SuperDepartment { get; }
    string Web { get; set; }
}

public interface IDepartmentOwner : IApiObject { }

public interface IExternalAuthorization : IApiObject
{
    IBrokerConfiguration BrokerConfiguration { get; }
    DateTime LastTimestamp { get; }
    bool SyncProcessState { get; }
    string Url { get; set; }
    bool Usage { get; set; }
}

public interface IPermission : IApiObject
{
    bool CurrentUserHasPermission { get; }
    IApiReadOnlyCollection<IPermissionItem> PermissionItems { get; }
}

public interface IPermissionItem : IApiObject
{
    IPermission Permission { get; }
    IRole Role { get; }
    bool Value { get; set; }
}

public interface IPosition : IApiObject
{
    void AddRole(IRole a);
    void AddUser(IUser a);
    bool CanMoveTo(IDepartment a);
    IDepartment Department { get; }
    void MoveTo(IDepartment a);
    bool RemoveRole(IRole a);
    bool RemoveUser(IUser a);
    IApiReadOnlyCollection<IRole> Roles { get; }
    IApiReadOnlyCollection<IUser> Users { get; }
}

public interface IRabbitMqConfiguration : IApiObject
{
    bool CheckConnection();
    ISslConfiguration SslConfiguration { get; }
    bool UseSsl { get; set; }
    string VirtualHost { get; set; }
}

public interface IReferenceRight : IApiObject
{
    ISecurityAccessSubject Subject { get; }
}

public interface IReferenceSecurity : IApiObject
{
    IAsyncOperation AddRightAsync(ISecurityAccessSubject a);
    bool CurrentUserCanEditReferenceStructure { get; }
    IReference Reference { get; }
    IAsyncOperation RemoveRightAsync(ISecurityAccessSubject a);
    IApiReadOnlyCollection<IReferenceRight> Rights { get; }
}

public interface IRestrictedList : IApiObject
{
    void AddOwner(IGroupPropertyOwner a);
    bool IsMandatory { get; set; }
    IApiReadOnlyCollection<IRestrictedListGroupPropertyOwnerItem> Owners { get; }
    void RemoveOwner(IGroupPropertyOwner a);
    IApiReadOnlyCollection<IRestrictedListRole> RestrictedListRoleItems { get; }
    IEnumerable<IStatisticItem> Statistic { get; }
}

public interface IRestrictedListGroupPropertyOwnerItem : IApiObject
{
    IGroupPropertyOwner GroupPropertyOwner { get; }
    IRestrictedList RestrictedList { get; }
    bool Value { get; set; }
}

public interface IRestrictedListRole : IApiObject
{
    IRestrictedList RestrictedList { get; }
    IRole Role { get; }
    bool Value { get; set; }
}

public interface IRestrictedListUserOptions : IApiObject
{
    bool IsSuitableForAllRestrictedLists { get; set; }
    bool IsWithoutAllRestrictedLists { get; set; }
    IApiReadOnlyCollection<IUserOptionsForRestrictedList> UserOptionsForRestrictedLists { get; }
}

public interface IRole : Security.IRole, IApiObject
{
    void AddPosition(IPosition a);
    void AddUser(IUser a);
    IApiReadOnlyCollection<IUser> AllUsers { get; }
    IApiReadOnlyCollection<IPosition> Positions { get; }
    bool RemovePosition(IPosition a);
    bool RemoveUser(IUser a);
    IApiReadOnlyCollection<IUser> Users { get; }
}

public interface ISecurityAccessSubject : IApiObject { }

public interface ISecurityElement : IApiObject
{
    Security.ISecurityManager SecurityManager { get; }
}

public interface ISslConfiguration : IApiObject
{
    string CertificatePassphrase { get; set; }
    string CertificatePath { get; set; }
    bool IgnoreRemoteCertificateChainErrors { get; set; }
    string ServerName { get; set; }
}

public interface IStructureConceptRight : IApiObject
{
    bool CanChangeRead { get; }
    bool CanChangeReadWrite { get; }
    bool IsOverridden { get; set; }
    bool IsOverriddenByReferenceAdministratorRight { get; }
    bool Read { get; set; }
    bool ReadWrite { get; set; }
    ISecurityAccessSubject Subject { get; }
}

public interface IStructureConceptSecurity : IApiObject
{
    IConcept Concept { get; }
    IApiReadOnlyCollection<IStructureConceptRight> Rights { get; }
    IStructureSecurity StructureSecurity { get; }
}

public interface IStructureItemWithSecurity : IApiObject
{
    IStructureSecurity Security { get; }
}

public interface IStructureItemWithTableSettings : IApiObject
{
    IUserTableSettings CreateTableSettingsForUser(IUser a);
    IUserTableSettings GetTableSettingsForUser(IUser a);
    ITableSettings TableSettings { get; }
    bool TableSettingsAreOverriddenForCurrentUser { get; set; }
    ITableSettings TableSettingsForCurrentUser { get; }
    IApiReadOnlyCollection<IUser> UsersWithOwnTableSettings { get; }
}

public interface IStructureRight : IApiObject
{
    bool CanChangeCreatingDeleting { get; }
    bool CanChangeRead { get; }
    bool CanChangeReadWrite { get; }
    bool CreatingDeleting { get; set; }
    bool IsOverriddenByReferenceAdministratorRight { get; }
    bool Read { get; set; }
    bool ReadWrite { get; set; }
    ISecurityAccessSubject Subject { get; }
}

public interface IStructureSecurity : IApiObject
{
    IStructureConceptSecurity AddSecurityFor(IConcept a);
    bool CurrentUserCanCreateAndDeleteChildItems { get; }
    bool CurrentUserCanEditSecuritySettings { get; }
    void RemoveSecurityFor(IConcept a);
    IApiReadOnlyCollection<IStructureRight> Rights { get; }
    IApiReadOnlyCollection<IStructureConceptSecurity> SecurityConcepts { get; }
    IStructureItem StructureItem { get; }
}

public interface ITableColumnDefinition : IApiObject
{
    IMeasureUnit MeasureUnit { get; set; }
    IPropertyQualifier PropertyQualifier { get; }
    int Width { get; set; }
}

public interface ITableSettings : IApiObject
{
    bool CanDeleteTableColumnDefinition(ITableColumnDefinition a);
    bool CanDeleteTableColumnDefinition(IPropertyQualifier a);
    ITableColumnDefinition CreateTableColumnDefinition(IPropertyQualifier a);
    void DeleteTableColumnDefinition(ITableColumnDefinition a);
    void DeleteTableColumnDefinition(IPropertyQualifier a);
    int GetColumnPosition(ITableColumnDefinition a);
    int GetColumnPosition(IPropertyQualifier a);
    void SetColumnPosition(ITableColumnDefinition a, int b);
    void SetColumnPosition(IPropertyQualifier a, int b);
    IApiReadOnlyCollection<ITableColumnDefinition> TableColumnDefinitions { get; }
}

public interface IUser : IApiObject
{
    void AddPosition(IPosition a);
    void AddRole(IRole a);
    string AdditionalInfo { get; set; }
    IApiReadOnlyCollection<IRole> AllRoles { get; }
    string DisplayName { get; }
    string Email { get; set; }
    string FirstName { get; set; }
    string FullName { get; }
    bool HasPhoto { get; }
    string Im { get; set; }
    bool IsAdministrator { get; set; }
    bool IsWindowsAutorization { get; }
    string LastName { get; set; }
    string Login { get; }
    IUserOptions Options { get; }
    string Patronymic { get; set; }
    string Phone { get; set; }
    byte[] Photo { get; set; }
    IApiReadOnlyCollection<IPosition> Positions { get; }
    bool RemovePosition(IPosition a);
    bool RemoveRole(IRole a);
    void RestorePasswordFromSqlServer();
    IApiReadOnlyCollection<IRole> Roles { get; }
    void SetPassword(string a);
    string ShortDisplayName { get; }
    UserStatus Status { get; set; }
    string Web { get; set; }
}

public interface IUserOptions : IApiObject
{
    IAdditionalUserOptions AdditionalUserOptions { get; }
    ColorHighlight ClientColorHighlight { get; set; }
    ColorTheme ClientColorTheme { get; set; }
    IStoredCondition CreateStoredCondition(string a, IComplexCondition b, IPropertyOwnerScope c);
    GroupDisplayMode DefaultGroupDisplayMode { get; set; }
    int FastSearchStartSymbolsCount { get; set; }
    IFavoritesCatalog FavoritesCatalog { get; }
    IFavoritesTree GetFavoritesTree(FavoritesTreeOptions a);
    IFavoritesTree GetFavoritesTree();
    ApplyColor ImApplyColor { get; set; }
    bool ImDensityCheck { get; set; }
    bool ImHatchCheck { get; set; }
    int ImLastSelectedMaxCount { get; set; }
    bool ImLockStampEditing { get; set; }
    bool ImSelectionMethod { get; set; }
    bool ImShowMainWindow { get; set; }
    string ImStartUpLocation { get; set; }
    bool IspAutoConjuration { get; set; }
    bool IspAutoDimensionByGeometry { get; set; }
    bool IspChangeMaterialMsg { get; set; }
    bool IspCreateSpcObject { get; set; }
    bool IspEditSpcObject { get; set; }
    bool IspOpenAutoSize { get; set; }
    bool IspPosLeader3D { get; set; }
    bool IspRestoreSelect { get; set; }
    bool IspSpcRefresh { get; set; }
    string IspStartUpLocation { get; set; }
    bool ObjectsAutoSave { get; set; }
    bool OpenAllPartSizes { get; set; }
    void PushRecent(IAbleToBeRecent a);
    IApiReadOnlyCollection<IAbleToBeRecent> Recent { get; }
    bool RemoveRecent(IAbleToBeRecent a);
    IRestrictedListUserOptions RestrictedListUserOptions { get; }
    IApiReadOnlyCollection<IStoredCondition> StoredConditions { get; }
    IUserNotificationOptions UserNotificationOptions { get; }
    bool ViewApplicableOnly { get; set; }
    bool ViewGroupsWithElementsOnly { get; set; }
}

public interface IUserOptionsForRestrictedList : IApiObject
{
    bool IsEnabled { get; set; }
    bool IsMandatory { get; }
    IRestrictedList RestrictedList { get; }
}

public interface IUserTableSettings : IApiObject
{
    IStructureItem StructureItem { get; }
}
