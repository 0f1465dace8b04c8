/*
 * Exposes a security manager object to native callers as a set of flat exported functions, one per
 * property getter, property setter or method overload. Each export maps the incoming handle to an
 * identifier and uses that identifier to find both a session and the cached managed instance. It
 * then converts the remaining native arguments into managed values, makes one call on the instance
 * and hands the outcome back through a Transfer helper. Object results become pointers created in
 * that session, the one flag getter returns a byte result, and the setter returns a void result.
 * Every export catches exceptions and returns them through the helper that matches its result
 * kind, instead of throwing them.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Enums;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static exports and no fields. All object state lives behind the Transfer cache
    /// and is reached through the handle passed as the first argument of each export. That handle
    /// must refer to an object that GetFromCache can return as the security manager interface,
    /// because every export asks for that type.
    /// </summary>
    public class SecurityManager
    {
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_CurrentUser(IntPtr thisSecurityManagerPtr)
        {
            // The whole body sits in try because an UnmanagedCallersOnly method is entered
            // straight from native code. A managed exception escaping it would end the process
            // instead of reaching the caller. The catch turns the exception into a returned
            // result.
            try
            {
                // The native handle is first mapped to an identifier. That one identifier keys
                // both the session lookup and the cache lookup below, so the returned pointer is
                // made in the session found for this manager.
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                // The session is only needed at the end, to create the result pointer, but it is
                // fetched up front. A failure in this lookup goes to the catch in the same way as
                // a failure of the property itself.
                var session = Transfer.GetSessionBy(__thisId);
                
                // Reads CurrentUser from the cached manager instance. The generic argument names
                // the interface type the cached object is requested as.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).CurrentUser;
                // A null user is not passed to GetPtrBy. Instead the value 0 is wrapped in the
                // IntPtr result form, so the native side receives a zero pointer through the
                // normal wrapper, not through the exception helper below.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                // For a non-null value, GetPtrBy produces a pointer within the session found
                // above. It is wrapped in the same IntPtr result form as the null case, so callers
                // read both cases the same way.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                // The exception helper is the IntPtr-result variant, matching the wrapper used on
                // success. Each export here pairs its success wrapper with the exception helper of
                // the same kind (IntPtr, Byte or Void). Changing an export's return kind means
                // changing both.
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_AllUsers(IntPtr thisSecurityManagerPtr)
        {
            // Same flow as the CurrentUser getter. The object returned by AllUsers is handed over
            // as one pointer through GetPtrBy, with no per-element conversion in this method.
            try
            {
                // The first argument is the manager handle, not a user handle, as in every export
                // of this class.
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).AllUsers;
                // A null collection yields a zero-pointer result rather than an empty collection,
                // so native callers need to check for zero before using the pointer.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                // The pointer is created in the session tied to the manager's identifier, the same
                // as for single-object getters.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_AllRoles(IntPtr thisSecurityManagerPtr)
        {
            // Like the other collection getters, this reads the property once per call and stores
            // nothing. Each call makes a new GetPtrBy request for whatever AllRoles returns at
            // that moment.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                // Only the property name differs from the neighbouring getters. The lookup, null
                // check and wrapping steps are identical and must stay in this order, because the
                // session and instance are both needed before the result can be wrapped.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).AllRoles;
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                // Exceptions thrown by the AllRoles getter on the manager also land here, not only
                // failures in the Transfer lookups.
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_AllPositions(IntPtr thisSecurityManagerPtr)
        {
            // Returns AllPositions using the same lookup, null check and pointer wrapping as the
            // other collection getters.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                // The value is read straight off the cached instance, without keeping the instance
                // in a local, because it is used only once.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).AllPositions;
                // Zero is the value native callers see for a null AllPositions.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_AllDepartments(IntPtr thisSecurityManagerPtr)
        {
            // Returns AllDepartments using the same path as the other collection getters.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).AllDepartments;
                // As with the other getters, null is reported as a wrapped zero pointer rather
                // than as an error.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_AllPermissions(IntPtr thisSecurityManagerPtr)
        {
            // Returns AllPermissions using the same path as the other collection getters.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                // Any exception raised while reading AllPermissions is caught below and returned
                // through the IntPtr exception helper.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).AllPermissions;
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_CurrentUserCanEditGlobalStructure(IntPtr thisSecurityManagerPtr)
        {
            // The only byte-result getter in this class. The property value goes through GetByteBy
            // and then WrapResultToByteResultStruct. There is no null check, because the value is
            // not turned into an object pointer.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                // Unlike the object getters, this value is not passed to GetPtrBy, so it does not
                // depend on the session.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).CurrentUserCanEditGlobalStructure;
                // Conversion and wrapping happen in one expression. GetByteBy converts the managed
                // value to a byte, and the wrapper packs it in the byte result form that native
                // callers read for this export.
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(res));
            }
            catch(Exception __exception)
            {
                // Exceptions go through GetPtrForByteResultBy, the byte counterpart of the helper
                // used by the pointer getters, so the pairing of result kinds is kept.
                return Transfer.GetPtrForByteResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_SelectedRole(IntPtr thisSecurityManagerPtr)
        {
            // Reads SelectedRole through the same path as CurrentUser. The setter below writes the
            // same property, so a value set there is what this getter reads back, unless the
            // manager changes it in between.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                // The role object, if any, is turned into a pointer in the manager's session.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).SelectedRole;
                // No selected role gives a wrapped zero pointer.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for setting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Set_SelectedRole(IntPtr thisSecurityManagerPtr,
                                                              IntPtr lowLevelValue)
        {
            // Setters return no value, so success is reported with GetVoidResult and failure with
            // GetPtrForVoidResultBy.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                // The instance is fetched before the argument is converted, so a failing manager
                // lookup ends the call before the role handle is touched.
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // The role handle is resolved with TryGetFromCache, not with the GetFromCache used
                // for the manager. Whatever it returns is assigned as is, with no check on the
                // role made in this method.
                var value = Transfer.TryGetFromCache<Welletec.Polynom.Api.Security.IRole>(Transfer.GetIdentifierByIdentifierPtr(lowLevelValue));
                // The assignment is this method's only side effect. If the manager's setter
                // throws, control goes to the catch, and the void result is not produced.
                __thisInstance.SelectedRole = value;
                // GetVoidResult carries no value. Native callers learn only that the call did not
                // go through the catch.
                return Transfer.GetVoidResult();
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForVoidResultBy(__exception);
            }
        }
        
        /// <summary>
        /// API method for getting a property
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_Get_ExternalAuthorization(IntPtr thisSecurityManagerPtr)
        {
            // Reads ExternalAuthorization through the same pointer-getter path. The returned
            // object, if any, is exposed to native code as a pointer in the manager's session.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                
                // As elsewhere, the cached manager is requested as the security manager interface
                // before the property is read.
                var res = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId).ExternalAuthorization;
                // A null value comes back as a zero pointer, not an error.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateDepartmentByCodeAndDescriptionAndPhoneAndWebAndSuperDepartmentAndId(IntPtr thisSecurityManagerPtr
                                                                                                			  		      				  ,IntPtr lowLevelName
                                                                                                			  		      				  ,IntPtr lowLevelCode
                                                                                                			  		      				  ,IntPtr lowLevelDescription
                                                                                                			  		      				  ,IntPtr lowLevelPhone
                                                                                                			  		      				  ,IntPtr lowLevelWeb
                                                                                                			  		      				  ,IntPtr lowLevelSuperDepartment
                                                                                                			  		      				  ,IntPtr lowLevelId)
        {
            // This export takes every parameter of CreateDepartment, while the short export below
            // takes only the name. Both end in the same manager method.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // Each native string pointer is converted with GetStringByPtr in parameter order.
                // The order must match the native declaration, because all five are plain IntPtr
                // values and a swap would not be caught by the types.
                var name = Transfer.GetStringByPtr(lowLevelName);
                var code = Transfer.GetStringByPtr(lowLevelCode);
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                var phone = Transfer.GetStringByPtr(lowLevelPhone);
                var web = Transfer.GetStringByPtr(lowLevelWeb);
                // The parent department arrives as a handle, not a string. It is resolved through
                // TryGetFromCache like the role in the setter.
                var superDepartment = Transfer.TryGetFromCache<Welletec.Polynom.Api.Security.IDepartment>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSuperDepartment));
                // The id is read as a nullable Guid, so callers can leave it open. The short
                // overload passes a literal null in its place.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Arguments go to the manager in this order: name, code, description, phone, web,
                // parent department, id.
                var res = __thisInstance.CreateDepartment(name, code, description, phone, web, superDepartment, id);
                // A null department from the manager is returned as a wrapped zero pointer.
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                // The new department is exposed to native code through a pointer made in the
                // manager's session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateDepartment(IntPtr thisSecurityManagerPtr
                                                              								   ,IntPtr lowLevelName)
        {
            // The short form of CreateDepartment: only the name crosses the boundary.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var name = Transfer.GetStringByPtr(lowLevelName);
                // All six optional values are literal nulls, so no converter runs for them. Only
                // the name goes through GetStringByPtr.
                var result = __thisInstance.CreateDepartment(name,null,null,null,null,null,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateRoleByDescriptionAndId(IntPtr thisSecurityManagerPtr
                                                                  				  ,IntPtr lowLevelName
                                                                  				  ,IntPtr lowLevelDescription
                                                                  				  ,IntPtr lowLevelId)
        {
            // Creates a role from a name, a description and an optional id, in that order.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var name = Transfer.GetStringByPtr(lowLevelName);
                // Description is converted like the name. Both are string pointers and must be
                // passed in the order declared here.
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                // As with departments, the id may be absent because it is read as a nullable Guid.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // CreateRole receives exactly three arguments, matching the three converted
                // values.
                var res = __thisInstance.CreateRole(name, description, id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateRole(IntPtr thisSecurityManagerPtr
                                                		        ,IntPtr lowLevelName)
        {
            // The short form of CreateRole: only the name is converted.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var name = Transfer.GetStringByPtr(lowLevelName);
                // Description and id are passed as literal nulls.
                var result = __thisInstance.CreateRole(name,null,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateUserByPasswordAndIsWindowsAuthorizationAndDescriptionAndEmailAndFirstnameAndLastnameAndImAndPhoneAndPhotoAndAdditionalInfoAndWebAndId(IntPtr thisSecurityManagerPtr
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelLogin
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelPassword
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,byte lowLevelIsWindowsAuthorization
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelDescription
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelEmail
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelFirstname
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelLastname
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelIm
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelPhone
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelPhoto
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelAdditionalInfo
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelWeb
                                                                                                                                                                                                             		  		  				  				                          				  		  				 ,IntPtr lowLevelId)
        {
            // Thirteen values reach CreateUser in order: login, password, the authorization flag,
            // nine profile fields and id.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // Login and password are both plain string pointers. Swapping them on the native
                // side would not be detected here.
                var login = Transfer.GetStringByPtr(lowLevelLogin);
                var password = Transfer.GetStringByPtr(lowLevelPassword);
                // The flag comes as a byte, because bool is not blittable across the native
                // boundary. GetBoolBy turns it into the managed value.
                var isWindowsAuthorization = Transfer.GetBoolBy(lowLevelIsWindowsAuthorization);
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                var email = Transfer.GetStringByPtr(lowLevelEmail);
                var firstname = Transfer.GetStringByPtr(lowLevelFirstname);
                var lastname = Transfer.GetStringByPtr(lowLevelLastname);
                var im = Transfer.GetStringByPtr(lowLevelIm);
                var phone = Transfer.GetStringByPtr(lowLevelPhone);
                // The photo is the only binary field and is read with GetByteArrayByPtr. The other
                // profile fields are strings.
                var photo = Transfer.GetByteArrayByPtr(lowLevelPhoto);
                var additionalInfo = Transfer.GetStringByPtr(lowLevelAdditionalInfo);
                var web = Transfer.GetStringByPtr(lowLevelWeb);
                // The optional id is converted last, matching its place in the CreateUser
                // parameters.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // This 13-argument call selects the password-based CreateUser overload. The
                // hash-and-salt exports further down reach a different six-argument overload.
                var res = __thisInstance.CreateUser(login, password, isWindowsAuthorization, description, email, firstname, lastname, im, phone, photo, additionalInfo, web, id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateUserByPasswordAndIsWindowsAuthorization(IntPtr thisSecurityManagerPtr
                                                                                   		           ,IntPtr lowLevelLogin
                                                                                   		           ,IntPtr lowLevelPassword
                                                                                   		           ,byte lowLevelIsWindowsAuthorization)
        {
            // The short form of the password-based user creation: login, password and the flag are
            // the only inputs.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                var password = Transfer.GetStringByPtr(lowLevelPassword);
                // The flag conversion is the same as in the long form.
                var isWindowsAuthorization = Transfer.GetBoolBy(lowLevelIsWindowsAuthorization);
                // Ten nulls fill description through id, so the converters run only for login,
                // password and the flag.
                var result = __thisInstance.CreateUser(login,password,isWindowsAuthorization,null,null,null,null,null,null,null,null,null,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateDomainUserByDescriptionAndEmailAndFirstnameAndLastnameAndImAndPhoneAndPhotoAndAdditionalInfoAndWebAndId(IntPtr thisSecurityManagerPtr
                                                                                                                                                                  		          				  ,IntPtr lowLevelLogin
                                                                                                                                                                  		          				  ,IntPtr lowLevelDescription
                                                                                                                                                                  		          				  ,IntPtr lowLevelEmail
                                                                                                                                                                  		          				  ,IntPtr lowLevelFirstname
                                                                                                                                                                  		          				  ,IntPtr lowLevelLastname
                                                                                                                                                                  		          				  ,IntPtr lowLevelIm
                                                                                                                                                                  		          				  ,IntPtr lowLevelPhone
                                                                                                                                                                  		          				  ,IntPtr lowLevelPhoto
                                                                                                                                                                  		          				  ,IntPtr lowLevelAdditionalInfo
                                                                                                                                                                  		          				  ,IntPtr lowLevelWeb
                                                                                                                                                                  		          				  ,IntPtr lowLevelId)
        {
            // Carries the same profile fields as the password-based CreateUser but has no password
            // and no flag. Eleven arguments reach CreateDomainUser: login, nine profile fields and
            // id.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // The login is the only required value. Everything after it matches the parameter
                // list of CreateDomainUser.
                var login = Transfer.GetStringByPtr(lowLevelLogin);
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                var email = Transfer.GetStringByPtr(lowLevelEmail);
                var firstname = Transfer.GetStringByPtr(lowLevelFirstname);
                var lastname = Transfer.GetStringByPtr(lowLevelLastname);
                var im = Transfer.GetStringByPtr(lowLevelIm);
                var phone = Transfer.GetStringByPtr(lowLevelPhone);
                // The photo is again read as a byte array, unlike its string neighbours.
                var photo = Transfer.GetByteArrayByPtr(lowLevelPhoto);
                var additionalInfo = Transfer.GetStringByPtr(lowLevelAdditionalInfo);
                var web = Transfer.GetStringByPtr(lowLevelWeb);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // The call order is login, description, email, first name, last name, im, phone,
                // photo, additional info, web, id.
                var res = __thisInstance.CreateDomainUser(login, description, email, firstname, lastname, im, phone, photo, additionalInfo, web, id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateDomainUser(IntPtr thisSecurityManagerPtr
                                                              									   ,IntPtr lowLevelLogin)
        {
            // The short form of CreateDomainUser: only the login crosses the boundary.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                // Ten nulls follow the login, covering the nine profile fields and the id.
                var result = __thisInstance.CreateDomainUser(login,null,null,null,null,null,null,null,null,null,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateUserByHashAndSaltAndAlgorithmCodeAndIterationsCountAndId(IntPtr thisSecurityManagerPtr
                                                                                                						    ,IntPtr lowLevelLogin
                                                                                                						    ,IntPtr lowLevelHash
                                                                                                						    ,IntPtr lowLevelSalt
                                                                                                						    ,int lowLevelAlgorithmCode
                                                                                                						    ,int lowLevelIterationsCount
                                                                                                						    ,IntPtr lowLevelId)
        {
            // The hash-based user creation with an explicit optional id.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                // Hash and salt are raw byte arrays passed through without processing, so the
                // bytes must already be in the form the manager expects.
                var hash = Transfer.GetByteArrayByPtr(lowLevelHash);
                var salt = Transfer.GetByteArrayByPtr(lowLevelSalt);
                // The algorithm code and iteration count are plain ints, which are blittable, so
                // they are copied straight into locals with no converter.
                var algorithmCode = lowLevelAlgorithmCode;
                var iterationsCount = lowLevelIterationsCount;
                // The id is optional here too, read through the nullable Guid converter.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Six arguments, with byte-array hash and salt, select the hash-based CreateUser
                // overload rather than the password one.
                var res = __thisInstance.CreateUser(login, hash, salt, algorithmCode, iterationsCount, id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreateUserByHashAndSaltAndAlgorithmCodeAndIterationsCount(IntPtr thisSecurityManagerPtr
                                                                                               				       ,IntPtr lowLevelLogin
                                                                                               				       ,IntPtr lowLevelHash
                                                                                               				       ,IntPtr lowLevelSalt
                                                                                               				       ,int lowLevelAlgorithmCode
                                                                                               				       ,int lowLevelIterationsCount)
        {
            // Same as the export above, without the id parameter.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                var hash = Transfer.GetByteArrayByPtr(lowLevelHash);
                var salt = Transfer.GetByteArrayByPtr(lowLevelSalt);
                var algorithmCode = lowLevelAlgorithmCode;
                var iterationsCount = lowLevelIterationsCount;
                // The id is passed as a literal null. The other five values are converted exactly
                // as in the long form.
                var result = __thisInstance.CreateUser(login,hash,salt,algorithmCode,iterationsCount,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_ImportUserFromDbById(IntPtr thisSecurityManagerPtr
                                                                   				  ,IntPtr lowLevelLogin
                                                                   				  ,IntPtr lowLevelId)
        {
            // Asks the manager to import a user by login, with an optional id. A result, if any,
            // becomes a pointer in the manager's session like the other factory results.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                // The id converter is the nullable one, so the id can be left open.
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Takes two arguments, login first.
                var res = __thisInstance.ImportUserFromDb(login, id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_ImportUserFromDb(IntPtr thisSecurityManagerPtr
                                                              								 ,IntPtr lowLevelLogin)
        {
            // The short form of the import: only the login.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                // The id is passed as null.
                var result = __thisInstance.ImportUserFromDb(login,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreatePermissionByCodeAndDescriptionAndId(IntPtr thisSecurityManagerPtr
                                                                               				   ,IntPtr lowLevelName
                                                                               				   ,IntPtr lowLevelCode
                                                                               				   ,IntPtr lowLevelDescription
                                                                               				   ,IntPtr lowLevelId)
        {
            // Creates a permission from a name, a code, a description and an optional id.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var name = Transfer.GetStringByPtr(lowLevelName);
                // Code and description are converted like the name, in declaration order.
                var code = Transfer.GetStringByPtr(lowLevelCode);
                var description = Transfer.GetStringByPtr(lowLevelDescription);
                var id = Transfer.GetNullableGuidByPtr(lowLevelId);
                // Passes name, code, description and id in that order.
                var res = __thisInstance.CreatePermission(name, code, description, id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_CreatePermission(IntPtr thisSecurityManagerPtr
                                                      		           	 ,IntPtr lowLevelName)
        {
            // The short form of CreatePermission: only the name.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var name = Transfer.GetStringByPtr(lowLevelName);
                // Code, description and id are literal nulls.
                var result = __thisInstance.CreatePermission(name,null,null,null);
                if (result is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(result, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_GetSecurityAccessSubject(IntPtr thisSecurityManagerPtr
                                                              						   ,IntPtr lowLevelId)
        {
            // Looks up a security access subject by an id given as text.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // This id is read as a string with GetStringByPtr. The GetUser-by-id, GetRole,
                // GetDepartment and GetPosition exports read a Guid instead, so native callers
                // must pass a string pointer here.
                var id = Transfer.GetStringByPtr(lowLevelId);
                // Whatever GetSecurityAccessSubject returns is passed on. A null result gives the
                // zero-pointer result as elsewhere.
                var res = __thisInstance.GetSecurityAccessSubject(id);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_GetUserByLogin(IntPtr thisSecurityManagerPtr
                                                    				  ,IntPtr lowLevelLogin)
        {
            // Finds a user by login.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                var login = Transfer.GetStringByPtr(lowLevelLogin);
                // GetUser is overloaded. With a string argument it is the login overload, and the
                // next export passes a Guid to reach the id overload. Each native export needs its
                // own name, so the suffix selects the overload.
                var res = __thisInstance.GetUser(login);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_GetUserByUserId(IntPtr thisSecurityManagerPtr
                                                     				   ,IntPtr lowLevelUserId)
        {
            // Finds a user by id.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // Reads the id with GetGuidByPtr, the non-nullable counterpart of the converter
                // used for optional ids in the create exports.
                var userId = Transfer.GetGuidByPtr(lowLevelUserId);
                // A Guid argument selects the id overload of GetUser.
                var res = __thisInstance.GetUser(userId);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_GetRole(IntPtr thisSecurityManagerPtr
                                             				  ,IntPtr lowLevelRoleId)
        {
            // Finds a role by id through the same Guid-based path as the user lookup.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // Like the other by-id lookups, this reads a Guid, not a string.
                var roleId = Transfer.GetGuidByPtr(lowLevelRoleId);
                // A missing role, if returned as null, becomes a wrapped zero pointer below.
                var res = __thisInstance.GetRole(roleId);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_GetDepartment(IntPtr thisSecurityManagerPtr
                                                   				     ,IntPtr lowLevelDepartmentId)
        {
            // Finds a department by id.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // The id is converted with GetGuidByPtr, matching the other by-id lookups.
                var departmentId = Transfer.GetGuidByPtr(lowLevelDepartmentId);
                // The result is wrapped in the manager's session like every other object result.
                var res = __thisInstance.GetDepartment(departmentId);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }

        /// <summary>
        /// API method for a method call
        /// </summary>
		[UnmanagedCallersOnly]
		public static IntPtr SecurityManager_GetPosition(IntPtr thisSecurityManagerPtr
                                                 				  ,IntPtr lowLevelPositionId)
        {
            // Finds a position by id, following the same steps as the role and department lookups.
            try
            {
                var __thisId = Transfer.GetIdentifierByIdentifierPtr(thisSecurityManagerPtr);
                var session = Transfer.GetSessionBy(__thisId);
                var __thisInstance = Transfer.GetFromCache<Welletec.Polynom.Api.Security.ISecurityManager>(__thisId);

                // The same Guid converter as the neighbouring by-id exports.
                var positionId = Transfer.GetGuidByPtr(lowLevelPositionId);
                // Null is reported as a zero pointer, not as an error.
                var res = __thisInstance.GetPosition(positionId);
                if (res is null)
                    return Transfer.WrapResultToIntPtrResultStruct(0);

                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(res, session));
            }
            catch(Exception __exception)
            {
                // As in every export here, an exception from the lookups, the conversions or the
                // manager call comes back through the IntPtr exception helper.
                return Transfer.GetPtrForIntPtrResultBy(__exception);
            }
        }
    }
}
