/*
 * Encrypts and decrypts text under a password, using AES with keys derived by PBKDF2 and an
 * HMAC-SHA256 tag over the salt, IV and ciphertext. Encrypt and Decrypt both call Kulcsok with the
 * stored salt, so the same password and salt always yield the same AES and MAC keys. Decrypt
 * verifies the tag before decrypting anything.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Ber
{
    /// <summary>
    /// Jelszóval titkosított szövegek (pl. a NAV M2M aláírókulcs): AES-256, a kulcs a jelszóból PBKDF2-vel,
    /// HMAC-SHA256 hitelesítéssel. Alak: base64(só[16] | IV[16] | titkosított | HMAC[32]).
    /// </summary>
    public static class EncryptionHelper
    {
        private static void Kulcsok(string jelszo, byte[] so, out byte[] aesKulcs, out byte[] macKulcs)
        {
            // Uses 10000 PBKDF2 iterations; a null password is treated like an empty one.
            using (var kdf = new Rfc2898DeriveBytes(jelszo ?? "", so, 10000))
            {
                // The two GetBytes calls continue one output stream: the first 32 bytes become the
                // AES key and the next 32 the MAC key. Swapping the calls would make existing
                // ciphertexts undecryptable.
                aesKulcs = kdf.GetBytes(32);
                macKulcs = kdf.GetBytes(32);
            }
        }

        public static string Encrypt(string szoveg, string jelszo)
        {
            byte[] so = new byte[16];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(so);
            Kulcsok(jelszo, so, out byte[] aesKulcs, out byte[] macKulcs);
            using (Aes aes = Aes.Create())
            using (var ms = new MemoryStream())
            {
                aes.Key = aesKulcs;
                aes.GenerateIV();
                ms.Write(so, 0, 16);
                ms.Write(aes.IV, 0, 16);
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] b = Encoding.UTF8.GetBytes(szoveg ?? "");
                    cs.Write(b, 0, b.Length);
                }
                byte[] adat = ms.ToArray();
                using (var hmac = new HMACSHA256(macKulcs))
                    return Convert.ToBase64String(adat.Concat(hmac.ComputeHash(adat)).ToArray());
            }
        }

        /// <summary>Visszafejtés; hibás jelszó vagy sérült adat esetén CryptographicException.</summary>
        public static string Decrypt(string titkositott, string jelszo)
        {
            byte[] teljes = Convert.FromBase64String(titkositott ?? "");
            // The minimum length is 80 bytes: a 16-byte salt, a 16-byte IV, at least one 16-byte
            // AES block and a 32-byte tag.
            if (teljes.Length < 16 + 16 + 16 + 32) throw new CryptographicException("Érvénytelen titkosított adat.");
            byte[] adat = teljes.Take(teljes.Length - 32).ToArray();
            Kulcsok(jelszo, adat.Take(16).ToArray(), out byte[] aesKulcs, out byte[] macKulcs);
            using (var hmac = new HMACSHA256(macKulcs))
                if (!hmac.ComputeHash(adat).SequenceEqual(teljes.Skip(teljes.Length - 32)))
                    throw new CryptographicException("Hibás jelszó.");
            using (Aes aes = Aes.Create())
            {
                aes.Key = aesKulcs;
                aes.IV = adat.Skip(16).Take(16).ToArray();
                // Decrypts from offset 32, skipping the salt and IV.
                byte[] b = aes.CreateDecryptor().TransformFinalBlock(adat, 32, adat.Length - 32);
                return Encoding.UTF8.GetString(b);
            }
        }
    }
}
