/*
 * Exposes properties and operations of a cached IStorage to native code as flat functions that
 * take a handle pointer plus marshalled arguments. Each follows one path: resolve the Identifier
 * from the handle, look up its session and the IStorage from the cache, convert inputs, call the
 * managed member, then wrap the value in a result struct of the matching kind (Int, IntPtr, Byte
 * or Void). Strings, dates, versions and enum names leave as pointers; CanDoEnum values and
 * booleans leave as bytes; object results leave as pointers built with the session. Exceptions are
 * packed into an error result of the same kind.
 */
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    using System;
    using System.Runtime.InteropServices;
    using Welletec.Polynom.Api.CppBridge.Manual;
    using Welletec.Polynom.Api.CppBridge.Manual.Structs;
    
    public class Storage
    {
        /// <summary>
        /// Native code reaches this only through a function pointer, since UnmanagedCallersOnly
        /// forbids direct managed calls; parameters and return stay IntPtr or byte to remain
        /// blittable.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_Version(IntPtr thisStoragePtr)
        {
            // An exception escaping an UnmanagedCallersOnly method would end the process, so every
            // failure, from handle lookup to the property read, is turned into an IntPtr error
            // result.
            try
            {
                // The Identifier is resolved first because the session lookup and the cache lookup
                // below are both keyed by it.
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                Welletec.Polynom.Api.Version result = thisStorage.Version;
                
                // The null-conditional keeps a missing Version from throwing; a null Version
                // reaches GetPtrBy as a null string and still returns a success result.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result?.ToString()));
            }
            catch (Exception exception)
            {
                // The error helper matches the IntPtr kind of the success wrapper, so native code
                // reads one result layout either way.
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Reads DateOfCreation and returns it through the IntPtr result kind.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_DateOfCreation(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                // DateTime is a value type, so no null check is needed before handing it to
                // GetPtrBy.
                System.DateTime result = thisStorage.DateOfCreation;
                
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Getter of the ComponentLibrary pair; the value leaves as a string pointer built by
        /// GetPtrBy.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_ComponentLibrary(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                System.String result = thisStorage.ComponentLibrary;
                
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Setters return the Void result kind: a success carries no value, and only the error path
        /// carries data back.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Set_ComponentLibrary(IntPtr thisStoragePtr, IntPtr lowLevelValue)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                // The argument is decoded only after the storage has been resolved, so a lookup
                // error surfaces before the string pointer is read; a null string is assigned as
                // it is.
                System.String? convertedValue = Transfer.GetStringByPtr(lowLevelValue);
                
                thisStorage.ComponentLibrary = convertedValue;
                
                return Transfer.GetVoidResult();

            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Same getter and setter pattern as ComponentLibrary, applied to
        /// ElementFactoryConnectionSettings.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_ElementFactoryConnectionSettings(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                System.String result = thisStorage.ElementFactoryConnectionSettings;
                
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr Storage_Set_ElementFactoryConnectionSettings(IntPtr thisStoragePtr, IntPtr lowLevelValue)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                // The decoded value may be null, as its nullable type shows, and is assigned
                // unchanged.
                System.String? convertedValue = Transfer.GetStringByPtr(lowLevelValue);
                
                thisStorage.ElementFactoryConnectionSettings = convertedValue;
                
                return Transfer.GetVoidResult();

            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// CanDoEnum properties use the Byte result kind in both directions, unlike DbmsType, which
        /// leaves as its name.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_AllowDuplicateNames(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                Welletec.Polynom.Api.CanDoEnum result = thisStorage.AllowDuplicateNames;
                
                // The enum crosses as its numeric value cast to a byte, so native code must use
                // the same numbering as the managed CanDoEnum.
                return Transfer.WrapResultToByteResultStruct((System.Byte)result);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Setter side: native code sends the CanDoEnum value as a plain byte argument rather than
        /// a pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Set_AllowDuplicateNames(IntPtr thisStoragePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                // The cast does no range check: any byte becomes a CanDoEnum value, even one with
                // no named member, and is assigned unchanged.
                Welletec.Polynom.Api.CanDoEnum convertedValue = (CanDoEnum)lowLevelValue;
                
                thisStorage.AllowDuplicateNames = convertedValue;
                
                return Transfer.GetVoidResult();

            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Same byte-based CanDoEnum pair as AllowDuplicateNames, for
        /// AllowPropertyDefinitionDuplicateNames.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_AllowPropertyDefinitionDuplicateNames(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                Welletec.Polynom.Api.CanDoEnum result = thisStorage.AllowPropertyDefinitionDuplicateNames;
                
                return Transfer.WrapResultToByteResultStruct((System.Byte)result);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Setter for AllowPropertyDefinitionDuplicateNames, decoded with the same unchecked
        /// byte-to-enum cast as AllowDuplicateNames.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Set_AllowPropertyDefinitionDuplicateNames(IntPtr thisStoragePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                Welletec.Polynom.Api.CanDoEnum convertedValue = (CanDoEnum)lowLevelValue;
                
                thisStorage.AllowPropertyDefinitionDuplicateNames = convertedValue;
                
                return Transfer.GetVoidResult();

            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Same byte-based CanDoEnum pair, for DoAutoCreatePart.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_DoAutoCreatePart(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                Welletec.Polynom.Api.CanDoEnum result = thisStorage.DoAutoCreatePart;
                
                return Transfer.WrapResultToByteResultStruct((System.Byte)result);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Setter for DoAutoCreatePart: a byte arrives, is cast to CanDoEnum without checks, and is
        /// assigned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Set_DoAutoCreatePart(IntPtr thisStoragePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                Welletec.Polynom.Api.CanDoEnum convertedValue = (CanDoEnum)lowLevelValue;
                
                thisStorage.DoAutoCreatePart = convertedValue;
                
                return Transfer.GetVoidResult();

            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Boolean pair: the byte form is produced by GetByteBy here and read back by GetBoolBy in
        /// the setter, so the byte encoding is set by these two helpers rather than by a cast.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_RecalculateDoubleAfterMeasureUnitChanged(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                System.Boolean result = thisStorage.RecalculateDoubleAfterMeasureUnitChanged;
                
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }

        /// <summary>
        /// Setter side of the boolean pair; the incoming byte is decoded by GetBoolBy before the
        /// property is assigned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Set_RecalculateDoubleAfterMeasureUnitChanged(IntPtr thisStoragePtr, byte lowLevelValue)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                // If GetBoolBy or the assignment throws, the catch returns a Void error result
                // rather than a Byte one, matching this setter's kind.
                bool convertedValue = Transfer.GetBoolBy(lowLevelValue);
                
                thisStorage.RecalculateDoubleAfterMeasureUnitChanged = convertedValue;
                
                return Transfer.GetVoidResult();

            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForVoidResultBy(exception);
            }
        }

        /// <summary>
        /// Server, Port and Database are exported here as getters only; this class has no setter
        /// entry point for them.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_Server(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                System.String result = thisStorage.Server;
                
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_Port(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                // Port is returned directly as an Int result with no pointer conversion, and its
                // catch uses the Int error helper to match.
                System.Int32 result = thisStorage.Port;
                
                return Transfer.WrapResultToIntResultStruct(result);
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntResultBy(exception);
            }
        }

        /// <summary>
        /// Database getter; the name comes back as a string pointer.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_Database(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                System.String result = thisStorage.Database;
                
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Reads DbmsType and sends its name rather than its number.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_DbmsType(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                Welletec.Polynom.Api.DbmsType result = thisStorage.DbmsType;
                
                // Enum.ToString gives the member name, or the digits for a value with no named
                // member; DbmsType is a value type, so no null check precedes it.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result.ToString()));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Collection getter: an object result that goes back as a pointer built together with the
        /// session.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_AllDataPatches(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                IApiReadOnlyCollection<Welletec.Polynom.Api.IDataPatch> result = thisStorage.AllDataPatches;
                
                // A null collection becomes a success result holding a zero pointer (default
                // IntPtr), so native code can tell no value apart from a failure, which comes
                // through the error result.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                // Object results, unlike strings and dates, are passed to GetPtrBy together with
                // the session of the storage they came from.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }

        /// <summary>
        /// Returns the storage's similar-characters table as an object pointer, or a zero pointer
        /// when there is none.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_Get_SimilarCharactersTable(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                // The table is declared nullable, and the same zero-pointer rule applies when it
                // is absent.
                Welletec.Polynom.Api.ISimilarCharactersTable? result = thisStorage.SimilarCharactersTable;
                
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                // The session goes with the table, so the pointer is built the same way as for
                // other object results.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        
        /// <summary>
        /// Asks whether a property definition with the given name exists and returns the answer as
        /// a byte.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_IsPropertyDefinitionWithNameExists(IntPtr thisStoragePtr, IntPtr lowLevelName)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                // A null name is passed to IsPropertyDefinitionWithNameExists as it is; that
                // method alone decides whether this yields a result or an error.
                System.String? name = Transfer.GetStringByPtr(lowLevelName);
                
                System.Boolean result = thisStorage.IsPropertyDefinitionWithNameExists(name);
                
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForByteResultBy(exception);
            }
        }
        
        /// <summary>
        /// Creates a data patch with an explicit id; the sibling Storage_CreateDataPatch below
        /// covers the overload without one.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_CreateDataPatchById(IntPtr thisStoragePtr, IntPtr lowLevelName, IntPtr lowLevelDescription, IntPtr lowLevelId)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                System.String? name = Transfer.GetStringByPtr(lowLevelName);
                System.String? description = Transfer.GetStringByPtr(lowLevelDescription);
                // The id is decoded to Guid?, and a null value reaches the three-argument
                // CreateDataPatch overload as null rather than as a Guid.
                System.Guid? id = Transfer.GetNullableGuidByPtr(lowLevelId);
                
                Welletec.Polynom.Api.IDataPatch? result = thisStorage.CreateDataPatch(name, description, id);
                
                // A null patch gives a zero pointer in a success result, not an error.
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        
        /// <summary>
        /// Creates a data patch from a name and a description only.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_CreateDataPatch(IntPtr thisStoragePtr, IntPtr lowLevelName, IntPtr lowLevelDescription)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                System.String? name = Transfer.GetStringByPtr(lowLevelName);
                // Both strings are decoded before the call; either may be null and is forwarded
                // unchanged.
                System.String? description = Transfer.GetStringByPtr(lowLevelDescription);
                
                // Calls the two-argument overload, so no id is supplied.
                Welletec.Polynom.Api.IDataPatch? result = thisStorage.CreateDataPatch(name, description);
                
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                // A created patch returns as an object pointer built with the session, the same as
                // in the id-taking variant.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
        
        /// <summary>
        /// Calls RecalculateAllRightsAsync and returns its IAsyncOperation.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Storage_RecalculateAllRightsAsync(IntPtr thisStoragePtr)
        {
            try
            {
                Identifier thisStorageId = Transfer.GetIdentifierByIdentifierPtr(thisStoragePtr);
                var session = Transfer.GetSessionBy(thisStorageId);
                IStorage thisStorage = Transfer.GetFromCache<IStorage>(thisStorageId);
                
                // The call is not awaited here; the returned IAsyncOperation goes back to native
                // code as a pointer like any other object result, or as a zero pointer when null.
                Welletec.Polynom.Api.IAsyncOperation? result = thisStorage.RecalculateAllRightsAsync();
                
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(exception);
            }
        }
    }
}
