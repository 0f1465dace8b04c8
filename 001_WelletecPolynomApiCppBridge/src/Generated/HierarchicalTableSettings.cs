/*
 * Exposes a cached IHierarchicalTableSettings to native code through getters and setters for the
 * IsOverridden and Inherit flags, and getters for StructureItem and InheritedFrom. Every entry
 * point resolves the receiver pointer to an identifier, its session and the cached instance before
 * touching the property. Flags cross the boundary as bytes, converted with GetByteBy and
 * GetBoolBy. Object properties return as session-bound pointers, or as a zero pointer for null.
 * Each method pairs its success wrapper with the error helper of the same kind.
 */
using System.Runtime.InteropServices;

using Welletec.Polynom.Api.CppBridge.Manual;

using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class HierarchicalTableSettings
    {
        /// <summary>
        /// Reads IsOverridden and returns it as a byte inside a byte-kind result. An exception
        /// during lookup yields the byte-kind error result instead.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint HierarchicalTableSettings_Get_IsOverridden(nint thisHierarchicalTableSettingsPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisHierarchicalTableSettingsPtr);
                var session = Transfer.GetSessionBy(identifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IHierarchicalTableSettings>(identifier).IsOverridden));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// The raw byte is converted to bool with GetBoolBy before assignment. The signature uses
        /// byte because UnmanagedCallersOnly methods accept only blittable parameters, and bool is
        /// not blittable.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint HierarchicalTableSettings_Set_IsOverridden(nint thisHierarchicalTableSettingsPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisHierarchicalTableSettingsPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IHierarchicalTableSettings>(identifier);
                var value = Transfer.GetBoolBy(lowLevelValue);
                instance.IsOverridden = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static nint HierarchicalTableSettings_Get_Inherit(nint thisHierarchicalTableSettingsPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisHierarchicalTableSettingsPtr);
                var session = Transfer.GetSessionBy(identifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IHierarchicalTableSettings>(identifier).Inherit));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Writes Inherit the same way as the IsOverridden setter. It reports success only through
        /// GetVoidResult and returns no value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint HierarchicalTableSettings_Set_Inherit(nint thisHierarchicalTableSettingsPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisHierarchicalTableSettingsPtr);
                var session = Transfer.GetSessionBy(identifier);
                var instance = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IHierarchicalTableSettings>(identifier);
                var value = Transfer.GetBoolBy(lowLevelValue);
                instance.Inherit = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Returns StructureItem as a pointer created with the receiver's session. A null
        /// StructureItem gives a success result holding zero, so callers must test the pointer
        /// rather than expect an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint HierarchicalTableSettings_Get_StructureItem(nint thisHierarchicalTableSettingsPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisHierarchicalTableSettingsPtr);
                var session = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IHierarchicalTableSettings>(identifier).StructureItem;
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns InheritedFrom the same way. A null InheritedFrom is reported as a zero pointer,
        /// not as a failure.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint HierarchicalTableSettings_Get_InheritedFrom(nint thisHierarchicalTableSettingsPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisHierarchicalTableSettingsPtr);
                var session = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<global::Welletec.Polynom.Api.Security.IHierarchicalTableSettings>(identifier).InheritedFrom;
                if (result is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
