// Stand-in for the PLM server's client API (Welletec.Polynom.Api): declarations that parts 001-003 call.
using System.Collections.Specialized;

namespace Welletec.Polynom.Api;

public interface IAbleToBeFavorite : IApiObject
{
    bool CanMoveTo(IFavoritesStructureItem a);
    bool IsInFavorites { get; }
    void MoveTo(IFavoritesStructureItem a);
}

public interface IAbleToBeRecent : IApiObject { }

public interface IAbleToHaveChangeableName : IAbleToHaveName
{
    new string Name { get; set; }
}

public interface IAbleToHaveClassId : IApiObject
{
    string ClassId { get; set; }
    Guid GetEffectiveClassId();
    void RecalculateUniqueIdForInheritors();
}

public interface IAbleToHaveDescription : IApiObject
{
    IRtfString Description { get; }
}

public interface IAbleToHaveElementFactoryLocation : IApiObject
{
    string GetElementFactoryLocation();
}

public interface IAbleToHaveExternalId : IApiObject
{
    string ExternalId { get; }
}

public interface IAbleToHaveIcon : IApiObject
{
    int IconCode { get; set; }
}

public interface IAbleToHaveId : IApiObject
{
    Guid Id { get; }
}

public interface IAbleToHaveName : IApiObject
{
    string Name { get; }
}

public interface IAbleToHaveUniqueId : IApiObject
{
    string UniqueId { get; set; }
}

public interface IAbsoluteCodeableApiObject : IApiObject
{
    string AbsoluteCode { get; }
}

public interface IApiEntity
{
    ApiObjectIdentifier Identifier { get; }
    bool IsValid();
    int ObjectId { get; }
    int ObjectType { get; }
}

public interface IApiObject : IApiEntity, System.ComponentModel.INotifyPropertyChanged
{
    event EventHandler Deleted;
    string GetProtectionMessage();
    ObjectStorageType StorageType { get; }
    bool WriteAccess { get; }
}

public interface IApiReadOnlyCollection<out T> : IReadOnlyCollection<T>, IApiEntity
{
    event NotifyCollectionChangedEventHandler CollectionChanged;
    IEnumerable<T> GetRange(int index, int count = int.MaxValue);
}

public interface IApplicableApiObject : IApiObject
{
    Applicability Applicability { get; set; }
}

public interface IAsyncOperation : IApiObject
{
    void Abort();
    event EventHandler<AsyncOperationApiEvent> Finish;
    bool IsDone { get; }
    bool IsRunning { get; }
    OperationState OperationState { get; }
    int Percent { get; }
    void RethrowException();
    void Start();
    void Wait();
}

public interface IAsyncOperation<out T> : IAsyncOperation
{
    T Result { get; }
}

public interface ICodeableApiObject : IApiObject
{
    string Code { get; set; }
}

public interface IDeleteableApiObject : IApiObject
{
    void Delete();
}

public interface ILocateableApiObject : IApiObject
{
    string GetDefaultLocation();
}

public interface IRunTimeClassifierReflection : IApiObject
{
    int RunTimeType { get; }
}

public interface IStatisticItem : IApiObject
{
    int Count { get; }
    string Message { get; }
}

public interface IStringAttribute : IApiObject
{
    string Value { get; }
}

public interface IRtfString
{
    string Value { get; set; }
}
