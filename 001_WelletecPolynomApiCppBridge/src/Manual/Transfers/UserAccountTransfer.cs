/*
 * Reads a native UserAccountStruct into a UserAccount by decoding the name strings, the role id,
 * the password hash and the password. The native memory is only read, never freed.
 */
using Welletec.Polynom.Tools.User;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class UserAccountTransfer
{
    public static UserAccount GetUserAccountBy(IntPtr ptr)
    {
        try
        {
            var userAccountStruct = MarshalWrapper.PtrToStructure<UserAccountStruct>(ptr);

            var integratedSecurity = userAccountStruct.IntegratedSecurity;
            var userName = StringTransfer.GetStringByPtr(userAccountStruct.UserName);
            var roleName = StringTransfer.GetStringByPtr(userAccountStruct.RoleName);
            var roleId = GuidTransfer.GetGuidByPtr(userAccountStruct.RoleId);
            // A zero PasswordHash pointer gives null, and GetValueOrDefault turns that into a
            // default PasswordHash so the read does not fail.
            var passwordHash = PasswordHashTransfer.GetPasswordHashBy(userAccountStruct.PasswordHash).GetValueOrDefault();
            var password = StringTransfer.GetStringByPtr(userAccountStruct.Password);

            return new UserAccount
            {
                IntegratedSecurity = integratedSecurity, 
                UserName = userName, 
                RoleName = roleName, 
                RoleId = roleId, 
                PasswordHash = passwordHash,
                Password = password
            };
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }
    }
}
