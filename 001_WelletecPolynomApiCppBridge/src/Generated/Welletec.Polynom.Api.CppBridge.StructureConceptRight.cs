/*
 * Bridges the flags and the subject of a cached IStructureConceptRight to native callers. Boolean
 * properties cross the boundary as bytes. Getters convert with GetByteBy and wrap the byte in a
 * byte result, while setters take a byte and turn it into a bool with GetBoolBy before assigning
 * it. Read, ReadWrite and IsOverridden can be set here. CanChangeRead, CanChangeReadWrite and
 * IsOverriddenByReferenceAdministratorRight have only getters. Subject is the one object-valued
 * getter and follows the pointer-or-0 rule. Every entry point first resolves the identifier, the
 * session and the cached object, and any exception becomes an error result of the kind the method
 * returns.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// All members are static UnmanagedCallersOnly functions. The state they read and change lives
    /// in the cached right object, not in this class.
    /// </summary>
    public class StructureConceptRight
    {
        /// <summary>
        /// Specifies the StructureConceptRight_Get_Read
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_Read(IntPtr thisStructureConceptRightPtr)
        {
            // The try covers every step, so an unknown identifier fails as a byte error result
            // instead of as an exception reaching native code.
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).Read;
                // bool is not blittable, and UnmanagedCallersOnly signatures need blittable types,
                // so the flag crosses as a byte. GetByteBy does the conversion, and the byte
                // result keeps the same kind as the error from GetPtrForByteResultBy.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception e)
            {
                // Errors from byte getters use the byte variant, so the caller reads the same
                // result kind on success and on failure.
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Set_Read
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Set_Read(IntPtr thisStructureConceptRightPtr, byte lowLevelValue)
        {
            // The setter signature takes a raw byte for the same reason the getters return one:
            // bool cannot appear in an UnmanagedCallersOnly signature.
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStructureConceptRight>(identifier);
                // GetBoolBy maps the native byte to a bool, and that method decides which byte
                // values count as true.
                bool value = Transfer.GetBoolBy(lowLevelValue);
                // If the property setter throws, the exception is caught below and returned as a
                // void error result, and the caller does not get the success result.
                apiObject.Read = value;
                // Success carries no value. The shared void result only tells the caller that the
                // assignment ran.
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Get_ReadWrite
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_ReadWrite(IntPtr thisStructureConceptRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).ReadWrite;
                // Uses the same byte conversion and byte result as the Read getter.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Set_ReadWrite
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Set_ReadWrite(IntPtr thisStructureConceptRightPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStructureConceptRight>(identifier);
                // Uses the same byte-to-bool mapping as the Read setter, so both flags interpret
                // native bytes the same way.
                bool value = Transfer.GetBoolBy(lowLevelValue);
                apiObject.ReadWrite = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Get_CanChangeRead
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_CanChangeRead(IntPtr thisStructureConceptRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                // CanChangeRead has no setter entry point in this class, so native code can read
                // it but cannot change it through this bridge.
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).CanChangeRead;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Get_CanChangeReadWrite
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_CanChangeReadWrite(IntPtr thisStructureConceptRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                // Like CanChangeRead, this flag is read-only through this bridge and is returned
                // as a byte.
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).CanChangeReadWrite;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Get_IsOverridden
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_IsOverridden(IntPtr thisStructureConceptRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                // IsOverridden is both readable and writable here, paired with
                // StructureConceptRight_Set_IsOverridden.
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).IsOverridden;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Set_IsOverridden
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <param name="lowLevelValue">The low level value</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Set_IsOverridden(IntPtr thisStructureConceptRightPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var apiObject = Transfer.GetFromCache<IStructureConceptRight>(identifier);
                // Uses the same byte mapping as the Read and ReadWrite setters.
                bool value = Transfer.GetBoolBy(lowLevelValue);
                apiObject.IsOverridden = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForVoidResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Get_Subject
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_Subject(IntPtr thisStructureConceptRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).Subject;
                // Subject is the only object-valued property here. It returns through the IntPtr
                // result, with 0 for null, instead of the byte result used by the flags.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                // The error kind follows this getter's IntPtr return, not the byte form used by
                // the flag getters in this class.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptRight_Get_IsOverriddenByReferenceAdministratorRight
        /// </summary>
        /// <param name="thisStructureConceptRightPtr">The this structure concept right pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptRight_Get_IsOverriddenByReferenceAdministratorRight(IntPtr thisStructureConceptRightPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptRightPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptRight>(identifier).IsOverriddenByReferenceAdministratorRight;
                // This flag is read-only through this bridge and crosses as a byte, like the other
                // flags.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(result));
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForByteResultBy(e);
            }
        }

    }
}
