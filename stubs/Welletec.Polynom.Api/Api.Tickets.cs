// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
using System.Collections.Specialized;

namespace Welletec.Polynom.Api;

public interface IApprovementStage : IApiObject
{
    bool IsReadOnly { get; }
}

public interface IBusinessProcess : IApiObject
{
    ITicketStructureItemContext Context { get; }
    IBusinessProcessItem CurrentNode { get; set; }
    IBusinessProcessItem FinishEvent { get; }
    IApiReadOnlyCollection<ILane> Lanes { get; }
    IBusinessProcessItem StartEvent { get; }
}

public interface IBusinessProcessCommand : IApiObject
{
    void Execute(string a);
    int IconCode { get; }
    bool IsUserCommentNeeded { get; }
}

public interface IBusinessProcessDefinition : IApiObject
{
    IFinishEventDefinition FinishEvent { get; }
    IApiReadOnlyCollection<ILaneDefinition> Lanes { get; }
    IStartEventDefinition StartEvent { get; }
}

public interface IBusinessProcessDisplayItem : IApiObject
{
    IApiReadOnlyCollection<IUser> AvailableAccountableUsers { get; }
    bool CanDelete { get; }
    bool CanSetCurrentAccountableUser { get; }
    IUser CurrentAccountableUser { get; set; }
    DateTime DateOfCompletion { get; }
    bool IsCompleted { get; }
    string NatureOfWork { get; }
    string TaskName { get; }
}

public interface IBusinessProcessItem : IApiObject
{
    void AddNextNode(IBusinessProcessItem a);
    IBusinessProcess BusinessProcess { get; }
    IBusinessProcessItemDefinition Definition { get; }
    ILane Lane { get; }
    IApiReadOnlyCollection<IBusinessProcessItem> NextNodes { get; }
}

public interface IBusinessProcessItemDefinition : IApiObject
{
    ILaneDefinition LaneDefinition { get; }
    IApiReadOnlyCollection<IBusinessProcessItemDefinition> NextNodes { get; }
}

public interface IBusinessProcessItemDefinitionWithInputCommand : IApiObject
{
    int InputCommandIconCode { get; }
    string InputCommandName { get; }
    string InputEventHeaderFoundation { get; }
    string InputNotificationHeader { get; }
    Tickets.TicketStatus InputStatusValue { get; }
}

public interface IEventLogRoot : IApiObject
{
    void AddRecord(string a, EventRecordType b);
    void AddRecord(string a, EventRecordType b, IApiObject c);
    ISessionRecordsGroup AddSessionRecordsGroupDirectly(string a, string b, IUser c, DateTime d, DateTime e, SessionRecordsGroupResult f);
    int AutoClearHistoryStorageTimeInDays { get; set; }
    void ClearLog();
    IApiReadOnlyCollection<IEventRecord> FindEventRecordsContainsMessage(string a);
    IApiReadOnlyCollection<IEventRecord> FindEventRecordsContainsMessage(string a, DateTime b, DateTime c);
    bool IsAutoClearEnabled { get; set; }
    bool IsLoggingEnabled { get; set; }
    bool IsLoggingEnabledGlobal { get; set; }
    IApiReadOnlyCollection<ISessionRecordsGroup> SessionRecordsGroups { get; }
}

public interface IEventLogTree : ITree
{
    void Filter(string a, DateTime b, DateTime c);
    string FilteredFrom { get; }
    string FilteredTo { get; }
}

public interface IEventRecord : IApiObject
{
    DateTime DateTime { get; }
    IApiObject LoggedObject { get; }
    ApiObjectIdentifier LoggedObjectId { get; }
    string Message { get; }
    IReference Reference { get; }
    TransactionRecordsGroupResult Result { get; }
    EventRecordType Type { get; }
    IUser User { get; }
}

public interface IFinishEventDefinition : IApiObject { }

public interface IGatewayDefinition : IApiObject { }

public interface ILane : IApiObject
{
    IApiReadOnlyCollection<IBusinessProcessItem> BusinessProcessItems { get; }
    ILaneDefinition Definition { get; }
    IUser User { get; set; }
}

