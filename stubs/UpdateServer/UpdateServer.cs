// Stand-in for the update server that the update check asks (see README): a small HTTP server on
// 127.0.0.1. The program reaches it through http_proxy, so requests arrive in proxy form, the
// absolute URL in the request line, and are answered by path whatever the host:
//   POST /apiClient/client/software/getVersionInfo  {"data": base64 of the AES-encrypted entry}
//   GET  /MD5/base/update.exe                       lowercase hex MD5 of the update tool
//   GET  /download/base/update.exe                  the update tool
// Software entries come from a JSON data file, read again at each request. Arguments: port,
// data file, update tool file (defaults: 18080, software.json and update.exe beside this program).
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

public static class UpdateServer
{
    static void Main(string[] args)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        TcpListener listener = Start(args.Length > 0 ? int.Parse(args[0]) : 18080,
            args.Length > 1 ? args[1] : Path.Combine(dir, "software.json"),
            args.Length > 2 ? args[2] : Path.Combine(dir, "update.exe"));
        Console.WriteLine("Update server stand-in listening on " + listener.LocalEndpoint);
        Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>
    /// Listens on 127.0.0.1 at the port (0: any free one) and serves each connection on a thread.
    /// </summary>
    public static TcpListener Start(int port, string dataFile, string toolFile)
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client, dataFile, toolFile)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // The listener was stopped.
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void Serve(TcpClient client, string dataFile, string toolFile)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            string[] lines = ReadHead(stream).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] request = lines[0].Split(' ');
            string path = Uri.TryCreate(request[1], UriKind.Absolute, out Uri uri) ? uri.AbsolutePath : request[1];
            string length = lines.Select(l => Regex.Match(l, @"^Content-Length:\s*(\d+)", RegexOptions.IgnoreCase))
                .Where(m => m.Success).Select(m => m.Groups[1].Value).FirstOrDefault() ?? "0";
            if (lines.Any(l => Regex.IsMatch(l, @"^Expect:\s*100-continue", RegexOptions.IgnoreCase)))
                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            byte[] body = new byte[int.Parse(length)];
            for (int read = 0, n = 1; read < body.Length && n > 0; read += n)
                n = stream.Read(body, read, body.Length - read);
            Console.WriteLine(lines[0]);

            string status = "200 OK";
            byte[] reply;
            if (request[0] == "POST" && path == "/apiClient/client/software/getVersionInfo")
            {
                reply = VersionInfo(Encoding.UTF8.GetString(body), dataFile, ref status);
            }
            else if (path == "/MD5/base/update.exe")
            {
                using (MD5 md5 = MD5.Create())
                    reply = Encoding.ASCII.GetBytes(string.Concat(md5.ComputeHash(File.ReadAllBytes(toolFile)).Select(b => b.ToString("x2"))));
            }
            else if (path == "/download/base/update.exe")
            {
                reply = File.ReadAllBytes(toolFile);
            }
            else
            {
                status = "404 Not Found";
                reply = Encoding.UTF8.GetBytes("Not Found");
            }
            Write(stream, "HTTP/1.1 " + status + "\r\nContent-Length: " + reply.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(reply, 0, reply.Length);
        }
    }

    /// <summary>
    /// The entry whose softwareId is the form's, without its password, as JSON encrypted with
    /// AES-CBC and PKCS7, key and IV the UTF-8 bytes of that password.
    /// </summary>
    static byte[] VersionInfo(string form, string dataFile, ref string status)
    {
        Match id = Regex.Match(form, "name=\"?softwareId\"?[^\\n]*\\n(?:[^\\r\\n][^\\n]*\\n)*\\r?\\n([^\\r\\n]*)");
        JObject entry = JArray.Parse(File.ReadAllText(dataFile)).Children<JObject>()
            .FirstOrDefault(e => id.Success && (string)e["softwareId"] == id.Groups[1].Value);
        if (entry == null)
        {
            status = "404 Not Found";
            return Encoding.UTF8.GetBytes("{\"code\":404,\"msg\":\"Unknown softwareId\"}");
        }
        byte[] key = Encoding.UTF8.GetBytes((string)entry["password"]);
        entry.Remove("password");
        byte[] plain = Encoding.UTF8.GetBytes(entry.ToString(Formatting.None));
        using (Aes aes = Aes.Create())
        using (ICryptoTransform encryptor = aes.CreateEncryptor(key, key))
        {
            string data = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            return Encoding.UTF8.GetBytes(new JObject { ["data"] = data }.ToString(Formatting.None));
        }
    }

    static string ReadHead(Stream stream)
    {
        StringBuilder head = new StringBuilder();
        for (int b; !head.ToString().EndsWith("\r\n\r\n") && (b = stream.ReadByte()) >= 0;)
            head.Append((char)b);
        return head.ToString();
    }

    static void Write(Stream stream, string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(text);
        stream.Write(bytes, 0, bytes.Length);
    }
}
