/*
 * Exposes members of the API's double-property-value data and element objects to native callers as
 * unmanaged entry points, all following one pattern. Each entry point turns the incoming handle
 * into an identifier, resolves the session for it, fetches the cached API object and calls the
 * matching property or method. The outcome is wrapped into a typed result struct and returned as a
 * pointer. Returned API objects are turned into handles through the session, and a null result is
 * reported as a zero handle. Any exception is caught and turned into an error result of the same
 * typed shape, so no exception reaches native code.
 */
using System;
using System.Runtime.InteropServices;
using static Welletec.Polynom.Api.CppBridge.Manual.Transfer;

namespace Welletec.Polynom.Api.CppBridge.Generated;


public class DoublePropertyValue
{
    
}

/// <summary>
/// Read-only getters over a cached IDoublePropertyValueData, each returning its value in a double,
/// byte or pointer result struct.
/// </summary>
public class DoublePropertyValueData
{
    /// <summary>
    /// Native callers pass the handle they were given for this object; the handle is first mapped
    /// back to the identifier under which the managed object is cached.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_Value(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr );

            // The session is looked up only for its side effects here, since no object handle is
            // produced; if the lookup throws, the catch below reports it.
            GetSessionBy(identifier);
            // The double is wrapped in a double result struct, so the native side always gets a
            // pointer it must read, not a raw double.
            return (WrapResultToDoubleResultStruct(  GetFromCache<
                global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).Value));
        }
        catch (Exception ex)
        {
            // Failures use the double-shaped error result so the caller can read success and error
            // through the same struct layout.
            return (GetPtrForDoubleResultBy(ex));
        }
    }


    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_MinValue(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr );

            GetSessionBy(identifier);
            return (WrapResultToDoubleResultStruct(  GetFromCache<
                global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).MinValue));
        }
        catch (Exception ex)
        {
            return (GetPtrForDoubleResultBy(ex));
        }
    }


    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_MaxValue(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr );

            GetSessionBy(identifier);
            return (WrapResultToDoubleResultStruct(  GetFromCache<
                global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).MaxValue));
        }
        catch (Exception ex)
        {
            return (GetPtrForDoubleResultBy(ex));
        }
    }


    /// <summary>
    /// The tolerance getters each read their own property; nothing here relates them to Value,
    /// MinValue or MaxValue.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_LowerTolerance(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr );

            GetSessionBy(identifier);
            return (WrapResultToDoubleResultStruct(  GetFromCache<
                global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).LowerTolerance));
        }
        catch (Exception ex)
        {
            return (GetPtrForDoubleResultBy(ex));
        }
    }


    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_UpperTolerance(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr );

            GetSessionBy(identifier);
            return (WrapResultToDoubleResultStruct(  GetFromCache<
                global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).UpperTolerance));
        }
        catch (Exception ex)
        {
            return (GetPtrForDoubleResultBy(ex));
        }
    }


    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_Mode(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr );

            GetSessionBy(identifier);
            // The enum goes to int and then to byte; only members whose numeric value fits 0 to
            // 255 come across intact, and in an unchecked context 258 would arrive as 2.
            return (WrapResultToByteResultStruct((byte)(int) GetFromCache<
                global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).Mode));
        }
        catch (Exception ex)
        {
            // Failures use the byte-shaped error result to match the success case.
            return (GetPtrForByteResultBy(ex));
        }
    }

    [UnmanagedCallersOnly]
    public static nint DoublePropertyValueData_Get_MeasureUnit(nint thisDoublePropertyValueDataPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisDoublePropertyValueDataPtr);
            // The session is kept here because the returned unit object needs it to be turned into
            // a handle.
            var session = GetSessionBy(identifier);
            
            var result = GetFromCache<global :: Welletec.Polynom.Api.IDoublePropertyValueData>(identifier).MeasureUnit;
            // A missing unit is not an error: it is returned as a successful result holding a zero
            // handle.
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            // The unit object is given a handle through the session, so the native side can pass
            // it back into other entry points.
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }

}

