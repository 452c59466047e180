/*
 * Encrypts strings with DES and returns the result as Base64. sysclass is the gated entry: it
 * throws unless the token matches exactly, then appends "ac" and calls DESEncrypt with a fixed
 * 8-character key. DESEncrypt validates its inputs and does the encryption, and the two small
 * helpers return inverted comparisons.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ClassLibrary1
{
    public class DesEncryptor
    {
        public static string sysclass (string text, string token)
        {
            // ifstring returns true when the strings differ, so any token other than the exact
            // literal, including null, throws here.
            if (ifstring(token,"GUARD_TOKEN"))
            {
                throw new Exception ("引用DLL链接库出现致命错误,请将此信息反馈给程相关管理人员！");
            }
            return DESEncrypt (text + "ac", "CHANGEME");
        }
        
        public static string DESEncrypt (string EncryptString, string EncryptKey)
        {
            if (string.IsNullOrEmpty (EncryptString))
            {
                throw new Exception ("引用DLL链接库出现致命错误,请将此信息反馈给程相关管理人员！");
            }
            if (string.IsNullOrEmpty (EncryptKey))
            {
                throw new Exception ("引用DLL链接库出现致命错误,请将此信息反馈给程相关管理人员！");
            }
            // This counts characters, but the key bytes come from Encoding.Default and DES needs
            // exactly 8 bytes, so a key with multibyte characters fails later in CreateEncryptor.
            if (EncryptKey.Length != 8)
            {
                throw new Exception ("引用DLL链接库出现致命错误,请将此信息反馈给程相关管理人员！");
            }
            // The same IV is used on every call, so equal text and key always give equal output.
            byte[] iv = new byte[] { 18, 52, 86, 120, 144, 171, 205, 239 };
            string str = "";
            DESCryptoServiceProvider dESCryptoServiceProvider = new DESCryptoServiceProvider ();
            try
            {
                byte[] bytes = Encoding.Default.GetBytes (EncryptString);
                MemoryStream memoryStream = new MemoryStream ();
                // Uses the provider's default CBC mode with PKCS7 padding: 5 input bytes pad to 8,
                // giving 12 Base64 characters, while exactly 8 bytes pad to 16, giving 24.
                CryptoStream cryptoStream = new CryptoStream (memoryStream, dESCryptoServiceProvider.CreateEncryptor (Encoding.Default.GetBytes (EncryptKey), iv), CryptoStreamMode.Write);
                cryptoStream.Write (bytes, 0, bytes.Length);
                // Writes the final padded block, without which memoryStream would lack the last
                // block.
                cryptoStream.FlushFinalBlock ();
                str = Convert.ToBase64String (memoryStream.ToArray ());
                memoryStream.Close ();
                memoryStream.Dispose ();
                cryptoStream.Close ();
                cryptoStream.Dispose ();
            }
            catch (IOException iOException)
            {
                throw iOException;
            }
            catch (ArgumentException argumentException)
            {
                throw argumentException;
            }
            catch (CryptographicException cryptographicException)
            {
                throw cryptographicException;
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                // Clears the provider's key material whether encryption succeeded or threw.
                dESCryptoServiceProvider.Clear ();
            }
            return str;
        }
        public static bool iftick(bool tick)
        {
          // Returns the negation of tick.
          return tick == false;
        }
        public static bool ifstring(string str, string str1)
        {
            // The comparison is ordinal, and two nulls count as equal.
            if (str == str1)
                return false;
            else
                return true;
        }
    }
}
