/*
 * Lets native code read and change a cached RabbitMQ connection configuration and test the
 * connection. Every export resolves an identifier from the incoming pointer, looks up the session,
 * and fetches the IRabbitMqConfiguration from the Transfer cache before touching it, so the
 * pointer must refer to an object the cache can resolve. Getters wrap their value in a result
 * struct that matches its type. Setters convert the native argument to a managed string or bool,
 * assign the property on the cached object, and return a void result. Any thrown exception is
 * turned into an error result of the same kind rather than leaving the method.
 */
using System;
using System.Runtime.InteropServices;
using Welletec.Polynom.Api;
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Api.CppBridge.Manual.Structs.Collections;
using Welletec.Polynom.Api.CppBridge.Manual.Marshallers;

namespace Welletec.Polynom.Api.CppBridge.Generated
{
    public class RabbitMqConfiguration
    {
        [UnmanagedCallersOnly]
        public static IntPtr RabbitMqConfiguration_Get_VirtualHost(IntPtr thisRabbitMqConfigurationPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRabbitMqConfigurationPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRabbitMqConfiguration>(identifier).VirtualHost;
                // The string is converted with the GetPtrBy overload that takes no session, unlike
                // the object results elsewhere in this bridge, which pass the session.
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// The native string is converted with GetStringByPtr before it is assigned. A failure in
        /// that conversion or in the property setter comes back as a void error result, not as an
        /// exception.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RabbitMqConfiguration_Set_VirtualHost(IntPtr thisRabbitMqConfigurationPtr, IntPtr lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRabbitMqConfigurationPtr);
                var session = Transfer.GetSessionBy(identifier);
                var rabbitMqConfiguration = Transfer.GetFromCache<IRabbitMqConfiguration>(identifier);
                var managedValue = Transfer.GetStringByPtr(lowLevelValue);
                rabbitMqConfiguration.VirtualHost = managedValue;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        [UnmanagedCallersOnly]
        public static IntPtr RabbitMqConfiguration_Get_UseSsl(IntPtr thisRabbitMqConfigurationPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRabbitMqConfigurationPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRabbitMqConfiguration>(identifier).UseSsl;
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
        
        /// <summary>
        /// The incoming byte is turned into a bool by GetBoolBy before it is assigned to UseSsl.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RabbitMqConfiguration_Set_UseSsl(IntPtr thisRabbitMqConfigurationPtr, byte lowLevelValue)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRabbitMqConfigurationPtr);
                var session = Transfer.GetSessionBy(identifier);
                var rabbitMqConfiguration = Transfer.GetFromCache<IRabbitMqConfiguration>(identifier);
                var managedValue = Transfer.GetBoolBy(lowLevelValue);
                rabbitMqConfiguration.UseSsl = managedValue;
                return Transfer.GetVoidResult();
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForVoidResultBy(ex);
            }
        }
        
        /// <summary>
        /// A null SSL configuration is returned as IntPtr.Zero inside a success result, not as an
        /// error, so callers must test the pointer before using it.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RabbitMqConfiguration_Get_SslConfiguration(IntPtr thisRabbitMqConfigurationPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRabbitMqConfigurationPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRabbitMqConfiguration>(identifier).SslConfiguration;
                if (managedResult is null)
                {
                    return Transfer.WrapResultToIntPtrResultStruct(IntPtr.Zero);
                }
                return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(managedResult, session));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForIntPtrResultBy(ex);
            }
        }
        
        /// <summary>
        /// CheckConnection runs on the cached configuration during this call, and its bool outcome
        /// is passed back as a byte. An exception raised by the check becomes an error result
        /// rather than a false value.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr RabbitMqConfiguration_CheckConnection(IntPtr thisRabbitMqConfigurationPtr)
        {
            try
            {
                var identifier = Transfer.GetIdentifierByIdentifierPtr(thisRabbitMqConfigurationPtr);
                var session = Transfer.GetSessionBy(identifier);
                var managedResult = Transfer.GetFromCache<IRabbitMqConfiguration>(identifier).CheckConnection();
                return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(managedResult));
            }
            catch (Exception ex)
            {
                return Transfer.GetPtrForByteResultBy(ex);
            }
        }
    }
}
