/*
 * Gives native code access to a ticket category through three function-pointer entry points:
 * getters for its Tickets and UnreadTickets properties and a call to CreateTableAsync. Each one
 * resolves the category from an identifier pointer, finds the session for that identifier, reads
 * or calls the member, and returns the result as a pointer inside a result struct. A null result
 * becomes a zero pointer, and an exception becomes a pointer result instead of escaping to native
 * code.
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
    /// Категория заявок
    /// </summary>
    public class TicketsCategory
    {
        /// <summary>
        /// Native getter for the category's Tickets property. The receiver is the only argument,
        /// passed as a pointer to its identifier.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsCategory_Get_Tickets(nint thisTicketsCategoryPtr)
        {
            try
            {
                Identifier thisTicketsCategoryId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsCategoryPtr);
                // The session is taken from the category's identifier and later used to convert
                // the returned object.
                ISession session = Transfer.GetSessionBy(thisTicketsCategoryId);
                var thisTicketsCategory = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.ITicketsCategory>(thisTicketsCategoryId);
                // The Tickets value is handed out as one pointer, so native code receives the same
                // object the property returned.
                var retVal = thisTicketsCategory.Tickets;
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
        
        /// <summary>
        /// Native getter for UnreadTickets, built the same way as the Tickets getter.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsCategory_Get_UnreadTickets(nint thisTicketsCategoryPtr)
        {
            try
            {
                Identifier thisTicketsCategoryId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsCategoryPtr);
                ISession session = Transfer.GetSessionBy(thisTicketsCategoryId);
                var thisTicketsCategory = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.ITicketsCategory>(thisTicketsCategoryId);
                var retVal = thisTicketsCategory.UnreadTickets;
                // A null UnreadTickets value gives a zero pointer. Native code cannot tell it
                // apart from any other null property without checking the wrapped pointer.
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
        
        /// <summary>
        /// Native entry point for CreateTableAsync on the category.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketsCategory_CreateTableAsync(nint thisTicketsCategoryPtr)
        {
            try
            {
                Identifier thisTicketsCategoryId = Transfer.GetIdentifierByIdentifierPtr(thisTicketsCategoryPtr);
                ISession session = Transfer.GetSessionBy(thisTicketsCategoryId);
                var thisTicketsCategory = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.ITicketsCategory>(thisTicketsCategoryId);
                // The call is made without await. Its return value is passed out as a pointer like
                // any other object, and the bridge neither waits on it nor inspects it.
                var retVal = thisTicketsCategory.CreateTableAsync();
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
                // An exception thrown synchronously by CreateTableAsync, or by any lookup before
                // it, comes back as a pointer result built from that exception.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
