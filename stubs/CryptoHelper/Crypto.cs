// Stand-in for the CryptoHelper package, which is not served here: the two members UsuarioService calls,
// hashing with PBKDF2-HMAC-SHA256 (random 16-byte salt, 32-byte key, 100000 iterations), stored as base64 of salt + key.
using System;
using System.Security.Cryptography;

namespace CryptoHelper
{
    public static class Crypto
    {
        private const int SaltSize = 16;
        private const int KeySize = 32;
        private const int Iterations = 100000;

        public static string HashPassword(string password)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            byte[] key = Rfc2898DeriveBytes.Pbkdf2(password, salt, Iterations, HashAlgorithmName.SHA256, KeySize);
            byte[] stored = new byte[SaltSize + KeySize];
            salt.CopyTo(stored, 0);
            key.CopyTo(stored, SaltSize);
            return Convert.ToBase64String(stored);
        }

        public static bool VerifyHashedPassword(string hash, string password)
        {
            byte[] stored = Convert.FromBase64String(hash);
            byte[] key = Rfc2898DeriveBytes.Pbkdf2(password, stored.AsSpan(0, SaltSize), Iterations, HashAlgorithmName.SHA256, KeySize);
            return CryptographicOperations.FixedTimeEquals(key, stored.AsSpan(SaltSize));
        }
    }
}