/// <summary>
/// Entry points over a cached IElement: getters and a setter for related objects, copy and move
/// into groups, viewpoint linking and extra locations.
/// </summary>
public class Element
{
    [UnmanagedCallersOnly]
    public static nint Element_Get_OwnerGroup(nint thisElementPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var result = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier).OwnerGroup;
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Sets the owning group from a group handle; the element handle and the value handle are
    /// resolved independently.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_Set_OwnerGroup(nint thisElementPtr,nint lowLevelValue)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            // The group comes from TryGetFromCache rather than GetFromCache, and whatever it
            // yields is assigned as is.
            var valueObj = TryGetFromCache<global :: Welletec.Polynom.Api.IGroup>(GetIdentifierByIdentifierPtr(lowLevelValue ));

            obj.OwnerGroup = valueObj;
            // Success returns the shared void result; only the error path carries data.
            return (GetVoidResult());
        }
        catch (Exception ex)
        {
            return (GetPtrForVoidResultBy(ex));
        }
    }


    /// <summary>
    /// Returns a handle to the Viewpoints collection object itself, created through the session, or
    /// zero when the property is null.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_Get_Viewpoints(nint thisElementPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var result = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier).Viewpoints;
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    [UnmanagedCallersOnly]
    public static nint Element_Get_ExtraLocations(nint thisElementPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var result = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier).ExtraLocations;
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Same handle-or-zero scheme, exposing the link definition ends offered for compatibility
    /// search.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_Get_AvailableLinkDefinitionEndsForCompatibilitySearch(nint thisElementPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var result = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier).AvailableLinkDefinitionEndsForCompatibilitySearch;
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Copy with explicit options; the copy's name arrives as a native string pointer and is
    /// converted before the call.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_CopyToByOptions(nint thisElementPtr,nint lowLevelDestinationGroup,
        nint lowLevelNameOfTheCopy,
        int lowLevelOptions)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            // The destination group is resolved through TryGetFromCache and passed to CopyTo
            // unchanged.
            var destinationGroupObj = TryGetFromCache<global :: Welletec.Polynom.Api.IGroup>(GetIdentifierByIdentifierPtr(lowLevelDestinationGroup ));
            var nameOfTheCopyObj = GetStringByPtr(lowLevelNameOfTheCopy);
            // The int is cast straight to the options enum with no range check, so any int,
            // including one matching no named member, reaches CopyTo.
            var optionsObj = (global :: Welletec.Polynom.Api.ClassificationItemCopyingOptions)lowLevelOptions;

            // The returned copy, when present, is given a new handle in the same session as the
            // source element.
            var result = obj.CopyTo(destinationGroupObj,nameOfTheCopyObj,optionsObj);
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Copy without options, for callers that only supply destination and name.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_CopyTo(nint thisElementPtr,nint lowLevelDestinationGroup,
        nint lowLevelNameOfTheCopy)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var destinationGroupObj = TryGetFromCache<global :: Welletec.Polynom.Api.IGroup>(GetIdentifierByIdentifierPtr(lowLevelDestinationGroup ));
            var nameOfTheCopyObj = GetStringByPtr(lowLevelNameOfTheCopy);
            // default of the options enum is its zero value, so this is the same as calling the
            // options variant with 0.
            const global::Welletec.Polynom.Api.ClassificationItemCopyingOptions options = default;
            
            var result = obj.CopyTo(destinationGroupObj,nameOfTheCopyObj,options);
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Links one viewpoint given by handle; the viewpoint is resolved through TryGetFromCache
    /// before LinkViewpoint is called.
    /// </summary>
    [UnmanagedCallersOnly]
    
    public static nint Element_LinkViewpoint(nint thisElementPtr,nint lowLevelViewpoint)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var viewpointObj = TryGetFromCache<global :: Welletec.Polynom.Api.IViewpoint>(GetIdentifierByIdentifierPtr(lowLevelViewpoint ));

            obj.LinkViewpoint(viewpointObj );
            return (GetVoidResult());
        }
        catch (Exception ex)
        {
            return (GetPtrForVoidResultBy(ex));
        }
    }


    /// <summary>
    /// Links a batch of viewpoints; the native collection pointer is converted into managed
    /// IViewpoint objects in one step.
    /// </summary>
    [UnmanagedCallersOnly]
    
    public static nint Element_LinkViewpoints(nint thisElementPtr,nint lowLevelViewpoints)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            // If the conversion throws, the catch turns it into an error result and LinkViewpoints
            // is never called.
            var viewpointsObj = GetCollectionOfApiObjectsBy<global :: Welletec.Polynom.Api.IViewpoint>(lowLevelViewpoints );

            obj.LinkViewpoints(viewpointsObj );
            return (GetVoidResult());
        }
        catch (Exception ex)
        {
            return (GetPtrForVoidResultBy(ex));
        }
    }


    /// <summary>
    /// Mirror of LinkViewpoint, resolving the viewpoint the same way and calling UnlinkViewpoint.
    /// </summary>
    [UnmanagedCallersOnly]
    
    public static nint Element_UnlinkViewpoint(nint thisElementPtr,nint lowLevelViewpoint)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var viewpointObj = TryGetFromCache<global :: Welletec.Polynom.Api.IViewpoint>(GetIdentifierByIdentifierPtr(lowLevelViewpoint ));

            obj.UnlinkViewpoint(viewpointObj );
            return (GetVoidResult());
        }
        catch (Exception ex)
        {
            return (GetPtrForVoidResultBy(ex));
        }
    }


    /// <summary>
    /// Mirror of LinkViewpoints for removal, with the same collection conversion.
    /// </summary>
    [UnmanagedCallersOnly]
    
    public static nint Element_UnlinkViewpoints(nint thisElementPtr,nint lowLevelViewpoints)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var viewpointsObj = GetCollectionOfApiObjectsBy<global :: Welletec.Polynom.Api.IViewpoint>(lowLevelViewpoints );

            obj.UnlinkViewpoints(viewpointsObj );
            return (GetVoidResult());
        }
        catch (Exception ex)
        {
            return (GetPtrForVoidResultBy(ex));
        }
    }


    /// <summary>
    /// Unlike the other object-returning entry points, this one hands the location straight to the
    /// one-argument GetPtrBy overload, with no session, and wraps whatever pointer that returns.
    /// </summary>
    [UnmanagedCallersOnly]
    
    public static nint Element_GetBOSimpleLocation(nint thisElementPtr)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);

            return (WrapResultToIntPtrResultStruct(GetPtrBy(obj.GetBOSimpleLocation() )));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Creates an extra location from a native string; a null result becomes a zero handle,
    /// otherwise a session handle is issued.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_CreateExtraLocation(nint thisElementPtr,nint lowLevelExtraLocation)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr);
            var session = GetSessionBy(identifier);
            
            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var extraLocationObj = GetStringByPtr(lowLevelExtraLocation);

            var result = obj.CreateExtraLocation(extraLocationObj);
            if (result == null)
            {
                return (WrapResultToIntPtrResultStruct(0));
            }
            return (WrapResultToIntPtrResultStruct(GetPtrBy(result, session)));
        }
        catch (Exception ex)
        {
            return (GetPtrForIntPtrResultBy(ex));
        }
    }


    /// <summary>
    /// Moves the element into the destination group and returns the void result; errors from MoveTo
    /// come back as a void-shaped error.
    /// </summary>
    [UnmanagedCallersOnly]
    
    public static nint Element_MoveTo(nint thisElementPtr,nint lowLevelDestinationGroup)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var destinationGroupObj = TryGetFromCache<global :: Welletec.Polynom.Api.IGroup>(GetIdentifierByIdentifierPtr(lowLevelDestinationGroup ));

            obj.MoveTo(destinationGroupObj );
            return (GetVoidResult());
        }
        catch (Exception ex)
        {
            return (GetPtrForVoidResultBy(ex));
        }
    }



    /// <summary>
    /// Checks a move without doing it, so a caller can test a destination before calling
    /// Element_MoveTo.
    /// </summary>
    [UnmanagedCallersOnly]
    public static nint Element_CanMoveTo(nint thisElementPtr,nint lowLevelDestinationGroup)
    {
        try
        {
            var identifier = GetIdentifierByIdentifierPtr(thisElementPtr );
            GetSessionBy(identifier);

            var obj = GetFromCache<global :: Welletec.Polynom.Api.IElement>(identifier);
            var destinationGroupObj = TryGetFromCache<global :: Welletec.Polynom.Api.IGroup>(GetIdentifierByIdentifierPtr(lowLevelDestinationGroup ));

            // The bool is converted to a byte by GetByteBy and returned in a byte result struct,
            // matching the byte error path below.
            return (WrapResultToByteResultStruct(GetByteBy(obj.CanMoveTo(destinationGroupObj  ))));
        }
        catch (Exception ex)
        {
            return (GetPtrForByteResultBy(ex));
        }
    }
}
