/*
 * Each entry point turns raw pointers from native callers into managed values through
 * MarshalUtils, then passes them to the shared PartlibIntegrator singleton. The outcome comes back
 * as a Result pointer: Ok with a payload, Ok with nothing, or Err. The try methods log every
 * caught exception and return it as Err, so it never reaches the native side. Structures created
 * here (settings, part library objects) stay in native memory until the caller hands the same
 * pointer to the matching Free method. The Free methods and GetStatus have no try block.
 */
using System;
using System.Runtime.CompilerServices;
using Welletec.Polynom.IntegrationCpp.NativeInterop;
using Welletec.Polynom.IntegrationCpp.NativeInterop.Results;
using Welletec.Polynom.IntegrationCpp.Structures;
using Welletec.Polynom.IntegratorWeb.Helpers;
using Welletec.Polynom.IntegratorWeb.Modules.PartLib;
using Welletec.Polynom.Tools.Log;

namespace Welletec.Polynom.IntegrationCpp;

public static class PartlibWrapper
{
    #region Partlib

    /// <summary>
    /// Устанавливает параметры сессии из PLM-документа для соединения с другой сессией
    /// </summary>
    public static nint Login(nint sessionHashPtr)
    {
        try
        {
            var sessionHash = MarshalUtils.PtrToGuid(sessionHashPtr);
            // The 16-byte Guid read from the pointer identifies the session, and the integrator's
            // login result goes back wrapped in Ok.
            return Result.Ok(Singleton<PartlibIntegrator>.Instance.Login(sessionHash));
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            // Returning the error as a Result lets the native caller read it through the returned
            // structure, which it later frees with FreeResultStructNE.
            return Result.Err(e);
        }
    }

