namespace Welletec.Polynom.Tools.Log;

/// <summary>
/// Base of a class with one instance per process. The instance is made on first use, once, even
/// under concurrent first calls, through the class's parameterless constructor, which may be
/// non-public.
/// </summary>
public abstract class Singleton<T>
    where T : class
{
    private static readonly Lazy<T> instance =
        new Lazy<T>(() => (T)Activator.CreateInstance(typeof(T), nonPublic: true)!, LazyThreadSafetyMode.ExecutionAndPublication);

    public static T Instance => instance.Value;
}
