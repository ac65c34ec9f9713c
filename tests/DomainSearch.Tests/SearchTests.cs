/*
 * Runs the domain-search form against a WHOIS listener on loopback port 43, whose reply for each
 * query comes from a function the test passes in, and then checks the fields parsed into each grid
 * row. A test starts the form through Ui with thread count, retry count and interval, and clicks a
 * button or menu inside Ui.OnDialog, so any message box the click opens fails the test. It then
 * polls with Ui.WaitFor until the workers have finished. Each Whois is disposed at the end of its
 * test, which frees port 43 for the next one.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DevExpress.XtraEditors;
using Xunit;

namespace DomainSearch.Tests
{
    /// <summary>
    /// A WHOIS server of the test's own on 127.0.0.1, port 43, where /etc/hosts points the hosts that
    /// GetServer names: it answers each query line with reply(name) and closes the connection.
    /// </summary>
    class Whois : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 43);

        public Whois(Func<string, string> reply)
        {
            // Set before Start, so a new listener can bind port 43 straight after the previous
            // test's listener stopped.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            // A background thread, so an accept that is still blocked never keeps the test process
            // alive.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        using (TcpClient client = listener.AcceptTcpClient())
                        {
                            NetworkStream stream = client.GetStream();
                            // Only the first line, the query, is read. The reply's end is marked
                            // by the connection closing when the using block ends.
                            byte[] bytes = Encoding.UTF8.GetBytes(reply(new StreamReader(stream).ReadLine()));
                            stream.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public class SearchTests
    {
        const string Tail = ">>> Last update of whois database: 2026-12-13T00:00:00Z <<<\r\n\r\nNOTICE: test registry.\r\n";
        const string Registered = "Domain Name: REG.COM\r\nRegistrant: Alice Liu\r\nCreation Date: 2001-02-03T04:05:06Z\r\n"
            + "Expiration Date: 2031-02-03T04:05:06Z\r\nName Server: NS1.REG.COM\r\nName Server: NS2.REG.COM\r\nDomain Status: ok\r\n" + Tail;

        static string Reply(string name)
        {
            if (name == "reg.com")
            {
                return Registered;
            }
            // short.com gets a bare "No match" without Tail, which the first test expects to come
            // out as "异常". Other unknown names get a full not-found reply with Tail, which it
            // expects to come out as "否".
            return name == "short.com" ? "No match\r\n" : "No match for \"" + name.ToUpper() + "\".\r\n" + Tail;
        }

        /// <summary>
        /// Clicks 查询, failing on any message it shows, and waits until the workers are done.
        /// </summary>
        static void Search(FrmQueryResult frm)
        {
            Ui.OnDialog(Ui.Field<SimpleButton>(frm, "btnSearch").PerformClick);
            WaitForWorkers(frm);
        }

        static void WaitForWorkers(FrmQueryResult frm)
        {
            // Both conditions must hold: the worker count is back at zero and the search button
            // has been enabled again.
            Ui.WaitFor(() => Ui.Field<int>(frm, "currentthreadcount") == 0 && Ui.Field<SimpleButton>(frm, "btnSearch").Enabled);
            // A SearchFlag of 1 marks a row whose lookup has finished.
            Ui.WaitFor(() => Ui.Rows(frm).All(o => o.SearchFlag == 1));
        }

        [Fact]
        public void SearchFillsEveryRowFromItsServer()
        {
            using (new Whois(Reply))
            {
                // Two threads, one retry and a zero-second interval.
                FrmQueryResult frm = Ui.Start("2", "1", "0", "reg.com", "free.com", "short.com");
                Search(frm);
                DomainClass reg = Ui.Rows(frm)[0];
                // The date values end at "T04", the text before the time's first colon. The Dns
                // value expects each Name Server value preceded by CRLF.
                Assert.Equal(new[] { "是", "Alice Liu", "Alice Liu", "2001-02-03T04", "2031-02-03T04", "\r\nNS1.REG.COM\r\nNS2.REG.COM", "ok" },
                    new[] { reg.IsRegister, reg.Register, reg.Contact, reg.RegisterDate, reg.ExpireDate, reg.Dns, reg.State });
                Assert.Equal("否", Ui.Rows(frm)[1].IsRegister);
                Assert.Equal("异常", Ui.Rows(frm)[2].IsRegister);
            }
        }

        /// <summary>
        /// retry.com answers short once, then in full; odd.com's reply has a keyword line without a colon.
        /// </summary>
        [Fact]
        public void ARetriedReplyIsParsedAloneAndLinesWithoutAColonAreSkipped()
        {
            int tries = 0;
            // tries counts queries for retry.com. The first gets the short reply, so with one
            // retry the row must hold only the second reply's values. odd.com's reply starts with
            // a line that has no colon.
            using (new Whois(name => name == "retry.com" ? (tries++ == 0 ? "No match\r\n" : Registered) : "Registrant Contact\r\n" + Registered))
            {
                FrmQueryResult frm = Ui.Start("1", "1", "0", "retry.com", "odd.com");
                Search(frm);
                Assert.Equal(new[] { "是", "是" }, Ui.Rows(frm).Select(o => o.IsRegister));
                Assert.Equal(new[] { "Alice Liu", "Alice Liu" }, Ui.Rows(frm).Select(o => o.Register));
            }
        }

        [Fact]
        public void StopEndsTheWorkersAfterTheirCurrentLookup()
        {
            using (new Whois(Reply))
            {
                // One thread, no retries and one second between lookups, so Stop arrives while
                // b.com and c.com are still waiting.
                FrmQueryResult frm = Ui.Start("1", "0", "1", "a.com", "b.com", "c.com");
                Ui.OnDialog(Ui.Field<SimpleButton>(frm, "btnSearch").PerformClick);
                Ui.WaitFor(() => Ui.Rows(frm)[0].SearchFlag == 1);
                Ui.Field<SimpleButton>(frm, "btnStop").PerformClick();
                // The search button is enabled again as soon as Stop is clicked, before the worker
                // has finished.
                Assert.True(Ui.Field<SimpleButton>(frm, "btnSearch").Enabled);
                Ui.WaitFor(() => Ui.Field<int>(frm, "currentthreadcount") == 0);
                // Only a.com was looked up, because the worker ended after its current lookup.
                Assert.Equal(new[] { 1, 0, 0 }, Ui.Rows(frm).Select(o => o.SearchFlag));
            }
        }

        [Fact]
        public void AbnormalRowsAreQueriedAgainOnceTheServerAnswers()
        {
            // No listener is running yet, so both lookups fail and both rows are marked "异常".
            FrmQueryResult frm = Ui.Start("1", "0", "0", "reg.com", "free.com");
            Search(frm);
            Assert.Equal(new[] { "异常", "异常" }, Ui.Rows(frm).Select(o => o.IsRegister));
            using (new Whois(Reply))
            {
                // OnDialog is given no handles, so any dialog the menu opens fails the test.
                Ui.OnDialog(() => Ui.Menu(frm, "重新查询所有异常域名"));
                WaitForWorkers(frm);
                Assert.Equal(new[] { "是", "否" }, Ui.Rows(frm).Select(o => o.IsRegister));
            }
        }

        [Fact]
        public void DebugQueryShowsTheSelectedDomainsRawReply()
        {
            using (new Whois(Reply))
            {
                FrmQueryResult frm = Ui.Start();
                Ui.Add(frm, "a.org", "reg.com");
                // Selecting the second row makes the debug query use reg.com, whose .com server is
                // expected to be whois.crsnic.net.
                Ui.Grid(frm).Rows[1].Selected = true;
                Ui.OnDialog(() => Ui.Menu(frm, "调试查询域名"), dialog =>
                {
                    Assert.Equal("whois.crsnic.net", Ui.Field<TextEdit>(dialog, "txtServer").Text);
                    Ui.Field<SimpleButton>(dialog, "btnQuery").PerformClick();
                    // The dialog shows the raw reply unchanged.
                    Assert.Equal(Registered, Ui.Field<MemoEdit>(dialog, "txtResult").Text);
                    dialog.Close();
                });
            }
        }
    }
}
