/*
 * Brings up a MariaDB through db/start.sh, an aiosmtpd mail server and the service under mono on a
 * free loopback port. It then waits until the service answers a GET. Tests share one instance and
 * use Get or Send for HTTP, Sql for direct queries and Mails for delivered mail. Dispose kills
 * both processes and runs start.sh with stop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MySqlConnector;
using Xunit;

namespace TimeCheckMobileWcfService.Tests
{
    /// <summary>
    /// Starts the private MariaDB (db/start.sh, a fresh database), the mail server and the built
    /// service on a free loopback port; tests call it over HTTP and make their own rows. All three
    /// are stopped at the end.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// Sql opens a new connection with this string on each call.
        /// </summary>
        public const string ConnectionString = "Server=127.0.0.1;Port=13306;Database=timecheck;User ID=timecheck;Password=timecheck;SslMode=None";
        readonly Process service;
        readonly Process mailServer;
        public readonly string Root;
        public readonly string MailDir;
        public readonly string BaseAddress;

        public ServiceFixture()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binary's folder until db/start.sh is found, since Root is
            // later used for both the script and the built service.
            while (!File.Exists(Path.Combine(Root, "db", "start.sh")))
                Root = Path.GetDirectoryName(Root.TrimEnd(Path.DirectorySeparatorChar));
            Run("bash", Path.Combine(Root, "db", "start.sh"));

            MailDir = Path.Combine(Path.GetTempPath(), "timecheck-mail-" + Guid.NewGuid().ToString("N"));
            // The Mailbox handler stores each message as a file under MailDir. A unique folder per
            // fixture keeps earlier runs' mail out of Mails.
            mailServer = Start("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:8025 -c aiosmtpd.handlers.Mailbox " + MailDir);

            // Binding to port 0 makes the OS choose a free port. The listener is stopped to
            // release it, and the number is passed to the service.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            BaseAddress = "http://127.0.0.1:" + port + "/TCWcfServices.svc/";
            service = Start("mono", Path.Combine(Root, "src", "bin", "Debug", "net48", "TimeCheckMobileWcfService.exe") + " " + port);
            // Retries every 500 ms. The WebException is rethrown once i passes 60 (about 30 s) or
            // the service process has exited.
            for (int i = 0; ; i++)
            {
                try { if (Get("GetEmployeeCategoryDetail/json").Item1 == HttpStatusCode.OK) break; }
                catch (WebException) { if (i > 60 || service.HasExited) throw; Thread.Sleep(500); }
            }
        }

        /// <summary>GET on the service: the status and the body</summary>
        public Tuple<HttpStatusCode, string> Get(string pathAndQuery)
        {
            return Send("GET", pathAndQuery, null);
        }

        public Tuple<HttpStatusCode, string> Send(string method, string pathAndQuery, string jsonBody)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(BaseAddress + pathAndQuery);
            request.Method = method;
            request.Timeout = 60000;
            if (jsonBody != null)
            {
                request.ContentType = "application/json";
                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                    writer.Write(jsonBody);
            }
            HttpWebResponse response;
            // Error statuses raise WebException with the response attached. Taking it lets callers
            // read 4xx/5xx bodies, while failures with no response still throw.
            try { response = (HttpWebResponse)request.GetResponse(); }
            catch (WebException ex) when (ex.Response != null) { response = (HttpWebResponse)ex.Response; }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                return Tuple.Create(response.StatusCode, reader.ReadToEnd());
        }

        /// <summary>Runs SQL on the service's database; the first value of the last result</summary>
        public object Sql(string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>The mails the mail server has received, as text</summary>
        public string[] Mails()
        {
            string dir = Path.Combine(MailDir, "new");
            // Gives an empty array when the new folder does not exist yet.
            return Directory.Exists(dir) ? Directory.GetFiles(dir).Select(File.ReadAllText).ToArray() : new string[0];
        }

        static void Run(string file, string arguments)
        {
            Process process = Start(file, arguments);
            // Blocks until the script finishes, so the database is up before anything else starts.
            // A non-zero exit aborts with the script's stderr.
            process.WaitForExit();
            if (process.ExitCode != 0)
                throw new InvalidOperationException(file + " " + arguments + " failed: " + process.StandardError.ReadToEnd());
        }

        static Process Start(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            return Process.Start(info);
        }

        public void Dispose()
        {
            // Only the service and mail server are killed here, because the database is stopped by
            // its own script.
            foreach (Process process in new[] { service, mailServer })
            {
                if (process != null && !process.HasExited)
                    process.Kill();
            }
            Run("bash", Path.Combine(Root, "db", "start.sh") + " stop");
        }
    }

    /// <summary>
    /// xUnit creates one ServiceFixture for every test class in the "Service" collection and
    /// disposes it after they all finish.
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
