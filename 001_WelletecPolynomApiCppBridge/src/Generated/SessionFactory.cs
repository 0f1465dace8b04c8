/*
 * Exposes the managed Polynom session factory to native callers. Each static export converts its
 * raw pointer, byte and integer arguments into managed values through Transfer. It then calls the
 * matching Welletec.Polynom.Api.SessionFactory method and packs the outcome into a result struct
 * returned as an IntPtr. Objects travel as pointers from Transfer.GetPtrBy, booleans as bytes, and
 * calls with no value as the void result. Exports with fewer parameters forward fixed defaults to
 * the same managed overloads as their fuller counterparts. Exceptions never cross the boundary;
 * each becomes an error result of the same kind the export returns on success.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Tools.User;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Tools;
using Welletec.Polynom.Tools.Config;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary>
	/// Holds no state. Each member is a static entry point whose name joins the managed type,
	/// method and distinguishing parameter names, because a C caller has no overloading to tell the
	/// variants apart.
	/// </summary>
	public class SessionFactory
	{
		/// <summary>
		/// Resolves the connection handle to an IConnection and returns the session definitions as
		/// a pointer. GetPtrBy gets a single argument here, so no owning session is attached,
		/// unlike the session-creating exports.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_GetSessionDefinitions(IntPtr lowLevelConnection)
		{
			// An exception escaping an UnmanagedCallersOnly method cannot propagate into native
			// code and terminates the process, which is why every export wraps its whole body in
			// try/catch.
			try
			{
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(global::Welletec.Polynom.Api.SessionFactory.GetSessionDefinitions(Transfer.GetConnectionBy(lowLevelConnection))));
			}
			catch(Exception error)
			{
				// The error helper must match the success wrapper (IntPtr, Byte or void) so the
				// native side decodes one result layout per export.
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Takes no arguments and passes the client connection info object out as a pointer without
		/// an owner.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_GetClientConnectionInfo()
		{
			try
			{
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(global::Welletec.Polynom.Api.SessionFactory.GetClientConnectionInfo()));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// The fullest user-account overload: every managed argument comes from the caller, and the
		/// others in this class fill some of these with defaults.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByUserAccountAndSessionDefinitionAndSessionOptionsAndClientTypeAndRememberMeAndClientConnectionInfo(IntPtr lowLevelUserAccount, IntPtr lowLevelSessionDefinition, Int32 lowLevelSessionOptions, Byte lowLevelClientType, Byte lowLevelRememberMe, IntPtr lowLevelClientConnectionInfo)
		{
			try
			{
				UserAccount userAccount = Transfer.GetUserAccountBy(lowLevelUserAccount);
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				// A C# enum cast does no range check, so any Int32 becomes a SessionOptions value
				// even when no named member matches it.
				SessionOptions sessionOptions = (SessionOptions) lowLevelSessionOptions;
				// Only 0 to 255 can arrive as the client type; as with the options, an unnamed
				// value passes through unchanged.
				ClientType clientType = (ClientType) lowLevelClientType;
				// C# has no cast from byte to bool, so the byte goes through Transfer.GetBoolBy.
				bool rememberMe = Transfer.GetBoolBy(lowLevelRememberMe);
				ClientConnectionInfo clientConnectionInfo = Transfer.GetClientConnectionInfoBy(lowLevelClientConnectionInfo);
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(userAccount, sessionDefinition, sessionOptions, clientType, rememberMe, clientConnectionInfo);
				// A null session is reported as a successful result holding pointer 0, not as an
				// error, so native code must check both the error state and the pointer.
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				// The session is passed as both the object and its owner; SessionMetadata passes
				// the owning session in that second position for objects that belong to a session.
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Same as the full user-account overload with SessionOptions.None, ClientType.Assistant,
		/// remember-me on and no client connection info.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByUserAccountAndSessionDefinition(IntPtr lowLevelUserAccount, IntPtr lowLevelSessionDefinition)
		{
			try
			{
				UserAccount userAccount = Transfer.GetUserAccountBy(lowLevelUserAccount);
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(userAccount, sessionDefinition, SessionOptions.None, ClientType.Assistant, true, null);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Builds a session from a connection string and credentials rather than from a UserAccount
		/// or session definition.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByConnectionStringAndIsWindowsAuthorizationAndUserNameAndPasswordAndRememberMe(IntPtr lowLevelConnectionString, Byte lowLevelIsWindowsAuthorization, IntPtr lowLevelUserName, IntPtr lowLevelPassword, Byte lowLevelRememberMe)
		{
			try
			{
				// Each string is read from its native pointer with GetStringByPtr before the
				// managed call.
				string connectionString = Transfer.GetStringByPtr(lowLevelConnectionString);
				bool isWindowsAuthorization = Transfer.GetBoolBy(lowLevelIsWindowsAuthorization);
				string userName = Transfer.GetStringByPtr(lowLevelUserName);
				string password = Transfer.GetStringByPtr(lowLevelPassword);
				bool rememberMe = Transfer.GetBoolBy(lowLevelRememberMe);
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(connectionString, isWindowsAuthorization, userName, password, rememberMe);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Parameterless variant of the credential overload.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_Create()
		{
			try
			{
				// Passes no connection string, Windows authorization on, no user name or password,
				// and remember-me on.
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(null, true, null, null, true);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Token-based creation against a session definition; unlike the user-account path there is
		/// no remember-me argument.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByAccessTokenAndSessionDefinitionAndSessionOptionsAndClientTypeAndClientConnectionInfo(IntPtr lowLevelAccessToken, IntPtr lowLevelSessionDefinition, Int32 lowLevelSessionOptions, Byte lowLevelClientType, IntPtr lowLevelClientConnectionInfo)
		{
			try
			{
				string accessToken = Transfer.GetStringByPtr(lowLevelAccessToken);
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				SessionOptions sessionOptions = (SessionOptions) lowLevelSessionOptions;
				ClientType clientType = (ClientType) lowLevelClientType;
				ClientConnectionInfo clientConnectionInfo = Transfer.GetClientConnectionInfoBy(lowLevelClientConnectionInfo);
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(accessToken, sessionDefinition, sessionOptions, clientType, clientConnectionInfo);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Token overload reduced to its two pointer arguments.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByAccessTokenAndSessionDefinition(IntPtr lowLevelAccessToken, IntPtr lowLevelSessionDefinition)
		{
			try
			{
				string accessToken = Transfer.GetStringByPtr(lowLevelAccessToken);
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				// Fills SessionOptions.None, ClientType.Assistant and a null client connection
				// info.
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(accessToken, sessionDefinition, SessionOptions.None, ClientType.Assistant, null);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Token-based creation that names the target by connection string instead of a session
		/// definition object.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByAccessTokenAndConnectionStringAndSessionOptionsAndClientTypeAndClientConnectionInfo(IntPtr lowLevelAccessToken, IntPtr lowLevelConnectionString, Int32 lowLevelSessionOptions, Byte lowLevelClientType, IntPtr lowLevelClientConnectionInfo)
		{
			try
			{
				string accessToken = Transfer.GetStringByPtr(lowLevelAccessToken);
				string connectionString = Transfer.GetStringByPtr(lowLevelConnectionString);
				SessionOptions sessionOptions = (SessionOptions) lowLevelSessionOptions;
				ClientType clientType = (ClientType) lowLevelClientType;
				ClientConnectionInfo clientConnectionInfo = Transfer.GetClientConnectionInfoBy(lowLevelClientConnectionInfo);
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(accessToken, connectionString, sessionOptions, clientType, clientConnectionInfo);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Two-argument form of the token and connection string overload.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateByAccessTokenAndConnectionString(IntPtr lowLevelAccessToken, IntPtr lowLevelConnectionString)
		{
			try
			{
				string accessToken = Transfer.GetStringByPtr(lowLevelAccessToken);
				string connectionString = Transfer.GetStringByPtr(lowLevelConnectionString);
				// Uses the same defaults as the other short token overload.
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.Create(accessToken, connectionString, SessionOptions.None, ClientType.Assistant, null);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Creates a session with no credentials for the given session definition.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateAnonymousBySessionOptionsAndClientTypeAndRememberMe(IntPtr lowLevelSessionDefinition, Int32 lowLevelSessionOptions, Byte lowLevelClientType, Byte lowLevelRememberMe)
		{
			try
			{
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				SessionOptions sessionOptions = (SessionOptions) lowLevelSessionOptions;
				ClientType clientType = (ClientType) lowLevelClientType;
				bool rememberMe = Transfer.GetBoolBy(lowLevelRememberMe);
				// The managed CreateAnonymous gets the definition plus the three converted flags
				// in this order.
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.CreateAnonymous(sessionDefinition, sessionOptions, clientType, rememberMe);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Anonymous creation with only the definition supplied.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateAnonymous(IntPtr lowLevelSessionDefinition)
		{
			try
			{
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				// Defaults: SessionOptions.None, ClientType.Assistant and remember-me on.
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.CreateAnonymous(sessionDefinition, SessionOptions.None, ClientType.Assistant, true);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Returns a boolean, so it uses the Byte result struct instead of the IntPtr one.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CanCreateAnonymousBySessionOptions(IntPtr lowLevelSessionDefinition, Int32 lowLevelSessionOptions)
		{
			try
			{
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				SessionOptions sessionOptions = (SessionOptions) lowLevelSessionOptions;
				bool _local = global::Welletec.Polynom.Api.SessionFactory.CanCreateAnonymous(sessionDefinition, sessionOptions);
				// Transfer.GetByteBy turns the bool into the byte the native side reads.
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_local));
			}
			catch(Exception error)
			{
				// Byte-flavoured error result, paired with the Byte success wrapper above.
				return Transfer.GetPtrForByteResultBy(error);
			}
		}

		/// <summary>
		/// Same check with SessionOptions.None as the options.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CanCreateAnonymous(IntPtr lowLevelSessionDefinition)
		{
			try
			{
				ISessionDefinition sessionDefinition = Transfer.GetSessionDefinitionBy(lowLevelSessionDefinition);
				bool _local = global::Welletec.Polynom.Api.SessionFactory.CanCreateAnonymous(sessionDefinition, SessionOptions.None);
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForByteResultBy(error);
			}
		}

		/// <summary>
		/// Returns the service connection as an ownerless pointer.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_GetServiceConnection()
		{
			try
			{
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(global::Welletec.Polynom.Api.SessionFactory.GetServiceConnection()));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Restores a session from its hash with caller-supplied options, client type and
		/// connection info.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_RestoreSessionBySessionOptionsAndClientTypeAndClientConnectionInfo(IntPtr lowLevelSessionHash, Int32 lowLevelSessionOptions, Byte lowLevelClientType, IntPtr lowLevelClientConnectionInfo)
		{
			try
			{
				// The hash arrives as a pointer and is read into a managed Guid with GetGuidByPtr.
				Guid sessionHash = Transfer.GetGuidByPtr(lowLevelSessionHash);
				SessionOptions sessionOptions = (SessionOptions) lowLevelSessionOptions;
				ClientType clientType = (ClientType) lowLevelClientType;
				ClientConnectionInfo clientConnectionInfo = Transfer.GetClientConnectionInfoBy(lowLevelClientConnectionInfo);
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.RestoreSession(sessionHash, sessionOptions, clientType, clientConnectionInfo);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Restore with SessionOptions.None, ClientType.Assistant and no client connection info.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_RestoreSession(IntPtr lowLevelSessionHash)
		{
			try
			{
				ISession _local = global::Welletec.Polynom.Api.SessionFactory.RestoreSession(Transfer.GetGuidByPtr(lowLevelSessionHash), SessionOptions.None, ClientType.Assistant, null);
				if(_local == null)
				{
					return Transfer.WrapResultToIntPtrResultStruct(0);
				}
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(_local, _local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Reports through a Byte result whether the managed factory still holds the session for
		/// this hash.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_IsSessionRemembered(IntPtr lowLevelSessionHash)
		{
			try
			{
				bool _local = global::Welletec.Polynom.Api.SessionFactory.IsSessionRemembered(Transfer.GetGuidByPtr(lowLevelSessionHash));
				return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(_local));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForByteResultBy(error);
			}
		}

		/// <summary>
		/// Has no return value, so success is the shared void result and failure the void error
		/// result.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_ForgetSession(IntPtr lowLevelSessionHash)
		{
			try
			{
				global::Welletec.Polynom.Api.SessionFactory.ForgetSession(Transfer.GetGuidByPtr(lowLevelSessionHash));
				return Transfer.GetVoidResult();
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForVoidResultBy(error);
			}
		}

		/// <summary>
		/// Returns the default connection as an ownerless pointer.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_GetDefaultConnection()
		{
			try
			{
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(global::Welletec.Polynom.Api.SessionFactory.GetDefaultConnection()));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Both handles are resolved to managed objects before CreateStorageTool runs, so a bad
		/// handle fails before any storage tool is built.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_CreateStorageTool(IntPtr lowLevelConnection, IntPtr lowLevelStorageConfiguration)
		{
			try
			{
				IConnection connection = Transfer.GetConnectionBy(lowLevelConnection);
				IStorageConfiguration storageConfiguration = Transfer.GetStorageConfigurationBy(lowLevelStorageConfiguration);
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(global::Welletec.Polynom.Api.SessionFactory.CreateStorageTool(connection, storageConfiguration)));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}

		/// <summary>
		/// Resolves the connection handle and returns its configuration as an ownerless pointer.
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionFactory_GetConfiguration(IntPtr lowLevelConnection)
		{
			try
			{
				return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(global::Welletec.Polynom.Api.SessionFactory.GetConfiguration(Transfer.GetConnectionBy(lowLevelConnection))));
			}
			catch(Exception error)
			{
				return Transfer.GetPtrForIntPtrResultBy(error);
			}
		}
	}
}