public interface ILaneDefinition : IApiObject
{
    IBusinessProcessDefinition BusinessProcessDefinition { get; }
    IApiReadOnlyCollection<IBusinessProcessItemDefinition> BusinessProcessItemDefinitions { get; }
    bool IsNatureApproving { get; }
    bool IsNatureExecution { get; }
    bool IsNatureFinish { get; }
    bool IsNatureInitiation { get; }
    int LaneDefinitionType { get; }
    string Nature { get; }
    int Permissions { get; }
}

public interface IMailNotificationSystem : IApiObject
{
    MailAuthenticationMechanism AuthenticationMechanism { get; set; }
    MailBodyEncoding BodyEncoding { get; set; }
    string From { get; set; }
    string Host { get; set; }
    string Login { get; set; }
    string Password { get; set; }
    int Port { get; set; }
    MailSecureSocketOptions SecureSocketOptions { get; set; }
    System.Security.Authentication.SslProtocols SslProtocols { get; set; }
    void TestConnection();
}

public interface INotificationSystem : IApiObject
{
    IMailNotificationSystem MailNotificationSystem { get; }
    NotificationTypes NotificationTypes { get; set; }
}

public interface IRecordsGroup : IApiObject
{
    IApiReadOnlyCollection<IRecordsGroup> Children { get; }
    IApiReadOnlyCollection<IEventRecord> EventRecords { get; }
}

public interface ISequenceFlowDefinition : IApiObject
{
    int CommandIconCode { get; }
    string CommandName { get; }
}

public interface ISessionRecordsGroup : IApiObject
{
    string MachineName { get; }
    string ModuleName { get; }
    SessionRecordsGroupResult SessionResult { get; }
    IApiReadOnlyCollection<ITransactionRecordsGroup> TransactionRecordsGroups { get; }
    IUser User { get; }
}

public interface IStartEventDefinition : IApiObject { }

public interface ITicket : IApiObject
{
    void AddApprovementStage();
    void AddSubscriber(IUser a);
    IApiReadOnlyCollection<IBusinessProcessDisplayItem> BusinessProcessDisplayItems { get; }
    bool CanAddApprovementStage { get; }
    bool CanDelete { get; }
    bool CanEditAdditionalProperties { get; }
    bool CanEditAttachments { get; }
    bool CanEditCurrentAccountableUser { get; }
    bool CanEditDescription { get; }
    bool CanEditName { get; }
    bool CanEditNature { get; }
    bool CanEditNumber { get; }
    bool CanEditObjectLocation { get; }
    bool CanEditPlannedDateOfCompletion { get; }
    bool CanEditPriority { get; }
    bool CanEditStructureItemLocation { get; }
    bool CanRevoke { get; }
    IEnumerable<IBusinessProcessCommand> Commands { get; }
    IApiReadOnlyCollection<ITicketMessage> Comments { get; }
    IUser Creator { get; }
    IUser CurrentAccountableUser { get; }
    DateTime DateOfCompletion { get; }
    DateTime DateOfCreation { get; }
    DateTime DateOfStart { get; }
    bool IsSubscribedByCurrentUser { get; set; }
    bool IsSubscribedByUser(IUser a);
    bool IsUnread { get; set; }
    bool IsUnreadFor(IUser a);
    TicketNature Nature { get; set; }
    string Number { get; set; }
    string ObjectLocation { get; }
    DateTime PlannedDateOfCompletion { get; set; }
    TicketPriority Priority { get; set; }
    void RemoveSubscriber(IUser a);
    void ReportToAdministrator(string a);
    void Revoke(string a);
    void SetCurrentAccountableUser(IUser a, string b);
    void SetIsUnreadFor(IUser a, bool b);
    void SetObjectLocation(string a, string b);
    void SetStructureItemLocation(string a, string b, bool c, bool d);
    Tickets.TicketStatus Status { get; }
    string StructureItemLocation { get; }
    IApiReadOnlyCollection<ITicketMessage> SystemEvents { get; }
}

public interface ITicketMessage : Api.ITicketMessage, IApiObject { }

public interface ITicketMessagesOwner : Api.ITicketMessagesOwner, IApiObject { }

public interface ITicketStructureItemContext : IApiObject
{
    IBusinessProcess BusinessProcess { get; }
    void SetStructureItem(IStructureItem a, bool b, bool c);
    IStructureItem StructureItem { get; }
}

