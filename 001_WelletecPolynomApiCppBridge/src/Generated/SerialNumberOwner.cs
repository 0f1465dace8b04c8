/*
 * Exposes an ISerialNumberOwner's serial numbers to native callers. One export returns the numbers
 * as a handle, and the other overwrites all four numbers in one call. Both turn the caller's
 * pointer into an Identifier, look up its session and fetch the cached owner before touching it.
 * Exceptions are caught and turned into error results, because an exception escaping an
 * UnmanagedCallersOnly method would end the process instead of reaching the native caller.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.PathAndNameBasedTypes;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class SerialNumberOwner
    {
        /// <summary>
        /// A null SerialNumbers gives a success result holding 0, so the native side must read a
        /// zero pointer as "no object" and not as an error. Otherwise the object goes to GetPtrBy
        /// together with the session found from the owner's Identifier, so the new handle is tied
        /// to that session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumberOwner_Get_SerialNumbers(nint thisSerialNumberOwnerPtr)
        {
            try
            {
                Identifier thisSerialNumberOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumberOwnerPtr);
                ISession parentSession = Transfer.GetSessionBy(thisSerialNumberOwnerId);

                ISerialNumberOwner thisSerialNumberOwner = Transfer.GetFromCache<ISerialNumberOwner>(thisSerialNumberOwnerId);
                var serialNumbers = thisSerialNumberOwner.SerialNumbers;
                if (serialNumbers is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(serialNumbers, parentSession));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The four ints are passed through unchanged, in vault, reference, catalog, group order.
        /// Nothing here checks or reorders them, so swapped native arguments end up as swapped
        /// stored numbers. Success returns the shared void result, and an exception returns
        /// GetPtrForVoidResultBy's error form.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumberOwner_DirectSetSerialNumbers(nint thisSerialNumberOwnerPtr, int lowLevelVaultNumber, int lowLevelReferenceNumber, int lowLevelCatalogNumber, int lowLevelGroupNumber)
        {
            try
            {
                Identifier thisSerialNumberOwnerId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumberOwnerPtr);
                Transfer.GetSessionBy(thisSerialNumberOwnerId);

                ISerialNumberOwner thisSerialNumberOwner = Transfer.GetFromCache<ISerialNumberOwner>(thisSerialNumberOwnerId);
                int vaultNumber = lowLevelVaultNumber;
                int referenceNumber = lowLevelReferenceNumber;
                int catalogNumber = lowLevelCatalogNumber;
                int groupNumber = lowLevelGroupNumber;
                thisSerialNumberOwner.DirectSetSerialNumbers(vaultNumber, referenceNumber, catalogNumber, groupNumber);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
    }
}
