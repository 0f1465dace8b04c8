/*
 * Gives native code read and write access to the host, login, password, port and queue name of a
 * cached broker configuration. Each entry point decodes the identifier, resolves the session and
 * fetches the configuration from the cache. Getters wrap the value in a result struct, and setters
 * convert the native argument before assigning it. Strings cross as pointers, through GetPtrBy on
 * the way out and GetStringByPtr on the way in, while the port crosses as a plain int. Any
 * exception becomes an error result of the kind the entry point returns on success.
 */
using Welletec.Polynom.Api;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;


namespace Welletec.Polynom.Api.CppBridge.Generated;


public class BrokerConfiguration
{
	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Get_Host(IntPtr thisBrokerConfigurationPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			string definedResult = GetFromCache<IBrokerConfiguration>(id).Host;
			// The string is converted to a pointer with GetPtrBy and wrapped in a pointer result,
			// so the caller receives a pointer, not the characters inline.
			return WrapResultToIntPtrResultStruct(GetPtrBy(definedResult));
		}
		catch (Exception e)
		{
			// Getters report errors in the pointer-result form and setters in the void form, each
			// matching its own success result.
			return e.GetPtrForIntPtrResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Set_Host(IntPtr thisBrokerConfigurationPtr, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			IBrokerConfiguration currentObject = GetFromCache<IBrokerConfiguration>(id);
			// The string is converted before the assignment, so a failing conversion throws before
			// the host is changed.
			string value = GetStringByPtr(lowLevelValue);
			currentObject.Host = value;
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Get_Login(IntPtr thisBrokerConfigurationPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			// The login is returned through the same string-to-pointer path as the host.
			string definedResult = GetFromCache<IBrokerConfiguration>(id).Login;
			return WrapResultToIntPtrResultStruct(GetPtrBy(definedResult));
		}
		catch (Exception e)
		{
			return e.GetPtrForIntPtrResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Set_Login(IntPtr thisBrokerConfigurationPtr, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			// The configuration is fetched before the argument is read, so an unknown identifier
			// fails before any string conversion.
			IBrokerConfiguration currentObject = GetFromCache<IBrokerConfiguration>(id);
			string value = GetStringByPtr(lowLevelValue);
			currentObject.Login = value;
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Get_Password(IntPtr thisBrokerConfigurationPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			// The password is returned like the other strings, as a pointer produced by GetPtrBy
			// inside a pointer result.
			string definedResult = GetFromCache<IBrokerConfiguration>(id).Password;
			return WrapResultToIntPtrResultStruct(GetPtrBy(definedResult));
		}
		catch (Exception e)
		{
			return e.GetPtrForIntPtrResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Set_Password(IntPtr thisBrokerConfigurationPtr, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			IBrokerConfiguration currentObject = GetFromCache<IBrokerConfiguration>(id);
			string value = GetStringByPtr(lowLevelValue);
			// The password is assigned only after GetStringByPtr succeeds.
			currentObject.Password = value;
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Get_Port(IntPtr thisBrokerConfigurationPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			int definedResult = GetFromCache<IBrokerConfiguration>(id).Port;
			// The port is an int, which is blittable, so it returns through an int result without
			// pointer conversion.
			return WrapResultToIntResultStruct(definedResult);
		}
		catch (Exception e)
		{
			// The int-result error form matches the int success result above.
			return e.GetPtrForIntResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Set_Port(IntPtr thisBrokerConfigurationPtr, int lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			IBrokerConfiguration currentObject = GetFromCache<IBrokerConfiguration>(id);
			// No conversion or range check happens here, so any int, including zero or negative,
			// reaches the Port property as passed.
			int value = lowLevelValue;
			currentObject.Port = value;
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Get_QueueName(IntPtr thisBrokerConfigurationPtr)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			string definedResult = GetFromCache<IBrokerConfiguration>(id).QueueName;
			// The queue name takes the same string path as the host, converted by GetPtrBy before
			// wrapping.
			return WrapResultToIntPtrResultStruct(GetPtrBy(definedResult));
		}
		catch (Exception e)
		{
			return e.GetPtrForIntPtrResultBy();
		}
	}

	[UnmanagedCallersOnly]
	public static IntPtr BrokerConfiguration_Set_QueueName(IntPtr thisBrokerConfigurationPtr, IntPtr lowLevelValue)
	{
		try
		{
			Identifier id = GetIdentifierByIdentifierPtr(thisBrokerConfigurationPtr);
			ISession session = GetSessionBy(id);
			IBrokerConfiguration currentObject = GetFromCache<IBrokerConfiguration>(id);
			string value = GetStringByPtr(lowLevelValue);
			// The queue name is set only after the cache lookup and the string conversion have
			// both succeeded.
			currentObject.QueueName = value;
			return GetVoidResult();
		}
		catch (Exception e)
		{
			return e.GetPtrForVoidResultBy();
		}
	}
}
