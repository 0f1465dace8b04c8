// Stand-in for the PLM server's client API: asynchronous operations and transactions.
// An operation runs its work on the thread pool once started, reports Percent and OperationState
// (with PropertyChanged), keeps the result or the failure, and raises Finish when it ends.
// A transaction records the undo steps of the changes made on the thread that started it, until
// Commit (which keeps them) or Rollback (which undoes them, newest first).
using System.Runtime.ExceptionServices;

namespace Welletec.Polynom.Api.Server;

internal static class Operations
{
    public static IAsyncOperation<T> Create<T>(Func<Action<int>, CancellationToken, T> work) where T : class
    {
        var operation = Entity.Create<IAsyncOperation<T>>();
        Entity.Of(operation)["Work"] = (Func<Action<int>, CancellationToken, object?>)((progress, token) => work(progress, token));
        Entity.Of(operation)["OperationState"] = OperationState.NotStarted;
        return operation;
    }

    public static void Start(Entity operation)
    {
        var abort = new CancellationTokenSource();
        lock (operation)
        {
            if (operation.Get<OperationState>("OperationState") != OperationState.NotStarted) throw new ApiException("The operation has already been started.");
            operation["Abort"] = abort;
            operation.Set(nameof(IAsyncOperation.OperationState), OperationState.Running);
        }
        var work = (Func<Action<int>, CancellationToken, object?>)operation["Work"]!;
        operation["Task"] = Task.Run(() =>
        {
            var state = OperationState.Done;
            try
            {
                operation["Result"] = work(percent => operation.Set(nameof(IAsyncOperation.Percent), percent), abort.Token);
                operation.Set(nameof(IAsyncOperation.Percent), 100);
            }
            catch (OperationCanceledException)
            {
                state = OperationState.Aborted;
            }
            catch (Exception e)
            {
                operation["Exception"] = e;
                state = OperationState.Failed;
            }
            operation.Set(nameof(IAsyncOperation.OperationState), state);
            operation.Raise(nameof(IAsyncOperation.Finish), new AsyncOperationApiEvent(state, operation.Get<int>(nameof(IAsyncOperation.Percent))));
        });
    }

    public static void Wait(Entity operation) => (operation["Task"] as Task)?.Wait();

    public static void Abort(Entity operation) => (operation["Abort"] as CancellationTokenSource)?.Cancel();

    public static void Rethrow(Entity operation)
    {
        if (operation["Exception"] is Exception e) ExceptionDispatchInfo.Throw(e);
    }

    public static ITransaction StartTransaction(Entity objects)
    {
        lock (objects)
        {
            if (objects["ActiveTransaction"] != null) throw new ApiException("A transaction is already active in this session.");
            var transaction = Entity.Create<ITransaction>();
            Entity.Of(transaction)["Objects"] = objects;
            Entity.Of(transaction)["Journal"] = Entity.Journal = new List<Action>();
            return (ITransaction)(objects["ActiveTransaction"] = transaction);
        }
    }

    public static void End(Entity transaction, bool commit)
    {
        var objects = (Entity)transaction["Objects"]!;
        var journal = (List<Action>)transaction["Journal"]!;
        lock (objects)
        {
            if (objects["ActiveTransaction"] != transaction) throw new ApiException("The transaction is not active.");
            objects["ActiveTransaction"] = null;
        }
        if (Entity.Journal == journal) Entity.Journal = null;
        if (!commit)
            for (var i = journal.Count - 1; i >= 0; i--) journal[i]();
        journal.Clear();
    }
}
