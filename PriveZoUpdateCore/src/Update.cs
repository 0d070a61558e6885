/*
 * Checks a server for a newer release of the host program and, when an update should run, gets a
 * separate updater program, starts it and ends the current process. CheckUpdate is the entry
 * point: it stores the password, id and sub-id in static properties that QueryAppInfo and the
 * updater's launch configuration both read later. When started with an argument, it checks an
 * encrypted time token instead of asking the server. The server reply's "data" field is
 * AES-decrypted with the password and turned into SoftwareInfo. A true result tells the caller to
 * keep running; when the updater is launched, the method never returns.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;

namespace PriveZo.Update.Core
{
    public static class Update
    {
        /// <summary>
        /// Shared key for Encrypt and Decrypt, so the args[0] token that CheckUpdate decrypts must
        /// have been made with these same UTF-8 bytes.
        /// </summary>
        private const string Key = "YOUR_16BYTE_KEY!"; // 示例密钥
        /// <summary>
        /// Used as both the AES key and the IV in AESDecrypt, so its UTF-8 form must be exactly 16
        /// bytes; otherwise setting the IV throws.
        /// </summary>
        public static string PassWord { get; set; }

        public static int Id { get; set; }

        /// <summary>
        /// -1 means "no sub-id": QueryAppInfo then leaves the oemId form field out.
        /// </summary>
        public static int SubId { get; set; } = -1;


        /// <summary>
        /// The JsonProperty names are what bind to the decrypted server JSON; the property names
        /// themselves never appear on the wire.
        /// </summary>
        public class SoftwareInfo
        {
            /// <summary>
            /// 修改时间戳
            /// </summary>
            [JsonProperty("gmtModified")]
            public long 修改时间戳 { get; set; }

            /// <summary>
            /// 软件状态
            /// </summary>
            [JsonProperty("softwareStatus")]
            public int 软件状态 { get; set; }

            /// <summary>
            /// 发布详情
            /// </summary>
            [JsonProperty("releaseInfo")]
            public string 发布信息 { get; set; }

            /// <summary>
            /// 当前版本
            /// </summary>
            [JsonProperty("thisVersion")]
            public float 当前版本 { get; set; }

            /// <summary>
            /// 软件地址
            /// </summary>
            [JsonProperty("softwareUrl")]
            public string 软件URL { get; set; }

            /// <summary>
            /// 创建时间戳
            /// </summary>
            [JsonProperty("gmtCreate")]
            public long 创建时间戳 { get; set; }

            /// <summary>
            /// 上传类型
            /// </summary>
            [JsonProperty("upType")]
            public int 上传类型 { get; set; }

            /// <summary>
            /// 版本名称
            /// </summary>
            [JsonProperty("versionName")]
            public string 版本名称 { get; set; }

            /// <summary>
            /// 强制更新
            /// </summary>
            [JsonProperty("forceType")]
            public bool 强制更新 { get; set; }

            /// <summary>
            /// 主要可执行文件
            /// </summary>
            [JsonProperty("mainExe")]
            public string 主要可执行文件 { get; set; }

            /// <summary>
            /// 软件id
            /// </summary>
            [JsonProperty("softwareId")]
            public int 软件ID { get; set; }

            /// <summary>
            /// 软件名称
            /// </summary>
            [JsonProperty("softwareName")]
            public string 软件名称 { get; set; }

            /// <summary>
            /// 整包更新
            /// </summary>
            [JsonProperty("completeType")]
            public bool 整包更新 { get; set; }

            /// <summary>
            /// 整包路径
            /// </summary>
            [JsonProperty("mainUrl")]
            public string 整包地址 { get; set; }

            /// <summary>
            /// 执行脚本
            /// </summary>
            [JsonProperty("script")]
            public string 执行脚本 { get; set; }
        }

        /// <summary>
        /// CheckUpdate passes options 4 (Yes/No buttons) and treats a return value of 6 as Yes.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int MessageBox(IntPtr hWnd, String text, String caption, int options);

        private static string GetFileMD5(string filePath)
        {
            using (var md5 = MD5.Create())
            {
                using (var stream = File.OpenRead(filePath))
                {
                    // Produces lowercase hex with no separators, so bytes AB 01 become "AB-01" and
                    // then "ab01". The server's MD5 text must match this exactly, because the
                    // comparison is plain string equality.
                    return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLower();
                }
            }
        }


        // 加密函数
        private static string Encrypt(string input)
        {
            using (AesManaged aes = new AesManaged())
            {
                aes.Key = Encoding.UTF8.GetBytes(Key);
                // A new random IV on every call means the same input gives different output each
                // time. The IV is stored in front of the ciphertext so that Decrypt can recover
                // it.
                aes.GenerateIV(); // 生成随机IV

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                byte[] inputBytes = Encoding.UTF8.GetBytes(input);
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // Output layout is Base64(IV[16] + ciphertext). For example, a 20-byte input
                    // pads to 32 bytes, which gives 48 bytes and 64 Base64 characters.
                    memoryStream.Write(aes.IV, 0, aes.IV.Length);

                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(inputBytes, 0, inputBytes.Length);
                        // Writes the final PKCS7-padded block; the default CBC/PKCS7 mode of
                        // AesManaged applies here.
                        cryptoStream.FlushFinalBlock();
                    }

                    byte[] encryptedInputBytes = memoryStream.ToArray();
                    return Convert.ToBase64String(encryptedInputBytes);
                }
            }
        }

        // 解密函数
        private static string Decrypt(string encryptedInput)
        {
            // Expects the layout written by Encrypt. Bad Base64 throws FormatException, and fewer
            // than 16 bytes makes Array.Copy throw. CheckUpdate's catch turns any of these into a
            // process exit.
            byte[] encryptedInputBytes = Convert.FromBase64String(encryptedInput);

            byte[] iv = new byte[16];

            using (AesManaged aes = new AesManaged())
            {
                aes.Key = Encoding.UTF8.GetBytes(Key);
                Array.Copy(encryptedInputBytes, iv, iv.Length);

                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, iv);

                using (MemoryStream memoryStream = new MemoryStream(encryptedInputBytes, iv.Length, encryptedInputBytes.Length - iv.Length))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        // The ciphertext length is always at least the plaintext length, because
                        // padding adds at least one byte.
                        byte[] decryptedBytes = new byte[encryptedInputBytes.Length - iv.Length];
                        int decryptedBytesCount = cryptoStream.Read(decryptedBytes, 0, decryptedBytes.Length);

                        // Only the returned count is decoded, so the padding bytes and the rest of
                        // the buffer are left out.
                        return Encoding.UTF8.GetString(decryptedBytes, 0, decryptedBytesCount);
                    }
                }
            }
        }
        /// <summary>
        /// Unlike Decrypt, the IV is passed in separately rather than read from the ciphertext.
        /// Errors such as a wrong key or bad padding are not caught here or in QueryAppInfo.
        /// </summary>
        public static string AESDecrypt(string encryptedText, string key, string iv)
        {
            byte[] encryptedBytes = Convert.FromBase64String(encryptedText);
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            byte[] ivBytes = Encoding.UTF8.GetBytes(iv);

            using (AesManaged aesAlg = new AesManaged())
            {
                aesAlg.Mode = CipherMode.CBC;
                aesAlg.Padding = PaddingMode.PKCS7;
                aesAlg.Key = keyBytes;
                aesAlg.IV = ivBytes;

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msDecrypt = new MemoryStream(encryptedBytes))
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                        {
                            string decryptedText = srDecrypt.ReadToEnd();
                            return decryptedText;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 查询最新软件信息
        /// </summary>
        /// <returns>服务器无法连接或返回错误（无 data）时为 null</returns>
        public static SoftwareInfo QueryAppInfo()
        {

            using (HttpClient client = new HttpClient())
            {

                var formData = new MultipartFormDataContent();
                // The softwareId field is always sent; oemId is sent only when a sub-id was given.
                formData.Add(new StringContent(Id.ToString()), "softwareId");
                if (SubId != -1)
                    formData.Add(new StringContent(SubId.ToString()), "oemId");

                string jsonString;
                try
                {
                    // Blocks on .Result, so a network failure shows up as an AggregateException
                    // and gives null.
                    jsonString = client.PostAsync("http://api.update-server.example/apiClient/client/software/getVersionInfo", formData)?.Result.Content.ReadAsStringAsync()?.Result;
                }
                catch (AggregateException)
                {
                    return null;
                }
                // A reply without "data", such as an error reply, gives null. A body that is not
                // JSON makes JObject.Parse throw instead.
                string data = JObject.Parse(jsonString)?.SelectToken("data")?.ToString();
                return data == null ? null : JsonConvert.DeserializeObject<SoftwareInfo>(AESDecrypt(
                    data,
                    PassWord,
                    PassWord));
            }
        }

        private static string StripHtmlTags(string html)
        {
            // The lazy match removes each tag on its own, so "<b>New</b> fix" becomes "New fix".
            return System.Text.RegularExpressions.Regex.Replace(html, @"<.*?>", "");
        }

        /// <summary>
        /// Returns true when the caller should start normally. When the updater is launched, the
        /// process exits inside this method.
        /// </summary>
        public static bool CheckUpdate(string[] args, string password, int id,float version, int subId = -1)
        {

            #region init

            PassWord = password;
            Id = id;
            SubId = subId;

            #endregion

            #region 检查当前更新是否成功

            // Being started with an argument means the updater launched this program, and args[0]
            // should be an encrypted timestamp.
            if (args.Length >= 1)
            {//由更新工具启动数据工具，参数只能是规则内容
                try
                {
                    string token = Decrypt(args[0]);
                    // Accepts the current minute or the one before, so a token made at 10:05:59
                    // still matches when checked at 10:06:30. A token that decrypts but does not
                    // match falls through to the download section below.
                    if (token == DateTime.Now.ToString("yyyy-MM-dd hh:mm") || token == DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd hh:mm"))
                    {
                        return true;
                    }
                }
                catch
                {
                    // Any failure to decrypt ends the process at once with exit code 0.
                    System.Environment.Exit(0);
                }

            }
            else

            {//由启动器启动软件

                SoftwareInfo softwareInfo = QueryAppInfo();

                // When the update is forced, the version check and prompt are skipped and the
                // download goes ahead. When softwareInfo is null, the next comparison is false and
                // the method returns true.
                if (softwareInfo?.强制更新 != true)
                {

                    if (softwareInfo?.当前版本 > version)
                    {

                        // Yes (6) falls out of the empty block into the download; No returns true
                        // and the program runs as usual.
                        if (MessageBox(IntPtr.Zero, "发现新版本是否选择更新? \n\n" + StripHtmlTags(WebUtility.HtmlDecode(softwareInfo.发布信息)), string.Format("[{0}]发现新版本[V{1}]!!!",softwareInfo.软件名称, softwareInfo.当前版本), 4) == 6)
                        {

                        }
                        else
                        {
                            return true;
                        }

                    }
                    else
                    {
                        return true;
                    }

                }

            }
            #endregion

            #region 下载自动更新工具

            // Each pass first keeps an existing update.exe when its MD5 matches the server's
            // value, and downloads a fresh copy otherwise.
            int tries = 0;
            while (true)
            {
                try
                {
                    if (File.Exists("update.exe"))
                    {
                        using (WebClient client = new WebClient())
                        {
                            if (GetFileMD5("update.exe") == client.DownloadString("http://files.update-server.example:9888/MD5/base/update.exe"))
                            {
                                break;
                            }
                        }
                    }

                    // 下载文件
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(new Uri("http://files.update-server.example:9888/download/base/update.exe"), "update.exe");
                    }
                }
                catch
                {
                    // 下载失败：稍后重试，三次失败则不更新，继续运行
                    if (++tries == 3)
                        return true;
                    // Any exception counts as one failed attempt. After one second the loop tries
                    // again, and on the third failure it gives up and returns true.
                    System.Threading.Thread.Sleep(1000);
                    continue;
                }
                // A successful download leaves the loop without checking the MD5 again.
                break;
            }

            #endregion

            #region 生成配置并启动更新进程

            // The same password, id and sub-id are encrypted with Encrypt so that they can be
            // passed to the updater.
            string jsonString = Encrypt(JsonConvert.SerializeObject(new
            {
                password = PassWord,
                id = Id,
                subId = SubId
            }));
            // Base64 has no spaces, so the configuration stays a single argument, followed by a
            // second argument "1".
            System.Diagnostics.Process.Start("update.exe", jsonString + " 1");

            #endregion

            Environment.Exit(0);

            // Only satisfies the return type, because Environment.Exit does not return.
            return false;
        }
    }
}
