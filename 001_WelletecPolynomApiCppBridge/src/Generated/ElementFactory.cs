/*
 * Exposes element-factory members to native callers as static entry points that share one pattern.
 * The incoming pointer is turned into an Identifier, and that Identifier finds both the session
 * and the cached IElementFactory. The member is then invoked, and its result goes back as a
 * pointer inside a result struct. Object results are converted together with the session found for
 * the factory, a null result is wrapped as nint.Zero, and void operations return
 * Transfer.GetVoidResult. Every body sits in a try block, because an exception escaping an
 * UnmanagedCallersOnly method cannot be caught by the native caller and ends the process.
 */
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;
using ISession = Welletec.Polynom.Api.ISession;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
	/// <summary><para>Native entry points for the element factory.</para></summary>
	public class ElementFactory
	{
		/// <summary><para>Returns a reference to the group of the factory.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_Get_Group(nint thisElementFactoryPtr)
		{
			// The same try/catch shape repeats in every entry point below, so each one returns a
			// result struct on every path, whether it succeeds or fails.
			try
			{
				// Native code holds no managed references; it passes an identifier pointer, and
				// this Identifier is the key for both the session lookup and the cache lookup that
				// follow.
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				// The session is looked up from the factory's identifier so that reference results
				// can be converted with it; it is typed nullable and passed on as it is.
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				// Resolves the identifier to the managed factory as IElementFactory; any exception
				// raised by this lookup is turned into an error result by the catch below.
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);

				var csResult = csThisElementFactory.Group;
				
				// A null property is not an error: a factory whose Group is null gives the caller
				// a normal result wrapping nint.Zero, so native code has to check for a zero
				// handle as well as for an error result.
				if (csResult is null)
					return Transfer.WrapResultToIntPtrResultStruct(nint.Zero);

				// Converts the managed group to a pointer using the same session that was found
				// for the factory.
				var lowLevelResult = Transfer.GetPtrBy(csResult, csSession);
				
				return Transfer.WrapResultToIntPtrResultStruct(lowLevelResult);
			}
			catch(Exception ex)
			{
				// Uses the IntPtr-result variant so that a failure comes back in the same result
				// shape a successful call returns.
				return Transfer.GetPtrForIntPtrResultBy(ex);
			}
		}
	
		/// <summary><para>Returns a reference to the collection of table definitions of the factory.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_Get_ElementFactoryTables(nint thisElementFactoryPtr)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);

				// Same path as Group: the table collection goes back as a session-bound handle, or
				// as a wrapped zero when null.
				var csResult = csThisElementFactory.ElementFactoryTables;
				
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
	
		/// <summary><para>Returns a reference to a set of templates for new table presentation definition objects for the factory.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_Get_TemplateViewpointTableDefinitions(nint thisElementFactoryPtr)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);

				// The template collection is returned by reference, not copied element by element,
				// so it is converted like any other object result.
				var csResult = csThisElementFactory.TemplateViewpointTableDefinitions;
				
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
	
		/// <summary><para>Returns the collection of additional location property sources.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_Get_LocationContractPropertySources(nint thisElementFactoryPtr)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);

				// The returned collection is the one AddLocationContractPropertySource and
				// RemoveLocationContractPropertySource below act on through the factory.
				var csResult = csThisElementFactory.LocationContractPropertySources;
				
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
	
		/// <summary><para>Creates a table definition for the factory with the given table name.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_CreateElementFactoryTable(nint thisElementFactoryPtr, nint lowLevelNameTable)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);
				// The table name comes in as a native string pointer; csNameTable is typed
				// string?, so the converted name may be null and is handed to
				// CreateElementFactoryTable as it is.
				string? csNameTable = Transfer.GetStringByPtr(lowLevelNameTable);
				var csResult = csThisElementFactory.CreateElementFactoryTable(csNameTable);
				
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
	
		/// <summary><para>Creates a new template table presentation definition with the given identifier.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_CreateTemplateViewpointTableDefinitionById(nint thisElementFactoryPtr, nint lowLevelId)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);
				// The identifier comes in as a pointer to an optional Guid; this entry point and
				// the next call the same managed CreateTemplateViewpointTableDefinition and differ
				// only in whether a Guid is supplied.
				Guid? csId = Transfer.GetNullableGuidByPtr(lowLevelId);
				var csResult = csThisElementFactory.CreateTemplateViewpointTableDefinition(csId);
				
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
	
		/// <summary><para>Creates a new template table presentation definition.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_CreateTemplateViewpointTableDefinition(nint thisElementFactoryPtr)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);

				// default(Guid?) is null, so this entry point is the no-identifier form of the one
				// above.
				var csResult = csThisElementFactory.CreateTemplateViewpointTableDefinition(default(Guid?));
				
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
	
		/// <summary><para>Adds an additional location property source.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_AddLocationContractPropertySource(nint thisElementFactoryPtr, nint lowLevelCps)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);
				
				// The property source also comes from native code as an identifier pointer and is
				// resolved the same way as the factory.
				var cpsIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelCps);	

				// Fetched with TryGetFromCache rather than GetFromCache, and its result goes
				// straight to AddLocationContractPropertySource.
				var csCps = Transfer.TryGetFromCache<IContractPropertySource>(cpsIdentifier);

				csThisElementFactory.AddLocationContractPropertySource(csCps);
				
				// Void methods report success through GetVoidResult and failure through the
				// void-result variant in the catch, so the caller reads a different result shape
				// than for the getters.
				return Transfer.GetVoidResult();
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	
		/// <summary><para>Removes an additional location property source.</para></summary>
		[UnmanagedCallersOnly]
		public static nint ElementFactory_RemoveLocationContractPropertySource(nint thisElementFactoryPtr, nint lowLevelCps)
		{
			try
			{
				Identifier thisElementFactoryId = Transfer.GetIdentifierByIdentifierPtr(thisElementFactoryPtr);
				ISession? csSession = Transfer.GetSessionBy(thisElementFactoryId);
				
				var csThisElementFactory = Transfer.GetFromCache<IElementFactory>(thisElementFactoryId);
				
				var cpsIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelCps);	

				var csCps = Transfer.TryGetFromCache<IContractPropertySource>(cpsIdentifier);

				// Removal mirrors the add above, with the same resolution of both identifiers and
				// the same void result.
				csThisElementFactory.RemoveLocationContractPropertySource(csCps);
				
				return Transfer.GetVoidResult();
			}
			catch(Exception ex)
			{
				return Transfer.GetPtrForVoidResultBy(ex);
			}
		}
	}
}
