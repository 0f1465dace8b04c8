/*
 * Gives native callers the Rights, Concept and StructureSecurity of a cached
 * IStructureConceptSecurity, and all three are read-only here. Each getter resolves the identifier
 * pointer to its session and cached object and reads one property. It returns that property as a
 * pointer tied to that session, or 0 when the property is null. Exceptions are caught and returned
 * as IntPtr error results so they do not reach native code.
 */
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using System;
using System.Runtime.InteropServices;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class StructureConceptSecurity
    {
        /// <summary>
        /// Specifies the StructureConceptSecurity_Get_Rights
        /// </summary>
        /// <param name="thisStructureConceptSecurityPtr">The this structure concept security pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptSecurity_Get_Rights(IntPtr thisStructureConceptSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptSecurityPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptSecurity>(identifier).Rights;
                // Rights goes back as a single pointer, like any other object result. The caller
                // receives one handle for the whole property, with 0 meaning null.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                // Any exception, whether from the identifier, session or cache lookup or from
                // reading Rights, is returned as an IntPtr error result.
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptSecurity_Get_Concept
        /// </summary>
        /// <param name="thisStructureConceptSecurityPtr">The this structure concept security pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptSecurity_Get_Concept(IntPtr thisStructureConceptSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptSecurityPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptSecurity>(identifier).Concept;
                // A null Concept is reported as 0 in a success result, not as an error.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

        /// <summary>
        /// Specifies the StructureConceptSecurity_Get_StructureSecurity
        /// </summary>
        /// <param name="thisStructureConceptSecurityPtr">The this structure concept security pointer</param>
        /// <returns>The <see cref="IntPtr"/></returns>
        [UnmanagedCallersOnly]
        public static IntPtr StructureConceptSecurity_Get_StructureSecurity(IntPtr thisStructureConceptSecurityPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisStructureConceptSecurityPtr);
                var currentSession = Transfer.GetSessionBy(identifier);
                var result = Transfer.GetFromCache<IStructureConceptSecurity>(identifier).StructureSecurity;
                // StructureSecurity is converted with the same currentSession that was resolved
                // from this object's identifier.
                return Transfer.WrapResultToIntPtrResultStruct(result != null ? Transfer.GetPtrBy(result, currentSession) : 0);
            }
            catch (Exception e)
            {
                return Transfer.GetPtrForIntPtrResultBy(e);
            }
        }

    }
}
