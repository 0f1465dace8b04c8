/*
 * Exposes the members of an element-factory table definition to native code as static entry
 * points. Each one takes the same round trip as the factory: identifier pointer to Identifier,
 * Identifier to session and to the cached IElementFactoryTable, the member call, then the result
 * back as a pointer wrapped in a result struct. Reference results (the owning factory, rows, core
 * contracts, their property sources, a new row and the value from CreateTableAsync) are converted
 * with the session, and a null one becomes a wrapped zero pointer. The Prefix string goes both
 * ways, and setters and add/remove calls return a void result.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
using ISession = Welletec.Polynom.Api.ISession;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary><para>Native entry points for a table definition of the element factory.</para></summary>
	public class ElementFactoryTable
	{
		/// <summary><para>Returns a reference to the element factory that owns the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_Get_ElementFactory(nint thisElementFactoryTablePtr)
		{
			// Each entry point in this class wraps its whole body, so a failure such as an unknown
			// identifier comes back as an error result and never as an exception thrown into
			// native code.
			try
			{
				// The table pointer is an identifier handle, not the address of a managed object;
				// the same Identifier keys both the session lookup and the cache lookup.
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);

				// The owning factory goes back as a handle, so a native caller can move from a
				// table to its factory and use it with the ElementFactory entry points.
				var csResult = csThisElementFactoryTable.ElementFactory;
				
				// A table without a factory gives a normal result holding nint.Zero, so native
				// code must check for a zero handle as well as for an error result.
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary><para>Returns a reference to the collection of row description objects included in the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_Get_ElementFactoryTableRows(nint thisElementFactoryTablePtr)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);

				// The row collection is returned by reference and converted with the table's
				// session, like the factory above.
				var csResult = csThisElementFactoryTable.ElementFactoryTableRows;
				
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary><para>Returns a reference to the collection of the base contract property sources used in the table as property sources.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_Get_CoreContractPropertySources(nint thisElementFactoryTablePtr)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);

				// Source collection used by AddCoreContractPropertySource and
				// RemoveCoreContractPropertySource below.
				var csResult = csThisElementFactoryTable.CoreContractPropertySources;
				
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary><para>Returns a reference to the collection of base contracts used in the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_Get_CoreContracts(nint thisElementFactoryTablePtr)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);

				// Same path as the other collections: converted with the session, or a wrapped
				// zero when null.
				var csResult = csThisElementFactoryTable.CoreContracts;
				
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary><para>Returns the prefix of the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_Get_Prefix(nint thisElementFactoryTablePtr)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);

				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);
				// Prefix is a string, so it is converted by the GetPtrBy overload that takes no
				// session, and without the null check the reference results get; that overload
				// alone decides what a null prefix becomes.
				var csResult = csThisElementFactoryTable.Prefix;
				var lowLevelResult = Transfer.GetPtrBy(csResult);
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}

		/// <summary><para>Sets the prefix of the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_Set_Prefix(nint thisElementFactoryTablePtr, nint lowLevelValue)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);

				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);
				// The new prefix comes in as a native string pointer and is typed string?, so a
				// null value can reach the setter.
				string? managedValue = Transfer.GetStringByPtr(lowLevelValue);

				// The assignment is the only effect, and the void result carries no value back to
				// the caller.
				csThisElementFactoryTable.Prefix = managedValue;				
				return Transfer.GetVoidResult();
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	
		/// <summary><para>Creates a new row description in the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_CreateElementFactoryTableRow(nint thisElementFactoryTablePtr)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);

				// Takes no arguments from native code; the table creates the row, and it is
				// returned as a handle converted with the table's session.
				var csResult = csThisElementFactoryTable.CreateElementFactoryTableRow();
				
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	
		/// <summary><para>Adds a source of base properties used in the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_AddCoreContractPropertySource(nint thisElementFactoryTablePtr, nint lowLevelCps)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);
				
				// The property source is passed as its own identifier pointer and resolved the
				// same way as the table.
				var cpsIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelCps);	

				// Fetched with TryGetFromCache rather than GetFromCache, and its result is handed
				// to AddCoreContractPropertySource as it is.
				var csCps = Transfer.TryGetFromCache<IContractPropertySource>(cpsIdentifier);

				// Adding changes the table's state only; no handle is returned, just a void
				// result.
				csThisElementFactoryTable.AddCoreContractPropertySource(csCps);
				
				return Transfer.GetVoidResult();
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	
		/// <summary><para>Removes a source of base properties from the table.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_RemoveCoreContractPropertySource(nint thisElementFactoryTablePtr, nint lowLevelCps)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);
				
				var cpsIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelCps);	

				var csCps = Transfer.TryGetFromCache<IContractPropertySource>(cpsIdentifier);

				// Removal mirrors the add above, with the same resolution of both identifiers and
				// the same void result.
				csThisElementFactoryTable.RemoveCoreContractPropertySource(csCps);
				
				return Transfer.GetVoidResult();
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	
		/// <summary><para>Asynchronously creates a table from this definition.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactoryTable_CreateTableAsync(nint thisElementFactoryTablePtr)
		{
			try
			{
				Identifier thisElementFactoryTableId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryTablePtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryTableId);
				
				var csThisElementFactoryTable = Transfer.GetFromCache<IElementFactoryTable>(thisElementFactoryTableId);

				// The returned object is not awaited here: the entry point returns as soon as
				// CreateTableAsync itself returns, and the catch below sees only exceptions thrown
				// during that call.
				var csResult = csThisElementFactoryTable.CreateTableAsync();
				
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				// Whatever CreateTableAsync returned is passed back as a session-bound handle,
				// like any other reference result.
				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				// Failures while starting the call use the IntPtr-result variant, matching the
				// shape of a successful return.
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	}
}
