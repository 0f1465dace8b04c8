/*
 * Lets native code ask a cached full meta-information object which property types are available
 * for a given mixed comparison type, returning the collection through an IntPtr result.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Login;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.Collections;
using Welletec.Polynom.Api.Metadata;
using Welletec.Polynom.Api.Types;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class FullMetaInformation
{
    [UnmanagedCallersOnly]
    public static IntPtr FullMetaInformation_GetAvailableForMixedComparingTypes(IntPtr thisFullMetaInformationPtr, int lowLevelMixedComparisonType)
    {
        try
        {
            var identifier =
                Transfer.GetIdentifierByIdentifierPtr( thisFullMetaInformationPtr);
            var session =
                Transfer.GetSessionBy(identifier);
            var metaInformation=
                Transfer.GetFromCache<IFullMetaInformation>(identifier);
            // A C# enum cast does not check the value, so an int outside the defined
            // PropertyMixedComparisonType members passes unchanged to
            // GetAvailableForMixedComparingTypes.
            var mixedComparisonType=
                (PropertyMixedComparisonType) lowLevelMixedComparisonType;
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy<PropertyType>(metaInformation.GetAvailableForMixedComparingTypes(mixedComparisonType)));
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForIntPtrResultBy(e);
        }
    }
}
