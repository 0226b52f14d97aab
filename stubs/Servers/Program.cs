// Stand-in for the service's web servers, all on one 127.0.0.1 listener (the program reaches it through the
// SYNOVO_SERVER setting, MyFunc.Url): the sign-in/account API (AccountApi.cs), the downloads
// /down/synoVoUpdate2.exe (the maker's updater: a placeholder file) and /down/NanumGothic.ttf (Debian's fonts-nanum
// file), the plain pages forgot.php, service.php and myinfo.php, and the Swift-style object store (ObjectStore.cs).
// Start: mono synoVoServers.exe [port, default 8765] [data folder, default "data" beside the exe]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace synoVoServers
{
    public static class Program
    {
        const string FontFile = "/usr/share/fonts/truetype/nanum/NanumGothic.ttf";

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8765;
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            Start(port, dir);
            Console.WriteLine("synoVo stand-in servers on http://127.0.0.1:{0}/ ; accounts in {1}", port, AccountApi.FilePath);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Starts listening on 127.0.0.1:port with its data in dir; the caller stops the listener.</summary>
        public static HttpListener Start(int port, string dir)
        {
            Directory.CreateDirectory(dir);
            AccountApi.FilePath = Path.Combine(dir, "accounts.txt");
            ObjectStore.Root = Path.Combine(dir, "store");
            ObjectStore.Self = "http://127.0.0.1:" + port;
            HttpListener l = new HttpListener();
            l.Prefixes.Add("http://127.0.0.1:" + port + "/");
            l.Start();
            new Thread(() => { while (l.IsListening) { try { HttpListenerContext c = l.GetContext(); ThreadPool.QueueUserWorkItem(_ => Handle(c)); } catch (Exception) { } } }) { IsBackground = true }.Start();
            return l;
        }

        static void Handle(HttpListenerContext c)
        {
            try
            {
                string path = c.Request.Url.AbsolutePath;
                if (path.StartsWith("/app/")) AccountApi.Handle(c, path.Substring(5));
                else if (path == "/auth/v1.0" || path.StartsWith("/v1/")) ObjectStore.Handle(c, path);
                else if (path == "/down/synoVoUpdate2.exe") Send(c, 200, Encoding.ASCII.GetBytes("synoVo stand-in: placeholder for the maker's updater program\n"), "application/octet-stream");
                else if (path == "/down/NanumGothic.ttf" && File.Exists(FontFile)) Send(c, 200, File.ReadAllBytes(FontFile), "application/octet-stream");
                else if (path == "/common/forgot.php") Page(c, "비밀번호 찾기", "stand-in 서버입니다. 비밀번호는 stand-in의 accounts.txt 파일에서 확인하실 수 있습니다.");
                else if (path == "/rules/service.php") Page(c, "서비스 약관", "stand-in 서버의 서비스 약관 페이지입니다.");
                else if (path == "/pc/myinfo.php") Page(c, "내 정보", "무료버전(광고 포함)을 사용 중입니다. stand-in 서버에서는 유료버전 구매를 할 수 없습니다.");
                else Send(c, 404, Encoding.UTF8.GetBytes("Not Found\n"), "text/plain");
            }
            catch (Exception e)
            {
                try { Send(c, 500, Encoding.UTF8.GetBytes(e.Message), "text/plain"); } catch (Exception) { }
            }
        }

        static void Page(HttpListenerContext c, string title, string text)
        {
            Send(c, 200, Encoding.UTF8.GetBytes("<html><head><meta charset=\"utf-8\"><title>" + title + "</title></head><body><h1>" + title + "</h1><p>" + text + "</p></body></html>"), "text/html; charset=utf-8");
        }

        public static void Send(HttpListenerContext c, int status, byte[] body, string type)
        {
            c.Response.StatusCode = status;
            if (type != null) c.Response.ContentType = type;
            if (body != null && status != 204 && c.Request.HttpMethod != "HEAD")
            {
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
            }
            c.Response.Close();
        }

        public static void Send(HttpListenerContext c, int status, string body)
        {
            Send(c, status, Encoding.UTF8.GetBytes(body), "text/plain; charset=utf-8");
        }
    }
}
