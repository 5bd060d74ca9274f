/*
 * Static helpers shared by the program: dated log files, file read, write and delete, directory
 * creation, process start, local IPv4 and MAC lookup, tag extraction, and two Rijndael-based text
 * ciphers. WriteLog composes a monthly folder and a daily file name for each category under the
 * application folder, then calls CreateDirectory and WriteFile. Most helpers catch their own
 * exceptions and return an empty string or do nothing, so callers see a failure only as an empty
 * result. EncryptText, DecryptText, their AES helpers, GetTagContent and DecryptRJ256 let
 * exceptions reach the caller, and ExtraInfoManager depends on that behaviour in GetTagContent.
 */
using System;
using System.Text;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Net;
using System.Net.NetworkInformation;
using System.Web.Configuration;
using System.Net.Mail;
using System.Xml.Serialization;

namespace SolriVex
{
    internal static class Methods
    {

        #region "Application and Log path Declarations"
           ///// <summary>
           ///// has application path
           ///// </summary>
            public static string strApplicationPath = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
           ///// <summary>
           ///// LOGPATH
           ///// </summary>
            private static string LOGPATH;
           ///// <summary>
           ///// has Log Level
           ///// </summary>
            public static string strLogLevel = "0";
        #endregion
           
        #region "Encryption decryption keys"
           /// <summary>
           /// has enryption decryption key
           /// </summary>
           /// <remarks></remarks>
            public static string sKy = "PLACEHOLDER_KEY_0123456789ABCDEF";
           /// <summary>
           /// has encryption decryption IVector
           /// </summary>
           /// <remarks></remarks>
            public static string sIV = "PLACEHOLDER_IV_0123456789ABCDEFG";
        #endregion


            #region "Connection Authentication Statement - REQUIRED"
                /// <summary>
                /// A ready-made SQL statement that sets a temporary connection option. Nothing in
                /// this class runs it, so callers send it on their own connections.
                /// </summary>
                public static string strAuthenticateConnection = @"SET TEMPORARY OPTION CONNECTION_AUTHENTICATION='Company=Northwind Vendor Co;Application=IMS;Signature=<signature-placeholder>';";
            #endregion

        #region "Delete File"
        /// <summary>
       /// Deletes existing file.
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <remarks></remarks>
        public static void DeleteFile(string strFilePath)
        {
            try
            {
                // A missing path is a silent no-op.
                if (File.Exists(strFilePath))
                {
                    try
                    {
                        // Clears attributes such as read-only first, because File.Delete fails on
                        // a read-only file. Its own catch lets the delete still be tried.
                        File.SetAttributes(strFilePath, FileAttributes.Normal);
                    }
                    catch { }
                    File.Delete(strFilePath);
                }
            }
            catch { }
        }
        #endregion

        #region "Encryption/Decryption"

        /// <summary>
        /// The key string is UTF-8 encoded and hashed with SHA-256, so a key of any length becomes
        /// 32 bytes before AES_Encrypt. The ciphertext is returned as Base64. For example, "abc"
        /// fills one 16-byte block after padding, which gives 24 Base64 characters. DecryptText
        /// needs the same key string to reverse it.
        /// </summary>
        public static string EncryptText(string strText, string strKey)
        {
            var textBytes = System.Text.Encoding.UTF8.GetBytes(strText);
            var keyBytes = System.Text.Encoding.UTF8.GetBytes(strKey);
            keyBytes = new SHA256Managed().ComputeHash(keyBytes);

            var bytesEncrypted = AES_Encrypt(textBytes, keyBytes);
            var result = Convert.ToBase64String(bytesEncrypted);

            return result;
        }

        /// <summary>
        /// The AES key and IV both come from PBKDF2 (Rfc2898DeriveBytes) over the password bytes
        /// with a fixed salt and 1000 iterations. The same text and key therefore always give the
        /// same ciphertext, and AES_Decrypt can rebuild the IV without it being stored.
        /// </summary>
        public static byte[] AES_Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            byte[] encryptedBytes = null;

