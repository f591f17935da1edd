using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace ECheckData
{
    public class IniFiles
    {
        public string Path;
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string Section, string Key, string Value, string FilePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string Section, string Key, string Default, StringBuilder RetVal, int Size, string FilePath);

        public IniFiles(string IniPath)
        {
            Path = IniPath;
        }

        public void Write(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, Path);
        }

        public void Write(string Key, string Value)
        {
            WritePrivateProfileString(Assembly.GetExecutingAssembly().GetName().Name, Key, Value, Path);
        }

        public string Read(string Section, string Key)
        {
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, "", sb, 255, Path);
            return sb.ToString();
        }

        public string Read(string Key)
        {
            StringBuilder sb = new StringBuilder(255);
            GetPrivateProfileString(Assembly.GetExecutingAssembly().GetName().Name, Key, "", sb, 255, Path);
            return sb.ToString();
        }

        public string EncryptString(string Message)
        {
            if (string.IsNullOrEmpty(Message))
                return "";
            byte[] Results;
            UTF8Encoding UTF8 = new UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("<PASSPHRASE>"));

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider
            {
                // Step 3. Setup the encoder
                Key = TDESKey,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            // Step 4. Convert the input string to a byte[]
            byte[] DataToEncrypt = UTF8.GetBytes(Message);

            // Step 5. Attempt to encrypt the string
            try
            {
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                Results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            // Step 6. Return the encrypted string as a base64 encoded string
            return Convert.ToBase64String(Results);
        }

        public string DecryptString(string Message)
        {
            if (string.IsNullOrEmpty(Message))
                return "";
            byte[] Results;
            UTF8Encoding UTF8 = new UTF8Encoding();

            // Step 1. We hash the passphrase using MD5
            // We use the MD5 hash generator as the result is a 128 bit byte array
            // which is a valid length for the TripleDES encoder we use below

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(UTF8.GetBytes("<PASSPHRASE>"));

            // Step 2. Create a new TripleDESCryptoServiceProvider object
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            // Step 3. Setup the decoder
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            // Step 4. Convert the input string to a byte[]
            byte[] DataToDecrypt = Convert.FromBase64String(Message);

            // Step 5. Attempt to decrypt the string
            try
            {
                ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            // Step 6. Return the decrypted string in UTF8 format
            return UTF8.GetString(Results);
        }

        public static string Sifrele(string input, Encoding encoding)
        {
            var bytes = encoding.GetBytes(input);
            var output = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
                output.AppendFormat("{0:X2}", b);
            return output.ToString();
        }

        public static string SifreCoz(string hexInput, Encoding encoding)
        {
            if (hexInput == null)
                return "";

            int hexLength = hexInput.Length;
            byte[] bytes = new byte[hexLength / 2];
            try
            {
                for (int i = 0; i < hexLength; i += 2)
                    bytes[i / 2] = Convert.ToByte(hexInput.Substring(i, 2), 16);
                return encoding.GetString(bytes);
            }
            catch (Exception)
            {
                return "Geçersiz kod";
            }
        }
    }
}
