/*
 * Exports one native getter for an owner's DocumentGroups. The owner handle becomes an identifier,
 * the session and the cached IDocumentGroupOwner are looked up by it, and the groups come back as
 * a handle in that session, as a zero payload when null, or as an error result if anything throws.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class DocumentGroupOwner
    {
        [UnmanagedCallersOnly]
        public static nint DocumentGroupOwner_Get_DocumentGroups(
               nint thisDocumentGroupOwnerPtr)
        {
            try
            {
                var thisDocumentGroupOwnerIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisDocumentGroupOwnerPtr);
                var session = Transfer.GetSessionBy(thisDocumentGroupOwnerIdentifier);
                var actualClassObject = Transfer.GetFromCache<IDocumentGroupOwner>(thisDocumentGroupOwnerIdentifier);
                var actualResult = actualClassObject.DocumentGroups;
                // A null collection is still a success result; only the catch branch reports an
                // error.
                if (actualResult == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(default);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(actualResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
