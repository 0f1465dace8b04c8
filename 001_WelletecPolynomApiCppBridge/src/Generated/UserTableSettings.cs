/*
 * Gives native callers read access to the StructureItem of an IUserTableSettings object. The
 * handle is resolved to an identifier, and the session and cached object are fetched. The item is
 * returned as a pointer in a result struct, or as a zero pointer when it is null. Exceptions are
 * caught and returned as an IntPtr error result.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class UserTableSettings
    {
        [UnmanagedCallersOnly]
        public static IntPtr UserTableSettings_Get_StructureItem(IntPtr thisUserTableSettingsPtr)
        {
            #pragma warning restore KS008
            try
            {
                var thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisUserTableSettingsPtr);
                var session = Transfer.GetSessionBy(thisIdentifier);

                var result = Transfer.GetFromCache<IUserTableSettings>(thisIdentifier).StructureItem;
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                var resultIntPtr = Transfer.GetPtrBy(result, session);
                return Transfer.WrapResultToIntPtrResultStruct(resultIntPtr);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }
    }
}
