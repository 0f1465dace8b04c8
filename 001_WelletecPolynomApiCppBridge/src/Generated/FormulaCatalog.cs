/*
 * Lets native code create formula groups on an IFormulaCatalog. Both entry points resolve the
 * catalog from its identifier pointer, decode the name string with Transfer, call one overload of
 * CreateFormulaGroup, and return the new group as a pointer bound to the catalog's session, or a
 * wrapped default when the result is null. Exceptions become pointer-shaped error results.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class FormulaCatalog
{
	#region FormulaCatalog Methods

    /// <summary>
    /// The storage type arrives as a byte rather than the managed enum, and the id pointer is
    /// decoded into a nullable Guid before both reach the longer CreateFormulaGroup overload.
    /// </summary>
    [UnmanagedCallersOnly()]
    public static nint FormulaCatalog_CreateFormulaGroupByIdAndStorageType(nint thisFormulaCatalogPtr, nint lowLevelName, nint lowLevelId, byte lowLevelStorageType)
    {
        try
        {
            var thisFormulaCatalogIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaCatalogPtr);
            var session = Transfer.GetSessionBy(thisFormulaCatalogIdentifier);
            var thisFormulaCatalog = Transfer.GetFromCache<IFormulaCatalog>(thisFormulaCatalogIdentifier);
            var name = Transfer.GetStringByPtr(lowLevelName);
            var id = Transfer.GetNullableGuidByPtr(lowLevelId);
            // An enum cast does not check that the byte names a defined ObjectStorageType member;
            // the value is passed on as given.
            var storageType = (ObjectStorageType)lowLevelStorageType;
            var result = thisFormulaCatalog.CreateFormulaGroup(name, id, storageType);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

    [UnmanagedCallersOnly()]
    public static nint FormulaCatalog_CreateFormulaGroup(nint thisFormulaCatalogPtr, nint lowLevelName)
    {
        try
        {
            var thisFormulaCatalogIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaCatalogPtr);
            var session = Transfer.GetSessionBy(thisFormulaCatalogIdentifier);
            var thisFormulaCatalog = Transfer.GetFromCache<IFormulaCatalog>(thisFormulaCatalogIdentifier);
            var name = Transfer.GetStringByPtr(lowLevelName);
            var result = thisFormulaCatalog.CreateFormulaGroup(name);
            return result != null ? Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session)) : Transfer.WrapResultToIntPtrResultStruct(default);
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }

	#endregion
}
