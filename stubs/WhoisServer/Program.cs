// Stand-in for the WHOIS servers that DomainSearch queries (whois.crsnic.net and the others that
// GetServer names), which can't be reached here. It listens on 127.0.0.1, port 43; for each
// connection it reads one query line, answers from registry.txt as registries do, and closes the
// connection. The lines of the file hosts beside it, added to /etc/hosts, point those hosts here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WhoisServer
{
    static class Program
    {
        static void Main()
        {
            // Records are separated by blank lines; the first line of each is its Domain Name.
            Dictionary<string, string> records = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry.txt")).Replace("\r\n", "\n");
            foreach (string record in text.Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] lines = record.Trim().Split('\n');
                records[lines[0].Substring(lines[0].IndexOf(':') + 1).Trim()] = string.Join("\r\n", lines) + "\r\n";
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, 43);
            listener.Start();
            Console.WriteLine("WHOIS stand-in on 127.0.0.1:43, " + records.Count + " records");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(o => Answer(client, records));
            }
        }

        static void Answer(TcpClient client, Dictionary<string, string> records)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string name = (new StreamReader(stream, Encoding.ASCII).ReadLine() ?? "").Trim();
                    string record;
                    string reply = records.TryGetValue(name, out record) ? record : "No match for \"" + name.ToUpperInvariant() + "\".\r\n";
                    reply += ">>> Last update of whois database: " + DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ") + " <<<\r\n\r\n"
                        + "NOTICE: these records come from the test registry of this machine's WHOIS stand-in.\r\n";
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    stream.Write(bytes, 0, bytes.Length);
                }
                catch (IOException)
                {
                    // The client went away; the next one is answered as usual.
                }
            }
        }
    }
}
