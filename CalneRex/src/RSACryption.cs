/*
 * Wraps BouncyCastle RSA with PKCS#1 v1.5 padding for short strings. Text is turned into bytes
 * with the chosen Encoding, and keys are parsed from PEM text. The encrypt methods return Base64
 * and the decrypt methods expect Base64. Both sides must use the same Encoding, or the decrypted
 * bytes will decode to different text. Each call encrypts or decrypts a single RSA block. With
 * PKCS#1 padding, a 2048-bit key gives a 256-byte block and at most 245 bytes of plaintext.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.OpenSsl;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CalneRex
{
    public class RSACryption
    {
        
        /// <summary>
        /// Defaults to Unicode, which is UTF-16 and uses two bytes per character. That halves how
        /// many characters fit in one block compared with ASCII.
        /// </summary>
        public Encoding Encoding { get; private set; }

        public RSACryption() : this(Encoding.Unicode)
        {

        }

        public RSACryption(Encoding encoding)
        {
            Encoding = encoding;
        }

        public string RsaEncryptWithPublic(string clearText, string publicKey)
        {
            var bytesToEncrypt = Encoding.GetBytes(clearText);
            
            

            var encryptEngine = new Pkcs1Encoding(new RsaEngine());

            using (var txtreader = new StringReader(publicKey))
            {
                // The PEM text must hold a public key. Other PEM content makes the cast fail.
                var keyParameter = (AsymmetricKeyParameter)new PemReader(txtreader).ReadObject();

                // Passing true sets the engine to encrypt. The reader is disposed once the key is
                // loaded, and the engine keeps the key.
                encryptEngine.Init(true, keyParameter);
            }

            var encrypted = encryptEngine.ProcessBlock(bytesToEncrypt, 0, bytesToEncrypt.Length);

            var finalBytes = Convert.ToBase64String(encrypted);
            return finalBytes;
        }
        public string RsaEncryptWithPrivate(string clearText, string privateKey)
        {
            var bytesToEncrypt = Encoding.GetBytes(clearText);
            
            
            var encryptEngine = new Pkcs1Encoding(new RsaEngine());

            using (var txtreader = new StringReader(privateKey))
            {
                // The private PEM must parse to a full key pair, so PEM that reads as only a
                // public key fails the cast.
                var keyPair = (AsymmetricCipherKeyPair)new PemReader(txtreader).ReadObject();

                encryptEngine.Init(true, keyPair.Private);
            }

            var encrypted = encryptEngine.ProcessBlock(bytesToEncrypt, 0, bytesToEncrypt.Length);
            var finalBytes = Convert.ToBase64String(encrypted);
            return finalBytes;
        }

        public string RsaDecryptWithPrivate(string base64Input, string privateKey)
        {
            var bytesToDecrypt = Convert.FromBase64String(base64Input);

            AsymmetricCipherKeyPair keyPair;
            var decryptEngine = new Pkcs1Encoding(new RsaEngine());

            using (var txtreader = new StringReader(privateKey))
            {
                keyPair = (AsymmetricCipherKeyPair)new PemReader(txtreader).ReadObject();

                // Passing false sets the engine to decrypt, which strips the PKCS#1 padding from
                // the output.
                decryptEngine.Init(false, keyPair.Private);
            }

            var decrypted = decryptEngine.ProcessBlock(bytesToDecrypt, 0, bytesToDecrypt.Length);
            var decryptedtext = Encoding.GetString(decrypted);

            return decryptedtext;
        }

        public string RsaDecryptWithPublic(string base64Input, string publicKey)
        {
            var bytesToDecrypt = Convert.FromBase64String(base64Input);

            var decryptEngine = new Pkcs1Encoding(new RsaEngine());

            using (var txtreader = new StringReader(publicKey))
            {
                var keyPair = (AsymmetricKeyParameter)new PemReader(txtreader).ReadObject();

                // This decrypts data that was encrypted with the matching private key, as
                // RsaEncryptWithPrivate produces.
                decryptEngine.Init(false, keyPair);
            }

            // A wrong key or corrupted input makes the padding check fail, and the engine throws
            // rather than returning garbage.
            var decrypted = decryptEngine.ProcessBlock(bytesToDecrypt, 0, bytesToDecrypt.Length);
            var decryptedtext = Encoding.GetString(decrypted);

            return decryptedtext;
        }
    }
}