            // The salt bytes must be at least 8 bytes.
            var saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }; // placeholder salt

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                    // GetBytes continues one derived byte stream: the first 32 bytes (256/8)
                    // become the key and the next 16 (128/8) become the IV. AES_Decrypt must
                    // request them in the same order and sizes.
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);
                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                        // Closing the CryptoStream writes the final padded block. Without it,
                        // ms.ToArray would be missing the last block.
                        cs.Close();
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        /// <summary>
        /// Mirrors EncryptText. Input that is not Base64 throws FormatException, and a wrong key or
        /// damaged data can throw CryptographicException during padding removal. Neither is caught
        /// here.
        /// </summary>
        public static string DecryptText(string strText, string strKey)
        {
            var textBytes = System.Convert.FromBase64String(strText);
            var keyBytes = System.Text.Encoding.UTF8.GetBytes(strKey);
            keyBytes = new SHA256Managed().ComputeHash(keyBytes);

            var bytesDecrypted = AES_Decrypt(textBytes, keyBytes);
            var result = System.Text.Encoding.UTF8.GetString(bytesDecrypted);

            return result;
        }

        /// <summary>
        /// Uses the same derivation, mode and sizes as AES_Encrypt, so it only reverses output made
        /// with the same password bytes.
        /// </summary>
        public static byte[] AES_Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            byte[] decryptedBytes = null;

            // The salt bytes must be at least 8 bytes.
            var saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 }; // placeholder salt

            using (MemoryStream ms = new MemoryStream())
            {
                using (RijndaelManaged AES = new RijndaelManaged())
                {
                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    var key = new Rfc2898DeriveBytes(passwordBytes, saltBytes, 1000);
                    AES.Key = key.GetBytes(AES.KeySize / 8);
                    AES.IV = key.GetBytes(AES.BlockSize / 8);
                    AES.Mode = CipherMode.CBC;

                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                        cs.Close();
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }
        #endregion

        #region "Process Start"
        /// <summary>
        /// Starts a program with the chosen window style. When bIsWait is true, the caller blocks
        /// until the program exits. Start failures are logged under strLogFor rather than thrown.
        /// </summary>
        public static void StartProcess(string strFileName, string strArguments, bool bIsWait, bool bEnableRaisingEvents, bool bIsHidden, string strWorkingDirectory, string strLogFor)
        {
            Process p = new Process();
            try
            {
                p.EnableRaisingEvents = bEnableRaisingEvents;
                if (bIsHidden)
                {
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }
                else
                {
                    p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                }
                p.StartInfo.FileName = strFileName;
                p.StartInfo.Arguments = strArguments;
                p.Start();
                if (bIsWait)
                {
                    // Has no timeout, so a program that never exits blocks the caller
                    // indefinitely.
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                WriteLog(ex.Message, strLogFor);
            }
            finally
            {
                // Frees only this Process object. A program started without waiting keeps running.
                p.Dispose();
            }
        }
        #endregion

        #region "Write Log"
        /// <summary>
        /// Write Log
        /// </summary>
        /// <param name="strMessage"></param>
        /// <remarks></remarks>
        public static void WriteLog(string strMessage, string strLogFor)
        {
            try
            {
                // Rebuilt on every call from the application folder, with backslash separators.
                LOGPATH = strApplicationPath + @"\ServiceLog(s)\";
               DateTime dt = System.DateTime.Now;
                // Adds a folder for the month in MMM-yyyy form, so entries are grouped by month
                // first and then by day in the file name.
                string strLogPath = LOGPATH + string.Format("{0:MMM-yyyy}", dt) + @"\";
                CreateDirectory(strLogPath);
                // ToUpper makes category matching case-insensitive. A null strLogFor throws here,
                // and the empty catch means nothing is logged.
                switch (strLogFor.ToUpper())
                {
                    // Each category has its own file name prefix plus the day as MM-dd-yyyy, for
                    // example RECEIVEDATA writes to MSReceiveData_<MM-dd-yyyy>.txt in that month's
                    // folder.
                    case "NEWRXSEND":
                        strLogPath = strLogPath + "NewRx_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "REFILLREQUEST":
                        strLogPath = strLogPath + "RefillRequest_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "REFILLRESPONSE":
                        strLogPath = strLogPath + "RefillResponse_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "STATUSUPDATE":
                        strLogPath = strLogPath + "StatusUpdate_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "PHARMACYDOWNLOAD":
                        strLogPath = strLogPath + "PharmacyDownload_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "BRIEFLOG":
                        strLogPath = strLogPath + "BriefLog_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "RECEIVEDATA":
                        strLogPath = strLogPath + "MSReceiveData_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "REGISTER":
                        strLogPath = strLogPath + "REGISTER_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "UPDATEDB":
                        strLogPath = strLogPath + "MSUpdateDb_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    case "PINGMOS":
                        strLogPath = strLogPath + "MSCheckStatus_" + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;

                    // Unknown categories all go to one file named only by date.
                    default:
                        strLogPath = strLogPath + string.Format("{0:MM-dd-yyyy}", dt) + ".txt";
                        break;
                }


                // An empty line is written first so that entries are separated. The timestamped
                // line follows, and both are appended.
                WriteFile(strLogPath, "", true, true, strLogFor);
                WriteFile(strLogPath, Convert.ToString(dt) + " -- " + strMessage, true, true, strLogFor);
            }
            catch
            {
            }
        }
        #endregion

        #region "Write File"
        /// <summary>
        /// WITETO FILE
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <param name="strContent"></param>
        /// <param name="bIsSingleLine"></param>
        /// <param name="bIsAppend"></param>
        /// <remarks></remarks>
        public static void WriteFile(string strFilePath, string strContent, bool bIsSingleLine, bool bIsAppend, string strLogFor)
       {
            // bIsAppend false replaces the file, and bIsSingleLine adds a line break after the
            // content. Any failure, such as a missing folder, is swallowed, which is why WriteLog
            // creates the folder first.
            try
            {
                StreamWriter objFileWriter = new StreamWriter(strFilePath, bIsAppend);
                if (bIsSingleLine)
                {
                    objFileWriter.WriteLine(Convert.ToString(strContent));
                }
                else
                {
                    objFileWriter.Write(Convert.ToString(strContent));
                }

                objFileWriter.Close();
                objFileWriter.Dispose();
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region "Create Directory"
        public static void CreateDirectory(string strDirectoryPath)
        {
            try
            {
                // Swaps backslashes for the platform separator, which changes nothing on Windows.
                // Directory.CreateDirectory also creates any missing parent folders.
                strDirectoryPath = strDirectoryPath.Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(strDirectoryPath))
                    Directory.CreateDirectory(strDirectoryPath);
            }
            catch { }
        }
        #endregion

        #region "Get IP and MAC Address"
            public static string GetIPAddress(string strLogFor)
            {
               string strReturnValue = "";
                try
               {
                    // Resolves this machine's own host name and keeps only IPv4 addresses, joined
                    // with commas in list order, so two addresses give "a,b". On any error it
                    // returns "".
                    System.Net.IPHostEntry lclIPInfo =  Dns.GetHostEntry(Dns.GetHostName());
                     foreach (IPAddress lclIp in lclIPInfo.AddressList)
                   {
                        // The AddressFamily enum name "InterNetwork" means IPv4, so IPv6 addresses
                        // are skipped.
                        if (Convert.ToString(lclIp.AddressFamily) == "InterNetwork")
                        {
                            if (strReturnValue.Length == 0)
                            {
                                strReturnValue = Convert.ToString(lclIp); 
                            }
                            else
                            {
                                strReturnValue = strReturnValue + "," + Convert.ToString(lclIp); 
                            }
    
                         }
                    }
                    return strReturnValue;
                }
                catch (Exception)
                {
                    strReturnValue = "";
                    return strReturnValue;
                }
               
            }

            public static string GetMacAddress(string strLogFor)
            {
                string strReturnValue = "";
                try
                {
                    // Takes the physical address of the first interface that reports Up, in
                    // enumeration order. PhysicalAddress text is hex digits without separators. It
                    // returns "" when no interface is up or the lookup fails.
                    foreach(NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                        {
 
                        if (n.OperationalStatus == OperationalStatus.Up)
                        {
                            strReturnValue = Convert.ToString(n.GetPhysicalAddress());
                            break;
                        }
 
                    }
                    return strReturnValue;
                }
                catch (Exception)
                {
                    strReturnValue = "";
                    return strReturnValue;
                }

            }
        #endregion

        #region "Read File"
        /// <summary>
        /// Returns "" on any error, so a missing or unreadable file looks the same as an empty one.
        /// </summary>
        public static string ReadFile(string strFilePath)
        {
            try
            {
                StreamReader objReader = new StreamReader(strFilePath);
                string strText = objReader.ReadToEnd();
                objReader.Close();
                objReader.Dispose();
                return strText;
            }
            catch (Exception)
            {
                return "";
            }
        }
        #endregion

        #region "Parsing string"
        /// <summary>
        /// Returns the text between the first strStartString and the first strEndString; both are
        /// searched from the start of the string. For "&lt;ID&gt;42&lt;/ID&gt;", the start is 0+4=4
        /// and the end is 6, so the length is 2 and the result is "42". If either tag is missing or
        /// the end comes first, Substring throws. When isDecode is true, the result is
        /// Base64-decoded as ASCII.
        /// </summary>
        public static string GetTagContent(string strParseString, string strStartString, string strEndString, bool isDecode = true)
       {
           string strReturnValue = strParseString.Substring(strParseString.IndexOf(strStartString) + strStartString.Length,
                            strParseString.IndexOf(strEndString) - (strParseString.IndexOf(strStartString) +
                            strStartString.Length));
           if (isDecode)
           {
               return System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(strReturnValue));
           }
           return strReturnValue;
       }
        #endregion

       #region "DecryptRJ256"
        /// <summary>
        /// Uses Rijndael with a 256-bit block, which is not AES. The key and IV are the ASCII bytes
        /// of the given strings, so each must be 32 bytes long.
        /// </summary>
        public static string DecryptRJ256(string prm_key, string prm_iv, string prm_text_to_decrypt)
        {
            RijndaelManaged myRijndael = new RijndaelManaged();
            // Zero padding has no check on removal, so a wrong key gives scrambled text rather
            // than an exception.
            myRijndael.Padding = PaddingMode.Zeros;
            myRijndael.Mode = CipherMode.CBC;
            myRijndael.KeySize = 256;
            myRijndael.BlockSize = 256;
            byte[] key = System.Text.Encoding.ASCII.GetBytes(prm_key);
            byte[] IV = System.Text.Encoding.ASCII.GetBytes(prm_iv);
            ICryptoTransform decryptor = myRijndael.CreateDecryptor(key, IV);
            byte[] sEncrypted = Convert.FromBase64String(prm_text_to_decrypt);
            // One byte larger than the ciphertext, which the plaintext can never exceed. For
            // example, 64 encrypted bytes use a 65-byte buffer.
            byte[] fromEncrypt = new byte[sEncrypted.Length + 1];

            MemoryStream msDecrypt = new MemoryStream(sEncrypted);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read);

            // Read to the end; the zero padding of the last block is not part of the text.
            int iRead = 0, iCount;
            // Reads in a loop because one Read call may return fewer bytes than are available. The
            // loop stops when Read returns 0.
            while ((iCount = csDecrypt.Read(fromEncrypt, iRead, fromEncrypt.Length - iRead)) > 0)
                iRead += iCount;
            // Removing trailing NULs strips the zero padding, but it would also remove any NUL
            // characters the plaintext itself ended with.
            return System.Text.Encoding.ASCII.GetString(fromEncrypt, 0, iRead).TrimEnd('\0');
        }

        #endregion

       
    }
}
