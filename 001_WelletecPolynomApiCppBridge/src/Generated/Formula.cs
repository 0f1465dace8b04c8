/*
 * Exposes formula objects to native callers. The entry points read and set the body text and the
 * owning group, list parameters and appointers, create parameters, move or copy the formula
 * between groups, and evaluate it. Every entry point first resolves the incoming handle to an
 * identifier, its session and the cached IFormula. Arguments naming other objects arrive as
 * handles and are resolved with TryGetFromCache, while plain arguments are decoded from pointers
 * or cast from a byte. Object results go back as session-bound handles with 0 standing for null,
 * and any exception becomes an error result of the matching kind.
 */
#pragma warning disable
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.MarshalUtilities;
namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds no fields, so each call rebuilds its view of the formula from Transfer's cache and no
    /// state is shared between calls here.
    /// </summary>
    public class Formula
    {
        /// <summary>
        /// The body is a string packed with GetPtrBy without the session, because it is a value
        /// rather than a cached object.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Get_Body(IntPtr thisFormulaPtr)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(thisFormula.Body));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The new body is decoded with GetStringByPtr before it is assigned, so a decoding failure
        /// leaves Body unchanged and comes back as a void error result.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Set_Body(IntPtr thisFormulaPtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var value = Transfer.GetStringByPtr(lowLevelValue);
                thisFormula.Body = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the parameter collection as one session-bound handle, or a success result
        /// holding 0 if the formula reports none.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Get_Parameters(IntPtr thisFormulaPtr)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var parameters = (IApiReadOnlyCollection<IFormulaParameter>)Transfer.GetFromCache<IFormula>(thisFormulaIdentifier).Parameters;
                if (parameters == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(parameters, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Same shape as Formula_Get_Parameters, but for the AllAppointers collection.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Get_AllAppointers(IntPtr thisFormulaPtr)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var appointers = (IApiReadOnlyCollection<IFormulaAppointer>)Transfer.GetFromCache<IFormula>(thisFormulaIdentifier).AllAppointers;
                if (appointers == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(appointers, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Returns the owning group as a handle; a formula without a group yields 0, not an error.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Get_OwnerGroup(IntPtr thisFormulaPtr)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var ownerGroup = (IFormulaGroup)Transfer.GetFromCache<IFormula>(thisFormulaIdentifier).OwnerGroup;
                if (ownerGroup == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(ownerGroup, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// The new group is itself a handle, so it is turned into an identifier and looked up with
        /// TryGetFromCache before the assignment. The target formula is found with GetFromCache.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Set_OwnerGroup(IntPtr thisFormulaPtr, IntPtr lowLevelValue)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var valueIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelValue);
                var value = Transfer.TryGetFromCache<IFormulaGroup>(valueIdentifier);
                thisFormula.OwnerGroup = value;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Full form of parameter creation: name and body are strings, the id is a nullable Guid,
        /// and the storage type arrives as a byte.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_CreateParameterByIdAndStorageType(IntPtr thisFormulaPtr, IntPtr lowLevelName, IntPtr lowLevelBody, IntPtr lowLevelId, byte lowLevelStorageType)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var body = Transfer.GetStringByPtr(lowLevelBody);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Casting a byte to an enum accepts any value from 0 to 255, whether or not it
                // names a defined ObjectStorageType member, so an undefined value passes through
                // this line unchanged.
                var storageType = (ObjectStorageType)lowLevelStorageType;
                var result = (IFormulaParameter)thisFormula.CreateParameter(name, body, id, storageType);
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Short form that fixes the id to null and the storage type to ObjectStorageType.Own. A
        /// call with a name and body only is therefore the same as
        /// Formula_CreateParameterByIdAndStorageType with a null id and Own.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_CreateParameter(IntPtr thisFormulaPtr, IntPtr lowLevelName, IntPtr lowLevelBody)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var name = Transfer.GetStringByPtr(lowLevelName);
                var body = Transfer.GetStringByPtr(lowLevelBody);
                var result = (IFormulaParameter)thisFormula.CreateParameter(name, body, null, ObjectStorageType.Own);
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Answers through a byte result because bool is not blittable. The destination group is
        /// resolved from its own handle exactly as in Formula_MoveTo, so both calls look up the
        /// group the same way.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_CanMoveTo(IntPtr thisFormulaPtr, IntPtr lowLevelDestinationGroup)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var destinationGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup);
                var destinationGroup = Transfer.TryGetFromCache<IFormulaGroup>(destinationGroupIdentifier);
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(thisFormula.CanMoveTo(destinationGroup)));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        /// <summary>
        /// Moves the formula after resolving the destination and returns only a void result.
        /// Formula_CanMoveTo takes the same destination argument and reports a byte answer without
        /// calling MoveTo.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_MoveTo(IntPtr thisFormulaPtr, IntPtr lowLevelDestinationGroup)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var destinationGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelDestinationGroup);
                var destinationGroup = Transfer.TryGetFromCache<IFormulaGroup>(destinationGroupIdentifier);
                thisFormula.MoveTo(destinationGroup);
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }

        /// <summary>
        /// Starts evaluation and returns a handle to the IAsyncOperation it yields, not an
        /// evaluated value; 0 comes back if no operation object is returned.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_EvaluateAsync(IntPtr thisFormulaPtr)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var operation = (IAsyncOperation)Transfer.GetFromCache<IFormula>(thisFormulaIdentifier).EvaluateAsync();
                if (operation == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(operation, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Resolves the target group handle and decodes the copy's name, then returns a handle to
        /// the IFormula produced by CopyTo, or 0 if CopyTo returns null.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_CopyTo(IntPtr thisFormulaPtr, IntPtr lowLevelFormulaGroup, IntPtr lowLevelNameOfCopy)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var formulaGroupIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelFormulaGroup);
                var formulaGroup = Transfer.TryGetFromCache<IFormulaGroup>(formulaGroupIdentifier);
                var nameOfCopy = Transfer.GetStringByPtr(lowLevelNameOfCopy);
                var result = (IFormula)thisFormula.CopyTo(formulaGroup, nameOfCopy);
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
                }

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        /// <summary>
        /// Evaluates the formula against one property, whose handle is resolved with
        /// TryGetFromCache. The resulting IPropertyValueData is returned as a session-bound handle
        /// rather than unpacked here.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr Formula_Evaluate(IntPtr thisFormulaPtr, IntPtr lowLevelProperty)
        {
            try
            {
                var thisFormulaIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisFormulaPtr);
                var session = Transfer.GetSessionBy(thisFormulaIdentifier);
                var thisFormula = Transfer.GetFromCache<IFormula>(thisFormulaIdentifier);
                var propertyIdentifier = Transfer.GetIdentifierByIdentifierPtr(lowLevelProperty);
                var property = Transfer.TryGetFromCache<IProperty>(propertyIdentifier);
                var result = (IPropertyValueData)thisFormula.Evaluate(property);
                if (result == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(0);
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
