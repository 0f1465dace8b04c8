/*
 * Converts a dictionary of property owners, each mapped to qualifier/value pairs, into nested
 * native blocks, and frees such a nesting when it comes back wrapped in a result. GetPtrBy builds
 * two levels of pointer pairs. The outer array holds one pair per owner: its first pointer is the
 * owner's cached-object handle, and its second is an array of qualifier/value pairs.
 * FreePackOfPropertyValuesResult walks the same shape from the top down. It copies each struct
 * into a local before freeing its block, then releases the handles through IdentifierTransfer.
 */
namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class PackOfPropertyValuesTransfer
{
    public static IntPtr GetPtrBy(IReadOnlyDictionary<IPropertyOwner, IReadOnlyDictionary<IPropertyQualifier, IPropertyValue>> packOfQualifiedPropertyValues, ISession session)
    {
        var propertyPairs = new List<IntPtr>();

        foreach (var propertyOwnerAndPropertyValues in packOfQualifiedPropertyValues)
        {
            var propertyPairStruct = new IntPtrPairStruct();

            // The block is allocated and listed before its contents are known, and it is filled
            // only at the end of this owner's iteration, once Second is ready.
            var ptr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(propertyPairStruct));
            propertyPairs.Add(ptr);

            propertyPairStruct.First = CachedObjectsTransfer.GetPtrBy(propertyOwnerAndPropertyValues.Key, session);

            var qualifiedPropertiesIntPtr = new List<IntPtr>();

            // A null inner dictionary is walked as empty, so no pairs are built for it.
            foreach (var qualifiedProperty in propertyOwnerAndPropertyValues.Value ?? new Dictionary<IPropertyQualifier, IPropertyValue>())
            {
                var qualifiedPropertyStruct = new IntPtrPairStruct();

                var qualifiedPropertyPtr = MarshalWrapper.AllocHGlobal(MarshalWrapper.SizeOf(qualifiedPropertyStruct));

                qualifiedPropertyStruct.First = CachedObjectsTransfer.GetPtrBy(qualifiedProperty.Key, session);
                // A null value becomes a zero Second pointer instead of a handle, and the free
                // side passes it to FreeApiObjectIdentifier like any other.
                qualifiedPropertyStruct.Second = qualifiedProperty.Value == null ? IntPtr.Zero : CachedObjectsTransfer.GetPtrBy( qualifiedProperty.Value, session);

                MarshalWrapper.StructureToPtr(qualifiedPropertyStruct, qualifiedPropertyPtr, false);

                qualifiedPropertiesIntPtr.Add(qualifiedPropertyPtr);
            }

            // Null and empty differ here: a null dictionary gives a zero pointer, which the free
            // side skips, while an empty one gives a pointer to an empty array.
            var valuesPtr = propertyOwnerAndPropertyValues.Value == null ? IntPtr.Zero : IntPtrArrayTransfer.GetPtrBy(qualifiedPropertiesIntPtr);
            propertyPairStruct.Second = valuesPtr;
            
            MarshalWrapper.StructureToPtr(propertyPairStruct, ptr, false);
        }

        return IntPtrArrayTransfer.GetPtrBy(propertyPairs);
    }

    public static void FreePackOfPropertyValuesResult(IntPtr ptr)
    {
        // ptr points at a result struct whose Result field holds the outer array. The struct is
        // read, then its block and the result struct's own parts are freed, and only Result is
        // kept in the local.
        var intPtrResult = ResultTransfers.IntPtrResultTransfer.GetIntPtrResultBy(ptr);
        MarshalWrapper.FreeHGlobal(ptr);

        ResultTransfers.IntPtrResultTransfer.FreeIntPtrResultStruct(intPtrResult);

        var packOfPropertyValuesPtr = intPtrResult.Result;

        if (packOfPropertyValuesPtr == IntPtr.Zero)
        {
            return;
        }

        var packOfPropertyValues = MarshalWrapper.PtrToStructure<ArrayStruct>(packOfPropertyValuesPtr);
        MarshalWrapper.FreeHGlobal(packOfPropertyValuesPtr);

        var propertyPairs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(packOfPropertyValues);
        IntPtrArrayTransfer.FreeIntPtrArrayStruct(packOfPropertyValues);

        foreach (var propertyPair in propertyPairs)
        {
            // Zero entries are skipped at both levels, so a partly filled array can still be
            // freed.
            if (propertyPair == IntPtr.Zero)
            {
                continue;
            }

            var propertyPairStruct = MarshalWrapper. PtrToStructure<IntPtrPairStruct>(propertyPair);
            MarshalWrapper.FreeHGlobal(propertyPair);

            IdentifierTransfer.FreeApiObjectIdentifier(propertyPairStruct.First);

            var qualifiedPropertiesPtr = propertyPairStruct.Second;

            if (qualifiedPropertiesPtr == IntPtr.Zero)
            {
                continue;
            }

            var qualifiedProperties = MarshalWrapper.PtrToStructure<ArrayStruct>(qualifiedPropertiesPtr);
            MarshalWrapper.FreeHGlobal(qualifiedPropertiesPtr);

            var qualifiedPropertyPairs = IntPtrArrayTransfer.GetIntPtrArrayByArrayStruct(qualifiedProperties);
            IntPtrArrayTransfer.FreeIntPtrArrayStruct(qualifiedProperties);

            foreach (var qualifiedProperty in qualifiedPropertyPairs)
            {
                if (qualifiedProperty == IntPtr.Zero)
                {
                    continue;
                }

                var qualifiedPropertyStruct = MarshalWrapper.PtrToStructure<IntPtrPairStruct>(qualifiedProperty);
                MarshalWrapper.FreeHGlobal(qualifiedProperty);

                IdentifierTransfer.FreeApiObjectIdentifier(qualifiedPropertyStruct.First);
                IdentifierTransfer.FreeApiObjectIdentifier(qualifiedPropertyStruct.Second);
            }
        }
    }
}
