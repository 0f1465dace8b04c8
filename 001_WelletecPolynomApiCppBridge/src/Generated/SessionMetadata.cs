/*
 * Exposes ISessionMetadata.GetPropertyDefinitionMetadata to native callers. One Identifier read
 * from the incoming pointer resolves both the owning session and the cached metadata object. The
 * result is passed out with that session as owner. Null becomes a success result holding 0, and
 * exceptions become IntPtr error results.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	public class SessionMetadata
	{
		[UnmanagedCallersOnly]
		public static IntPtr SessionMetadata_GetPropertyDefinitionMetadata(IntPtr thisSessionMetadataPtr, UInt16 lowLevelPropertyType)
		{
			try
			{
				Identifier thisSessionMetadataIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSessionMetadataPtr);
				ISession thisSession = Transfer.GetSessionBy(thisSessionMetadataIdentifier);
				global::Welletec.Polynom.Api.ISessionMetadata thisSessionMetadata = Transfer.GetFromCache<global::Welletec.Polynom.Api.ISessionMetadata>(thisSessionMetadataIdentifier);
				// Unchecked enum cast: any UInt16 is accepted as a PropertyType.
				PropertyType propertyType = (PropertyType) lowLevelPropertyType;
				IPropertyDefinitionMetadata _local = thisSessionMetadata.GetPropertyDefinitionMetadata(propertyType);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, thisSession));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}
	}
}
