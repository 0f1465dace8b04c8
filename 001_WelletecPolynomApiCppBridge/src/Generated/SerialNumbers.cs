/*
 * Gives native code get and set access to the four integer fields of an ISerialNumbers object:
 * group, catalog, reference and vault numbers. Every export follows the same steps: map the
 * pointer to an Identifier, look up the session, fetch the cached ISerialNumbers, then read or
 * assign one property. Getters wrap the int in an Int result, and setters return the void result.
 * Each path catches exceptions and returns the error form that matches its success shape.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.PathAndNameBasedTypes;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class SerialNumbers
    {
        /// <summary>
        /// Reads GroupNumber and returns it in an Int result. If the lookup or the read fails, the
        /// caller instead gets the result from GetPtrForIntResultBy, so it must check the result
        /// before using the value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Get_GroupNumber(nint thisSerialNumbersPtr)
        {
            try
            {
                // The pointer is converted inside the try, so any exception from an unusable
                // pointer is returned as an error result and doesn't escape to native code.
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                // The object is fetched from the cache by its Identifier, so the native side works
                // only with the pointer while the managed object stays in the cache.
                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                return Transfer.WrapResultToIntResultStruct(thisSerialNumbers.GroupNumber);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// The native int is assigned as is: calling with 7 sets GroupNumber to 7, and negative or
        /// very large values reach the property unchanged, so any limits are up to ISerialNumbers.
        /// A setter that throws yields a void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Set_GroupNumber(nint thisSerialNumbersPtr, int lowLevelValue)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                int value = lowLevelValue;
                thisSerialNumbers.GroupNumber = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Same read path as the group getter, applied to CatalogNumber, with the same Int-shaped
        /// result on success and on error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Get_CatalogNumber(nint thisSerialNumbersPtr)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                return Transfer.WrapResultToIntResultStruct(thisSerialNumbers.CatalogNumber);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Assigns CatalogNumber without any conversion or check here. An exception from the
        /// property setter is caught and returned as a void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Set_CatalogNumber(nint thisSerialNumbersPtr, int lowLevelValue)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                int value = lowLevelValue;
                thisSerialNumbers.CatalogNumber = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Returns ReferenceNumber wrapped in an Int result, or an Int-shaped error result if
        /// resolving the pointer, the session or the cached object throws.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Get_ReferenceNumber(nint thisSerialNumbersPtr)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                return Transfer.WrapResultToIntResultStruct(thisSerialNumbers.ReferenceNumber);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Stores the native value into ReferenceNumber unchanged and returns the shared void
        /// result on success.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Set_ReferenceNumber(nint thisSerialNumbersPtr, int lowLevelValue)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                int value = lowLevelValue;
                thisSerialNumbers.ReferenceNumber = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Returns VaultNumber in an Int result; on any exception the caller gets the Int-shaped
        /// error result from GetPtrForIntResultBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Get_VaultNumber(nint thisSerialNumbersPtr)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                return Transfer.WrapResultToIntResultStruct(thisSerialNumbers.VaultNumber);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Sets only VaultNumber to the native int. To change all four numbers in one call, native
        /// code uses SerialNumberOwner_DirectSetSerialNumbers on the owner instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint SerialNumbers_Set_VaultNumber(nint thisSerialNumbersPtr, int lowLevelValue)
        {
            try
            {
                Identifier thisSerialNumbersId = Transfer.GetIdentifierByIdentifierPtr(thisSerialNumbersPtr);
                Transfer.GetSessionBy(thisSerialNumbersId);

                ISerialNumbers thisSerialNumbers = Transfer.GetFromCache<ISerialNumbers>(thisSerialNumbersId);
                int value = lowLevelValue;
                thisSerialNumbers.VaultNumber = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
    }
}
