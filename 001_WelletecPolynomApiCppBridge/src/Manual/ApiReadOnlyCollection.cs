/*
 * Exposes two unmanaged entry points that work on a collection object kept in a cache under an
 * identifier, which the native caller passes by pointer. Each entry point resolves that
 * identifier, fetches the uncast cached object and reads its first generic type argument. It then
 * uses reflection to call GetRange or the Count getter on the closed generic interface. Results go
 * back as result structs, and any exception becomes an error result struct, so no exception
 * crosses into native code.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers;
using Welletec.Polynom.Api.CppBridge.Manual.Transfers.ResultTransfers;


namespace Welletec.Polynom.Api.CppBridge.Manual
{
    public class ApiReadOnlyCollection
    {
        [UnmanagedCallersOnly]
        public static IntPtr ApiReadOnlyCollection_GetRange(IntPtr thisApiReadOnlyCollectionPtr, int index = 0, int count = Int32.MaxValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiReadOnlyCollectionPtr);
                // The session is read here so each returned item pointer can be registered under
                // the same session as the collection.
                var session = Transfer.GetSessionBy(identifier);
                var apiReadOnlyCollection = CachedObjectsTransfer.GetFromCacheUncast(identifier);
                // The cached object's runtime type must be generic. For an
                // ApiReadOnlyCollection<Foo> this gives Foo, and a non-generic type throws an
                // IndexOutOfRangeException, which the catch below handles.
                var itemType = apiReadOnlyCollection.GetType().GenericTypeArguments[0];
                // Calling through the closed interface type means the method bound is the one
                // declared on IApiReadOnlyCollection<Foo>. Invoke throws if the cached object does
                // not implement that interface.
                var methodInfo = typeof(IApiReadOnlyCollection<>).MakeGenericType(itemType).GetMethod("GetRange");
                var collection = methodInfo.Invoke(apiReadOnlyCollection, new object[] { index, count }) as IEnumerable;
                var items = new List<IntPtr>();
                // OfType drops any item that is not an IApiObject, so the returned array can hold
                // fewer entries than GetRange produced.
                foreach (IApiObject item in collection.OfType<IApiObject>())
                {
                    var itemPtr = Transfer.GetPtrBy((object)item, session);
                    items.Add(itemPtr);
                }
                return IntPtrResultTransfer.WrapResultToIntPtrResultStruct(IntPtrArrayTransfer.GetPtrBy(items));
            }
            catch (Exception exception)
            {
                // An error result is built from the exception, so the caller must tell success
                // from failure by inspecting the returned struct.
                return IntPtrResultTransfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr ApiReadOnlyCollection_GetCount(IntPtr thisApiReadOnlyCollectionPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisApiReadOnlyCollectionPtr);
                var apiReadOnlyCollection = CachedObjectsTransfer.GetFromCacheUncast(identifier);
                var itemType = apiReadOnlyCollection.GetType().GenericTypeArguments[0];
                var propertyInfo = typeof(IReadOnlyCollection<>).MakeGenericType(itemType).GetProperty("Count");
                var getMethod = propertyInfo.GetGetMethod();
                // Count is returned boxed, and this cast unboxes it. Any failure in reflection
                // ends in the catch below.
                var count = (int)getMethod.Invoke(apiReadOnlyCollection, Array.Empty<object>());
                return IntResultTransfer.WrapResultToIntResultStruct(count);
            }
            catch (Exception exception)
            {
                return IntResultTransfer.GetPtrForIntResultBy(exception);
            }
        }


    }
}
