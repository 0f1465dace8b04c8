/*
 * Connects a parts-library client to sessions restored through PolynomClient: it restores sessions
 * from a hash, resolves the several location formats a client sends to elements and viewpoints,
 * and wraps the result in a part-library object kept in SelectedPartLibObject. Two sessions are
 * held, a main one set by Login and a silent one set by OpenConnection and cleared by Disconnect;
 * most lookups use the main session and the Silent variants use the other. A typical lookup runs
 * GetCorrectLocation, which tries the GetRetLocation overloads in a fixed order, then
 * GetOldViewPoint with TrySaveView to pick a viewpoint, then builds a Full, Lite or Simplified
 * object. GetHsValue fills _hsLocation, which GetObjectByHsValue later reads, so the former must
 * run first for the same locationPolynom. Many public methods serialize through the upgradeable
 * read mode of _rwLock, and the static Status carries outcomes from one call to the next.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Welletec.Polynom.PartLib.IntegratorWeb.Client;
using Welletec.Polynom.Api;
using Welletec.Polynom.ComponentConstructorTools;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Implementations.PartLib;
using Welletec.Polynom.IntegratorWeb.Interfaces.PartLib;
using Welletec.Polynom.IntegratorWeb.Resource;
using Welletec.Polynom.Tools;
using Welletec.Polynom.Tools.Log;
using Log = Welletec.Polynom.Tools.Log;
using Polynom.Object.ExtensionsWeb;

namespace Welletec.Polynom.IntegratorWeb.Modules.PartLib
{
    /// <summary>
    /// Holds all connection state as instance fields of one shared object; code in this class
    /// reaches it through Singleton&lt;PartlibIntegrator&gt;.Instance, and the protected internal
    /// constructor limits creation to this assembly or derived types.
    /// </summary>
    public class PartlibIntegrator : Singleton<PartlibIntegrator>
    {
        /// <summary>
        /// Cache from a locationPolynom key to a map of hot-point text to viewpoint location.
        /// GetHsValue replaces the inner map on every call for its key once a main session exists,
        /// even when it then returns early, and GetObjectByHsValue reads it with plain indexers.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> _hsLocation;
        /// <summary>
        /// Upper bound on the size of the selected element's owner group: GetHsValue returns an
        /// empty string when that group has more elements than this, for example 1001 elements with
        /// the default of 1000. The setter is private, so only this class can change it.
        /// </summary>
        public static int TakeElementsGroupCount { get; private set; } = 1000;
        /// <summary>
        /// Only upgradeable read mode is entered in this class. ReaderWriterLockSlim lets just one
        /// thread hold that mode at a time, so the methods that enter it run one after another
        /// rather than together, and each releases it in its finally block.
        /// </summary>
        private readonly ReaderWriterLockSlim _rwLock;

        private string _lastLocation = "";

        /// <summary>
        /// Owner group handed to PartLibObjectFullImpl.Instance and then replaced by the OwnerGroup
        /// of the object it returns, so each Full lookup passes on the group from the previous one.
        /// </summary>
        private IGroup _ownerGroup;
        
        /// <summary>
        /// Main session, restored by Login; null until then, and most public methods return null or
        /// false while it is null.
        /// </summary>
        private ISession _session;
        
        /// <summary>
        /// Silent session, restored by OpenConnection and set back to null by Disconnect;
        /// GetPartLibObjectSilent and GetObjectInfoSilentWithLock work only through it.
        /// </summary>
        private ISession _sessionSilent;
        
        /// <summary>
        /// Returns null when no main session has been restored; otherwise reads the options of the
        /// session's current user.
        /// </summary>
        public IUserOptions GetUserOptions()
        {
            return _session?.SecurityManager.CurrentUser.Options;
        }

        /// <summary>
        /// Lazily located config element, one per session field. GetStdConfigElement fills each on
        /// first use and returns the cached copy after that, so a new session must clear its cache:
        /// Login clears the main one through FreeStdConfigElementSilent and OpenConnection clears
        /// the silent one directly.
        /// </summary>
        private IElement _stdConfigElement;
        private IElement _stdConfigElementSilent;

        /// <summary>
        /// Calls AsmResolver.DoSubscribe before any other setup, then creates the empty hot-point
        /// cache and the lock.
        /// </summary>
        protected internal PartlibIntegrator()
        {
            AsmResolver.DoSubscribe();
            _hsLocation = new Dictionary<string, Dictionary<string, string>>();

            _rwLock = new ReaderWriterLockSlim();
        }

        /// <summary>
        /// Sets the main session's cached config element to null so that the next
        /// GetStdConfigElement call for _session locates it again; the silent cache is left as it
        /// is.
        /// </summary>
        public void FreeStdConfigElementSilent()
        {
            _stdConfigElement = null;
        }
        /// <summary>
        /// Picks the cache by comparing the given session by reference with the two stored
        /// sessions; a session that is neither, or null, yields null. The element is located by
        /// Constants.stdConfigItemId, and if the located object is not an IElement the cache stays
        /// null and the lookup is repeated on the next call.
        /// </summary>
        public IElement GetStdConfigElement(ISession session)
        {
            if (session == null)
            {
                return null;
            }

            // The silent session is checked first, so if the same session object were stored in
            // both fields the silent cache would be used.
            if (_sessionSilent == session)
            {
                if (_stdConfigElementSilent == null)
                {
                    _stdConfigElementSilent = session.Objects.Locate(IntegratorWeb.Helpers.Constants.stdConfigItemId) as IElement;
                }

                return _stdConfigElementSilent;
            }

            if (_session == session)
            {
                if (_stdConfigElement == null)
                {
                    _stdConfigElement = session.Objects.Locate(IntegratorWeb.Helpers.Constants.stdConfigItemId) as IElement;
                }

                return _stdConfigElement;
            }

            return null;
        }

        /// <summary>
        /// Passes the session to Utils.ConfigEnumValueParameters; it is called only after a
        /// restored session passes IsValid.
        /// </summary>
        private static void SetConfigElements(ISession session)
        {
            Utils.ConfigEnumValueParameters(session);
        }

        /// <summary>
        /// Last object built by one of the lookups below; NextCollection and CancelCollect act on
        /// it when it is a PartLibObjectFullImpl, and GetViewPointByFindAndReplace returns it
        /// unchanged when there is no main session.
        /// </summary>
        public IPartLibObject SelectedPartLibObject { get; set; }

        /// <summary>
        /// Static, so it is shared by every caller of the class. The lookups set it to Cancelled,
        /// ShowError or Connected, GetObjectByLocation returns null without raising an error when
        /// it reads Created2DElement, and GetPartLibObject resets CreatedNewElement and ShowError
        /// back to Connected before it runs.
        /// </summary>
        public static IntegratorStatus Status { get; set; }

        #region IPartLibIntegrator

        /// <summary>
        /// Returns the user's IspStartUpLocation, or an empty string when there is no main session.
        /// </summary>
        public string GetStartUpLocation()
        {
            var useroptions = GetUserOptions();
            if (useroptions != null)
            {
                return useroptions.IspStartUpLocation;
            }
            return "";
        }
        
        
        /// <summary>
        /// Restores the main session from its hash. Returns false only when no session comes back;
        /// a restored session that fails IsValid still yields true, but then Status is not set to
        /// Connected and the config parameters are not applied.
        /// </summary>
        public bool Login(Guid sessionHash)
        {
            FreeStdConfigElementSilent();
            _session = PolynomClient.RestoreSession(sessionHash, SessionOptions.None, ClientType.CN, null);
            if (_session == null)
            {
                return false;
            }
            if (_session.IsValid())
            {
                SetConfigElements(_session);
                Status = IntegratorStatus.Connected;
            }
            return true;
        }

        /// <summary>
        /// Restores the silent session and reports the result as a number: 0 when a session came
        /// back, valid or not, and 1 when none did, which is also logged. Config parameters are
        /// applied only to a valid session.
        /// </summary>
        public int OpenConnection(Guid sessionHash)
        {
            // The config element cached for the silent session is dropped with that session.
            _stdConfigElementSilent = null;
            _sessionSilent = PolynomClient.RestoreSession(sessionHash, SessionOptions.None, ClientType.CN, null);
            if (_sessionSilent != null)
            {
                if (_sessionSilent.IsValid())
                {
                    SetConfigElements(_sessionSilent);
                }
                return 0;
            }
            else
            {
                Log.Logger.Current.Error("Error silent connection with session hash");
                return 1;
            }
        }

        /// <summary>
        /// Drops the silent session so that the silent lookups fail until OpenConnection runs
        /// again; clientId is not read and 1 is returned in every case.
        /// </summary>
        public int Disconnect(string clientId)
        {
            _sessionSilent = null;

            return 1;
        }

        /// <summary>
        /// Builds viewpoints of the requested kind for the element at elementLocation in the main
        /// session. Returns false with no session, when the location is not an IElement, or when
        /// CreateViewpoints throws, which is logged; true otherwise.
        /// </summary>
        public bool RestoreViewpoints(string elementLocation, ViewpointsType viewpointsTypeEnum)
        {
            if (_session == null)
            {
                return false;
            }

            _session.Objects.Refresh();
            var element = _session.Objects.Locate(elementLocation) as IElement;
            if (element == null)
            {
                return false;
            }

            var viewpointsType = ViewpointsTypeToPartLibView(viewpointsTypeEnum);

            try
            {
                ComponentConstructorHelper.CreateViewpoints(_session, element, viewpointsType);
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same as the overload above, but the element is already known and the view kind comes
        /// from the document type, so it is 2D, 3D or Document. GetObjectByLocation and
        /// GetObjectByLocationElementAndViewPoint call it after choosing an element and do not
        /// check its result.
        /// </summary>
        public bool RestoreViewpoints(IElement element, string docType)
        {
            if (_session == null)
            {
                return false;
            }

            _session.Objects.Refresh();
            PartLibView viewType = DocTypeToPartLibView(docType);
            try
            {
                ComponentConstructorHelper.CreateViewpoints(_session, element, viewType);
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// ViewpointsNone and any other unmatched value fall through to PartLibView.Document.
        /// </summary>
        private PartLibView ViewpointsTypeToPartLibView(ViewpointsType viewpointsType)
        {
            return viewpointsType switch
            {
                ViewpointsType.AllViewpoints => PartLibView.All,
                ViewpointsType.Viewpoints2D => PartLibView.Viewpoint2D,
                ViewpointsType.Viewpoints3D => PartLibView.Viewpoint3D,
                _ => PartLibView.Document
            };
        }

        /// <summary>
        /// Only the two doc-type constants are matched; any other string, including null or empty,
        /// maps to PartLibView.Document.
        /// </summary>
        private PartLibView DocTypeToPartLibView(string docType)
        {
            return docType switch
            {
                IntegratorWeb.Helpers.Constants.DocType2D => PartLibView.Viewpoint2D,
                IntegratorWeb.Helpers.Constants.DocType3D => PartLibView.Viewpoint3D,
                _ => PartLibView.Document
            };
        }

        /// <summary>
        /// Tries two ways to get an object for the client and returns its location, or null. First,
        /// when componentConstructorId is non-empty, an object is made from the constructor; if
        /// that throws or the new location cannot be found, the second way makes one from the old
        /// location taken out of locationLoodsman. Each failure is only logged, so a null result
        /// does not tell which step failed.
        /// </summary>
        public string RestoreElement(string componentConstructorId, string locationLoodsman,
            ViewpointsType viewpointsTypeEnum)
        {
            if (_session == null)
            {
                return null;
            }

            _session.Objects.Refresh();
            var viewpointsType = ViewpointsTypeToPartLibView(viewpointsTypeEnum);
            try
            {
                if (!string.IsNullOrEmpty(componentConstructorId))
                {
                    string location = ComponentConstructorHelper.CreateObjectByConstructorLocation(
                        _session, componentConstructorId, viewpointsType);

                    // The returned location is accepted only when Locate with LocateOptions.Try
                    // finds an object there; otherwise control falls through to the second path.
                    if (_session.Objects.Locate(location, LocateOptions.Try) != null)
                    {
                        return location;
                    }
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            try
            {
                string oldLocation = ConvertBosSimpleLocationToOldPartlibLocation(locationLoodsman);
                string location = ComponentConstructorHelper
                    .CreateObjectByOldLocation(_session, oldLocation, viewpointsType);
                
                if (_session.Objects.Locate(location, LocateOptions.Try) != null)
                {
                    return location;
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }

            return null;
        }

        /// <summary>
        /// Splits on the three-character separator "***" and returns the third piece only when
        /// there are exactly three; for example "A***B***C" gives "C", while "A***B" or
        /// "A***B***C***D" give an empty string. A null argument throws at Split.
        /// </summary>
        private string ConvertBosSimpleLocationToOldPartlibLocation(string bosSimpleLocation)
        {
            var oldLocation = "";
            string[] oldLocArr = bosSimpleLocation.Split("***");
            
            if (oldLocArr.Length == 3)
            {
                oldLocation = oldLocArr[2];
            }

            return oldLocation;
        }

        /// <summary>
        /// Returns null with no main session; otherwise converts the location as above and lets
        /// ComponentConstructorHelper look up the constructor location, so an input without exactly
        /// three pieces is passed on as an empty string.
        /// </summary>
        public string GetComponentConstructorLocationByOldLocation(string locationLoodsman)
        {
            if (_session == null)
            {
                return null;
            }

            _session.Objects.Refresh();
            var oldLocation = ConvertBosSimpleLocationToOldPartlibLocation(locationLoodsman);

            return ComponentConstructorHelper.GetComponentConstructorLocationByOldLocation(_session, oldLocation);
        }

        /// <summary>
        /// Extracts a group id from the old location after RepairLocation and returns that group's
        /// default location, or null when the group is not found or there is no main session.
        /// </summary>
        public string GetGroupLocationByOldLocation(string locationLoodsman)
        {
            if (_session == null)
            {
                return null;
            }
            _session.Objects.Refresh();
            var oldLocation = ConvertBosSimpleLocationToOldPartlibLocation(locationLoodsman);
            oldLocation = _session.Objects.RepairLocation(oldLocation);

            // The id is the text between the first ':' and the first '['; for "x:ABC[y]"
            // firstIndex is 1 and secondIndex is 5, so Substring(2, 3) gives "ABC". With no '['
            // the length goes negative and Substring throws, uncaught here, and with no ':' the
            // text starts at index 0.
            var firstIndex = oldLocation.IndexOf(':');
            var secondIndex = oldLocation.IndexOf('[');
            Guid groupGuid =
                GuidParse.ConvertPartLibGuid(oldLocation.Substring(firstIndex + 1, secondIndex - firstIndex - 1));
            
            return _session.Objects.Get<IGroup>(groupGuid)?.GetDefaultLocation();
        }

    /// <summary>
    /// Resolves elementLocation in the main session to an element and pairs it with the viewpoint
    /// GetOldViewPoint picks from viewLocation. Any failure, including a missing element or an
    /// empty class name, is logged and gives null; with no main session the result is also null.
    /// </summary>
    internal SelectedObjectInfo GetObjectInfoWithLock(string docType, string elementLocation, string viewLocation)
        {
            Log.Logger.Current.Info("GetObjectInfoWithLock");
            Log.Logger.Current.Info("elementLocation: " + elementLocation);
            Log.Logger.Current.Info("viewLocation: " + viewLocation);

            _rwLock.EnterUpgradeableReadLock();
            try
            {
                if (_session != null)
                {
                    // With the upgradeable lock held, EnterWriteLock waits until no other thread
                    // holds read mode; the write lock is released at once, so the lookup below
                    // runs under the upgradeable lock only.
                    _rwLock.EnterWriteLock();
                    _rwLock.ExitWriteLock();

                    ILocateableApiObject selectedObject = _session.Objects.Locate(elementLocation);

                    // An IMultiCatalogedItem stands for its linked element; any other object type
                    // leaves selectedElement null and leads to the NotFoundObject error.
                    var selectedElement = (selectedObject as IElement) ?? (selectedObject as IMultiCatalogedItem)?.LinkedElement;

                    if (selectedElement == null)
                    {
                        throw new Exception(Errors.NotFoundObject ?? "");
                    }
                    string className = selectedElement.GetClassName(_session);

                    if (!string.IsNullOrEmpty(className))
                    {
                        IViewpoint viewPointOld = GetOldViewPoint(viewLocation, _session, selectedElement, docType);
                        return new SelectedObjectInfo(_session, selectedElement, viewPointOld, className);
                    }
                    else
                    {
                        throw new Exception(Errors.WrongSelectedObject ?? "");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            finally
            {
                // IsWriteLockHeld and IsUpgradeableReadLockHeld refer to the calling thread, so
                // the finally releases exactly what this thread still holds, whichever return or
                // throw left the try.
                if (_rwLock.IsWriteLockHeld)
                {
                    _rwLock.ExitWriteLock();
                }
                if (_rwLock.IsUpgradeableReadLockHeld)
                {
                    _rwLock.ExitUpgradeableReadLock();
                }
            }
            return null;
        }

        /// <summary>
        /// Same lookup as GetObjectInfoWithLock without taking _rwLock and using Utils.GetClassName
        /// for the class name. The locations are ref parameters but are not assigned here, so
        /// callers see them unchanged.
        /// </summary>
        internal SelectedObjectInfo GetObjectInfo(string docType, ref string elementLocation, ref string viewLocation)
        {
            Log.Logger.Current.Info("SelectObject");
            Log.Logger.Current.Info("elementLocation: " + elementLocation);
            Log.Logger.Current.Info("viewLocation: " + viewLocation);

            try
            {
                if (_session != null)
                {
                    ILocateableApiObject selectedObject = _session.Objects.Locate(elementLocation);

                    var selectedElement = (selectedObject as IElement) ?? (selectedObject as IMultiCatalogedItem)?.LinkedElement;

                    if (selectedElement == null)
                    {
                        throw new Exception(Errors.NotFoundObject ?? "");
                    }

                    string className = Utils.GetClassName(selectedElement, _session);
                    if (!string.IsNullOrEmpty(className))
                    {
                        IViewpoint viewPointOld =
                            GetOldViewPoint(viewLocation, _session, selectedElement, docType);
                        return new SelectedObjectInfo(_session, selectedElement, viewPointOld, className);
                    }
                    else
                    {
                        throw new Exception(Errors.WrongSelectedObject ?? "");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            return null;
        }

        /// <summary>
        /// Works on the session passed in, not the stored ones, and takes the viewpoint from the
        /// caller instead of resolving one; docType is not read. A null session raises
        /// GuideNotInitialized with the error code appended, which, like every other failure here,
        /// is logged and gives null.
        /// </summary>
        internal SelectedObjectInfo GetObjectInfo(string docType, string locationElement,
            IViewpoint oldViewpoint, ISession session)
        {
            Log.Logger.Current.Info("GetObjectInfoSilent");
            Log.Logger.Current.Debug("locationElement: " + locationElement);

            try
            {
                if (session == null)
                {
                    throw new Exception(Errors.GuideNotInitialized + Environment.NewLine + @Details.ErrorCode);
                }

                IElement element = null;
                ILocateableApiObject apiObject = session.Objects.Locate(locationElement);
                element = apiObject as IElement ?? (apiObject as IMultiCatalogedItem)?.LinkedElement;

                if (element == null)
                {
                    throw new Exception(Errors.NotFoundObject ?? "");
                }

                string className = Utils.GetClassName(element, session);
                if (!string.IsNullOrEmpty(className))
                {
                    return new SelectedObjectInfo(session, element, oldViewpoint, className);
                }
                else
                {
                    throw new Exception(Errors.WrongSelectedObject ?? "");
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            return null;
        }

        /// <summary>
        /// Silent-session variant: resolves location to an element in _sessionSilent under the
        /// upgradeable lock and returns it with no viewpoint. A missing silent session, a missing
        /// element or an empty class name is logged and gives null.
        /// </summary>
        internal SelectedObjectInfo GetObjectInfoSilentWithLock(string docType, string location)
        {
            Log.Logger.Current.Info("GetObjectInfoSilent");
            Log.Logger.Current.Debug("location: " + location);

            _rwLock.EnterUpgradeableReadLock();
            try
            {
                if (_sessionSilent == null)
                {
                    throw new Exception(Errors.GuideNotInitialized + Environment.NewLine + @Details.ErrorCode);
                }

                IElement element = null;
                ILocateableApiObject apiObject = _sessionSilent.Objects.Locate(location);
                element = apiObject as IElement ?? (apiObject as IMultiCatalogedItem)?.LinkedElement;

                if (element == null)
                {
                    throw new Exception(Errors.NotFoundObject ?? "");
                }

                string className = Utils.GetClassName(element, _sessionSilent);
                if (!string.IsNullOrEmpty(className))
                {
                    return new SelectedObjectInfo(_sessionSilent, element, null, className);
                }
                else
                {
                    throw new Exception(Errors.WrongSelectedObject ?? "");
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            finally
            {
                if (_rwLock.IsWriteLockHeld)
                {
                    _rwLock.ExitWriteLock();
                }
                if (_rwLock.IsUpgradeableReadLockHeld)
                {
                    _rwLock.ExitUpgradeableReadLock();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a simple search condition on the property definition with the fixed contract
        /// Guid, comparing it with the id taken from location, and enables it. With no main session
        /// the null-conditional calls give a null condition.
        /// </summary>
        private ISimpleCondition CreatePartlibClassSearchCondition(string location)
        {
            // Takes the text after the first ':' up to the next '['; for "x:ABC[y]" that is "ABC".
            // A location without ':' throws IndexOutOfRangeException here.
            var args = location.Split(':')[1].Split('[')[0];
            Guid contract = Guid.Parse("B9B06CAD-CB76-4C9D-B553-B44071E398D4");
            var definitionCode = _session?.Objects.Get<IPropertyDefinition>(contract) as IStringPropertyDefinition;
            var stringPropertyValueData = definitionCode?.CreateStringPropertyValueData(args);
            var resultConditionCode = _session?.Objects.CreateSimpleCondition(null, definitionCode, 3,
                stringPropertyValueData, null, 0, null, ObjectStorageType.Explicit);
            if (resultConditionCode != null)
            {
                resultConditionCode.Enabled = true;
            }

            return resultConditionCode;
        }

        /// <summary>
        /// Logs its arguments and returns null for every input.
        /// </summary>
        public IPartLibObject SearchObjectClass(string docType, string locationOld, string locationPolynom)
        {
            Log.Logger.Current.Info("SeachObject");
            Log.Logger.Current.Info("locationOld: " + locationOld);
            Log.Logger.Current.Info("locationPolynom: " + locationPolynom);

            return null;
        }

        /// <summary>
        /// Main lookup for the client. Under the upgradeable lock it resolves the three location
        /// forms through GetCorrectLocation, falls back to GetIElementByCreatedObject when that
        /// fails, chooses a viewpoint, restores viewpoints for docType and builds the object kind
        /// named by partLibObjectType, storing it in SelectedPartLibObject. Failures are logged and
        /// give null; in Single mode a failure other than NotFoundObject also sets Status to
        /// ShowError.
        /// </summary>
        public IPartLibObject GetObjectByLocation(string docType, string locationOld, string locationPolynom, string locationLoodsman,
            CreateObjectState createObjectState, bool showError, PartLibObjectType partLibObjectType)
        {
            Log.Logger.Current.Info("GetObjectByLocation");
            Log.Logger.Current.Info("locationOld: " + locationOld);
            Log.Logger.Current.Info("locationPolynom: " + locationPolynom);
            Log.Logger.Current.Info("locationLoodsman: " + locationLoodsman);
            _rwLock.EnterUpgradeableReadLock();
            IElement element = null;
            try
            {
                if (_session != null)
                {
                    _session.Objects.Refresh();
                    string correctLocation = "";
                    try
                    {
                        correctLocation = GetCorrectLocation(locationOld, locationPolynom, locationLoodsman, _session, docType);
                        Log.Logger.Current.Info(correctLocation);
                        element = GetIElementByLocation(correctLocation, _session);
                        if (element != null)
                        {
                            Log.Logger.Current.Info(element.Name);
                        }
                    }
                    catch (Exception e)
                    {
                        // In ManyBeforeAsk mode no creation is tried, so a failed lookup goes
                        // straight to the checks below. An exception from
                        // GetIElementByCreatedObject escapes this catch and reaches the outer one.
                        if (createObjectState != CreateObjectState.ManyBeforeAsk)
                        {
                            element = GetIElementByCreatedObject(locationLoodsman, _session, createObjectState, docType);
                        }
                        
                        if (element == null)
                        {
                            // Created2DElement makes this case return null quietly; every other
                            // missing element is logged and rethrown as NotFoundObject, which the
                            // outer catch logs without setting ShowError.
                            if (Status == IntegratorStatus.Created2DElement)
                            {
                                return null;
                            }
                            else
                            {
                                Log.Logger.Current.Error(e);
                                throw new Exception(Errors.NotFoundObject ?? "");
                            }
                        }
                    }
                    
                    // GetCorrectLocation can succeed while no element comes back, for example when
                    // the location names an object that is not a viewpoint, element or
                    // IMultiCatalogedItem, so creation is tried here as well.
                    if (element == null && createObjectState != CreateObjectState.ManyBeforeAsk)
                    {
                        element = GetIElementByCreatedObject(locationLoodsman, _session, createObjectState, docType);
                    }
                    string className = Utils.GetClassName(element, _session);
                    if (!string.IsNullOrEmpty(className))
                    {
                        string locationViewPoint = locationOld;
                        // locationPolynom is preferred as the viewpoint location only when longer
                        // than four characters; otherwise it is blanked. Example: with
                        // locationPolynom "abc" it becomes empty, locationViewPoint is
                        // locationOld, and the fallback below passes the empty locationPolynom,
                        // for which GetOldViewPoint returns null.
                        if (!string.IsNullOrEmpty(locationPolynom) && locationPolynom.Length > 4)
                        {
                            locationViewPoint = locationPolynom;
                        }
                        else
                        {
                            locationPolynom = string.Empty;
                        }
                        IViewpoint viewPointOld = GetOldViewPoint(locationViewPoint, _session, element, docType);
                        
                        // When the preferred location gives no viewpoint, the other one is tried:
                        // locationOld after locationPolynom, or locationPolynom after locationOld.
                        if (viewPointOld == null)
                        {
                            viewPointOld = GetOldViewPoint(locationViewPoint == locationPolynom ? locationOld : locationPolynom,
                                _session, element, docType);
                        }
                        SelectedObjectInfo selectedObject = new SelectedObjectInfo(_session, element, viewPointOld, className);
                        RestoreViewpoints(selectedObject.SelectedObject, docType);
                        // Full goes through PartLibObjectFullImpl.Instance and passes on
                        // _ownerGroup; Lite keeps the raw element and the viewpoint; Simplified
                        // wraps the SelectedObjectInfo. The ArgumentOutOfRangeException for other
                        // values is caught by the outer handler like every other failure.
                        switch (partLibObjectType)
                        {
                            case PartLibObjectType.Full:
                                SelectedPartLibObject = PartLibObjectFullImpl.Instance(correctLocation, selectedObject, _session, docType, _ownerGroup);
                                _ownerGroup = SelectedPartLibObject.OwnerGroup;
                                return SelectedPartLibObject;
                            case PartLibObjectType.Lite:
                                SelectedPartLibObject = new PartLibObjectLiteImpl(correctLocation, className, element, _session, docType, viewPointOld);
                                return SelectedPartLibObject;
                            case PartLibObjectType.Simplified:
                                SelectedPartLibObject = new PartLibObjectSimplifiedImpl(correctLocation, selectedObject, _session, docType);
                                return SelectedPartLibObject;
                            default:
                                throw new ArgumentOutOfRangeException(nameof(partLibObjectType), partLibObjectType, null);
                        }
                    }
                    else
                    {
                        throw new Exception(Errors.WrongSelectedObject ?? "");
                    }
                }
            }
            catch (Exception e)
            {
                // Status changes only in Single mode, and the message comparison keeps a plain
                // NotFoundObject from being reported as ShowError.
                Log.Logger.Current.Error(e);
                if (createObjectState == CreateObjectState.Single)
                {
                    if (!e.Message.Equals(Errors.NotFoundObject ?? ""))
                    {
                        Status = IntegratorStatus.ShowError;
                    }
                }
            }
            finally
            {
                if (_rwLock.IsWriteLockHeld)
                {
                    _rwLock.ExitWriteLock();
                }
                if (_rwLock.IsUpgradeableReadLockHeld)
                {
                    _rwLock.ExitUpgradeableReadLock();
                }
            }

            return null;
        }


        /// <summary>
        /// Same as GetPartLibObject below, but against the silent session.
        /// </summary>
        public IPartLibObject GetPartLibObjectSilent(string docType, string locationOld, string locationPolynom)
        {
            return GetPartLibObject(docType, locationOld, locationPolynom, _sessionSilent);
        }
        /// <summary>
        /// Runs the shared body below against the main session.
        /// </summary>
        public IPartLibObject GetPartLibObject(string docType, string locationOld, string locationPolynom)
        {
            return GetPartLibObject(docType, locationOld, locationPolynom, _session);
        }
        
        /// <summary>
        /// Resets a leftover CreatedNewElement or ShowError status to Connected, resolves the
        /// location with LocateOptions.Try, and builds a PartLibObjectSimplifiedImpl located at the
        /// element's default location. A missing session, a missing element or an empty class name
        /// is logged and gives null.
        /// </summary>
        private IPartLibObject GetPartLibObject(string docType, string locationOld, string locationPolynom, ISession session)
        {
            Log.Logger.Current.Info("SelectObjectByLocationSilent");

            _rwLock.EnterUpgradeableReadLock();
            try
            {
                if (session  == null)
                {
                    throw new Exception(Errors.GuideNotInitialized + Environment.NewLine + Details.ErrorCode);
                }

                if (Status == IntegratorStatus.CreatedNewElement ||
                    Status == IntegratorStatus.ShowError)
                {
                    Status = IntegratorStatus.Connected;
                }

                // locationPolynom wins whenever it is non-empty; there is no length test here as
                // there is in GetObjectByLocation.
                var location = string.IsNullOrEmpty(locationPolynom) ? locationOld : locationPolynom;

                IViewpoint viewPointOld = null;

                // Besides the element this yields a viewpoint: the located one when the location
                // is a viewpoint, or the element's default viewpoint for docType.
                var element = GetIElementAndViewPointByLocation(location, session, out viewPointOld, docType, LocateOptions.Try);

                if (element == null)
                {
                    // GetIElementByAutoCreatedObject returns null on both of its paths, setting
                    // Status to Cancelled when the user lacks both permissions, so a missing
                    // element leads to NotFoundObject.
                    element = GetIElementByAutoCreatedObject(location, session, docType);
                }
                if (element == null)
                {
                    throw new Exception(Errors.NotFoundObject ?? "");
                }

                string className = Utils.GetClassName(element, session);

                if (!string.IsNullOrEmpty(className))
                {
                    // A non-empty locationOld replaces the viewpoint found above with the one
                    // GetOldViewPoint picks, even when that pick is null.
                    if (!string.IsNullOrEmpty(locationOld))
                    {
                        viewPointOld = GetOldViewPoint(locationOld, session, element, docType);
                    }
                    SelectedPartLibObject = new PartLibObjectSimplifiedImpl(element.GetDefaultLocation(), className, element, session,
                        docType, viewPointOld);
                    
                    return SelectedPartLibObject;
                }
                else
                {
                    throw new Exception(Errors.WrongSelectedObject ?? "");
                }
                
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            finally
            {
                if (_rwLock.IsWriteLockHeld)
                {
                    _rwLock.ExitWriteLock();
                }
                if (_rwLock.IsUpgradeableReadLockHeld)
                {
                    _rwLock.ExitUpgradeableReadLock();
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a text listing of hot-point values for the element at the given locations and
        /// records in _hsLocation[locationPolynom] which viewpoint location each listed value
        /// belongs to. Returns null with no main session, an empty string when the element is
        /// missing, its owner group is too large or no matching 2D viewpoint exists, and on an
        /// exception whatever text was built so far.
        /// </summary>
        public string GetHsValue(string locationOld, string locationPolynom)
        {
            Log.Logger.Current.Info("GetHsValue");
            Log.Logger.Current.Info("locationOld: " + locationOld);
            Log.Logger.Current.Info("locationPolynom: " + locationPolynom);
            string retStr = "";

            try
            {
                if (_session == null)
                {
                    return null;
                }
                // The inner map is replaced before any check that can return early, so a failed
                // call leaves an empty map for this key and a later GetObjectByHsValue finds no
                // entries.
                if (!_hsLocation.ContainsKey(locationPolynom))
                {
                    _hsLocation.Add(locationPolynom, new Dictionary<string, string>());
                }
                else
                {
                    _hsLocation[locationPolynom] = new Dictionary<string, string>();
                }
                // Always resolved as a 2D document and with an empty locationLoodsman, so the
                // location order is locationOld, then locationPolynom.
                string correctLocation = GetCorrectLocation(locationOld, locationPolynom, "", _session, IntegratorWeb.Helpers.Constants.DocType2D);
                Log.Logger.Current.Info(correctLocation);

                IElement selectedElement = GetIElementByLocation(correctLocation, _session);

                if (selectedElement == null ||
                    selectedElement.OwnerGroup.Elements.Count > TakeElementsGroupCount)
                {
                    return "";
                }

                // Map from each property's definition code to its value as a string; ToDictionary
                // throws on a duplicate code, which the catch turns into the text built so far,
                // here an empty string.
                var selectedElementProps =
                    selectedElement.GetProperties(PropertyCollectionOptions.Indirect)
                        .ToDictionary((prop) => prop.Definition.Code, Utils.GetValue);

                // Only viewpoints that CheckViewPointInstrument accepts for the tool value and
                // that Utils.Is2DView accepts are considered.
                string toolValue = Utils.ToolKOMPAS3DValue();
                List<IViewpoint>
                    viewpoints2D =
                        (from v in selectedElement.Viewpoints where v.CheckViewPointInstrument(toolValue) select v)
                        .Where(Utils.Is2DView).ToList();

                // The original viewpoint is the 2D one located at correctLocation itself; failing
                // that, the one whose @plOldPartLibMethodLocation property equals locationOld.
                var hsOrigVp = viewpoints2D.FirstOrDefault(v =>
                                   v.GetDefaultLocation() == correctLocation) ??
                           viewpoints2D.FirstOrDefault(v =>
                               Utils.GetValue(v.GetProperty("@plOldPartLibMethodLocation")) == locationOld);

                if (hsOrigVp == null)
                {
                    return @"";
                }

                // Collects the viewpoint's non-null properties plus @MethodInstrumentProp and
                // @TypePresentationProp; this list is passed to GetHsLocationDictionary in the
                // needEnterProps position, where its values filter candidate viewpoints.
                var props = hsOrigVp.GetProperties(PropertyCollectionOptions.Indirect)
                    .Where(p => p.Value != null && !p.Value.IsNull)
                    .ToList();
                props.Add(hsOrigVp.GetProperty("@MethodInstrumentProp"));
                props.Add(hsOrigVp.GetProperty("@TypePresentationProp"));

                string hotPoint = "";
                List<string> hotPointsSecondPriority = new List<string>();
                List<string> constructions = new List<string>();
                List<IProperty> needEnterProps = new List<IProperty>();

                // Each hot-spot construction class contributes once, and only when its property
                // has a non-empty value. For each, hotPoint gains "|" and a hot-point value, so
                // two constructions with values 10 and 20 give "|10|20".
                foreach (var prop in hsOrigVp.Properties)
                {
                    var className = prop.GetObjectClass(_session);
                    if (className.Contains(IntegratorWeb.Helpers.Constants.HotSpot))
                    {
                        if (!constructions.Contains(className) && Utils.GetValue(prop) != "")
                        {
                            hotPoint += @"|";
                            
                            // The value is read from the element's first 2D viewpoint rather than
                            // from hsOrigVp; when no property matches, Utils.GetValue receives
                            // null.
                            var hsElementProp = selectedElement.Viewpoints.FirstOrDefault(Utils.Is2DView)?.Properties
                                .Where(p => p.Contract.Code == "@" + className)
                                .FirstOrDefault(p => p.Definition.Code == IntegratorWeb.Helpers.Constants.AttrCodeHotPoint);
                            
                            string hotPointValue = Utils.GetValue(hsElementProp);
                                
                            // These values go to GetSuitableElements as mutablePropsCode, where a
                            // property whose code without "@" equals one of them is left out of
                            // the comparison.
                            hotPointsSecondPriority.Add(hotPointValue);
                            hotPoint += hotPointValue;
                            constructions.Add(className);

                            // The matching value property of hsOrigVp itself is collected; these
                            // arrive in GetHsLocationDictionary as hotPoints, whose values form
                            // each listed entry.
                            var needEnterProp = hsOrigVp.Properties
                                .Where(p => p.Contract.Code == "@" + className)
                                .FirstOrDefault(p => p.Definition.Code == IntegratorWeb.Helpers.Constants.AttrValueHotPoint);
                            if (needEnterProp != null)
                            {
                                needEnterProps.Add(needEnterProp);
                            }
                        }
                    }
                }
                retStr += hotPoint;

                // Argument order matters: hotPointsSecondPriority fills mutablePropsCode,
                // selectedElementProps fills displayedPropVal, props fills needEnterProps and
                // needEnterProps fills hotPoints. retStr is passed by ref so each new entry is
                // appended after hotPoint.
                _hsLocation[locationPolynom] =
                    GetHsLocationDictionary(selectedElement, hotPointsSecondPriority, selectedElementProps, props, needEnterProps, ref retStr);

                // The verbatim string @"\r\n" adds the four characters backslash, r, backslash, n,
                // not a line break.
                retStr += @"\r\n";
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            
            return retStr;
        }

        /// <summary>
        /// Looks up the viewpoint location recorded by GetHsValue for the same locationPolynom and
        /// hot-point text and returns a Lite object for the first element of that viewpoint. The
        /// plain indexers throw KeyNotFoundException when GetHsValue has not recorded that key, and
        /// nothing here catches it.
        /// </summary>
        public IPartLibObject GetObjectByHsValue(string hs, string locationPolynom)
        {
            Log.Logger.Current.Info("GetObjectByHsValue");
            Log.Logger.Current.Info("hs: " + hs);
            Log.Logger.Current.Info("locationPolynom: " + locationPolynom);
            // Commas become dots before the lookup, so "10,5" finds an entry recorded as "10.5".
            hs = hs.Replace(",", ".");
            // This lookup runs before the session check, so a missing key throws even when there
            // is no session.
            string hsLocation = _hsLocation[locationPolynom][hs];
            if (_session == null)
            {
                return null;
            }
            // The stored location comes from a viewpoint's GetDefaultLocation in
            // GetHsLocationDictionary and is located without Try and cast straight to IViewpoint.
            IViewpoint viewPoint = (IViewpoint)_session.Objects.Locate(hsLocation);
            IElement element = viewPoint.Elements.FirstOrDefault();
            if (element == null)
            {
                return null;
            }
            string className = Utils.GetClassName(element, _session);
            SelectedPartLibObject =
                new PartLibObjectLiteImpl(hsLocation, className, element, _session,
                    IntegratorWeb.Helpers.Constants.DocType2D, viewPoint);
            
            return SelectedPartLibObject;
        }

        /// <summary>
        /// Builds a Full object from an element location and a separately located viewpoint in the
        /// main session, restoring viewpoints for docType first. The viewpoint is null when that
        /// location is not a viewpoint. Failures, including a class name lookup that throws, are
        /// logged and give null.
        /// </summary>
        public IPartLibObject GetObjectByLocationElementAndViewPoint(string locationElement, string locationViewPoint,
            string docType)
        {
            Log.Logger.Current.Info("GetObjectByLocationElementAndViewPoint");
            Log.Logger.Current.Info("locationElement: " + locationElement);
            Log.Logger.Current.Info("locationViewPoint: " + locationViewPoint);

            try
            {
                if (_session != null)
                {
                    _session.Objects.Refresh();
                    IElement selectedElement = _session.Objects.Locate(locationElement) as IElement;

                    var viewPointOld = _session.Objects.Locate(locationViewPoint) as IViewpoint;

                    if (selectedElement == null)
                    {
                        throw new Exception(Errors.NotFoundObject ?? "");
                    }

                    string className;
                    try
                    {
                        className = Utils.GetClassName(selectedElement, _session);
                    }
                    catch (Exception)
                    {
                        // A throw from Utils.GetClassName is reported as NotFoundObject, the same
                        // message as a missing element.
                        throw new Exception(Errors.NotFoundObject ?? "");
                    }
                    RestoreViewpoints(selectedElement, docType);
                    SelectedObjectInfo selectedObject = new SelectedObjectInfo(_session, selectedElement, viewPointOld, className);

                    if (!string.IsNullOrEmpty(selectedObject.Classname))
                    {
                        // As in the Full case of GetObjectByLocation, _ownerGroup is passed in and
                        // then taken from the new object.
                        SelectedPartLibObject = PartLibObjectFullImpl.Instance(locationElement, selectedObject, _session, docType, _ownerGroup);
                        _ownerGroup = SelectedPartLibObject.OwnerGroup;
                        return SelectedPartLibObject;
                    }
                    else
                    {
                        throw new Exception(Errors.WrongSelectedObject ?? "");
                    }
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            finally
            {
                if (_rwLock.IsWriteLockHeld)
                {
                    _rwLock.ExitWriteLock();
                }
                if (_rwLock.IsUpgradeableReadLockHeld)
                {
                    _rwLock.ExitUpgradeableReadLock();
                }
            }
            return null;
        }

       

        /// <summary>
        /// With no main session the current SelectedPartLibObject is returned unchanged. Otherwise
        /// the old and selected viewpoint locations go to GetPartLibObject as locationOld and
        /// locationPolynom for a 2D document, so the selected location finds the element and the
        /// old one supplies the viewpoint.
        /// </summary>
        public IPartLibObject GetViewPointByFindAndReplace(string locationOldViewPoint, string locaitonSelectedViewPoint)
        {
            try
            {
                if (_session == null)
                {
                    return SelectedPartLibObject;
                }
                // Calls through Singleton<PartlibIntegrator>.Instance rather than this;
                // GetPartLibObject takes _rwLock itself and catches its own errors, returning null
                // on failure.
                SelectedPartLibObject = Singleton<PartlibIntegrator>.Instance.GetPartLibObject(IntegratorWeb.Helpers.Constants.DocType2D,
                    locationOldViewPoint, locaitonSelectedViewPoint);

                return SelectedPartLibObject;
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }

            return null;
        }

        /// <summary>
        /// Only logs: the message as an error and, when logs is non-empty, a marker line followed
        /// by logs at info level.
        /// </summary>
        public void ShowErrorMessage(string message, string logs)
        {
            Log.Logger.Current.Error(message);
            if (!string.IsNullOrEmpty(logs))
            {
                Log.Logger.Current.Info("PartLibLogs!");
                Log.Logger.Current.Info(logs);
            }
        }

        /// <summary>
        /// Passes the text to SplitTcsLocation of the main session under the upgradeable lock.
        /// Returns an empty string with no session or when the call throws, which is logged.
        /// </summary>
        public string SplitTkrLocation(string split)
        {
            Log.Logger.Current.Info("SplitTkrLocation");
            Log.Logger.Current.Info(split);
            _rwLock.EnterUpgradeableReadLock();
            string result = "";
            try
            {
                if (_session != null)
                {
                    result = _session.Objects.SplitTcsLocation(split);
                    Log.Logger.Current.Info("Result:");
                    Log.Logger.Current.Info(result);
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            finally
            {
                if (_rwLock.IsWriteLockHeld)
                {
                    _rwLock.ExitWriteLock();
                }
                if (_rwLock.IsUpgradeableReadLockHeld)
                {
                    _rwLock.ExitUpgradeableReadLock();
                }
            }

            return result;
        }

        #endregion

        #region for method GetHsOld

        /// <summary>
        /// Selects, from the owner group of selectedObject, the elements whose property values
        /// agree with displayedPropVal. For each element with defined applicability, the values of
        /// the same contract sources as selectedObject's properties are compared as strings. An
        /// element is kept only when at least one compared value matches and no compared value
        /// outside a construction concept differs.
        /// </summary>
        private List<IElement> GetSuitableElements(IElement selectedObject,
            ICollection<string> mutablePropsCode,
            IReadOnlyDictionary<string, string> displayedPropVal)
        {
            Log.Logger.Current.Info("GetSuitableElements");
            var retEl = new List<IElement>();

            // Properties set before applying are left out, and @Applicability is added so its
            // source is fetched too, though the loop below skips it.
            var listProperties = selectedObject.GetProperties(PropertyCollectionOptions.EffectiveSources | PropertyCollectionOptions.Indirect)
                .Where(p => !p.ContractPropertySource.IsSetBeforeApplying).ToList();

            var appProp = selectedObject.GetProperty("@Applicability");
            listProperties.Add(appProp);
            var appContract = listProperties.Select(prop => prop.ContractPropertySource).ToList();

            // Values for all owner-group elements are fetched in one call over those contract
            // sources; with no main session the result is null and the list stays empty.
            var valuesDictionary = _session?.Objects.GetPropertyValues(selectedObject.OwnerGroup.Elements, appContract);

            if (valuesDictionary != null)
            {
                foreach (var viewPointPropValueElem in valuesDictionary)
                {
                    var element = (IElement)viewPointPropValueElem.Key;
                    // Elements with undefined applicability are never candidates.
                    if (element.Applicability == Applicability.Undefined)
                    {
                        continue;
                    }
                    
                    bool contrain = false;
                    
                    foreach (var propertyValue in viewPointPropValueElem.Value)
                    {
                        var value = propertyValue.Value;
                        var valueSource = (IConceptPropertySource)propertyValue.Key;

                        if (valueSource.Concept.Code == "@Applicability")
                        {
                            continue;
                        }
                        // Codes are compared with mutablePropsCode without their "@" prefix, so
                        // code "@D" is skipped when the list holds "D".
                        if (mutablePropsCode.Contains(value.Definition.Code.Replace(@"@", @"")))
                        {
                            continue;
                        }
                        // displayedPropVal is indexed directly, so a code absent from it throws
                        // KeyNotFoundException, which ends the search and reaches the catch in
                        // GetHsValue.
                        if (Utils.GetValue(value) == displayedPropVal[value.Definition.Code])
                        {
                            // A match does not end the loop; a later differing value outside a
                            // construction concept still rejects the element.
                            contrain = true; 
                        }
                        else if (valueSource.Concept.Code.Contains(IntegratorWeb.Helpers.Constants.ConstructionConcept))
                        {
                            // Differing values in a construction concept are ignored, neither
                            // accepting nor rejecting the element.
                            continue;
                        }
                        else
                        {
                            contrain = false;
                            break;
                        }
                    }

                    if (contrain)
                    {
                        retEl.Add(element);
                    }
                }
            }
            return retEl;
        }

        /// <summary>
        /// Maps hot-point text to viewpoint locations for the elements GetSuitableElements accepts.
        /// Their viewpoints are first filtered by the values of needEnterProps, then each remaining
        /// viewpoint's hotPoints values are joined with "|" into an entry that is appended to
        /// retStr after "||" and recorded in the result. An empty map comes back when no element or
        /// viewpoint qualifies or there is no main session.
        /// </summary>
        private Dictionary<string, string> GetHsLocationDictionary(IElement selectedObject,
            ICollection<string> mutablePropsCode,
            IReadOnlyDictionary<string, string> displayedPropVal, List<IProperty> needEnterProps, List<IProperty> hotPoints,
            ref string retStr)
        {
            Log.Logger.Current.Info("GetHsLocationDictionary");
            Dictionary<string, string> hsLocationDictionary = new Dictionary<string, string>();

            var suitableElements = GetSuitableElements(selectedObject, mutablePropsCode, displayedPropVal) ?? new List<IElement>();
            Log.Logger.Current.Debug("suitableElements.Count = " + suitableElements.Count);
            if (suitableElements.Count < 1)
            {
                return hsLocationDictionary;
            }
            List<IViewpoint> pointViewOfSuitableElements = new List<IViewpoint>();
            // The suitable elements are turned into a session collection before their viewpoints
            // are gathered.
            var viewpointEnumeration = _session?.Objects.ToCollectionFromEnumerable(suitableElements);
            if (viewpointEnumeration != null)
            {
                pointViewOfSuitableElements.AddRange(viewpointEnumeration.SelectMany(element => element.Viewpoints));
            }

            if (pointViewOfSuitableElements.Count == 0)
            {
                return hsLocationDictionary;
            }

            // Only the contract sources of needEnterProps are fetched for the candidate
            // viewpoints.
            var valueSource =
                needEnterProps.Select(
                    prop => prop.ContractPropertySource); //запрашиваемое значение свойства для точки зрения
            var valuesDictionary =
                _session?.Objects.GetPropertyValues(pointViewOfSuitableElements, valueSource);
            List<IViewpoint> pointViewFilteredByAnotherValue = new List<IViewpoint>();
            if (valuesDictionary != null)
            {
                foreach (var viewPointPropValueElem in valuesDictionary)
                {
                    // A candidate viewpoint is kept when none of its fetched values differs, as
                    // compared through Utils.GetValue, from selectedObject's own property of the
                    // same definition code; a viewpoint enters the filtered list once however many
                    // entries name it.
                    if (!viewPointPropValueElem.Value.Select(p => p)
                        .Where(p => p.Value.Definition.Code.Equals(p.Value.Definition.Code))
                        .Select(property => new {prop = selectedObject.GetProperty(property.Value.Definition.Code), property})
                        .Where(d => Utils.GetValue(d.prop?.Value) != Utils.GetValue(d.property.Value))
                        .Select(d => d.property)
                        .Any())
                    {
                        if (!pointViewFilteredByAnotherValue.Contains((IViewpoint)viewPointPropValueElem.Key))
                        {
                            pointViewFilteredByAnotherValue.Add((IViewpoint)viewPointPropValueElem.Key);
                        }
                    }
                }
            }

            // Second fetch: the hot-point value sources, read only for the viewpoints that passed
            // the filter.
            valueSource = hotPoints.Select(prop => prop.ContractPropertySource);
            valuesDictionary = _session?.Objects.GetPropertyValues(pointViewFilteredByAnotherValue, valueSource);
            // Default locations of the filtered viewpoints, in collection order; they are paired
            // with the dictionary entries in the loop below.
            var viewpointLocations = _session?.Objects.ToCollectionFromEnumerable(pointViewFilteredByAnotherValue)
                .Select(t => t.GetDefaultLocation()).ToList(); //locationViewPoint
            string viewpointLocation = "";

            if (valuesDictionary != null)
            {
                foreach (var viewPointPropValueElem in valuesDictionary)
                {
                    // viewpointLocation steps through viewpointLocations, one entry per dictionary
                    // entry, starting with the first location.
                    viewpointLocation = string.IsNullOrEmpty(viewpointLocation) ? viewpointLocations?.FirstOrDefault() : viewpointLocations?.NextOrDefault(viewpointLocation);
                    // Example: with two hot-point properties holding 10 and 20 for a viewpoint, hs
                    // becomes "10|20"; a single property with an empty value gives an empty hs and
                    // the viewpoint is skipped.
                    string hs = "";
                    //достаем все значения до этого свойств
                    foreach (var hotPointProp in hotPoints)
                    {
                        if (!string.IsNullOrEmpty(hs))
                        {
                            hs += @"|";
                        }
                        
                        // The value is read from this viewpoint's fetched values by the property's
                        // Qualifier.
                        var hsVal = Utils.GetValue(viewPointPropValueElem.Value[hotPointProp.Qualifier]);
                        hs += hsVal;
                    }
                    Log.Logger.Current.Debug("hs = " + hs);
                    if(string.IsNullOrEmpty(hs))
                    {
                        continue;
                    }
                    // A value already listed in retStr as a whole entry is not listed again; a
                    // shorter value inside a longer one is still listed. Since every added key
                    // was just appended to retStr, this also keeps Add below from meeting a
                    // duplicate key.
                    if ((retStr + @"||").Contains(@"||" + hs + @"||"))
                    {
                        continue;
                    }
                    retStr += @"||";
                    retStr += hs;
                    // An entry is recorded only when viewpointLocation is non-null; retStr gains
                    // hs either way.
                    if(!string.IsNullOrEmpty(hs) && viewpointLocation != null)
                    {
                        hsLocationDictionary.Add(hs, viewpointLocation);
                    }
                }
            }
            return hsLocationDictionary;
        }

        /// <summary>
        /// Finds, among the element's viewpoints, one whose name matches viewPointPred's name word
        /// by word. Names are split on single spaces and must have the same number of words, at
        /// least two. An exact match is returned at once; otherwise the last viewpoint differing in
        /// exactly one word is returned, or null. Example: "View A 1" against "View B 1" differs in
        /// one word and is remembered, while "View B 2" differs in two and is ignored.
        /// </summary>
        private static IViewpoint TrySaveView(IViewpoint viewPointPred, IElement selectedElement)
        {
            var viewppointPredName = viewPointPred.Name.Split(' ');
            IViewpoint retViewPoint = null;
            foreach (var selPointView in selectedElement.Viewpoints)
            {
                var selPointViewPointName = selPointView.Name.Split(' ');

                // Single-word names are never compared, so a viewpoint with a one-word name is
                // returned only through the Contains test in GetOldViewPoint.
                if (selPointViewPointName.Length == viewppointPredName.Length && selPointViewPointName.Length > 1)
                {
                    var i = 0;
                    var differentСount = 0;
                    foreach (var s in viewppointPredName)
                    {
                        if (selPointViewPointName[i] != s)
                        {
                            differentСount++;
                            // Counting stops at two differences, since any count above one is
                            // rejected.
                            if (differentСount > 1)
                            {
                                break;
                            }
                        }

                        i++;
                    }

                    switch (differentСount)
                    {
                        case 0:
                            return selPointView;
                        case 1:
                            retViewPoint = selPointView;
                            break;
                    }
                }
            }

            return retViewPoint;
        }
        #endregion //for method GetHsOld

#region zm2019

        /// <summary>
        /// Only the two doc-type constants are matched; any other value, null included, maps to
        /// DocSpc, so None never comes from this mapping.
        /// </summary>
        private static PartLibIntegrationOptions DocTypePartLibtionOptions(string docType)
        {
            return docType switch
            {
                Helpers.Constants.DocType2D => PartLibIntegrationOptions.Doc2D,
                Helpers.Constants.DocType3D => PartLibIntegrationOptions.Doc3D,
                _ => PartLibIntegrationOptions.DocSpc
            };
        }

        /// <summary>
        /// None is the default value of the enum and is not produced by DocTypePartLibtionOptions.
        /// </summary>
        public enum PartLibIntegrationOptions
        {
            None,
            Doc2D,
            Doc3D,
            DocSpc
        }

        /// <summary>
        /// Picks the viewpoint of selectedElement that corresponds to the one at
        /// locationViewPointPred. When that location is a viewpoint of the element it is returned
        /// as is; when it is another viewpoint, TrySaveView looks for a near namesake; a
        /// non-viewpoint object, an empty docType or an empty location gives null. Exceptions are
        /// logged and give null.
        /// </summary>
        public static IViewpoint GetOldViewPoint(string locationViewPointPred,
            ISession session, IElement selectedElement, string docType)
        {
            Log.Logger.Current.Info("GetOldViewPoint");
            Log.Logger.Current.Info("locationViewPointPred = " + locationViewPointPred);
            IViewpoint retViewPoint = null;
            ILocateableApiObject obj = null;
            try
            {
                if (string.IsNullOrEmpty(docType))
                {
                    return null;
                }

                if (!string.IsNullOrEmpty(locationViewPointPred))
                {
                    obj = session.Objects.Locate(locationViewPointPred);
                    if (obj is IViewpoint viewPointPred)
                    {
                        retViewPoint = selectedElement.Viewpoints.Contains(viewPointPred)
                            ? viewPointPred
                            : TrySaveView(viewPointPred, selectedElement);
                    }
                }
                else
                {
                    return null;
                }
                Log.Logger.Current.Info("retViewPointName = " + retViewPoint?.Name + " для " + selectedElement.Name);
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
            }
            if (string.IsNullOrEmpty(locationViewPointPred))
            {
                return null;
            }

            return retViewPoint;
        }

        /// <summary>
        /// Resolves a location to an element: a viewpoint gives its first element, an element gives
        /// itself and an IMultiCatalogedItem gives its linked element; anything else, or nothing,
        /// gives null. The options are passed on unchanged to Locate.
        /// </summary>
        internal static IElement GetIElementByLocation(string location, ISession session, LocateOptions options = LocateOptions.None)
        {
            Log.Logger.Current.Info($"GetIElementByLocation option {options}");
            Log.Logger.Current.Info("location: " + location);
            var obj = session.Objects.Locate(location, options);
            if (obj == null)
            {
                return null;
            }
            if (obj is IViewpoint viewpoint)
            {
                return (viewpoint).Elements.FirstOrDefault();
            }

            if (obj is IElement element)
            {
                return element;
            }

            if (obj is IMultiCatalogedItem multiCatalog)
            {
                return (multiCatalog).LinkedElement;
            }

            return null;
        }

        /// <summary>
        /// Same dispatch as GetIElementByLocation, but also reports a viewpoint: the located
        /// viewpoint itself, or the element's default viewpoint for docType. An unmatched object
        /// gives null for both; a viewpoint with no elements gives a null element but keeps the
        /// viewpoint.
        /// </summary>
        private static IElement GetIElementAndViewPointByLocation(string location, ISession session, out IViewpoint viewpoint, string docType, LocateOptions options = LocateOptions.None)
        {
            Log.Logger.Current.Info($"GetIElementByLocation option {options}");
            Log.Logger.Current.Info("location: " + location);
            var obj = session.Objects.Locate(location, options);
           
            if (obj is IViewpoint view)
            {
                viewpoint = view;
                return viewpoint.Elements.FirstOrDefault();
            }

            if (obj is IElement element)
            {
                viewpoint = element.GetDefaultViewPoint(docType);
                return element;
            }

            if (obj is IMultiCatalogedItem multiCatalog)
            {
                viewpoint = (multiCatalog).LinkedElement.GetDefaultViewPoint(docType);
                return (multiCatalog).LinkedElement;
            }

            viewpoint = null;

            return null;
        }

        /// <summary>
        /// Checks the ChangeCatalog and ReferenceSystem permissions and sets Status to Cancelled
        /// when the user has neither. Both paths return null.
        /// </summary>
        private static IElement GetIElementByAutoCreatedObject(string location, ISession session, string docType)
        {
            Log.Logger.Current.Info("GetIElementByAutoCreatedObject location: " + location);
            bool canChangeCatalog = session.Objects.GetKnownPermission(KnownPermissionKind.ChangeCatalog).CurrentUserHasPermission;
            var permission = session.Objects.GetKnownPermission(KnownPermissionKind.ReferenceSystem);
            if (!canChangeCatalog && !permission.CurrentUserHasPermission)
            {
                Status = IntegratorStatus.Cancelled;
                return null;
            }

            return null;
        }

        /// <summary>
        /// Turns a location into an element location: a viewpoint yields its first element's
        /// default location, or an empty string when it has none; any other found object yields the
        /// location itself; a location that is not found yields an empty string. Exceptions are
        /// logged and rethrown.
        /// </summary>
        private string GetRetLocation(string location, ISession session)
        {
            try
            {
                string retLocation = "";
                var obj = session?.Objects.Locate(location, LocateOptions.Try);

                if (obj is IViewpoint viewpoint)
                    retLocation = viewpoint.Elements.FirstOrDefault()?.GetDefaultLocation() ?? "";
                else if (obj != null)
                    retLocation = location;

                return retLocation;
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
                throw;
            }
        }
        

        /// <summary>
        /// Like the overload above, but when the location is a viewpoint and uniqueId is non-null,
        /// an element of that viewpoint whose UniqueId equals uniqueId, or occurs inside it, is
        /// preferred over the first element.
        /// </summary>
        private string GetRetLocation(string location, string uniqueId, ISession session)
        {
            try
            {
                string retLocation = "";
                var obj = session?.Objects.Locate(location, LocateOptions.Try);

                if (obj is IViewpoint viewpoint)
                {
                    if (uniqueId != null)
                    {
                        // The "BOSimple***" prefix is removed first, so an identifier of the form
                        // BOSimple***X is compared as X.
                        uniqueId = uniqueId.Replace("BOSimple***", "");
                        foreach (var element in viewpoint.Elements)
                        {
                            if (element.UniqueId == uniqueId)
                            {
                                return element.GetDefaultLocation();
                            }

                            // An element also matches when its UniqueId occurs anywhere in
                            // uniqueId; elements are tested in order and the first hit wins.
                            if (uniqueId.Contains(element.UniqueId)) 
                            {
                                return element.GetDefaultLocation();
                            }
                        }
                    }
                    retLocation = viewpoint.Elements.FirstOrDefault()?.GetDefaultLocation() ?? "";
                }
                else if (obj != null) retLocation = location;

                return retLocation;
            }
            catch (Exception e)
            {
                Log.Logger.Current.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Chooses the first of locationLoodsman, locationOld and locationPolynom, in that order,
        /// that GetRetLocation resolves to a non-empty location; locationPolynom alone is resolved
        /// with locationLoodsman as the unique id. Example: an empty locationLoodsman and a
        /// locationOld that is found give the old location, or its first element's location when it
        /// names a viewpoint.
        /// </summary>
        private string GetCorrectLocation(string locationOld, string locationPolynom, string locationLoodsman, ISession session, string docType)
        {
            Log.Logger.Current.Info("GetCorrectLocate");
            string retLocation = "";
            // With all three empty, the standard parts catalog location is returned when Locate
            // returns an object for it, otherwise an empty string; no exception is thrown in this
            // case.
            if (string.IsNullOrEmpty(locationOld) && string.IsNullOrEmpty(locationPolynom) && string.IsNullOrEmpty(locationLoodsman))
            {
                retLocation = session?.Objects.Locate(IntegratorWeb.Helpers.Constants.LocationStandartPartsCatalog) == null ? "" : IntegratorWeb.Helpers.Constants.LocationStandartPartsCatalog;
                return retLocation;
            }
            
            if (!string.IsNullOrEmpty(locationLoodsman))
            {
                retLocation = GetRetLocation(locationLoodsman, session);
            }

            if (!string.IsNullOrEmpty(retLocation))
            {
                return retLocation;
            }

            if (!string.IsNullOrEmpty(locationOld))
            {
                retLocation = GetRetLocation(locationOld, session);
            }

            if (!string.IsNullOrEmpty(retLocation))
            {
                return retLocation;
            }

            if (!string.IsNullOrEmpty(locationPolynom))
            {
                retLocation = GetRetLocation(locationPolynom, locationLoodsman, session);
            }

            if (!string.IsNullOrEmpty(retLocation))
            {
                return retLocation;
            }

            // Reached when every non-empty location failed to resolve; GetObjectByLocation catches
            // this and moves on to GetIElementByCreatedObject.
            throw new ElementNotFindException();
        }

        

        #endregion

        #region MtK

        /// <summary>
        /// Returns false for every input.
        /// </summary>
        public bool IsEntryLocationInGroup(string location, string groupName)
        {
            
            return false;
        }
        /// <summary>
        /// Delegates to PartLibObjectFullImpl.ResetCollection with the same arguments in a
        /// different order.
        /// </summary>
        public void ResetCollection(string docType, string locationPolynom, IntPtr ownerHandle, IntPtr panel)
        {
            PartLibObjectFullImpl.ResetCollection(locationPolynom, docType, ownerHandle, panel);
        }
        
        /// <summary>
        /// Returns the next queued designation when SelectedPartLibObject is a
        /// PartLibObjectFullImpl that has one; otherwise null. When no next designation exists and
        /// designationsQueue is still null, an empty queue is assigned before returning null.
        /// Failures are logged at info level and give null.
        /// </summary>
        public IPartLibObject NextCollection(string docType, string locationPolynom)
        {
            Log.Logger.Current.Info("Pop: " + locationPolynom);
            try
            {
                if (SelectedPartLibObject is PartLibObjectFullImpl selected)
                {
                    if (selected.HastNextDesignations)
                    {
                        var next = selected.NextDesignations;
                        // The log line reads the name from the static
                        // PartLibObjectFullImpl.Element and the number from next cast to
                        // PartLibObjectImpl; a failed cast is caught below and gives null.
                        Log.Logger.Current.Info($"Pop Xml \"{PartLibObjectFullImpl.Element.Name}\" N{((PartLibObjectImpl)next).PLObjectNum}");
                        return next;
                    }
                    else
                    {
                        if (selected.designationsQueue == null)
                        {
                            selected.designationsQueue = new Queue<IPartLibObject>();
                            return null;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.Logger.Current.Info("NextCollection Failure: " + e.Message);
            }

            return null;
        }

        /// <summary>
        /// Acts only when the selected object is a PartLibObjectFullImpl; docType and
        /// locationPolynom are not read.
        /// </summary>
        public void CancelCollect(string docType, string locationPolynom)
        {
            if (SelectedPartLibObject is PartLibObjectFullImpl collected)
            {
                Log.Logger.Current.Info("CancelCollectDesignitioms");
                collected.CancelationtCollectDesignations();
            }
        }
        


        /// <summary>
        /// Passes straight through to prop.GetObjectClass for the given session.
        /// </summary>
        public string GetObjectClass(IProperty prop, ISession session)
        {
            return prop.GetObjectClass(session);
        }

        /// <summary>
        /// Decides from the user's permissions, createObject and the storage's DoAutoCreatePart
        /// setting how a failed lookup ends; it only returns null or throws. Without the
        /// ChangeCatalog or ReferenceSystem permission it logs, sets Status to Cancelled and
        /// returns null. DoAsk returns null, setting Cancelled only in Single mode; every other
        /// combination ends in a NotFoundObject exception, and an unknown enum value in
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static IElement GetIElementByCreatedObject(string location, ISession session, CreateObjectState createObject, string docType)
        {
            Log.Logger.Current.Info($"GetIElementByCreatedObject createObject = {createObject}");
            Log.Logger.Current.Info("location: " + location);
            bool canChangeCatalog = session.Objects.GetKnownPermission(KnownPermissionKind.ChangeCatalog).CurrentUserHasPermission;
            var permission = session.Objects.GetKnownPermission(KnownPermissionKind.ReferenceSystem);
            if (!canChangeCatalog && !permission.CurrentUserHasPermission)
            {
                Log.Logger.Current.Error(@Details.PermissionUserNotAvailable ?? "");
                Status = IntegratorStatus.Cancelled;
                return null;
            }
            
            switch (createObject)
            {
                case CreateObjectState.Single:
                    switch (session.Storage.DoAutoCreatePart)
                    {
                        case CanDoEnum.DoNot:
                            break;
                        case CanDoEnum.DoAuto:
                            break;
                        case CanDoEnum.DoAsk:
                            Status = IntegratorStatus.Cancelled;
                            return null;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                case CreateObjectState.ManyAfterAsk:
                    switch (session.Storage.DoAutoCreatePart)
                    {
                        case CanDoEnum.DoNot:
                            break;
                        case CanDoEnum.DoAuto:
                            break;
                        case CanDoEnum.DoAsk:
                            return null;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }

                    break;
                // ManyBeforeAsk skips the storage setting and goes straight to the NotFoundObject
                // throw.
                case CreateObjectState.ManyBeforeAsk:
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(createObject), createObject, null);
            }

            throw new Exception(Errors.NotFoundObject ?? "");
        }

        /// <summary>
        /// Which object GetObjectByLocation builds: Full through PartLibObjectFullImpl.Instance,
        /// Lite as PartLibObjectLiteImpl, Simplified as PartLibObjectSimplifiedImpl.
        /// </summary>
        public enum PartLibObjectType
        {
            Full,
            Lite,
            Simplified
        }

        /// <summary>
        /// Controls failure handling in GetObjectByLocation: ManyBeforeAsk never calls
        /// GetIElementByCreatedObject, and only Single lets a failure set Status to ShowError.
        /// </summary>
        public enum CreateObjectState
        {
            Single,
            ManyBeforeAsk,
            ManyAfterAsk
        }

        /// <summary>
        /// Kind of viewpoints RestoreViewpoints and RestoreElement create; ViewpointsNone maps to
        /// PartLibView.Document like any unmatched value.
        /// </summary>
        public enum ViewpointsType
        {
            AllViewpoints,
            Viewpoints2D,
            Viewpoints3D,
            ViewpointsNone
        }
        
        #endregion
    }
}
