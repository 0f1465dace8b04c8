/*
 * Exposes a property definition's members to native callers as unmanaged entry points, each
 * following one path. The incoming pointer becomes an Identifier. The session and the cached
 * IPropertyDefinition are found by that Identifier, one member is called, and the outcome is
 * packed into a result struct whose pointer is returned. The result kind follows the return type:
 * objects and collections go out as IntPtr results, bools as byte results, the PropertyType enum
 * as a ushort result, and methods without a value as void results. Any exception is caught and
 * packed into a result of the same kind, so each entry point reports failure through the struct
 * kind it uses for success.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and keeps no state of its own; all shared state sits behind
    /// Transfer's cache and session lookups keyed by Identifier.
    /// </summary>
    public unsafe class PropertyDefinition
    {
        /// <summary>
        /// UnmanagedCallersOnly makes the method callable only from native code through a function
        /// pointer and restricts the signature to blittable types, which is why handles enter and
        /// leave as IntPtr. An exception escaping such a method would end the process, hence the
        /// catch-all around every step.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Get_DefaultPropertyValue(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                // The Identifier has to be resolved first because both the session and the cached
                // object are looked up by it; an exception from this or either lookup lands in the
                // catch below.
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var resultObject = thisPropertyDefinition.DefaultPropertyValue;
                // A null property is reported as IntPtr.Zero inside a success result rather than
                // as an error, so native code has to tell "no value" from failure by the result
                // struct, not by the pointer alone.
                if (resultObject is null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                // The session found for the receiver is passed along, so the returned object's
                // pointer is produced for the same session as the property definition it was read
                // from.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject, session));
            }
            catch (Exception e)
            {
                // Packs the exception into an IntPtr-kind result, matching the struct kind of the
                // success path so the caller reads one shape either way.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Get_HasValues(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var resultObject = thisPropertyDefinition.HasValues;
                // The bool crosses as a byte because bool is not blittable in unmanaged
                // signatures; GetByteBy does the conversion.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(resultObject));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Get_ContractsWhereThisPropertyDefinitionIsUsed(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var resultObject = thisPropertyDefinition.ContractsWhereThisPropertyDefinitionIsUsed;
                if (resultObject is null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                // Unlike Statistic, this result goes through GetPtrBy with a null check rather
                // than through the collection converter.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Get_Type(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var resultObject = thisPropertyDefinition.Type;
                // The enum crosses as its numeric value, so the native side has to map the same
                // numbers back to PropertyType members.
                return Transfer.WrapResultToUShortResultStruct((ushort)resultObject);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForUShortResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Get_OwnerGroup(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var resultObject = thisPropertyDefinition.OwnerGroup;
                if (resultObject is null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Set_OwnerGroup(IntPtr thisPropertyDefinitionPtr, IntPtr lowLevelValue)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                // The new group is resolved with TryGetFromCache, unlike the receiver, and
                // whatever that call yields is assigned unchanged to OwnerGroup.
                var newValue = Transfer.TryGetFromCache<IPropDefGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                thisPropertyDefinition.OwnerGroup = newValue;
                // Setters carry no value back; the void result only signals success, while a
                // failure comes from the catch below.
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_Get_Statistic(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var resultObject = thisPropertyDefinition.Statistic;
                // Statistic is converted as a collection of API objects with no null check here,
                // so any null handling rests with GetPtrByCollectionOfApiObjects.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_GetMetadata(IntPtr thisPropertyDefinitionPtr)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                // GetMetadata's result takes the same null-to-IntPtr.Zero path as the
                // object-returning getters.
                var resultObject = thisPropertyDefinition.GetMetadata();
                if (resultObject is null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_CanChangeType(IntPtr thisPropertyDefinitionPtr, ushort lowLevelNewType)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                // The cast does no range check: any ushort, including a number that names no
                // PropertyType member, is passed straight on to CanChangeType.
                var newType = (PropertyType) lowLevelNewType;
                var resultObject = thisPropertyDefinition.CanChangeType(newType);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(resultObject));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_ChangeType(IntPtr thisPropertyDefinitionPtr, ushort lowLevelNewType)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                // Uses the same unchecked cast as CanChangeType, so a native caller can query
                // CanChangeType with the same number before calling this.
                var newType = (PropertyType) lowLevelNewType;
                var resultObject = thisPropertyDefinition.ChangeType(newType);
                if (resultObject is null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_AssignPropertyValue(
            IntPtr thisPropertyDefinitionPtr,
            IntPtr lowLevelOwner,
            IntPtr lowLevelContract,
            IntPtr lowLevelData
        )
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                // Each argument is resolved independently from its own pointer and passed in the
                // order owner, contract, data. An exception from any of the three lookups or from
                // AssignPropertyValue returns as an IntPtr-kind error.
                var owner = Transfer.TryGetFromCache<IPropertyValueOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var data = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelData));
                var resultObject = thisPropertyDefinition.AssignPropertyValue(owner, contract, data);
                // A null from AssignPropertyValue goes out as IntPtr.Zero in a success result, not
                // as an error.
                if (resultObject is null)
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(resultObject, session));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_MoveTo(IntPtr thisPropertyDefinitionPtr, IntPtr lowLevelDestinationPropDefGroup)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var destinationPropDefGroup = Transfer.TryGetFromCache<IPropDefGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationPropDefGroup));
                // MoveTo yields nothing, so success is reported only by the void result that
                // follows.
                thisPropertyDefinition.MoveTo(destinationPropDefGroup);
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_CanMoveTo(IntPtr thisPropertyDefinitionPtr, IntPtr lowLevelDestinationPropDefGroup)
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                var destinationPropDefGroup = Transfer.TryGetFromCache<IPropDefGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationPropDefGroup));
                // Resolves the destination group exactly as MoveTo does, so a native caller can
                // test the same group pointer before moving.
                var resultObject = thisPropertyDefinition.CanMoveTo(destinationPropDefGroup);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(resultObject));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr PropertyDefinition_IsValueValidByUniqueness(
            IntPtr thisPropertyDefinitionPtr,
            IntPtr lowLevelPropertyOwner,
            IntPtr lowLevelContract,
            IntPtr lowLevelValueData
        )
        {
            try
            {
                Identifier thisPropertyDefinitionId = Transfer.GetIdentifierByIdentifierPtr(thisPropertyDefinitionPtr);
                var session = Transfer.GetSessionBy(thisPropertyDefinitionId);
                var thisPropertyDefinition = Transfer.GetFromCache<IPropertyDefinition>(thisPropertyDefinitionId);
                // The owner is requested from the cache as IPropertyOwner here, while
                // AssignPropertyValue requests its owner as IPropertyValueOwner, so the two entry
                // points ask for different owner interfaces.
                var propertyOwner = Transfer.TryGetFromCache<IPropertyOwner>(Transfer.GetIdentifierByIdentifierPtr(lowLevelPropertyOwner));
                var contract = Transfer.TryGetFromCache<IContract>(Transfer.GetIdentifierByIdentifierPtr(lowLevelContract));
                var valueData = Transfer.TryGetFromCache<IPropertyValueData>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValueData));
                var resultObject = thisPropertyDefinition.IsValueValidByUniqueness(propertyOwner, contract, valueData);
                // The uniqueness verdict goes back as a byte result, like the other bool checks in
                // this class.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(resultObject));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }
    }
}
