// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
namespace Welletec.Polynom.Api;

public enum Applicability : int { Undefined, Applicable, NeverApplicable, NotThisPath }
public enum ApplyColor : int { None, ByLayer, ByObject }
public enum CanDoEnum : byte { DoNot, DoAuto, DoAsk }
public enum ClassificationCopyingOptions : int { None, WithElements, WithSubGroups }
public enum ClassificationItemCopyingOptions : int { None, WithProperties, WithLinks }
public enum ClassificationTreeOptions : int { None, ShowElements, ShowEmptyGroups }
public enum ClientType : byte { Assistant, EditorMode, CN, Service, Web }
public enum ColorHighlight : int { None, Light, Dark }
public enum ColorTheme : int { Default, Light, Dark }
public enum CompatibilityDirection : int { None, SourceToDestination, DestinationToSource, Both }
public enum ConceptClassificationTreeOptions : int { None, ShowAbstract }
public enum DbmsType : int { MsSql, PostgreSql }
public enum DoublePropertyMode : byte { Value, Single, Range, NumberInRange, Tolerance }
public enum ElementLinksTreeOptions : int { None, ShowEmptyLinks }
public enum EventRecordType : byte { Information, Warning, Error }
public enum FavoritesTreeOptions : int { None, ShowElements }
public enum FormulaTreeOptions : int { None, ShowParameters }
public enum GroupDisplayMode : int { List, Table, Tiles }
public enum IntersectionType : byte { And, Or }
public enum KnownConceptKind : int { StandardPartClasses, ProductConcept, DataType }
public enum KnownLinkDefinitionKind : int { Material, Assembly }
public enum KnownPermissionKind : int { ChangeCatalog, ReferenceSystem }
public enum KnownPropertyDefinitionKind : int { Name, Designation }
public enum KnownRoleKind : int { Administrators, Users }
public enum LinkDefClassificationTreeOptions : int { None, ShowMultiplicities }
public enum LinkDefinitionDirection : int { None, Forward, Backward, Both }
public enum LinkEndMultiplicity : int { One, Many }
public enum LinkedWithOptions : int { None, Source, Destination }
public enum LocateOptions : int { None, Try }
public enum MailAuthenticationMechanism : int { None, Login, Plain, CramMd5 }
public enum MailBodyEncoding : int { Utf8, Ascii }
public enum MailSecureSocketOptions : int { None, Auto, SslOnConnect, StartTls, StartTlsWhenAvailable }
public enum NotificationTypes : int { None, Mail, Toast }
public enum ObjectStorageType : byte { Own, Database, Explicit }
public enum OperationState : byte { NotStarted, Running, Done, Aborted, Failed }
public enum OrderType : int { None, Ascending, Descending }
[Flags] public enum PropertyCollectionOptions : int { None = 0, ApplicableOnly = 1, DisplayedForSelection = 2, Indirect = 4, Editable = 8, NotEditable = 16, UnSet = 32, VisibleForEndUser = 64, EffectiveSources = 128, FormulaTargets = 256, QualifierValued = 512, PropertyValued = 1024, FilterByLocaleFeature = 2048, FilterDataOnly = 4096, IncludeEmpty = 8192, IncludeInvisible = 16384, IncludeHidden = 32768, IncludeNeedEnter = 65536, RestrictedForEdit = 131072, IncludeSupercontracts = 262144, IncludeAbstractContracts = 524288 }
public enum PropertyMixedComparisonType : int { None, Numeric, Text }
public enum PropertyType : ushort { None, String, Integer, Double, Boolean, DateTime, Enum, EnumBool, EnumDouble, EnumInt, EnumString, EnumWithDescription, Set, Rtf, Binary, Color, Optic, Table, Guid, Image, Raw }
public enum Protection : byte { None, ReadOnly, Hidden }
public enum ScopeTreeKind : int { Classification, Concepts, Links }
public enum ScopeTreeOptions : int { None, ShowElements }
public enum SessionOptions : int { None, Exclusive }
public enum SessionRecordsGroupResult : byte { Open, Closed, Faulted }
public enum TicketMessageType : byte { Comment, SystemEvent }
public enum TicketNature : byte { Task, Approval, Notification }
public enum TicketPriority : byte { Low, Normal, High }
public enum TransactionRecordsGroupResult : byte { Open, Committed, RolledBack }
public enum TreeFilterOptions : int { None, MatchCase, WholeWord }
public enum UserStatus : int { Active, Blocked, Deleted }
