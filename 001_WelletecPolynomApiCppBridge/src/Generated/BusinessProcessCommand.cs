/*
 * Exposes an IBusinessProcessCommand to native callers: two getters read its icon code and its
 * comment flag, and Execute runs the command with a comment string. Each entry point converts its
 * pointer to an identifier, fetches the cached command by that identifier, and returns a result
 * struct pointer built by Transfer. Exceptions are caught and turned into an error result of the
 * same kind as the success result, such as int, byte or void.
 */
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;

namespace Welletec.Polynom.Api.CppBridge.Generated;

public class BusinessProcessCommand
{
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessCommand_Get_IconCode(IntPtr thisBusinessProcessCommandPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessCommandPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessCommand>(thisId);
             var lowLevelResult = thisObject.IconCode;
             // IconCode is wrapped directly as an int result, with no null branch, unlike the
             // object-valued getters elsewhere.
             return Transfer.WrapResultToIntResultStruct(lowLevelResult);
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForIntResultBy(e);
         }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessCommand_Get_IsUserCommentNeeded(IntPtr thisBusinessProcessCommandPtr)
    {
         try
         {
             var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessCommandPtr);
             var session = Transfer.GetSessionBy(thisId);
             var thisObject = Transfer.GetFromCache<IBusinessProcessCommand>(thisId);
             var lowLevelResult = thisObject.IsUserCommentNeeded;
             // The boolean is first reduced to a byte with GetByteBy and then wrapped as a byte
             // result. This is needed because a .NET bool has no single fixed native size across
             // interop.
             return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(lowLevelResult));
         }
         catch(Exception e)
         {
             return Transfer.GetPtrForByteResultBy(e);
         }
    }
    
    [UnmanagedCallersOnly]
    public static IntPtr BusinessProcessCommand_Execute(IntPtr thisBusinessProcessCommandPtr, IntPtr lowLevelComment)
    {
        try
        {
            var thisId = Transfer.GetIdentifierByIdentifierPtr(thisBusinessProcessCommandPtr);
            var session = Transfer.GetSessionBy(thisId);
            var thisObject = Transfer.GetFromCache<IBusinessProcessCommand>(thisId);
            // The native comment pointer is turned into a managed string before the call, and
            // Execute receives whatever GetStringByPtr returns for it.
            var highLevelComment = Transfer.GetStringByPtr(lowLevelComment);
            thisObject.Execute(highLevelComment);
            return Transfer.GetVoidResult();
        }
        catch (Exception e)
        {
            return Transfer.GetPtrForVoidResultBy(e);
        }
    }
}