    public static nint GetSettings()
    {
        try
        {
            // The user options are copied into a native PartlibSettingsStruct, which the caller
            // must later release through FreeSettings.
            return Result.Ok(PartlibSettingsStruct.Create(Singleton<PartlibIntegrator>.Instance.GetUserOptions()));
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static void FreeSettings(nint ptr)
    {
        // Frees a PartlibSettingsStruct, so it must only get a pointer that GetSettings produced.
        MarshalUtils.FreeStructure<PartlibSettingsStruct>(ptr);
    }

    public static nint GetPartLibObject(nint clientId, nint locationElement,
        nint locationViewPoint, nint locationLoodsman, nint docType, byte silent, byte createObject)
    {
        try
        {
            var clientIdStr = MarshalUtils.PtrToString(clientId);
            // Null pointers become empty strings, so the integrator always gets non-null location
            // and type arguments.
            var locationElementStr = MarshalUtils.PtrToString(locationElement) ?? "";
            var locationViewPointStr = MarshalUtils.PtrToString(locationViewPoint) ?? "";
            var oldLocationLoodsmanStr = MarshalUtils.PtrToString(locationLoodsman) ?? "";
            var docTypeStr = MarshalUtils.PtrToString(docType) ?? "";
            // The native side sends flags as single bytes, and MarshalUtils.ByteToBool turns them
            // into booleans.
            var createObjectBool = MarshalUtils.ByteToBool(createObject);
            var silentBool = MarshalUtils.ByteToBool(silent);
            // A set createObject asks for a single object and tries creation when none is found, as the
            // storage's auto-create setting allows; otherwise none is tried. The full object is always requested.
            var state = createObjectBool ? PartlibIntegrator.CreateObjectState.Single : PartlibIntegrator.CreateObjectState.ManyBeforeAsk;
            var obj = Singleton<PartlibIntegrator>.Instance.GetObjectByLocation(Utils.GetDocType(docTypeStr), locationElementStr,
                locationViewPointStr, oldLocationLoodsmanStr, state, silentBool,
                PartlibIntegrator.PartLibObjectType.Full);
            // The resulting PartlibObjectStruct belongs to the caller until FreePartlibObject
            // releases it.
            return Result.Ok(PartlibObjectStruct.Create(obj));
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint GetObjectByLocationElementAndViewPoint(nint locationElement, nint viewPointLocation,
        nint docType)
    {
        try
        {
            var locationElementStr = MarshalUtils.PtrToString(locationElement) ?? "";
            var viewPointLocationStr = MarshalUtils.PtrToString(viewPointLocation) ?? "";
            var docTypeStr = MarshalUtils.PtrToString(docType) ?? "";
            // The call and both locations go to the log before the lookup, so a failed lookup can
            // be traced with its input.
            Logger.Current.Info("GetObjectByLocationElementAndViewPoint");
            Logger.Current.Info($"locationElement: {locationElementStr}");
            Logger.Current.Info($"locationViewPoint: {viewPointLocationStr}");
            var obj = Singleton<PartlibIntegrator>.Instance.GetObjectByLocationElementAndViewPoint(locationElementStr,
                viewPointLocationStr, docTypeStr);
            // The caller releases this structure with FreePartlibObject as well.
            return Result.Ok(PartlibObjectStruct.Create(obj));
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static void FreeSelectResult(nint ptr)
    {
        // Frees a SelectResultStruct by its own layout, so it must not get pointers to other
        // structure types.
        MarshalUtils.FreeStructure<SelectResultStruct>(ptr);
    }

    public static void FreePartlibObject(nint ptr)
    {
        MarshalUtils.FreeStructure<PartlibObjectStruct>(ptr);
    }

    public static nint RestoreViewpointsNE(nint elementLocation, int viewpointsType)
    {
        try
        {
            var elementLocationStr = MarshalUtils.PtrToString(elementLocation) ?? "";
            // The integer is cast straight to the enum with no check, so the native side must send
            // the numeric value of a ViewpointsType member.
            var viewpointsTypeEnum = (PartlibIntegrator.ViewpointsType)viewpointsType;
            var restoreViewpointsResult =
                Singleton<PartlibIntegrator>.Instance.RestoreViewpoints(elementLocationStr, viewpointsTypeEnum);
            return Result.Ok(restoreViewpointsResult);
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint RestoreElementNE(nint componentConstructorId, nint locationLoodsman,
        int viewpointsType)
    {
        try
        {
            var componentConstructorIdStr = MarshalUtils.PtrToString(componentConstructorId) ?? "";
            var locationLoodsmanStr = MarshalUtils.PtrToString(locationLoodsman) ?? "";
            var viewpointsTypeEnum = (PartlibIntegrator.ViewpointsType)viewpointsType;
            var restoreElementResult =
                Singleton<PartlibIntegrator>.Instance.RestoreElement(componentConstructorIdStr, locationLoodsmanStr, viewpointsTypeEnum);
            // A null result comes back as an empty Ok, so the caller can tell "nothing found"
            // apart from an Err.
            return restoreElementResult == null ? Result.Ok() : Result.Ok(restoreElementResult);
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint GetComponentConstructorLocationByOldLocationNE(nint locationLoodsman)
    {
        try
        {
            var locationPartlibStr = MarshalUtils.PtrToString(locationLoodsman) ?? "";
            var constructorLocation =
                Singleton<PartlibIntegrator>.Instance.GetComponentConstructorLocationByOldLocation(locationPartlibStr);
            // As in RestoreElementNE, a missing constructor location gives an empty Ok and not an
            // error.
            return constructorLocation == null ? Result.Ok() : Result.Ok(constructorLocation);
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint GetGroupLocationByOldLocationNE(nint locationLoodsman)
    {
        try
        {
            var locationPartlibStr = MarshalUtils.PtrToString(locationLoodsman) ?? "";
            var groupLocation =
                Singleton<PartlibIntegrator>.Instance.GetGroupLocationByOldLocation(locationPartlibStr);
            // A null group location gives an empty Ok, which the caller must handle apart from a
            // returned location.
            return groupLocation == null ? Result.Ok() : Result.Ok(groupLocation);
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint PLConnect(nint sessionHashPtr)
    {
        try
        {
            var sessionHash = MarshalUtils.PtrToGuid(sessionHashPtr);
            // The session Guid opens a connection in the integrator, and its result is returned to
            // the native side.
            var result = Singleton<PartlibIntegrator>.Instance.OpenConnection(sessionHash);
            return Result.Ok(result);
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint PLDisconnect(nint clientId)
    {
        try
        {
            var clientIdStr = MarshalUtils.PtrToString(clientId);
            // A null client id returns Ok(0) at once, and Disconnect is never called for it.
            if (clientIdStr is null) return Result.Ok(0);
            var result = Singleton<PartlibIntegrator>.Instance.Disconnect(clientIdStr);
            return Result.Ok(result);
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    public static nint PLInsertObject(nint clientId, nint location, nint viewPointLocation,
        nint docType)
    {
        try
        {
            var clientIdStr = MarshalUtils.PtrToString(clientId);
            var locationStr = MarshalUtils.PtrToString(location) ?? "";
            var viewPointLocationStr = MarshalUtils.PtrToString(viewPointLocation) ?? "";
            var docTypeStr = MarshalUtils.PtrToString(docType) ?? "";
            // The object is fetched through GetPartLibObjectSilent from the document type,
            // location and viewpoint strings, and a null pointer here gives an empty string.
            var obj = Singleton<PartlibIntegrator>.Instance.GetPartLibObjectSilent(docTypeStr, locationStr, viewPointLocationStr);
            return Result.Ok(PartlibObjectStruct.Create(obj));
        }
        catch (Exception e)
        {
            Logger.Current.Error(e);
            return Result.Err(e);
        }
    }

    #endregion

    #region Status

    public static uint GetStatus()
    {
        // PartlibIntegrator.Status goes through Convert.ToUInt32, which throws for values outside
        // the uint range, and no try block here turns that into a Result.
        return Convert.ToUInt32(PartlibIntegrator.Status);
    }

    #endregion
}
