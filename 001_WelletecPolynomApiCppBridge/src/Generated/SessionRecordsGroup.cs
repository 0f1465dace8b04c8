/*
 * Exports read-only accessors for a group of session records, for native callers. Each entry point
 * resolves its object from a pointer through the identifier, session and cache, reads one
 * property, and converts it for the native side. Child groups and the user are returned as
 * session-bound object pointers, the names as plain string pointers, and the session result as a
 * byte. Failures come back as error results of the matching type.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Common;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary>
	/// Дочерняя группа записей по транзакциям определённой сессии
	/// </summary>
	public class SessionRecordsGroup
	{
		/// <summary>
		/// Дочерние группы записей по транзакциям
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionRecordsGroup_Get_TransactionRecordsGroups(IntPtr thisSessionRecordsGroupPtr)
		{
			try
			{
				var thisSessionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSessionRecordsGroupPtr);
				var thisSessionRecordsGroupSession = Transfer.GetSessionBy(thisSessionRecordsGroupIdentifier);
				var thisSessionRecordsGroup = Transfer.GetFromCache<ISessionRecordsGroup>(thisSessionRecordsGroupIdentifier);

				var transactionRecordsGroups = thisSessionRecordsGroup.TransactionRecordsGroups;
				// A missing collection is reported as a zero pointer in a success result. A
				// non-null one is registered with the same session as this group.
				if (transactionRecordsGroups is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(transactionRecordsGroups, thisSessionRecordsGroupSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Результат разрезки соответствующей сессии
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionRecordsGroup_Get_SessionResult(IntPtr thisSessionRecordsGroupPtr)
		{
			try
			{
				var thisSessionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSessionRecordsGroupPtr);
				var thisSessionRecordsGroupSession = Transfer.GetSessionBy(thisSessionRecordsGroupIdentifier);
				var thisSessionRecordsGroup = Transfer.GetFromCache<ISessionRecordsGroup>(thisSessionRecordsGroupIdentifier);

				var sessionResult = thisSessionRecordsGroup.SessionResult;
				
				// SessionResult is passed as its numeric value cast to byte, so the native side
				// must decode it with the same numbering.
				var sessionResultLowElement = (byte)sessionResult;
				return Transfer.WrapResultToByteResultStruct(sessionResultLowElement);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
		/// <summary>
		/// Пользователь, который создал сессию
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionRecordsGroup_Get_User(IntPtr thisSessionRecordsGroupPtr)
		{
			try
			{
				var thisSessionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSessionRecordsGroupPtr);
				var thisSessionRecordsGroupSession = Transfer.GetSessionBy(thisSessionRecordsGroupIdentifier);
				var thisSessionRecordsGroup = Transfer.GetFromCache<ISessionRecordsGroup>(thisSessionRecordsGroupIdentifier);

				var user = thisSessionRecordsGroup.User;
				if (user is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(user, thisSessionRecordsGroupSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Имя модуля
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionRecordsGroup_Get_ModuleName(IntPtr thisSessionRecordsGroupPtr)
		{
			try
			{
				var thisSessionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSessionRecordsGroupPtr);
				var thisSessionRecordsGroupSession = Transfer.GetSessionBy(thisSessionRecordsGroupIdentifier);
				var thisSessionRecordsGroup = Transfer.GetFromCache<ISessionRecordsGroup>(thisSessionRecordsGroupIdentifier);

				var moduleName = thisSessionRecordsGroup.ModuleName;
				// Names are converted with the session-free GetPtrBy overload and without a null
				// check, unlike the object-valued getters above.
				var moduleNameLowElement = Transfer.GetPtrBy(moduleName);
				return Transfer.WrapResultToIntPtrResultStruct(moduleNameLowElement);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Имя машины
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SessionRecordsGroup_Get_MachineName(IntPtr thisSessionRecordsGroupPtr)
		{
			try
			{
				var thisSessionRecordsGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSessionRecordsGroupPtr);
				var thisSessionRecordsGroupSession = Transfer.GetSessionBy(thisSessionRecordsGroupIdentifier);
				var thisSessionRecordsGroup = Transfer.GetFromCache<ISessionRecordsGroup>(thisSessionRecordsGroupIdentifier);

				var machineName = thisSessionRecordsGroup.MachineName;
				var machineNameLowElement = Transfer.GetPtrBy(machineName);
				return Transfer.WrapResultToIntPtrResultStruct(machineNameLowElement);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	}
}
