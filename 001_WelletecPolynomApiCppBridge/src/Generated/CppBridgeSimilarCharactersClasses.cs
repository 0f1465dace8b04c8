/*
 * Exports the similar-characters API to native code: one class wraps a single source/similar
 * character pair, the other wraps a table of such pairs and its flag for using them in search.
 * Each entry point resolves its object from a pointer through the identifier, session and cache,
 * calls one member, and wraps the outcome or the caught exception in a result pointer. Characters
 * cross the boundary as 16-bit unsigned values and the flag as a byte. A separate result wrapper
 * exists for each of these types.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Common;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary>
	/// Запись о похожем символе
	/// </summary>
	public class SimilarCharacters
	{
		/// <summary>
		/// Исходный символ
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharacters_Get_SourceSymbol(IntPtr thisSimilarCharactersPtr)
		{
			try
			{
				var thisSimilarCharactersIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersPtr);
				var thisSimilarCharactersSession = Transfer.GetSessionBy(thisSimilarCharactersIdentifier);
				var thisSimilarCharacters = Transfer.GetFromCache<ISimilarCharacters>(thisSimilarCharactersIdentifier);

				var sourceSymbol = thisSimilarCharacters.SourceSymbol;
				// A C# char is one UTF-16 code unit, so the cast to ushort loses nothing; for
				// example 'A' becomes 65 and 'Ж' becomes 1046.
				var sourceSymbolLowElement = (ushort)sourceSymbol;
				return Transfer.WrapResultToUShortResultStruct(sourceSymbolLowElement);
			}
			catch (Exception ex)
			{
				// Errors use the ushort-specific wrapper, so the native caller reads the same
				// result layout for success and failure.
				return Transfer.GetPtrForUShortResultBy(ex);
			}
		}
		/// <summary>
		/// Исходный символ
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharacters_Set_SourceSymbol(IntPtr thisSimilarCharactersPtr, 
																ushort lowLevelValue)
		{
			try
			{
				var thisSimilarCharactersIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersPtr);
				var thisSimilarCharactersSession = Transfer.GetSessionBy(thisSimilarCharactersIdentifier);
				var thisSimilarCharacters = Transfer.GetFromCache<ISimilarCharacters>(thisSimilarCharactersIdentifier);

				// The reverse cast is lossless too, since every ushort from 0 to 65535 is a valid
				// char. 65 becomes 'A' with no validation, and surrogate halves pass through
				// unchecked.
				var value = (char)lowLevelValue;
				thisSimilarCharacters.SourceSymbol = value;
				
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		/// <summary>
		/// Похожий символ
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharacters_Get_SimilarSymbol(IntPtr thisSimilarCharactersPtr)
		{
			try
			{
				var thisSimilarCharactersIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersPtr);
				var thisSimilarCharactersSession = Transfer.GetSessionBy(thisSimilarCharactersIdentifier);
				var thisSimilarCharacters = Transfer.GetFromCache<ISimilarCharacters>(thisSimilarCharactersIdentifier);

				var similarSymbol = thisSimilarCharacters.SimilarSymbol;
				var similarSymbolLowElement = (ushort)similarSymbol;
				return Transfer.WrapResultToUShortResultStruct(similarSymbolLowElement);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForUShortResultBy(ex);
			}
		}
		/// <summary>
		/// Похожий символ
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharacters_Set_SimilarSymbol(IntPtr thisSimilarCharactersPtr, 
																ushort lowLevelValue)
		{
			try
			{
				var thisSimilarCharactersIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersPtr);
				var thisSimilarCharactersSession = Transfer.GetSessionBy(thisSimilarCharactersIdentifier);
				var thisSimilarCharacters = Transfer.GetFromCache<ISimilarCharacters>(thisSimilarCharactersIdentifier);

				var value = (char)lowLevelValue;
				thisSimilarCharacters.SimilarSymbol = value;
				
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	}
	/// <summary>
	/// Список схожих символов
	/// </summary>
	public class SimilarCharactersTable
	{
		/// <summary>
		/// Массив записей, задающих соответствия по схожести конкретных символов
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharactersTable_Get_SimilarCharactersItems(IntPtr thisSimilarCharactersTablePtr)
		{
			try
			{
				var thisSimilarCharactersTableIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersTablePtr);
				var thisSimilarCharactersTableSession = Transfer.GetSessionBy(thisSimilarCharactersTableIdentifier);
				var thisSimilarCharactersTable = Transfer.GetFromCache<ISimilarCharactersTable>(thisSimilarCharactersTableIdentifier);

				var similarCharactersItems = thisSimilarCharactersTable.SimilarCharactersItems;
				// A null item collection is returned as a zero pointer inside a success result,
				// not as an error.
				if (similarCharactersItems is null)
					return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
				else
					return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(similarCharactersItems, thisSimilarCharactersTableSession));
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
		/// <summary>
		/// Признак необходимости учитывать данные об эквивалентных символах при поиске
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharactersTable_Get_UseTable(IntPtr thisSimilarCharactersTablePtr)
		{
			try
			{
				var thisSimilarCharactersTableIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersTablePtr);
				var thisSimilarCharactersTableSession = Transfer.GetSessionBy(thisSimilarCharactersTableIdentifier);
				var thisSimilarCharactersTable = Transfer.GetFromCache<ISimilarCharactersTable>(thisSimilarCharactersTableIdentifier);

				var useTable = thisSimilarCharactersTable.UseTable;
				// The bool is carried across as a byte produced by GetByteBy, so native code must
				// use the same encoding as that helper.
				var useTableLowElement = Transfer.GetByteBy(useTable);
				return Transfer.WrapResultToByteResultStruct(useTableLowElement);
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForByteResultBy(ex);
			}
		}
		/// <summary>
		/// Признак необходимости учитывать данные об эквивалентных символах при поиске
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharactersTable_Set_UseTable(IntPtr thisSimilarCharactersTablePtr, 
																byte lowLevelValue)
		{
			try
			{
				var thisSimilarCharactersTableIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersTablePtr);
				var thisSimilarCharactersTableSession = Transfer.GetSessionBy(thisSimilarCharactersTableIdentifier);
				var thisSimilarCharactersTable = Transfer.GetFromCache<ISimilarCharactersTable>(thisSimilarCharactersTableIdentifier);

				// The incoming byte is turned back into a bool by GetBoolBy, the counterpart of
				// the encoding used by the getter.
				var value = Transfer.GetBoolBy(lowLevelValue);
				thisSimilarCharactersTable.UseTable = value;
				
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		/// <summary>
		/// Добавить схожие символы
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharactersTable_AddSimilarCharacters(IntPtr thisSimilarCharactersTablePtr, 
																		ushort lowLevelSource, 
																		ushort lowLevelSimilar)
		{
			try
			{
				var thisSimilarCharactersTableIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersTablePtr);
				var thisSimilarCharactersTableSession = Transfer.GetSessionBy(thisSimilarCharactersTableIdentifier);
				var thisSimilarCharactersTable = Transfer.GetFromCache<ISimilarCharactersTable>(thisSimilarCharactersTableIdentifier);

				// Both code units are widened to char separately. For example, passing 1072 and 97
				// yields the pair ('а', 'a').
				var sourceLowElement = (char)lowLevelSource;
				var similarLowElement = (char)lowLevelSimilar;
				thisSimilarCharactersTable.AddSimilarCharacters(sourceLowElement, similarLowElement);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
		/// <summary>
		/// Удаляет список схожих символов для символа
		/// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SimilarCharactersTable_DeleteSimilarCharacters(IntPtr thisSimilarCharactersTablePtr, 
																			ushort lowLevelSource)
		{
			try
			{
				var thisSimilarCharactersTableIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSimilarCharactersTablePtr);
				var thisSimilarCharactersTableSession = Transfer.GetSessionBy(thisSimilarCharactersTableIdentifier);
				var thisSimilarCharactersTable = Transfer.GetFromCache<ISimilarCharactersTable>(thisSimilarCharactersTableIdentifier);

				var sourceLowElement = (char)lowLevelSource;
				// Only the source character is passed, so every similar-character entry kept for
				// that source is affected, as DeleteSimilarCharacters defines.
				thisSimilarCharactersTable.DeleteSimilarCharacters(sourceLowElement);
				return Transfer.GetVoidResult();
			}
			catch (Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	}
}
