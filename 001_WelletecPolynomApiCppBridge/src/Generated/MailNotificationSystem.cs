/*
 * Exposes the mail notification settings of a cached IMailNotificationSystem to native callers as
 * paired get and set entry points, plus a connection test. Each entry point converts the incoming
 * pointer to an Identifier, uses it to find the session and the cached object, then reads or
 * writes one property. Values cross the boundary in three shapes: strings as pointers converted
 * with GetPtrBy and GetStringByPtr, the port as a plain int, and enums as their int values.
 * Getters wrap their value in a pointer or int result struct, setters return a void result, and
 * exceptions become the error result of the matching kind.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using ApiP = Welletec.Polynom.Api;
using Manual = Welletec.Polynom.Api.CppBridge.Manual;
using IntP = System.IntPtr;
using Bool = System.Byte;
using CppCall = Welletec.Polynom.Api.CppBridge.Manual.MarshalForCpp;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary>
	/// Holds no state of its own; every call reads from or writes to the object that the cache
	/// returns for the given identifier.
	/// </summary>
	public class MailNotificationSystem
	{
		/// <summary>
		/// Host comes back as a string converted by GetPtrBy; unlike the object getters in the link
		/// files, no session is passed and there is no explicit null branch.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_Host(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).Host));
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}
		/// <summary>
		/// Setters take the target first and the new value second, and the value pointer is turned
		/// into a managed string before the assignment.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_Host(IntP thisMailNotificationSystemPtr, IntP lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				// The as cast gives null rather than an exception when the session lacks
				// ISessionImpl3, and the setter goes on either way.
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				var propertyValue = Manual.Transfer.GetStringByPtr(lowLevelValue);
				// Assignment happens only after both lookups and the string conversion succeed; if
				// any of them throws, the property is left as it was.
				namedObject.Host = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// Port is an int property, so it goes out through the int result struct and its error
		/// counterpart rather than the pointer pair.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_Port(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				// The value is wrapped directly, with no pointer conversion and no null branch,
				// since an int cannot be null.
				return Manual.Transfer.WrapResultToIntResultStruct(Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).Port);
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntResultBy(e);
			}
		}
		/// <summary>
		/// The int arrives by value and is assigned unchanged; this method does no range check, so
		/// 0, a negative number or 70000 reach the Port setter as given.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_Port(IntP thisMailNotificationSystemPtr, int lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				var propertyValue = lowLevelValue;
				namedObject.Port = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// Enum getters cast the value to its underlying int, so an enum member with value 2 is
		/// returned as 2; native code must use the same numbering.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_AuthenticationMechanism(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntResultStruct((int)Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).AuthenticationMechanism);
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_AuthenticationMechanism(IntP thisMailNotificationSystemPtr, int lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				// A C# cast from int to an enum does not validate, so an int with no matching
				// member is stored as that raw number, and any check is left to the property
				// setter.
				var propertyValue = (ApiP.MailAuthenticationMechanism)lowLevelValue;
				namedObject.AuthenticationMechanism = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// Login travels as a string pointer in both directions, using the same GetPtrBy and
		/// GetStringByPtr pair as Host.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_Login(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).Login));
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_Login(IntP thisMailNotificationSystemPtr, IntP lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				var propertyValue = Manual.Transfer.GetStringByPtr(lowLevelValue);
				namedObject.Login = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// Password follows the same string path as Login and Host.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_Password(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).Password));
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_Password(IntP thisMailNotificationSystemPtr, IntP lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				var propertyValue = Manual.Transfer.GetStringByPtr(lowLevelValue);
				namedObject.Password = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// Returns the secure socket option as an int through the int result struct, mirroring the
		/// setter below.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_SecureSocketOptions(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntResultStruct((int)Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).SecureSocketOptions);
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_SecureSocketOptions(IntP thisMailNotificationSystemPtr, int lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				// As in the other enum setters, the int is cast without checking that it names a
				// MailSecureSocketOptions member.
				var propertyValue = (ApiP.MailSecureSocketOptions)lowLevelValue;
				namedObject.SecureSocketOptions = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// From follows the string pattern: GetPtrBy on read, GetStringByPtr on write.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_From(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntPtrResultStruct(Manual.Transfer.GetPtrBy(Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).From));
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntPtrResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_From(IntP thisMailNotificationSystemPtr, IntP lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				var propertyValue = Manual.Transfer.GetStringByPtr(lowLevelValue);
				namedObject.From = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// BodyEncoding is carried as the int value of MailBodyEncoding.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_BodyEncoding(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntResultStruct((int)Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).BodyEncoding);
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_BodyEncoding(IntP thisMailNotificationSystemPtr, int lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				var propertyValue = (ApiP.MailBodyEncoding)lowLevelValue;
				namedObject.BodyEncoding = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
		/// <summary>
		/// SslProtocols is a flags enum, so the single int may hold several protocols combined with
		/// OR, for example Tls12 (3072) | Tls13 (12288) = 15360.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Get_SslProtocols(IntP thisMailNotificationSystemPtr)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISession thisSession = Manual.Transfer.GetSessionBy(thisId);
				

				return Manual.Transfer.WrapResultToIntResultStruct((int)Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).SslProtocols);
			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForIntResultBy(e);
			}
		}
		[UnmanagedCallersOnly]
		public static IntP MailNotificationSystem_Set_SslProtocols(IntP thisMailNotificationSystemPtr, int lowLevelValue)
		{
			try
			{
				Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
				ISessionImpl3 thisSession = Manual.Transfer.GetSessionBy(thisId) as Welletec.Polynom.Api.CppBridge.Manual.ISessionImpl3;
				var namedObject = Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId);
				// The cast keeps every bit of the incoming int, so a combined value such as 15360
				// is assigned as Tls12 plus Tls13.
				var propertyValue = (System.Security.Authentication.SslProtocols)lowLevelValue;
				namedObject.SslProtocols = propertyValue;
				return Manual.Transfer.GetVoidResult();

			}
			catch (System.Exception e)
			{
				return Manual.Transfer.GetPtrForVoidResultBy(e);
			}
		}
        /// <summary>
        /// Calls TestConnection on the cached object and reports only success or failure: a normal
        /// return gives the void result, and any exception thrown by the test is caught below and
        /// sent back as the void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntP MailNotificationSystem_TestConnection(IntP thisMailNotificationSystemPtr)
        {
            try
            {
                Identifier thisId = Manual.Transfer.GetIdentifierByIdentifierPtr(thisMailNotificationSystemPtr);
                ISession thisSession = Manual.Transfer.GetSessionBy(thisId);

                // The session is looked up before the test runs, so a failure to resolve it lands
                // in the same catch as a failed connection.
                Manual.Transfer.GetFromCache<ApiP.IMailNotificationSystem>(thisId).TestConnection();

                return Manual.Transfer.GetVoidResult();
            }
            catch (System.Exception e)
            {
                return Manual.Transfer.GetPtrForVoidResultBy(e);
            }
        }


	}
}