public interface ITicketStructureItemContextStorage : IApiObject
{
    IApiReadOnlyCollection<IApprovementStage> ApprovementStages { get; }
    bool CanEditBusinessProcess { get; set; }
    IApprovementStage CreateApprovementStage(string a);
    ITicketStructureItemContextStorage InheritedFrom { get; }
    bool IsOverriden { get; set; }
    bool IsRoot { get; }
    IStructureItem StructureItem { get; }
}

public interface ITicketsLogRecord : IApiObject
{
    Tickets.ITicketsLog Log { get; }
    ITicket Ticket { get; }
    DateTime TicketDateOfCompletion { get; }
    string TicketName { get; }
    string TicketNumber { get; }
}

public interface ITicketsManager : IApiObject
{
    IApiReadOnlyCollection<ITicket> AllTickets { get; }
    Tickets.ITicketsCategory AllTicketsCategory { get; }
    IConceptAppointer ConceptAppointer { get; }
    IAsyncOperation CreateAllTicketsTableAsync();
    IAsyncOperation CreateMyFinishedTicketsTableAsync();
    IAsyncOperation CreateMyInactiveTicketsTableAsync();
    IAsyncOperation CreateMyIncomingTicketsTableAsync();
    IAsyncOperation CreateMyOutgoingTicketsTableAsync();
    IAsyncOperation CreateMyProcessedTicketsTableAsync();
    IAsyncOperation CreateMyRelatedTicketsTableAsync();
    ITicket CreateTicket(string a);
    ITicketMessage CreateTicketMessage(ITicketMessagesOwner a, TicketMessageType b, string c, string d, DateTime e, bool f, IUser g);
    ITicketStructureItemContextStorage GetAccountableUsersSettingsFor(IStructureItem a);
    Tickets.ITicketsLog GetTicketsLog(IApiObject a);
    IApiReadOnlyCollection<ITicket> MyFinishedTickets { get; }
    Tickets.ITicketsCategory MyFinishedTicketsCategory { get; }
    IApiReadOnlyCollection<ITicket> MyInactiveTickets { get; }
    Tickets.ITicketsCategory MyInactiveTicketsCategory { get; }
    IApiReadOnlyCollection<ITicket> MyIncomingTickets { get; }
    Tickets.ITicketsCategory MyIncomingTicketsCategory { get; }
    IApiReadOnlyCollection<ITicket> MyOutgoingTickets { get; }
    Tickets.ITicketsCategory MyOutgoingTicketsCategory { get; }
    IApiReadOnlyCollection<ITicket> MyProcessedTickets { get; }
    Tickets.ITicketsCategory MyProcessedTicketsCategory { get; }
    IApiReadOnlyCollection<ITicket> MyRelatedTickets { get; }
    Tickets.ITicketsCategory MyRelatedTicketsCategory { get; }
    Tickets.Migrations.ITicketMigrationManager TicketMigrationManager { get; }
}

public interface ITimedRecordsGroup : IApiObject
{
    IEventRecord AddEventRecordDirectly(string a, DateTime b, IApiObject c, EventRecordType d, IReference e);
    ITransactionRecordsGroup AddTransactionRecordsGroupDirectly(DateTime a, DateTime b, TransactionRecordsGroupResult c);
    DateTime ClosingDateTime { get; }
    DateTime OpeningDateTime { get; }
}

public interface IToastMessage : IApiObject
{
    string Body { get; }
    DateTime DateOfCreation { get; }
    bool IsPinned { get; set; }
    IToastOwner Owner { get; }
    IUser Publisher { get; }
    string Subject { get; }
}

public interface IToastOwner : IApiObject
{
    IApiReadOnlyCollection<IToastMessage> Toasts { get; }
}

public interface ITransactionRecordsGroup : IApiObject
{
    string Name { get; }
    TransactionRecordsGroupResult Result { get; }
    IApiReadOnlyCollection<ITransactionRecordsGroup> TransactionRecordsGroups { get; }
    TransactionRecordsGroupResult TransactionResult { get; }
    IUser User { get; }
}

public interface IUserNotificationOptions : IApiObject
{
    NotificationTypes NotificationTypes { get; set; }
}

public interface IUserTaskDefinition : IApiObject { }
