/*
 * Exposes a ticket migration manager to native callers as static entry points that native code
 * reaches through function pointers, one per property getter or method. Every entry point takes
 * the same path: turn the receiver pointer into an Identifier, look up the session for that
 * identifier, fetch the manager from the cache, convert each remaining nint or byte into a managed
 * value, call the manager, and hand the result back as a pointer inside a result struct. The
 * session found for the receiver is the one passed with the result to GetPtrBy. The parameter
 * types set an order for native code. CreateLane needs a business process handle. The event,
 * gateway, sequence flow and user task creators each need a lane handle. Tickets need a business
 * process and a user handle.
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
    /// Диспетчер заявок
    /// </summary>
    public class TicketMigrationManager
    {
        /// <summary>
        /// Native getter for the manager's DefaultBusinessProcessDefinition property.
        /// UnmanagedCallersOnly means the method can only be called from native code through a
        /// function pointer. It also requires blittable parameter and return types, which is why
        /// every handle here travels as a plain nint.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_Get_DefaultBusinessProcessDefinition(nint thisTicketMigrationManagerPtr)
        {
            // The whole body sits inside try so that no managed exception escapes to the native
            // caller. An exception leaving an UnmanagedCallersOnly method ends the process instead
            // of reaching native code.
            try
            {
                // Native code passes a pointer to an identifier, not the object itself. The
                // resulting Identifier is the key for both the session lookup and the cache lookup
                // below.
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                // The session is resolved before the property is read, so it is ready when the
                // result has to be turned into a pointer on the way out.
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                // The receiver is fetched with GetFromCache under the manager interface type.
                // Argument objects elsewhere in this class are fetched with TryGetFromCache
                // instead.
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                var retVal = thisTicketMigrationManager.DefaultBusinessProcessDefinition;
                // A null property value is not treated as an error. It goes back as IntPtr.Zero
                // inside the same wrapper as a real value, so native code sees both cases in one
                // shape and must test the wrapped pointer for zero.
                if (retVal == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                else
                {
                    // A non-null result is converted together with the session looked up from the
                    // receiver before the property was read.
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(retVal, session));
                }
            }
            catch (Exception ex)
            {
                // A failure in any step lands here: the identifier or session lookup, the cache
                // fetch, the property read or the pointer conversion. The exception is turned into
                // a pointer result, so the native side still gets a nint back from every path.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Native getter for AllStoredTicketStructureItemContexts, following the same steps as the
        /// getter above. A null collection comes back as a zero pointer, not as a pointer to an
        /// empty collection.
        /// </summary>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_Get_AllStoredTicketStructureItemContexts(nint thisTicketMigrationManagerPtr)
        {
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // Whatever object the property returns is handed out whole as one pointer. No
                // items are copied or converted here.
                var retVal = thisTicketMigrationManager.AllStoredTicketStructureItemContexts;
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
                // Exceptions from reading the collection end up here as well, so a failing
                // property read and a null value give the caller different results.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Создать бизнес процесс
        /// </summary>
        /// <param name="lowLevelBusinessProcessDefinition">Описание бизнес процесса, по которому будет создан бизнес процесс</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateBusinessProcess(nint thisTicketMigrationManagerPtr, nint lowLevelBusinessProcessDefinition)
        {
            // Wraps CreateBusinessProcess. The only argument besides the receiver is a pointer to
            // the identifier of a business process definition.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The definition is resolved with TryGetFromCache against
                // IBusinessProcessDefinition. Its result goes straight into CreateBusinessProcess
                // without a check here, so the manager sees whatever the lookup produced.
                var createBusinessProcessParameterBusinessProcessDefinition = 
                Transfer.TryGetFromCache<IBusinessProcessDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelBusinessProcessDefinition));
                // The argument is resolved before the manager is called. If resolving it throws,
                // control jumps to the catch block and CreateBusinessProcess never runs.
                var retVal = thisTicketMigrationManager.CreateBusinessProcess(createBusinessProcessParameterBusinessProcessDefinition);
                if (retVal == null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                else
                {
                    // The created object is converted to a pointer with the receiver's session and
                    // returned to native code as the handle for later calls.
                    return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(retVal, session));
                }
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// Создать дорожку
        /// </summary>
        /// <param name="lowLevelLaneDefinition">Описание дорожки, по которому будет создана дорожка</param>
        /// <param name="lowLevelBusinessProcess">Бизнес процесс, к которому относится дорожка</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateLane(nint thisTicketMigrationManagerPtr, nint lowLevelLaneDefinition, nint lowLevelBusinessProcess)
        {
            // Wraps CreateLane. Native code must already hold a business process handle to call
            // it.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The lane definition is resolved as ILaneDefinition from its identifier pointer,
                // the same way as the definition in CreateBusinessProcess.
                var createLaneParameterLaneDefinition = 
                Transfer.TryGetFromCache<ILaneDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLaneDefinition));
                // The business process is resolved as IBusinessProcess. Both arguments are plain
                // nint, so passing them in swapped order would still compile and run, but each
                // identifier would be looked up under the wrong interface type.
                var createLaneParameterBusinessProcess = 
                Transfer.TryGetFromCache<IBusinessProcess>(Transfer.GetIdentifierByIdentifierPtr(lowLevelBusinessProcess));
                // Arguments reach CreateLane in the same order as the native parameters:
                // definition first, then business process.
                var retVal = thisTicketMigrationManager.CreateLane(createLaneParameterLaneDefinition, createLaneParameterBusinessProcess);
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
        /// Создать объект завершения бизнес процесса
        /// </summary>
        /// <param name="lowLevelFinishEventDefinition">Объект FinishEventDefinition, по которому будет создан FinishEvent</param>
        /// <param name="lowLevelLane">Дорожка, к которой относится объект завершения бизнес процесса</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateFinishEvent(nint thisTicketMigrationManagerPtr, nint lowLevelFinishEventDefinition, nint lowLevelLane)
        {
            // Wraps CreateFinishEvent. It takes a finish event definition and a lane, in that
            // order, both as identifier pointers.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The definition is looked up as IFinishEventDefinition. A handle for a different
                // kind of definition passes the native signature unchanged, since every handle is
                // only a nint.
                var createFinishEventParameterFinishEventDefinition = 
                Transfer.TryGetFromCache<IFinishEventDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelFinishEventDefinition));
                // The lane is looked up as ILane. This is the lane argument shared by the finish
                // event, gateway, sequence flow, user task and start event creators.
                var createFinishEventParameterLane = 
                Transfer.TryGetFromCache<ILane>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLane));
                // The call runs only after both lookups succeed. An exception in either lookup
                // skips it and goes to the catch block.
                var retVal = thisTicketMigrationManager.CreateFinishEvent(createFinishEventParameterFinishEventDefinition, createFinishEventParameterLane);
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
        /// Создать шлюз
        /// </summary>
        /// <param name="lowLevelGatewayDefinition">Объект GatewayDefinition, по которому будет создан шлюз</param>
        /// <param name="lowLevelLane">Дорожка, к которой относится шлюз</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateGateway(nint thisTicketMigrationManagerPtr, nint lowLevelGatewayDefinition, nint lowLevelLane)
        {
            // Wraps CreateGateway with the same definition-then-lane pairing as the finish event
            // entry point.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The gateway definition is resolved as IGatewayDefinition from its identifier
                // pointer.
                var createGatewayParameterGatewayDefinition = 
                Transfer.TryGetFromCache<IGatewayDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelGatewayDefinition));
                var createGatewayParameterLane = 
                Transfer.TryGetFromCache<ILane>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLane));
                // The new gateway is returned through the same null check and session-based
                // conversion as every other creator.
                var retVal = thisTicketMigrationManager.CreateGateway(createGatewayParameterGatewayDefinition, createGatewayParameterLane);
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
        /// Создать последовательный поток
        /// </summary>
        /// <param name="lowLevelSequenceFlowDefinition">Объект SequenceFlowDefinition, по которому будет создан последовательный поток</param>
        /// <param name="lowLevelLane">Дорожка, к которой относится последовательный поток</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateSequenceFlow(nint thisTicketMigrationManagerPtr, nint lowLevelSequenceFlowDefinition, nint lowLevelLane)
        {
            // Wraps CreateSequenceFlow. The flow is tied to a lane handle, just like the flow
            // objects created by the neighbouring entry points.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The sequence flow definition is resolved as ISequenceFlowDefinition. Nothing
                // else about the flow, such as its source or target, is passed by this entry
                // point.
                var createSequenceFlowParameterSequenceFlowDefinition = 
                Transfer.TryGetFromCache<ISequenceFlowDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelSequenceFlowDefinition));
                var createSequenceFlowParameterLane = 
                Transfer.TryGetFromCache<ILane>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLane));
                // Only the definition and the lane reach the manager, so everything else about the
                // new flow is settled inside CreateSequenceFlow.
                var retVal = thisTicketMigrationManager.CreateSequenceFlow(createSequenceFlowParameterSequenceFlowDefinition, createSequenceFlowParameterLane);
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
        /// Создать задачу исполнения
        /// </summary>
        /// <param name="lowLevelUserTaskDefinition">Описание задачи исполнения, по которому будет создана задача исполнения</param>
        /// <param name="lowLevelLane">Дорожка, к которой относится задача исполнения</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateUserTask(nint thisTicketMigrationManagerPtr, nint lowLevelUserTaskDefinition, nint lowLevelLane)
        {
            // Wraps CreateUserTask: a user task definition and a lane, both as identifier
            // pointers.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The user task definition is resolved as IUserTaskDefinition before the lane.
                // This is the same order as the parameters of the manager call.
                var createUserTaskParameterUserTaskDefinition = 
                Transfer.TryGetFromCache<IUserTaskDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelUserTaskDefinition));
                var createUserTaskParameterLane = 
                Transfer.TryGetFromCache<ILane>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLane));
                // A null result from CreateUserTask reaches native code as a zero pointer with no
                // exception attached.
                var retVal = thisTicketMigrationManager.CreateUserTask(createUserTaskParameterUserTaskDefinition, createUserTaskParameterLane);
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
        /// Создать заявку
        /// </summary>
        /// <param name="lowLevelBusinessProcess">Бизнес процесс</param>
        /// <param name="lowLevelStructureItemLocation">Местоположение элемента структуры MigrationEntityStructure</param>
        /// <param name="lowLevelDateOfCreation">Дата создания заявки</param>
        /// <param name="lowLevelCreator">Создатель заявки</param>
        /// <param name="lowLevelId">Идентификатор заявки</param>
        /// <param name="lowLevelStatus">Состояние заявки</param>
        /// <param name="lowLevelDateOfStart">Дата начала работы над заявкой</param>
        /// <param name="lowLevelDateOfCompletion">Дата выполнения заявки</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateTicketByDateOfStartAndDateOfCompletion(nint thisTicketMigrationManagerPtr, nint lowLevelBusinessProcess, nint lowLevelStructureItemLocation, nint lowLevelDateOfCreation, nint lowLevelCreator, nint lowLevelId, byte lowLevelStatus, nint lowLevelDateOfStart, nint lowLevelDateOfCompletion)
        {
            // Eight-argument ticket creation that also sets the start and completion dates. The
            // name suffix is what separates it from TicketMigrationManager_CreateTicket below,
            // which omits those two dates.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The business process is resolved as IBusinessProcess. It is the only cached
                // object among the ticket arguments apart from the creator.
                var createTicketParameterBusinessProcess = 
                Transfer.TryGetFromCache<IBusinessProcess>(Transfer.GetIdentifierByIdentifierPtr(lowLevelBusinessProcess));
                // The structure item location is read as a string from its pointer. Unlike the
                // object arguments, it is not looked up in the cache.
                var createTicketParameterStructureItemLocation = 
                Transfer.GetStringByPtr(lowLevelStructureItemLocation);
                // The creation date arrives as a pointer and is read through GetDateTimeBy. The
                // two later dates are read the same way.
                var createTicketParameterDateOfCreation = 
                Transfer.GetDateTimeBy(lowLevelDateOfCreation);
                // The creator is resolved as IUser from its identifier pointer.
                var createTicketParameterCreator = 
                Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelCreator));
                // The ticket id is read as a Guid from a pointer, so the native caller supplies
                // the identifier passed to CreateTicket.
                var createTicketParameterId = 
                Transfer.GetGuidByPtr(lowLevelId);
                // The status crosses as a single byte and is cast straight to TicketStatus. A C#
                // enum cast checks nothing: a byte of 7 yields TicketStatus value 7 whether or not
                // a member with that value exists, and the manager receives it as is.
                var createTicketParameterStatus = 
                (Welletec.Polynom.Api.Tickets.TicketStatus)lowLevelStatus;
                // The start and completion dates are read only in this variant. They are converted
                // in the same order as they appear in the native signature.
                var createTicketParameterDateOfStart = 
                Transfer.GetDateTimeBy(lowLevelDateOfStart);
                var createTicketParameterDateOfCompletion = 
                Transfer.GetDateTimeBy(lowLevelDateOfCompletion);
                // All eight converted values go to the CreateTicket overload that takes start and
                // completion dates. C# picks that overload by argument count and types.
                var retVal = thisTicketMigrationManager.CreateTicket(createTicketParameterBusinessProcess, createTicketParameterStructureItemLocation, createTicketParameterDateOfCreation, createTicketParameterCreator, createTicketParameterId, createTicketParameterStatus, createTicketParameterDateOfStart, createTicketParameterDateOfCompletion);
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
        /// Создать заявку
        /// </summary>
        /// <param name="lowLevelBusinessProcess">Бизнес процесс</param>
        /// <param name="lowLevelStructureItemLocation">Местоположение элемента структуры MigrationEntityStructure</param>
        /// <param name="lowLevelDateOfCreation">Дата создания заявки</param>
        /// <param name="lowLevelCreator">Создатель заявки</param>
        /// <param name="lowLevelId">Идентификатор заявки</param>
        /// <param name="lowLevelStatus">Состояние заявки</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateTicket(nint thisTicketMigrationManagerPtr, nint lowLevelBusinessProcess, nint lowLevelStructureItemLocation, nint lowLevelDateOfCreation, nint lowLevelCreator, nint lowLevelId, byte lowLevelStatus)
        {
            // Six-argument ticket creation. Its conversions match the entry point above, but no
            // start or completion date is read or passed.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                var createTicketParameterBusinessProcess = 
                Transfer.TryGetFromCache<IBusinessProcess>(Transfer.GetIdentifierByIdentifierPtr(lowLevelBusinessProcess));
                // The location string, creation date, creator and Guid id are converted exactly as
                // in the eight-argument variant.
                var createTicketParameterStructureItemLocation = 
                Transfer.GetStringByPtr(lowLevelStructureItemLocation);
                var createTicketParameterDateOfCreation = 
                Transfer.GetDateTimeBy(lowLevelDateOfCreation);
                var createTicketParameterCreator = 
                Transfer.TryGetFromCache<IUser>(Transfer.GetIdentifierByIdentifierPtr(lowLevelCreator));
                var createTicketParameterId = 
                Transfer.GetGuidByPtr(lowLevelId);
                // The same unchecked byte-to-TicketStatus cast applies here, so any value from 0
                // to 255 reaches the manager.
                var createTicketParameterStatus = 
                (Welletec.Polynom.Api.Tickets.TicketStatus)lowLevelStatus;
                // The shorter CreateTicket overload is called. Whatever start and completion
                // values the ticket ends up with are not set by this bridge.
                var retVal = thisTicketMigrationManager.CreateTicket(createTicketParameterBusinessProcess, createTicketParameterStructureItemLocation, createTicketParameterDateOfCreation, createTicketParameterCreator, createTicketParameterId, createTicketParameterStatus);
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
        /// Получить бизнес процесс, к которому относится заявка
        /// </summary>
        /// <param name="lowLevelTicket">Заявка</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_GetBusinessProcess(nint thisTicketMigrationManagerPtr, nint lowLevelTicket)
        {
            // Wraps GetBusinessProcess for a ticket handle, using the same receiver, session and
            // cache steps as the creators.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The ticket is resolved as ITicket from its identifier pointer before the manager
                // is asked for its business process.
                var getBusinessProcessParameterTicket = 
                Transfer.TryGetFromCache<ITicket>(Transfer.GetIdentifierByIdentifierPtr(lowLevelTicket));
                var retVal = thisTicketMigrationManager.GetBusinessProcess(getBusinessProcessParameterTicket);
                // If the manager returns null for this ticket, the caller gets a zero pointer
                // rather than an error result.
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
        /// Создать объект начала бизнес процесса
        /// </summary>
        /// <param name="lowLevelStartEventDefinition">Объект StartEventDefinition, по которому будет создан StartEvent</param>
        /// <param name="lowLevelLane">Дорожка, к которой относится объект начала бизнес процесса</param>
        [UnmanagedCallersOnly]
        public static nint TicketMigrationManager_CreateStartEvent(nint thisTicketMigrationManagerPtr, nint lowLevelStartEventDefinition, nint lowLevelLane)
        {
            // Wraps CreateStartEvent. It mirrors CreateFinishEvent: a start event definition and a
            // lane, in that order.
            try
            {
                Identifier thisTicketMigrationManagerId = Transfer.GetIdentifierByIdentifierPtr(thisTicketMigrationManagerPtr);
                ISession session = Transfer.GetSessionBy(thisTicketMigrationManagerId);
                var thisTicketMigrationManager = Transfer.GetFromCache<Welletec.Polynom.Api.Tickets.Migrations.ITicketMigrationManager>(thisTicketMigrationManagerId);
                // The definition is resolved as IStartEventDefinition. The lane is resolved after
                // it as ILane.
                var createStartEventParameterStartEventDefinition = 
                Transfer.TryGetFromCache<IStartEventDefinition>(Transfer.GetIdentifierByIdentifierPtr(lowLevelStartEventDefinition));
                var createStartEventParameterLane = 
                Transfer.TryGetFromCache<ILane>(Transfer.GetIdentifierByIdentifierPtr(lowLevelLane));
                var retVal = thisTicketMigrationManager.CreateStartEvent(createStartEventParameterStartEventDefinition, createStartEventParameterLane);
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
                // As in every entry point of this class, the exception is converted to a pointer
                // result rather than rethrown across the native boundary.
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
    }
}
