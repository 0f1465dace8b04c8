/*
 * Exposes the certificate path, certificate passphrase, server name and chain-error flag of a
 * cached ISslConfiguration as native get and set exports. Each export decodes the identifier
 * pointer and looks up the session and the cached configuration. It then converts between native
 * and managed forms: strings go through GetStringByPtr and the one-argument GetPtrBy, and the flag
 * goes through a byte with GetByteBy and GetBoolBy. Setters return a void result and getters a
 * pointer or byte result, and every exception is caught and returned as an error result of the
 * kind that export normally returns.
 */
using Welletec.Polynom.Api.CppBridge.Manual;
using Welletec.Polynom.Api.CppBridge.Manual.Wrappers;using System.Runtime.InteropServices;using Welletec.Polynom.Api;using System.Drawing;

namespace Welletec.Polynom.Api.CppBridge.Generated;

/// <summary>
/// Holds no settings of its own; every value lives on the cached configuration that the identifier
/// resolves to on each call.
/// </summary>
public class SslConfiguration
{
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Get_CertificatePath(IntPtr thisSslConfigurationPtr)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            var propertyValue = thisSslConfiguration.CertificatePath;
            // String getters skip the null check the object getters use and pass the value
            // straight to the GetPtrBy overload that takes no session.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Set_CertificatePath(IntPtr thisSslConfigurationPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            // The path text is converted from the native pointer and stored as given; this bridge
            // does not check that the file exists or can be read.
            var propertyValue = Transfer.GetStringByPtr(lowLevelValue);
            thisSslConfiguration.CertificatePath = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Get_CertificatePassphrase(IntPtr thisSslConfigurationPtr)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            var propertyValue = thisSslConfiguration.CertificatePassphrase;
            // The passphrase leaves the managed side through the same string conversion as the
            // path, like any other string property.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Set_CertificatePassphrase(IntPtr thisSslConfigurationPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            var propertyValue = Transfer.GetStringByPtr(lowLevelValue);
            // Converted and assigned like the path, with no check on its content in this bridge.
            thisSslConfiguration.CertificatePassphrase = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Get_ServerName(IntPtr thisSslConfigurationPtr)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            var propertyValue = thisSslConfiguration.ServerName;
            // Server name follows the same string getter pattern, with no null check before
            // conversion.
            return Transfer.WrapResultToIntPtrResultStruct(Transfer.GetPtrBy(propertyValue));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForIntPtrResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Set_ServerName(IntPtr thisSslConfigurationPtr, IntPtr lowLevelValue)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            var propertyValue = Transfer.GetStringByPtr(lowLevelValue);
            thisSslConfiguration.ServerName = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Get_IgnoreRemoteCertificateChainErrors(IntPtr thisSslConfigurationPtr)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            var propertyValue = thisSslConfiguration.IgnoreRemoteCertificateChainErrors;
            // The flag is a bool and crosses the boundary as a byte: GetByteBy converts it here,
            // and native code reads it from a byte result struct.
            return Transfer.WrapResultToByteResultStruct(Transfer.GetByteBy(propertyValue));
        }
        catch (Exception exception)
        {
            return Transfer.GetPtrForByteResultBy(exception);
        }
    }
    /// <summary>
    /// Parameters of UnmanagedCallersOnly methods must be blittable and bool is not, so the flag
    /// arrives as a byte.
    /// </summary>
    [UnmanagedCallersOnly]
    public static IntPtr SslConfiguration_Set_IgnoreRemoteCertificateChainErrors(IntPtr thisSslConfigurationPtr, byte lowLevelValue)
    {
        try
        {
            var thisSslConfigurationIdentifier = Transfer.GetIdentifierByIdentifierPtr(thisSslConfigurationPtr);
            var session = Transfer.GetSessionBy(thisSslConfigurationIdentifier);
            var thisSslConfiguration = Transfer.GetFromCache<ISslConfiguration>(thisSslConfigurationIdentifier);
            // GetBoolBy turns the native byte back into a bool before it is assigned.
            var propertyValue = Transfer.GetBoolBy(lowLevelValue);
            thisSslConfiguration.IgnoreRemoteCertificateChainErrors = propertyValue;
            return Transfer.GetVoidResult();
        }
        catch (Exception exception)
        {
            // The void-kind error builder pairs with the void result used on success.
            return Transfer.GetPtrForVoidResultBy(exception);
        }
    }
}
