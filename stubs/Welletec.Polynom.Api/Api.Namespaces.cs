// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
// Namespaces below the root that the callers name, and those that only their using lines need
// (each of the latter holds one internal marker type so that the namespace exists in the assembly).
using System.Collections.Specialized;

namespace Welletec.Polynom.Api.Api
{
public interface ITicketMessage
{
    IUser Author { get; }
    IRtfString Body { get; }
    bool CanEdit { get; }
    DateTime DateOfCreation { get; }
    string Header { get; }
    string HeaderStored { get; }
    bool IsEdited { get; }
    TicketMessageType MessageType { get; }
    global::Welletec.Polynom.Api.ITicketMessagesOwner Owner { get; }
}
public interface ITicketMessagesOwner
{
    bool CanComment { get; }
    global::Welletec.Polynom.Api.ITicketMessage CreateComment(string a);
    IApiReadOnlyCollection<global::Welletec.Polynom.Api.ITicketMessage> Messages { get; }
    ITicket OwnerTicket { get; }
}
}

namespace Welletec.Polynom.Api.PropertyValues
{
public interface IContract { }
public interface IGuidPropertyDefinition : IPropertyDefinition
{
    IPropertyValue AssignGuidPropertyValue(PropertyValues.IPropertyValueOwner a, PropertyValues.IContract b, Guid c);
    IPropertyValue AssignGuidPropertyValue(PropertyValues.IWideOperation a, PropertyValues.IPropertyValueOwner b, PropertyValues.IContract c, Guid d);
    IPropertyValue AssignGuidPropertyValue(PropertyValues.IPropertyValueOwner a, PropertyValues.IContract b, PropertyValues.IGuidPropertyValueData c);
    PropertyValues.IGuidPropertyValueData CreateGuidPropertyValueData(Guid a);
}
public interface IGuidPropertyValueData : IPropertyValueData
{
    string Value { get; }
}
public interface IImagePropertyDefinition : IPropertyDefinition
{
    IPropertyValue AssignImagePropertyValue(PropertyValues.IPropertyValueOwner a, PropertyValues.IContract b, byte[] c);
    IPropertyValue AssignImagePropertyValue(PropertyValues.IWideOperation a, PropertyValues.IPropertyValueOwner b, PropertyValues.IContract c, byte[] d);
    IPropertyValue AssignImagePropertyValue(PropertyValues.IPropertyValueOwner a, PropertyValues.IContract b, PropertyValues.IImagePropertyValueData c);
    PropertyValues.IImagePropertyValueData CreateImagePropertyValueData(byte[] a);
}
public interface IImagePropertyValueData : IPropertyValueData { }
public interface IPropertyValueOwner { }
public interface IWideOperation { }
}

namespace Welletec.Polynom.Api.Security
{
public interface IDepartment { }
public interface IGroupRight : IApiObject
{
    bool IsOverridden { get; set; }
}
public interface IGroupSecurity : IApiObject
{
    IApiReadOnlyCollection<IGroupRight> Rights { get; }
}
public interface IGroupWithSecurity : IApiObject
{
    IGroupSecurity Security { get; }
}
public interface IHierarchicalTableSettings : IApiObject
{
    bool Inherit { get; set; }
    IHierarchicalTableSettings InheritedFrom { get; }
    bool IsOverridden { get; set; }
    IStructureItem StructureItem { get; }
}
public interface IRole { }
public interface ISecurityManager : IApiObject
{
    IApiReadOnlyCollection<global::Welletec.Polynom.Api.IDepartment> AllDepartments { get; }
    IApiReadOnlyCollection<IPermission> AllPermissions { get; }
    IApiReadOnlyCollection<IPosition> AllPositions { get; }
    IApiReadOnlyCollection<global::Welletec.Polynom.Api.IRole> AllRoles { get; }
    IApiReadOnlyCollection<IUser> AllUsers { get; }
    global::Welletec.Polynom.Api.IDepartment CreateDepartment(string a, string b, string c, string d, string e, Security.IDepartment f, Guid? g);
    IUser CreateDomainUser(string a, string b, string c, string d, string e, string f, string g, byte[] h, string i, string j, Guid? k);
    IPermission CreatePermission(string a, string b, string c, Guid? d);
    global::Welletec.Polynom.Api.IRole CreateRole(string a, string b, Guid? c);
    IUser CreateUser(string a, string b, bool c, string d, string e, string f, string g, string h, string i, byte[] j, string k, string l, Guid? m);
    IUser CreateUser(string a, byte[] b, byte[] c, int d, int e, Guid? f);
    IUser CurrentUser { get; }
    bool CurrentUserCanEditGlobalStructure { get; }
    IExternalAuthorization ExternalAuthorization { get; }
    global::Welletec.Polynom.Api.IDepartment GetDepartment(Guid a);
    IPosition GetPosition(Guid a);
    global::Welletec.Polynom.Api.IRole GetRole(Guid a);
    ISecurityAccessSubject GetSecurityAccessSubject(string a);
    IUser GetUser(string a);
    IUser GetUser(Guid a);
    IUser ImportUserFromDb(string a, Guid? b);
    Security.IRole SelectedRole { get; set; }
}
}

