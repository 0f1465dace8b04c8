// Stand-in for the PLM server's client API: the login and connection data types it shares with its clients.
namespace Welletec.Polynom.Tools
{
    public class AuthorizationInfo
    {
        public string UserName { get; private init; }
        public string Password { get; private init; }
        public bool IntegratedSecurity { get; private init; }
        public static AuthorizationInfo Create(string userName, string password, bool integratedSecurity) => new() { UserName = userName, Password = password, IntegratedSecurity = integratedSecurity };
    }
}

namespace Welletec.Polynom.Tools.User
{
    public class UserAccount
    {
        public bool IntegratedSecurity { get; set; }
        public string UserName { get; set; }
        public string RoleName { get; set; }
        public Guid RoleId { get; set; }
        public Common.Security.PasswordHash PasswordHash { get; set; }
        public string Password { get; set; }
    }
}

namespace Welletec.Polynom.Common.Security
{
    public enum PasswordHashAlgorithmType { Pbkdf2Sha1, Pbkdf2Sha256, Pbkdf2Sha512 }

    public struct PasswordHash(byte[] salt, PasswordHashAlgorithmType hashAlgorithmType, int iterationsCount)
    {
        public byte[] Salt { get; } = salt;
        public PasswordHashAlgorithmType HashAlgorithmType { get; } = hashAlgorithmType;
        public int IterationsCount { get; } = iterationsCount;
        public byte[] Hash { get; set; }
    }
}
