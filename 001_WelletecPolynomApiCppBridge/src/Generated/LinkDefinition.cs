/*
 * Exposes the properties and methods of a cached ILinkDefinition to native callers through
 * UnmanagedCallersOnly entry points. Each entry point follows the same steps: it turns the
 * incoming pointer into an identifier, looks up the session for that identifier, and fetches the
 * link definition from the cache. It then reads, writes or invokes a member and wraps the outcome
 * in a result struct pointer whose kind matches the value: IntPtr, int, byte or void. Object
 * results become session-bound pointers, and a null object becomes a zero pointer. Any exception
 * is caught and returned as an error result of the same kind, so it never crosses the native
 * boundary.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static exports; every call identifies its target link definition purely by the
    /// pointer passed in, and no state is kept between calls.
    /// </summary>
    public class LinkDefinition
    {
        // Property: Source
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_Source(nint thisLinkDefinitionPtr)
        {
            // All work sits inside try because an exception escaping an UnmanagedCallersOnly
            // method cannot reach the native caller and terminates the process instead.
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // The session is kept here because the returned object must be converted into a
                // pointer scoped to this session.
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                var result = linkDefinition.Source;
                // A missing Source is reported as a successful result carrying pointer 0, so the
                // native side can tell "no source" apart from a failure.
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // The error is wrapped in the same IntPtr-result shape as the success path, so the
                // caller always reads one struct kind from this entry point.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        // Property: Destination
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_Destination(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // Destination follows the same path as Source: the session is kept for the pointer
                // conversion, and null becomes a zero pointer.
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                var result = linkDefinition.Destination;
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        // Property: Direction
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_Direction(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // The session is looked up but not kept, since an enum value needs no
                // session-scoped pointer; any exception from the lookup still ends in the catch
                // below.
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                var result = linkDefinition.Direction;
                // The enum crosses the boundary as its underlying int, so a member with numeric
                // value 2 reaches the native caller as 2.
                return Transfer.WrapResultToIntResultStruct((int)result);
            }
            catch (Exception ex)
            {
                // Failures use the int-result error shape to match the successful return above.
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        /// <summary>
        /// Setter counterpart of Direction; it returns a void result rather than a value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Set_Direction(nint thisLinkDefinitionPtr, int lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // A C# cast from int to an enum does no range check, so any int the caller sends,
                // including one matching no named member, is assigned as is.
                var direction = (LinkDefinitionDirection)lowLevelValue;
                linkDefinition.Direction = direction;
                // The void result only signals success; there is no payload to read.
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        // Property: UseForFiltering
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_UseForFiltering(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                var result = linkDefinition.UseForFiltering;
                // The bool is first turned into a byte by GetByteBy and then wrapped, so the
                // native side receives the flag as a single byte.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception ex)
            {
                // Errors use the byte-result shape, matching the successful return of this getter.
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Set_UseForFiltering(nint thisLinkDefinitionPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // The incoming byte is converted back with GetBoolBy, the inverse of the
                // conversion the getter uses.
                var value = Transfer.GetBoolBy(lowLevelValue);
                linkDefinition.UseForFiltering = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        // Property: OwnerGroup
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_OwnerGroup(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // The session is needed because the owner group is handed back as a session-bound
                // pointer.
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                var result = linkDefinition.OwnerGroup;
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Set_OwnerGroup(nint thisLinkDefinitionPtr, nint lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // The group pointer is resolved through TryGetFromCache, while the target itself
                // uses GetFromCache, and whatever that lookup returns is assigned to OwnerGroup
                // with no null check here.
                ILinkDefGroup value = Transfer.TryGetFromCache<ILinkDefGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                linkDefinition.OwnerGroup = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        // Property: ComparingConditionDefinitions
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_ComparingConditionDefinitions(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // Although this property holds several definitions, it is passed back as one
                // object pointer through GetPtrBy, not through the collection conversion used for
                // Statistic.
                var result = linkDefinition.ComparingConditionDefinitions;
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        // Property: Statistic
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_Statistic(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                var result = linkDefinition.Statistic;
                // Statistic goes through GetPtrByCollectionOfApiObjects with the session, and
                // unlike the other getters no null check comes before the conversion.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrByCollectionOfApiObjects(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        // Property: CompatibilityDirection
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Get_CompatibilityDirection(nint thisLinkDefinitionPtr)
        {
            try
            {
                // Get
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // CompatibilityDirection is returned as its int value, the same way as Direction.
                var result = linkDefinition.CompatibilityDirection;
                return Transfer.WrapResultToIntResultStruct((int)result);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint LinkDefinition_Set_CompatibilityDirection(nint thisLinkDefinitionPtr, int lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // As with Direction, the unchecked int-to-enum cast passes any numeric value
                // straight to the property.
                var value = (CompatibilityDirection)lowLevelValue;
                linkDefinition.CompatibilityDirection = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                // Setter failures come back in the void-result error shape.
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        // Method: MoveTo
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_MoveTo(nint thisLinkDefinitionPtr, nint lowLevelDestinationLinkDefGroup)
        {
            try
            {
                // Get 'this' and 'session'
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // MoveTo returns nothing, so the session is looked up but not kept.
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // Marshal input parameters
                var destinationLinkDefGroup = Transfer.TryGetFromCache<ILinkDefGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationLinkDefGroup));
                // The destination group resolved just above is passed unchanged, so MoveTo sees
                // whatever the cache lookup produced.
                linkDefinition.MoveTo(destinationLinkDefGroup);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        // Method: CanMoveTo
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_CanMoveTo(nint thisLinkDefinitionPtr, nint lowLevelDestinationLinkDefGroup)
        {
            try
            {
                // Get 'this' and 'session'
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // CanMoveTo follows the same lookup order as MoveTo, so both answer for the same
                // resolved group.
                Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // Marshal input parameters
                var destinationLinkDefGroup = Transfer.TryGetFromCache<ILinkDefGroup>(Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationLinkDefGroup));
                // Invoke and marshal output
                var result = linkDefinition.CanMoveTo(destinationLinkDefGroup);
                // The yes/no answer from CanMoveTo is returned as a byte, the same encoding used
                // for UseForFiltering.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        // Method: CreateComparingConditionDefinition
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_CreateComparingConditionDefinitionByCodeAndIsMandatory(nint thisLinkDefinitionPtr, nint lowLevelName, nint lowLevelCode, byte lowLevelIsMandatory)
        {
            try
            {
                // Get 'this' and 'session'
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // The session is kept because the newly created definition must be returned as a
                // session-bound pointer.
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // Marshal input parameters
                var name = Transfer.GetStringByPtr(lowLevelName);
                // The two string pointers are converted separately, and name and code keep their
                // positional order when passed on.
                var code = Transfer.GetStringByPtr(lowLevelCode);
                // isMandatory arrives as a byte and is turned into a bool before the call.
                var isMandatory = Transfer.GetBoolBy(lowLevelIsMandatory);
                // Invoke and marshal output
                var result = linkDefinition.CreateComparingConditionDefinition(name, code, isMandatory);
                // If creation yields null, the caller gets a successful result with pointer 0
                // rather than an error.
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Shorter form of the entry point above: only the name crosses the boundary, and the call
        /// supplies null for the code and true for isMandatory.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint LinkDefinition_CreateComparingConditionDefinition(nint thisLinkDefinitionPtr, nint lowLevelName)
        {
            try
            {
                // Get 'this' and 'session'
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisLinkDefinitionPtr);
                // The session is needed here for the same reason as in the full form, to turn the
                // created definition into a pointer.
                var session = Transfer.GetSessionBy(identifier);
                var linkDefinition = Transfer.GetFromCache<ILinkDefinition>(identifier);
                // Marshal input parameters
                var name = Transfer.GetStringByPtr(lowLevelName);
                // Invoke and marshal output
                var result = linkDefinition.CreateComparingConditionDefinition(name, null, true);
                // The null-to-zero handling is the same as in the full form, so both exports
                // report a missing result the same way.
                if (result == null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                // Errors here use the IntPtr-result shape, matching the full form.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