namespace Welletec.Polynom.Api.Tickets
{
public interface ITicketsCategory : IApiObject
{
    IAsyncOperation CreateTableAsync();
    IApiReadOnlyCollection<ITicket> Tickets { get; }
    IApiReadOnlyCollection<ITicket> UnreadTickets { get; }
}
public interface ITicketsLog : IApiObject
{
    IApiReadOnlyCollection<ITicketsLogRecord> CompletedTicketRecords { get; }
    IApiObject Owner { get; }
}
public enum TicketStatus : byte { New, InProgress, Completed, Revoked }
}

namespace Welletec.Polynom.Api.Tickets.Migrations
{
public interface ITicketMigrationManager : IApiObject
{
    IApiReadOnlyCollection<ITicketStructureItemContextStorage> AllStoredTicketStructureItemContexts { get; }
    IBusinessProcess CreateBusinessProcess(IBusinessProcessDefinition a);
    IBusinessProcessItem CreateFinishEvent(IFinishEventDefinition a, ILane b);
    IBusinessProcessItem CreateGateway(IGatewayDefinition a, ILane b);
    ILane CreateLane(ILaneDefinition a, IBusinessProcess b);
    IBusinessProcessItem CreateSequenceFlow(ISequenceFlowDefinition a, ILane b);
    IBusinessProcessItem CreateStartEvent(IStartEventDefinition a, ILane b);
    ITicket CreateTicket(IBusinessProcess a, string b, DateTime c, IUser d, Guid e, Tickets.TicketStatus f, DateTime g, DateTime h);
    ITicket CreateTicket(IBusinessProcess a, string b, DateTime c, IUser d, Guid e, Tickets.TicketStatus f);
    IBusinessProcessItem CreateUserTask(IUserTaskDefinition a, ILane b);
    IBusinessProcessDefinition DefaultBusinessProcessDefinition { get; }
    IBusinessProcess GetBusinessProcess(ITicket a);
}
}

namespace Welletec.Polynom.Api.Metadata { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Metadata.Attributes { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Metadata.Generated { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Enums { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Collections { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Types { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Events { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Low { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Validations { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Ambient { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.ApiExceptions { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Formatters { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.FileStorages { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Reports { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Schemas { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Schemas.Native { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Tasks { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Tasks.Scheduling { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Tasks.Performers { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Tickets.Contexts { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Integration { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Integration.Xsd { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Integration.KED { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Integration.EspDms { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Integration.EspDms.XsdGenerationService { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Persons.Ted { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Persons.States { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Persons.GisZkh { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.Persons.EspDms { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.DocumentFlow.EspDms.Dto { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.DocumentFlow.EspDms.ExchangeRequests { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.BusinessProcessDefinitions.SequenceFlows { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.BusinessProcessDefinitions.ExecutableFlowObjects.Events { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.BusinessProcessDefinitions.ExecutableFlowObjects.Gateways { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Api.BusinessProcessDefinitions.ExecutableFlowObjects.UserTasks { internal static class NamespaceMarker { } }
namespace Welletec.Polynom.Login { internal static class NamespaceMarker { } }
namespace ApiExposure.PublicInterfaces { internal static class NamespaceMarker { } }
namespace WelletecDbVersion { internal static class NamespaceMarker { } }
