using System;
using Welletec.Polynom.Api.CppBridge.Manual.Structs;
using Welletec.Polynom.Tools;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

/// <summary>
/// Класс, предназначенный для работы с пападающими между C# и C++ структурами информации об авторизации
/// </summary>
public static class AuthorizationInfoTransfer
{
    #region Получение сущностей информации об авторизации по указателям на нативные структуры AuthorizationInfoStruct

    /// <summary>
    /// Получить информацию об авторизации по указателю на нативную структуру. Указатель указывает на уже выделенную память для структуры AuthorizationInfoStruct.
    /// </summary>
    /// <param name="ptr">Указатель на уже выделенную память для структуры AuthorizationInfoStruct</param>
    /// <returns>Информация об авторизации</returns>
    public static AuthorizationInfo GetAuthorizationInfoBy(IntPtr ptr)
    {
        try
        {
            // The struct holds only pointers, so each string is read separately. The native memory
            // is not freed here and stays the caller's.
            var authorizationInfoStruct = MarshalWrapper.PtrToStructure<AuthorizationInfoStruct>(ptr);
            var userName = StringTransfer.GetStringByPtr(authorizationInfoStruct.UserName);
            var password = StringTransfer.GetStringByPtr(authorizationInfoStruct.Password);
            var integratedSecurity = authorizationInfoStruct.IntegratedSecurity;
            return AuthorizationInfo.Create(userName, password, integratedSecurity);
        }
        catch (Exception exception)
        {
            // Logs to the console and rethrows the same exception unchanged.
            Console.WriteLine(exception);
            throw;
        }
    }

    #endregion

    #region Получение указателей на нативные структуры AuthorizationInfoStruct по объектам информации об авторизации и их удаление

    /// <summary>
    /// Получить указатель на нативную структуру по информации об авторизации
    /// </summary>
    /// <param name="authorizationInfo">Информация об авторизации</param>
    /// <returns>Указатель на нативную структуру</returns>
    public static IntPtr GetPtrBy(AuthorizationInfo authorizationInfo)
    {
        try
        {
            //bool - IntegratedSecurity
            var integratedSecurity = authorizationInfo.IntegratedSecurity;

            //IntPtr - string Password
            var passwordPtr = StringTransfer.GetPtrBy(authorizationInfo.Password);

            //IntPtr - string UserName
            var userNamePtr = StringTransfer.GetPtrBy(authorizationInfo.UserName);

            // The result owns three native blocks: this struct and both strings. Release them only
            // together, through FreeAuthorizationInfo.
            var authorizationInfoStruct = new AuthorizationInfoStruct
            {
                IntegratedSecurity = integratedSecurity, 
                Password = passwordPtr, 
                UserName = userNamePtr
            };
            var authorizationInfoStructSize =
                MarshalWrapper.SizeOf(authorizationInfoStruct);
            var authorizationInfoStructPtr = MarshalWrapper.AllocHGlobal(authorizationInfoStructSize);
            // false is right here because the block is fresh from AllocHGlobal and holds no
            // earlier structure to destroy.
            MarshalWrapper.StructureToPtr(authorizationInfoStruct, authorizationInfoStructPtr, false);
            return authorizationInfoStructPtr;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
            throw;
        }
    }

    public static void FreeAuthorizationInfo(IntPtr ptr)
    {
        // A zero pointer is ignored, so freeing an unset value does nothing.
        if (ptr == IntPtr.Zero) return;
        // The struct is read before its block is freed, because the string pointers live inside
        // it.
        var structure = MarshalWrapper.PtrToStructure<AuthorizationInfoStruct>(ptr);
        MarshalWrapper.FreeHGlobal(ptr);
        StringTransfer.FreeString(structure.Password);
        StringTransfer.FreeString(structure.UserName);
    }

    #endregion
}
