/*
 * Exposes two properties of a tickets log to native code, Owner and CompletedTicketRecords, as
 * function-pointer entry points. Both share one path: identifier pointer to Identifier, Identifier
 * to session and cached log object, then property value to a pointer inside a result struct. A
 * null value becomes a zero pointer, and an exception becomes a pointer result.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api.Ambient;
using Welletec.Polynom.Api.BusinessProcessDefinitions.ExecutableFlowObjects.Events;
using Welletec.Polynom.Api.BusinessProcessDefinitions.ExecutableFlowObjects.Gateways;
using Welletec.Polynom.Api.BusinessProcessDefinitions.ExecutableFlowObjects.UserTasks;
using Welletec.Polynom.Api.BusinessProcessDefinitions.SequenceFlows;
using Welletec.Polynom.Api.Persons.EspDms;
using Welletec.Polynom.Api.Persons.GisZkh;
using Welletec.Polynom.Api.DocumentFlow.EspDms.Dto;
using Welletec.Polynom.Api.DocumentFlow.EspDms.ExchangeRequests;
using Welletec.Polynom.Api.FileStorages;
using Welletec.Polynom.Api.Formatters;
using Welletec.Polynom.Api.Integration;
using Welletec.Polynom.Api.Integration.EspDms;
using Welletec.Polynom.Api.Integration.EspDms.XsdGenerationService;
using Welletec.Polynom.Api.Integration.KED;
using Welletec.Polynom.Api.Integration.Xsd;
using Welletec.Polynom.Api.Persons.States;
using Welletec.Polynom.Api.Persons.Ted;
using Welletec.Polynom.Api.Reports;
using Welletec.Polynom.Api.Schemas;
using Welletec.Polynom.Api.Schemas.Native;
using Welletec.Polynom.Api.Security;
using Welletec.Polynom.Api.Tasks;
using Welletec.Polynom.Api.Tasks.Performers;
using Welletec.Polynom.Api.Tasks.Scheduling;
using Welletec.Polynom.Api.Tickets.Contexts;
using Welletec.Polynom.Api.Validations;
using Welletec.Polynom.Api.ApiExceptions;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    /// <summary>
    /// Holds only static entry points and no fields. Every call resolves the log again from the
    /// identifier pointer it receives.
    /// </summary>
    public class TicketsLog
    {
        /// <summary>
        /// Native getter for the log's Owner property.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsLog_Get_Owner(nint thisTicketsLogPtr)
        {
            try
            {
                Identifier thisTicketsLogId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogPtr);
                ISession session = Transfer.GetSessionBy(thisTicketsLogId);
                // The log is fetched from the cache under the ITicketsLog interface type.
                var thisTicketsLog = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.ITicketsLog>(thisTicketsLogId);
                var retVal = thisTicketsLog.Owner;
                if (retVal == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                else
                {
                    // The owner object is converted with the session found from the log's
                    // identifier.
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(retVal, session));
                }
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Native getter for CompletedTicketRecords, following the same steps as the Owner getter.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsLog_Get_CompletedTicketRecords(nint thisTicketsLogPtr)
        {
            try
            {
                Identifier thisTicketsLogId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsLogPtr);
                ISession session = Transfer.GetSessionBy(thisTicketsLogId);
                var thisTicketsLog = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.ITicketsLog>(thisTicketsLogId);
                // The records are returned as a single pointer to whatever object the property
                // yields. A null value returns a zero pointer, not an empty set.
                var retVal = thisTicketsLog.CompletedTicketRecords;
                if (retVal == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                else
                {
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(retVal, session));
                }
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
