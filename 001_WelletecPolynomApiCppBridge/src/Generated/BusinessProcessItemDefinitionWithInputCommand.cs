/*
 * Gives native code read access to five properties of an
 * IBusinessProcessItemDefinitionWithInputCommand. Each getter resolves the handle to an
 * Identifier, fetches the session and the cached object, reads one property and wraps the value in
 * a result of the matching kind: byte, int or pointer. The name and the two header values are
 * converted with the GetPtrBy overload that takes no session, and none of them is checked for null
 * first. In each method the catch block uses the error helper of the same kind as the success
 * wrapper, so the caller reads back one result shape per entry point.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Generated;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class BusinessProcessItemDefinitionWithInputCommand
    {

        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinitionWithInputCommand_Get_InputStatusValue(IntPtr thisBusinessProcessItemDefinitionWithInputCommandPtr)
        {
            try
            {
                    // Any exception thrown by these three lookups, for example for a handle that
                    // does not resolve, also lands in the catch and becomes a byte error result.
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionWithInputCommandPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinitionWithInputCommand = Transfer.GetFromCache<IBusinessProcessItemDefinitionWithInputCommand>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinitionWithInputCommand.InputStatusValue;
                    
                    // The property reaches native code as a single byte through an explicit cast,
                    // and is paired with the byte error helper in the catch below.
                    return Transfer.WrapResultToByteResultStruct((byte)item);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinitionWithInputCommand_Get_InputCommandName(IntPtr thisBusinessProcessItemDefinitionWithInputCommandPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionWithInputCommandPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinitionWithInputCommand = Transfer.GetFromCache<IBusinessProcessItemDefinitionWithInputCommand>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinitionWithInputCommand.InputCommandName;
                    
                    // The name goes through the one-argument GetPtrBy, not the session-bound
                    // overload used for API objects, and is wrapped without a null check.
                    var itemPtr = Transfer.GetPtrBy(item);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinitionWithInputCommand_Get_InputCommandIconCode(IntPtr thisBusinessProcessItemDefinitionWithInputCommandPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionWithInputCommandPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinitionWithInputCommand = Transfer.GetFromCache<IBusinessProcessItemDefinitionWithInputCommand>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinitionWithInputCommand.InputCommandIconCode;
                    
                    // The icon code is wrapped as it is, with no cast, into an int result; its
                    // error path uses the matching int helper.
                    return Transfer.WrapResultToIntResultStruct(item);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinitionWithInputCommand_Get_InputEventHeaderFoundation(IntPtr thisBusinessProcessItemDefinitionWithInputCommandPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionWithInputCommandPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinitionWithInputCommand = Transfer.GetFromCache<IBusinessProcessItemDefinitionWithInputCommand>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinitionWithInputCommand.InputEventHeaderFoundation;
                    
                    // Converted the same way as the command name: no session and no null branch.
                    var itemPtr = Transfer.GetPtrBy(item);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }

        [UnmanagedCallersOnly]
        public static IntPtr BusinessProcessItemDefinitionWithInputCommand_Get_InputNotificationHeader(IntPtr thisBusinessProcessItemDefinitionWithInputCommandPtr)
        {
            try
            {
                    Identifier thisIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessItemDefinitionWithInputCommandPtr);
                    ISession session = Transfer.GetSessionBy(thisIdentifier);
                    var thisBusinessProcessItemDefinitionWithInputCommand = Transfer.GetFromCache<IBusinessProcessItemDefinitionWithInputCommand>(thisIdentifier);
                
                    var item = thisBusinessProcessItemDefinitionWithInputCommand.InputNotificationHeader;
                    
                    // Same conversion as the event header foundation; only the property read
                    // differs.
                    var itemPtr = Transfer.GetPtrBy(item);
                    
                    return Transfer.WrapResultToIntPtrResultStruct(itemPtr);
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }


    }

}
