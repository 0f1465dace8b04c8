/*
 * Reads a native password-hash struct into a PasswordHash by decoding the salt and hash byte
 * arrays and the algorithm code. A zero pointer yields null, and the native memory is only read,
 * never freed.
 */
using Welletec.Polynom.Common.Security;

namespace Welletec.Polynom.Api.CppBridge.Manual.Transfers;

public static class PasswordHashTransfer
{
    public static PasswordHash? GetPasswordHashBy(IntPtr ptr)
    {
        try
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            
            var passwordHashStruct = MarshalWrapper.PtrToStructure<PasswordHashStruct>(ptr);

            var salt = ByteArrayTransfer.GetByteArrayByPtr(passwordHashStruct.Salt);
            var hash = ByteArrayTransfer.GetByteArrayByPtr(passwordHashStruct.Hash);
            var hashAlgorithmType = EnumTransfer.GetEnumBy<PasswordHashAlgorithmType>(passwordHashStruct.HashAlgorithmTypeCode);
            var iterationsCount = passwordHashStruct.IterationsCount;

            return new PasswordHash(salt, hashAlgorithmType, iterationsCount) { Hash = hash };
        
        }
        catch (Exception e)
        {
            // Errors are logged to the console and rethrown with their original stack trace.
            Console.WriteLine(e);
            throw;
        }
    }
}
