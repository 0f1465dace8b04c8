/*
 * Exposes the operations of one link definition end to native code as static entry points that the
 * native side calls through function pointers. Each entry point follows the same path. It turns
 * the native handle into an Identifier, calls GetSessionBy, fetches the ILinkDefinitionEnd from
 * the Transfer cache, converts any native arguments, and performs a single property read, property
 * write or method call. It then hands the outcome back as a pointer to a result struct whose kind
 * (IntPtr, Int, Byte or void) matches the member. Every body is wrapped in try/catch, so a failure
 * reaches the caller as an error result of that same kind instead of an exception.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds no state of its own. All lookups go through the shared cache and session handling in
/// Manual.Transfer, so an identifier handle is only usable here while Transfer can still resolve it
/// to a cached ILinkDefinitionEnd.
/// </summary>
public class LinkDefinitionEnd
{
    #region Methods

    /// <summary>
    /// Reads FullName and passes it to GetPtrBy without a session. Only the object-returning
    /// getters further down pass the session along with the value.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_FullName(
        nint thisLinkDefinitionEndPtr)
    {
        // An exception must not leave an UnmanagedCallersOnly method, because the runtime would
        // then terminate the process. Every entry point therefore catches everything and reports
        // it through a result pointer.
        try
        {
            // The native handle is turned back into the Identifier that keys the cache. Every
            // later lookup in this method depends on this value.
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            // The returned session is not kept, because the FullName value is converted without
            // it. The call is still made before the cache lookup, and anything it throws ends in
            // the catch below.
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(
                    Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).FullName));
        }
        catch (Exception exception)
        {
            // Failures are reported as an IntPtr-kind result, so the native caller reads the same
            // result shape on success and on error.
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Same shape as FullName: ShortName is read from the cached end and converted with GetPtrBy,
    /// with no session involved.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_ShortName(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(
                    Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).ShortName));
        }
        catch (Exception exception)
        {
            // Error path of the ShortName getter, again shaped as an IntPtr result so it matches
            // the success case.
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Multiplicity is an enum on the managed side and crosses the boundary as its Int32 value
    /// inside an Int result struct.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_Multiplicity(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            // The explicit cast keeps the enum's numeric value. A member whose value is 3 reaches
            // native code as 3, and the native side must map numbers back to meanings with the
            // same enum layout.
            return Manual.Transfer.WrapResultToIntResultStruct((Int32)
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).Multiplicity);
        }
        catch (Exception exception)
        {
            // Because the success path produces an Int result, the failure path uses the
            // Int-result error wrapper so the native reader stays in step.
            return Manual.Transfer.GetPtrForIntResultBy(exception);
        }
    }


    /// <summary>
    /// Setter counterpart of Multiplicity. The native caller passes the raw Int32 and gets back a
    /// void result, or an error result if the assignment throws.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Set_Multiplicity(
        nint thisLinkDefinitionEndPtr,
        Int32 lowLevelValue)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            // The end is fetched into a local here, rather than inline as in the getters, because
            // the value conversion and the assignment follow as separate steps.
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            // A C# cast from Int32 to an enum accepts any number, including one with no named
            // member. Which values are allowed is therefore decided by the Multiplicity setter,
            // not here.
            var multiplicity = (LinkEndMultiplicity) lowLevelValue;

            // Any exception from the setter, such as a rejected value, is caught below and
            // returned as a void-kind error result.
            thisLinkDefinitionEnd.Multiplicity = multiplicity;

            // Void success result. The native side learns only that the assignment completed.
            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// IsMultiple is a Boolean that crosses the boundary as a byte. GetByteBy does the bool-to-byte
    /// mapping and the result is wrapped as a Byte result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_IsMultiple(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            // The property is read straight from the cached end without keeping the session, since
            // a plain flag needs no session-aware pointer.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(
                    Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).IsMultiple));
        }
        catch (Exception exception)
        {
            // Byte-kind error wrapper, matching the Byte success result of this getter.
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Returns the link definition that owns this end. Unlike the scalar getters, the result is an
    /// API object, so the session is kept and passed to GetPtrBy with it.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_Definition(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            // The session is stored here because GetPtrBy receives it together with the returned
            // object.
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            ILinkDefinition? LinkDefinition_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).Definition;

            // A missing definition is not an error. It becomes a successful result carrying
            // IntPtr.Zero, so the native side can tell "no value" (zero pointer, no error) from a
            // failure (error result from the catch).
            if (LinkDefinition_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            // Non-null path: the definition and the session go to GetPtrBy, and the pointer it
            // returns is wrapped as a successful IntPtr result.
            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(LinkDefinition_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Returns the end's Scopes collection as one pointer. GetPtrBy receives the whole
    /// IApiReadOnlyCollection and the session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_Scopes(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            IApiReadOnlyCollection<ILinkScope>? collection_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).Scopes;

            // A null collection is reported as a zero pointer inside a success result. This
            // differs from an empty collection, which still goes through GetPtrBy.
            if (collection_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(collection_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Returns the opposite end of the same link definition, following the same null-to-zero
    /// pattern as Definition.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_OtherEnd(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            // OtherEnd is read from this end's cached object, and the session fetched above is
            // reused when the result is turned into a pointer.
            ILinkDefinitionEnd? LinkDefinitionEnd_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).OtherEnd;

            // No opposite end yields IntPtr.Zero with success, not an error.
            if (LinkDefinitionEnd_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(LinkDefinitionEnd_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Returns the end's Links collection using the same collection handling as Scopes: null gives
    /// a zero pointer, otherwise GetPtrBy gets the collection and session.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_Links(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            IApiReadOnlyCollection<ILink>? collection_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).Links;

            // Null and empty are kept apart. Only null short-circuits to IntPtr.Zero.
            if (collection_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(collection_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Aggregate is a Boolean flag and is returned like IsMultiple, through GetByteBy and a Byte
    /// result struct.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_Aggregate(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(
                    Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).Aggregate));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Setter for Aggregate. The flag arrives from native code as a Byte and is converted before
    /// assignment.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Set_Aggregate(
        nint thisLinkDefinitionEndPtr,
        Byte lowLevelValue)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            // GetBoolBy defines which byte values count as true. The assignment below sees only
            // the converted Boolean.
            Boolean aggregate = Manual.Transfer.GetBoolBy(lowLevelValue);

            // Any exception from the property setter is caught and reported as a void-kind error.
            thisLinkDefinitionEnd.Aggregate = aggregate;

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// RefersAs is read and converted with GetPtrBy without a session, like FullName and ShortName.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_RefersAs(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(
                    Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).RefersAs));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Setter for RefersAs. The native side passes a pointer to the new value rather than the value
    /// itself.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Set_RefersAs(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelValue)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            // GetStringByPtr reads the managed string from the native pointer. The pointer belongs
            // to the caller and is only read here during this call.
            String refersAs = Manual.Transfer.GetStringByPtr(lowLevelValue);

            // The converted string is assigned as is. Any checks on its content happen inside the
            // RefersAs setter, and anything it throws is reported through the catch.
            thisLinkDefinitionEnd.RefersAs = refersAs;

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// JoinPointsCount is an API object, not a number, so it is returned as a session-aware pointer
    /// with the usual null-to-zero rule.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_JoinPointsCount(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            // The value is read once into a local so that the null check and the conversion work
            // on the same instance.
            IJoinPointsCount? JoinPointsCount_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).JoinPointsCount;

            if (JoinPointsCount_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(JoinPointsCount_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Returns the condition object that restricts this end's scopes, using the same null-to-zero
    /// rule as the other object getters.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_ComplexConditionForScopesRestriction(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            // The property is read from the cached end once and then checked for null before
            // conversion.
            IComplexCondition? ComplexCondition_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier)
                    .ComplexConditionForScopesRestriction;

            if (ComplexCondition_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(ComplexCondition_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Returns the end's FinalScope as a session-aware pointer, or IntPtr.Zero when the property is
    /// null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Get_FinalScope(
        nint thisLinkDefinitionEndPtr)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);

            // FinalScope is typed IPropertyOwnerScope here, and GetPtrBy is called with that
            // object and the session.
            IPropertyOwnerScope? PropertyOwnerScope_result
                = Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier).FinalScope;

            if (PropertyOwnerScope_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(PropertyOwnerScope_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Asks whether this end contains a concept. The concept arrives as a second native identifier
    /// handle and the answer goes back as a Byte result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_Contains(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelConcept)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            // The argument is resolved through its own identifier and looked up with
            // TryGetFromCache, while this end uses GetFromCache. What a missing or mismatched
            // argument turns into is decided by Transfer, and any exception it raises lands in the
            // catch.
            IConcept concept = Manual.Transfer.TryGetFromCache<IConcept>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelConcept));

            // Contains returns a Boolean that GetByteBy maps to the byte wrapped in the result.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(thisLinkDefinitionEnd.Contains(concept)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Creates one link between an item on the other end and an item on this end, and returns the
    /// created instance. The native argument order (other end first, then this end) is passed to
    /// CreateLink unchanged.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CreateLinkByThisEndLinkableItem(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            // The session is kept here because the created link instance is returned as a
            // session-aware pointer.
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            // Each linkable argument is a separate identifier handle and is resolved on its own,
            // the other-end item first.
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            ILinkable thisEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelThisEndLinkableItem));

            // This single-item overload of CreateLink returns ILinkInstance?. A null return
            // becomes a successful zero pointer, not an error.
            ILinkInstance? LinkInstance_result
                = thisLinkDefinitionEnd.CreateLink(otherEndLinkableItem, thisEndLinkableItem);

            if (LinkInstance_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(LinkInstance_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Same name as the call above, but this end's side is a native collection. This overload
    /// returns no value, so the native caller gets a void result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CreateLinkByThisEndLinkableItems(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItems)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            // The session is not kept, because nothing object-valued is returned.
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            // GetCollectionOfApiObjectsBy turns one native pointer into an IEnumerable of
            // ILinkable, with each element taken from the cache by Transfer.
            IEnumerable<ILinkable> thisEndLinkableItems =
                Manual.Transfer.GetCollectionOfApiObjectsBy<ILinkable>(lowLevelThisEndLinkableItems);

            // The collection overload's outcome is not reported back. Only completion or an
            // exception reaches the native side.
            thisLinkDefinitionEnd.CreateLink(otherEndLinkableItem, thisEndLinkableItems);

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// Removes the link between one other-end item and one this-end item. Arguments are resolved in
    /// the same order as for creation.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_DeleteLink(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            ILinkable thisEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelThisEndLinkableItem));

            // DeleteLink returns nothing here. A failure surfaces only as a void-kind error result
            // from the catch.
            thisLinkDefinitionEnd.DeleteLink(otherEndLinkableItem, thisEndLinkableItem);

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// Removes links of this end that involve the given other-end item, taking only that one item
    /// instead of a pair.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_DeleteLinks(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));

            // The single-argument DeleteLinks is called with the resolved other-end item, and
            // completion is reported as a void result.
            thisLinkDefinitionEnd.DeleteLinks(otherEndLinkableItem);

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// Looks up the link of this end for one linkable item. A missing link is returned as a
    /// successful zero pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_GetLink(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            // The session is kept because a found link is converted with GetPtrBy together with
            // it.
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable linkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkableItem));

            // GetLink takes only one item. Which side it is matched against is decided by GetLink
            // itself.
            ILink? Link_result = thisLinkDefinitionEnd.GetLink(linkableItem);

            if (Link_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(Link_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Checks whether a scope can be added. Together with AddScope below, the native side can test
    /// first and then add, and each call resolves the scope handle again.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CanAddScope(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelLinkScope)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkScope linkScope = Manual.Transfer.TryGetFromCache<ILinkScope>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkScope));

            // The Boolean answer is mapped by GetByteBy and returned as a Byte result.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(thisLinkDefinitionEnd.CanAddScope(linkScope)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Counterpart check for removal. Its answer reflects the end's state at the time of the call
    /// only.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CanRemoveScope(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelLinkScope)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkScope linkScope = Manual.Transfer.TryGetFromCache<ILinkScope>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkScope));

            // Same bool-to-byte path as CanAddScope.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(thisLinkDefinitionEnd.CanRemoveScope(linkScope)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Adds a scope and returns the Boolean that AddScope reports, rather than a void result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_AddScope(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelLinkScope)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkScope linkScope = Manual.Transfer.TryGetFromCache<ILinkScope>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkScope));

            // The Boolean returned by AddScope is passed back to native code as a byte through
            // GetByteBy.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(thisLinkDefinitionEnd.AddScope(linkScope)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Removes a scope and, like AddScope, passes back AddScope-style Boolean output as a Byte
    /// result.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_RemoveScope(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelLinkScope)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkScope linkScope = Manual.Transfer.TryGetFromCache<ILinkScope>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelLinkScope));

            // The Boolean returned by RemoveScope is mapped to a byte the same way as the other
            // scope calls.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(thisLinkDefinitionEnd.RemoveScope(linkScope)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Checks whether a link instance can be created for one other-end item and one this-end item,
    /// taking arguments in the same order as CreateLinkInstance.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CanCreateLinkInstance(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            ILinkable thisEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelThisEndLinkableItem));

            // CanCreateLinkInstance receives both resolved items unchanged, and its Boolean answer
            // is wrapped as a Byte result.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(
                    thisLinkDefinitionEnd.CanCreateLinkInstance(otherEndLinkableItem, thisEndLinkableItem)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Collection form of the check above. This end's items arrive as one native collection
    /// pointer.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CanCreateLinkInstances(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItems)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            IEnumerable<ILinkable> thisEndLinkableItems =
                Manual.Transfer.GetCollectionOfApiObjectsBy<ILinkable>(lowLevelThisEndLinkableItems);

            // The check over the whole collection yields a single Boolean, returned as one byte
            // and not one per item.
            return Manual.Transfer.WrapResultToByteResultStruct(
                Manual.Transfer.GetByteBy(
                    thisLinkDefinitionEnd.CanCreateLinkInstances(otherEndLinkableItem, thisEndLinkableItems)));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForByteResultBy(exception);
        }
    }


    /// <summary>
    /// Creates a single link instance and returns it, keeping the session for the pointer
    /// conversion, the same as CreateLinkByThisEndLinkableItem but calling CreateLinkInstance.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CreateLinkInstance(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            ISession session = Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            ILinkable thisEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelThisEndLinkableItem));

            // A null result from CreateLinkInstance is passed back as a successful IntPtr.Zero, so
            // callers must check both the error state and the pointer.
            ILinkInstance? LinkInstance_result
                = thisLinkDefinitionEnd.CreateLinkInstance(otherEndLinkableItem, thisEndLinkableItem);

            if (LinkInstance_result is null)
            {
                return Manual.Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
            }

            return Manual.Transfer.WrapResultToIntPtrResultStruct(
                Manual.Transfer.GetPtrBy(LinkInstance_result, session));
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }


    /// <summary>
    /// Collection form of CreateLinkInstance. Nothing is returned besides completion, so the
    /// session is not kept.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_CreateLinkInstances(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItems)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            IEnumerable<ILinkable> thisEndLinkableItems =
                Manual.Transfer.GetCollectionOfApiObjectsBy<ILinkable>(lowLevelThisEndLinkableItems);

            // The created instances are not reported back. Native code has to query the end again
            // to see them.
            thisLinkDefinitionEnd.CreateLinkInstances(otherEndLinkableItem, thisEndLinkableItems);

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// Deletes the link instance between one other-end item and one this-end item, with the same
    /// argument order as creation.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_DeleteLinkInstance(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem,
        nint lowLevelThisEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));
            ILinkable thisEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelThisEndLinkableItem));

            // Completion is reported as a void result, and any exception from DeleteLinkInstance
            // becomes a void-kind error.
            thisLinkDefinitionEnd.DeleteLinkInstance(otherEndLinkableItem, thisEndLinkableItem);

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }


    /// <summary>
    /// Deletes this end's link instances that involve the given other-end item, taking only that
    /// one item.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint LinkDefinitionEnd_DeleteLinkInstances(
        nint thisLinkDefinitionEndPtr,
        nint lowLevelOtherEndLinkableItem)
    {
        try
        {
            Identifier thisLinkDefinitionEndIdentifier = Manual.Transfer.GetIdentifierByIdentifierPtr(
                thisLinkDefinitionEndPtr);
            Manual.Transfer.GetSessionBy(thisLinkDefinitionEndIdentifier);
            ILinkDefinitionEnd thisLinkDefinitionEnd =
                Manual.Transfer.GetFromCache<ILinkDefinitionEnd>(thisLinkDefinitionEndIdentifier);
            ILinkable otherEndLinkableItem = Manual.Transfer.TryGetFromCache<ILinkable>(
                Manual.Transfer.GetIdentifierByIdentifierPtr(lowLevelOtherEndLinkableItem));

            // The call's effect is visible only through later queries such as Links, since just a
            // void result is returned.
            thisLinkDefinitionEnd.DeleteLinkInstances(otherEndLinkableItem);

            return Manual.Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            // Last of the void-kind error paths. Every entry point in the class reports failures
            // in the result kind its success path uses.
            return Manual.Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    #endregion
}
