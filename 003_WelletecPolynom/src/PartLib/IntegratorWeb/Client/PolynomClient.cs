using System;
using System.Linq;
using System.Runtime.InteropServices;

using Welletec.Polynom.Api;
using Welletec.Polynom.IntegratorWeb.Modules;

using Polynom.Object.DataWeb.Models;

namespace Welletec.Polynom.PartLib.IntegratorWeb.Client
{
	/// <summary>
	/// Клиент Базы данных материалов
	/// </summary>
	public static class PolynomClient
	{
		public enum SelectObjectResult
		{
			Ok, Crashed, SignOut, Closed
		}

		/// <summary>
		/// Runs NativeImportResolver.Init once, before the first static method call. Reading the
		/// ClientId constant does not trigger it, because constants are inlined at compile time.
		/// </summary>
		static PolynomClient()
		{
			NativeImportResolver.Init();
		}

		/// <summary> Уникальный Id Integrator'а ! Менять нельзя. </summary>
		public const string ClientId = "<CLIENT_ID>";

		/// <summary> Открыть хранилище по хэшу. </summary>
		/// <param name="sessionHash"> Хэш подключения к СУБД. </param>
		/// <param name="sessionOptions"> Опции сессии. По умолчанию None. </param>
		/// <param name="clientType"> Тип клиента. По умолчанию EditorMode. </param>
		/// <param name="clientConnectionInfo"> Данные о подключении к СУБД. </param>
		/// <returns> Сессию БД материалов. </returns>
		public static ISession RestoreSession(Guid sessionHash, SessionOptions sessionOptions = SessionOptions.None, ClientType clientType = ClientType.EditorMode, ClientConnectionInfo clientConnectionInfo = null)
		{
			// A failed restore returns null rather than throwing, so callers must check the
			// result.
			var session = SessionFactory.RestoreSession(sessionHash, sessionOptions, clientType, clientConnectionInfo);
			if (session is null)
			{
				bool remembered = SessionFactory.IsSessionRemembered(sessionHash);
				return null;
			}
			else
				return session;
		}

		private static byte[] GetByteArrayByPtr( System.IntPtr valuePtr, ushort length )                 {
			try                                                                {
				// A zero pointer yields null, not an empty array. Because length is ushort, at
				// most 65535 bytes are copied.
				if ( valuePtr == IntPtr.Zero ) return null;
				byte[] byteArray = new byte[ length ];
				Marshal . Copy ( valuePtr, byteArray, 0, length );
				return byteArray;
			}
			catch ( Exception exc )                                            {
				// The exception is written to the console and then rethrown with its original
				// stack trace.
				System.Console.WriteLine( exc );
				throw;
			}
		}

		private static byte[] StringToByteArray(string hex)
		{
			// Two hex characters make one byte: "0A1F" becomes {0x0A, 0x1F}. A string of odd
			// length makes the last Substring throw, and a null string throws as well.
			return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).
				Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
		}
	}
}
