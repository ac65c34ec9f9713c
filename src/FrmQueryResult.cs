/*
 * Checks domains by WHOIS and shows them in a grid bound to a List<DomainClass>. Query merges new
 * domains into the bound list. A search copies unsearched rows into globaldomains and starts
 * workers running Run, which take entries under queueobj and pass each through GetServer, LookUp
 * and ManagerResult. Each result is posted to the UI thread, where SingleUpdate copies it onto the
 * row with the same Domain and rebinds. The menu handlers filter, dedupe, delete or clear by
 * binding a new or changed list, so every method reads the rows through gridControl1.DataSource,
 * which Load must bind first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using System.Net.Sockets;
namespace DomainSearch
{
    public partial class FrmQueryResult : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The three lock objects are static, so every instance of this form shares them. queueobj
        /// guards taking an entry off globaldomains, so no two workers take the same entry.
        /// </summary>
        public static object queueobj = new object();
        /// <summary>
        /// Guards the decrement and the zero test of currentthreadcount in Run, so two finishing
        /// workers cannot interleave them.
        /// </summary>
        public static object countobj = new object();
        /// <summary>
        /// Held around each BeginInvoke that posts a finished result; the posted delegate itself
        /// runs later on the UI thread, outside this lock.
        /// </summary>
        public static object updatefrmobj = new object();
        private MainForm mainform;
        /// <summary>
        /// Read from the three text boxes each time a run starts; sleeptime is in seconds and is
        /// multiplied by 1000 for Thread.Sleep in Run, and retrycount bounds the attempts in
        /// LookUp.
        /// </summary>
        private int threadcount;
        private int retrycount;
        private int sleeptime;
        /// <summary>
        /// Set by btnStop_Click and cleared when a run starts. Each worker tests it only at the top
        /// of its loop, so a lookup already under way and the pause after it finish before that
        /// thread exits.
        /// </summary>
        bool isstop=false;
        /// <summary>
        /// Workers not yet finished. It is set to threadcount before any thread starts and counted
        /// down in Run, where reaching zero re-enables the search button.
        /// </summary>
        private int currentthreadcount = 0;
        /// <summary>
        /// Work queue for the current run, emptied from the front by Run. It holds the same
        /// DomainClass objects as the bound list, but results reach the grid by Domain matching in
        /// SingleUpdate, not through these references.
        /// </summary>
        private List<DomainClass> globaldomains = new List<DomainClass>();
        public static int recyclecount = 0;    
        public FrmQueryResult(MainForm mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
            // This setting is static on Control, so it turns off the cross-thread check for every
            // control in the process, not only this form's; workers still post their grid updates
            // through BeginInvoke.
            Control.CheckForIllegalCrossThreadCalls = false;
            this.Load += new EventHandler(FrmQueryResult_Load);
        }

        void FrmQueryResult_Load(object sender, EventArgs e)
        {
            // initcontrol runs first, so the view options and the indicator handler are in place
            // before the first list is bound.
            initcontrol();
            // Binds an empty list, so the DataSource casts in Query, btnSearch_Click and the menu
            // handlers find a list, not null, once the form has loaded.
            Clear();
        }
        
        /// <summary>
        /// Sets the grid up as a read-only numbered list and hooks the row indicator drawing.
        /// </summary>
        private void initcontrol()
        {
            // Adding, deleting and editing through the grid are off; rows change only through this
            // form's handlers, which edit or replace the bound list and rebind it.
            gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsDetail.EnableMasterViewMode = false;
            gridView1.OptionsDetail.ShowDetailTabs = false;
            gridView1.OptionsView.ColumnAutoWidth = false;    
            gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;            
            // With sorting and filtering off, and while no grouping is applied, a row handle
            // equals the row's index in the bound list, which 删除ToolStripMenuItem_Click and
            // 调试查询域名ToolStripMenuItem_Click use to index the list directly.
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            // Widens the indicator column to 45 pixels so the numbers drawn by
            // gridView1_CustomDrawRowIndicator fit.
            gridView1.IndicatorWidth = 45;  
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(gridView1_CustomDrawRowIndicator);          
        }

        
        /// <summary>
        /// Draws a one-based row number in the indicator cell of each data row and a G label on
        /// group rows.
        /// </summary>
        void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Right-aligns the indicator text for every row, numbered or not.
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;  
            if (e.Info.IsRowIndicator)
            {
                // Data rows have non-negative handles, so handle 0 is shown as 1 and handle 41 as
                // 42.
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
                else
                if (e.RowHandle < 0 && e.RowHandle > -1000)
                {
                    // Negative handles from -1 to -999 are group rows here: handle -1 shows G-1 on
                    // an antique white background. Handles of -1000 and below keep the default
                    // drawing.
                    e.Info.Appearance.BackColor =Color.AntiqueWhite;
                    e.Info.DisplayText = "G" + e.RowHandle.ToString();
                }
            }
        }

        /// <summary>
        /// Merges newdomains into the bound list, skipping any whose Domain, lower-cased and
        /// trimmed, already appears there; for example " Example.COM" is skipped when "example.com"
        /// is bound.
        /// </summary>
        public void Query(List<DomainClass> newdomains)
        {
            List<DomainClass> tempdomains = null;
            if (gridControl1.DataSource == null)
            {
                tempdomains = new List<DomainClass>();
            }
            else
            {
                tempdomains = gridControl1.DataSource as List<DomainClass>;
            }
            // New entries are gathered apart and appended after the loop, so each is compared only
            // with rows bound before this call; two equal names inside newdomains are both added.
            List<DomainClass> templist = new List<DomainClass>();
            int count;
            foreach (DomainClass domain in newdomains)
            {
                // ToLower is called on every Domain, so a null Domain in either list throws here.
                count = tempdomains.Where(o => o.Domain.ToLower().Trim() == domain.Domain.ToLower().Trim()).ToList().Count;
                if (count == 0)
                {
                    templist.Add(domain);
                }
            }
            tempdomains.AddRange(templist);
            // Setting DataSource to null first makes the grid reread the list; a List<T> raises no
            // change events, so appending to it alone would not show the new rows.
            gridControl1.DataSource = null;
            gridControl1.DataSource = tempdomains;
        }       
         
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToInt32 throws on empty or non-numeric text; the catch below shows that
                // message and no worker starts.
                threadcount = Convert.ToInt32(txtThreadCount.Text.Trim());
                retrycount = Convert.ToInt32(txtRetryCount.Text.Trim());
                sleeptime = Convert.ToInt32(txtTime.Text.Trim());
                recyclecount = 0;
                // Only 1 to 15 workers are accepted; the retry count and the interval get no range
                // check here.
                if (threadcount < 1 || threadcount > 15)
                {
                    MessageBox.Show("线程数量为1-15个，请重新输入！");
                    return;
                }

                // Rows with SearchFlag 1 were already looked up, so a repeated search covers only
                // rows added since; rows marked 异常 are retried by
                // 重新查询所有异常域名ToolStripMenuItem_Click instead.
                List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
                globaldomains = tempdomains.Where(o => o.SearchFlag != 1).ToList();
                if (globaldomains.Count == 0)
                {
                    MessageBox.Show("暂无域名，请添加！");
                    return;
                }
                // Cleared before threads start so that an earlier Stop does not end the new
                // workers at once.
                this.isstop = false;
                // The button stays disabled until Run re-enables it, when the last worker finishes
                // or a worker exits after a stop.
                btnSearch.Enabled = false;
                // Set before any thread starts, so an early finisher cannot count down from a
                // stale value and re-enable the button while others still run.
                currentthreadcount = threadcount;
                // Dedupes the grid after globaldomains was built, so the queue may still hold a
                // duplicate entry; its result is matched by Domain onto the first kept row.
                过滤重复的域名ToolStripMenuItem_Click(null, null);
                for (int i = 0; i < threadcount; i++)
                {
                    // Each worker is a new foreground thread running Run over the shared
                    // globaldomains; the Thread objects are not kept, so a stop works only through
                    // isstop.
                    Thread t = new Thread(Run);
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Workers see the flag at the top of their next loop; the button is enabled again at
            // once, before they have exited.
            this.isstop = true;
            this.btnSearch.Enabled = true;
        }

        private void Run()
        {
            string roottype=null, server=null, result=null;
            DomainClass temp = null;
            // The count read here is outside the lock; the repeated test inside the lock is what
            // keeps two workers from removing the last entry twice.
            while (globaldomains.Count > 0)
            {
                temp = null;
                if (isstop)
                {
                    break;
                }
                lock (queueobj)
                {
                    if (globaldomains.Count == 0)
                        break;
                    // Taking index 0 sends the domains out in list order, each to exactly one
                    // worker.
                    temp = globaldomains[0];
                    globaldomains.RemoveAt(0);
                }
                // The suffix is the text after the last dot: "shop.example.co.uk" gives "uk". A
                // name without a dot gives the whole name, which GetServer maps to an empty string
                // unless it equals one of its suffixes.
                roottype = temp.Domain.Substring(temp.Domain.LastIndexOf(".") + 1);
                server = GetServer(roottype);
                // LookUp always returns text, which is a full reply, a short reply or the last
                // exception message; ManagerResult classifies all three.
                result = LookUp(temp.Domain, server, 1);
           
                // temp now refers to a new DomainClass built from the reply, not the object taken
                // from the queue.
                temp = this.ManagerResult(temp.Domain, result);
                
                //更新datagridview
                DomainClass finished = temp;
                // finished is declared inside the loop body, so each posted delegate captures its
                // own result and is not changed by later iterations.
                lock (updatefrmobj)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        // SingleUpdate runs on the UI thread and touches the bound list without
                        // the workers' locks; workers read only globaldomains, never that list.
                        SingleUpdate(finished);
                    });
                }
                // Each worker pauses this many seconds after every domain, successful or not; with
                // an interval of 2, a thread starts a new lookup at most every 2 seconds plus the
                // time of the lookup itself.
                Thread.Sleep(this.sleeptime * 1000);
            }
            lock (countobj)
            {
                // The last worker to leave re-enables the search button; after a stop, every
                // worker that exits posts the same re-enable.
                currentthreadcount--;
                if (currentthreadcount == 0||isstop)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        this.btnSearch.Enabled = true;
                    });
                }
            }
        }

     

        /// <summary>
        /// Copies a finished result onto the first bound row whose Domain matches exactly, case and
        /// spaces included, then rebinds. A result whose row was removed, or whose name differs
        /// only in case or spaces, finds no row and is dropped, though the grid still rebinds.
        /// </summary>
        private void SingleUpdate(DomainClass domain)
        {
            List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
            foreach (DomainClass tempdomain in tempdomains)
            {
                if (tempdomain.Domain == domain.Domain)
                {
                    tempdomain.Contact = domain.Contact;
                    tempdomain.Dns = domain.Dns;                    
                    tempdomain.Email = domain.Email;
                    tempdomain.ExpireDate = domain.ExpireDate;
                    tempdomain.IsRegister = domain.IsRegister;
                    tempdomain.Register = domain.Register;
                    tempdomain.RegisterCompany = domain.RegisterCompany;
                    tempdomain.RegisterDate = domain.RegisterDate;
                    // SearchFlag is forced to 1 so that btnSearch_Click skips this row next time;
                    // DomainServer is not copied.
                    tempdomain.SearchFlag = 1;
                    tempdomain.State = domain.State;
                    tempdomain.Phone = domain.Phone;
                    break;
                }
            }
            // The rebind is posted once more, so it runs after the current delegate returns;
            // BestFitColumns then sizes the columns to the new values.
            this.BeginInvoke((MethodInvoker)delegate
            {
                gridControl1.DataSource = null;
                gridControl1.DataSource = tempdomains;
                gridView1.BestFitColumns();
            });
        }

        /// <summary>
        /// Turns a raw WHOIS reply into a DomainClass. A reply of 100 bytes or less, which LookUp
        /// does not accept (its exception text among them), marks the domain 异常. Otherwise the
        /// phrase tests run in order and the first
        /// match decides IsRegister. Only "You are not authorized" is matched with case; the others
        /// are compared in lower case.
        /// </summary>
        private DomainClass ManagerResult(string domainstr,string result)
        {
            DomainClass domainresult = new DomainClass();
            domainresult.Domain = domainstr;
            domainresult.SearchFlag = 1;
            // Every branch below overwrites this value, so the reply alone decides it.
            domainresult.IsRegister = "是";
            if (Encoding.UTF8.GetByteCount(result) <= 100)
            {
                domainresult.IsRegister = "异常";
            }
            else if (result.Contains("You are not authorized"))
            {
                domainresult.IsRegister = "未知";
            }
            else if (result.ToLower().Contains("no match"))
            {
                // A reply containing "No match for EXAMPLE.COM" lands here. This test comes before
                // "not found" and "not match", so a reply holding both kinds of phrase counts as
                // 否, not 未知.
                domainresult.IsRegister = "否";
            }
            else if (result.ToLower().Contains("not found") || result.ToLower().Contains("not match"))
            {
                domainresult.IsRegister = "未知";
            }
            else if (result.ToLower().Contains("not exist"))
            {
                domainresult.IsRegister = "否";
            }
            else if (result.ToLower().Contains("no entries found"))
            {
                domainresult.IsRegister = "否";
            }
            else
            {
                // The reply is cut only at CR LF pairs; a reply with bare LF line endings stays
                // one string, and at most one field is filled from it.
                string[] info = StringSplit(result,"\r\n");
                foreach (string temp in info)
                {
                    // A line without a colon holds no value and is skipped.
                    if (!temp.Contains(":"))
                    {
                        continue;
                    }
                    // The colon test above also guarantees Split(':')[1] exists. That element is
                    // only the text up to the next colon, so "Creation Date: 2001-02-03T04:05:06Z"
                    // gives "2001-02-03T04". Status is tested first, so any line containing it
                    // sets State, and the last such line wins.
                    if (temp.Contains("Domain Status") || temp.Contains("Status"))
                    {
                        domainresult.State = temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Registrant") || temp.Contains("Registrant Organization"))
                    {
                        // Any line containing Registrant reaches this branch, Registrant
                        // Organization included, so that line sets Register and Contact rather
                        // than RegisterCompany; the last Registrant line of the reply wins.
                        domainresult.Register = temp.Split(':')[1].Trim();
                        domainresult.Contact = domainresult.Register;
                    }
                    else if (temp.Contains("Registrant Organization") || temp.Contains("Organization"))
                    {
                        // Only lines that contain Organization but not Registrant get this far.
                        domainresult.RegisterCompany = temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Name Server"))
                    {
                        //域名Dns可有多个
                        domainresult.Dns = domainresult.Dns + "\r\n" + temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Creation Date") || temp.Contains("Created on.."))
                    {
                        // "Created on.." and "Expires on.." are matched literally, both dots
                        // included.
                        domainresult.RegisterDate = temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Expiration Date") || temp.Contains("Expires on.."))
                    {
                        domainresult.ExpireDate = temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Domain Name"))
                    {
                        // The Domain Name value goes into DomainServer, which SingleUpdate does
                        // not copy onto the grid row.
                        domainresult.DomainServer = temp.Split(':')[1].Trim();
                    }
                }
                //如果有注册时间就表示已注册
                if (!String.IsNullOrWhiteSpace(domainresult.RegisterDate))
                {
                    // The verdict here rests only on RegisterDate: a full reply with no Creation
                    // Date or Created on.. line counts as 否. Email and Phone are never filled by
                    // this method.
                    domainresult.IsRegister = "是";
                }
                else
                {
                    domainresult.IsRegister = "否";
                }
            }                    
            return domainresult;
        }

        private void ManagerResult2(ref DomainClass domain, string domainstr, string result)
        {
            domain.Domain = domainstr;
            domain.SearchFlag = 1;
            if (domain.DomainServer == "whois.markmonitor.com")
            {
                //这里需要特殊处理，不同的后缀是不一样的
                string[] inf = StringSplit(result, " ");
                if (inf.Length > 5)
                {
                    domain.Register = inf[3];
                    domain.Contact = inf[3];
                    domain.Email = inf[5];
                }                
            }
            else
            {
                string[] info = StringSplit(result,"\n");
                foreach (string temp in info)
                {
                    if (!temp.Contains(":"))
                    {
                        continue;
                    }
                    if (temp.Contains("Domain Status") || temp.Contains("Status"))
                    {
                        domain.State = temp.Split(':')[1].Trim();
                    }
              
                    else if (temp.Contains("Registrant") || temp.Contains("Registrant Organization"))
                    {
                        domain.Register = temp.Split(':')[1].Trim();
                        domain.Contact = domain.Register;
                    }
                    else if (temp.Contains("Registrant Organization") || temp.Contains("Organization"))
                    {
                        domain.RegisterCompany = temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Name Server"))
                    {
                        domain.Dns = domain.Dns + "\r\n" + temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Creation Date") || temp.Contains("Created Date"))
                    {
                        domain.RegisterDate = temp.Split(':')[1].Trim().Split(' ')[0];
                    }
                    else if (temp.Contains("Registry Expiry Date") || temp.Contains("Expiration Date"))
                    {                    
                        domain.ExpireDate = temp.Split(':')[1].Trim().Split(' ')[0];
                    }
                    else if (temp.Contains("Domain Name"))
                    {
                        domain.DomainServer = temp.Split(':')[1].Trim();
                    }
                    else if (temp.Contains("Sponsoring Registrar"))
                    {
                        domain.Phone = temp.Split(':')[1].Trim();
                    }
                }
            }
                if (!String.IsNullOrWhiteSpace(domain.RegisterDate))
                {
                    domain.IsRegister = "是";
                }
                else
                {
                    domain.IsRegister = "否";
                }            
        }

        /// <summary>
        /// Sends the domain to server on TCP port 43, the WHOIS port, and returns the whole reply.
        /// An attempt succeeds when more than 100 bytes arrive; otherwise it is retried after 500
        /// ms until the attempts run out. The returned text is the last attempt's reply or, if that
        /// attempt threw, its exception message.
        /// </summary>
        public string LookUp(string domain,string server,int flag)
        {
            string casheOut = "";
            bool result = false;
            // Counts attempts. With retrycount 2, attempts 1 and 2 fall short, attempt 3 raises
            // recycle to 3, which is more than 2, and the loop ends: three attempts in all. A
            // retrycount of 0 or below gives a single attempt.
            int recycle = 0;
            while (!result)
            {
                
                // Each attempt starts its reply afresh, so a short reply is not kept before the next.
                casheOut = "";
                // A new connection per attempt; it is closed on both the success path and the
                // exception path.
                TcpClient conn = new TcpClient();
                NetworkStream stream = null;
                try
                {
                    // A send may wait up to 10 s and each read up to 15 s; a read timeout throws,
                    // and the catch then replaces any partial reply with the exception message.
                    conn.SendTimeout = 10 * 1000;
                    conn.ReceiveTimeout = 15 * 1000;
                    conn.Connect(server, 43);                    
                    stream = conn.GetStream();
                    if (domain.ToLower().EndsWith(".tv") || domain.ToLower().EndsWith(".me"))
                    {
                        if (server == "whois.internic.net")
                        {
                            domain = "googledomains " + domain;
                        }
                    }
                    byte[] RequestBytes;
                    if (flag == 1)
                    {
                        RequestBytes = System.Text.Encoding.ASCII.GetBytes(domain + System.Environment.NewLine);
                    }
                    else
                    {
                        RequestBytes = System.Text.Encoding.ASCII.GetBytes(domain + System.Environment.NewLine);
                    }
                    
                    stream.Write(RequestBytes, 0, RequestBytes.Length);
                    // The request buffer is reused as the 8192-byte receive buffer.
                    RequestBytes = new byte[8192];

                    // Reads until the server closes the connection and Read returns 0; length
                    // totals the raw bytes of all reads.
                    int bytes = stream.Read(RequestBytes, 0, RequestBytes.Length);
                    int length = bytes;
                    while (bytes > 0)
                    {
                        casheOut += Encoding.UTF8.GetString(RequestBytes, 0, bytes);
                        bytes = stream.Read(RequestBytes, 0, RequestBytes.Length);
                        length = length + bytes;
                    }
                    // The test counts raw bytes received, while ManagerResult measures the decoded
                    // text again; for ASCII replies both counts are the same.
                    if (length > 100)
                    {
                        result = true;
                    }
                    stream.Close();
                    conn.Close();
                }
                catch (Exception ex)
                {
                    result = false;
                    conn.Close();
                    casheOut = ex.Message;
                }
                recycle++;
                if (recycle > this.retrycount)
                {
                    break;
                }
                // The 500 ms pause also follows a successful attempt when attempts remain, before
                // the while test sees that result is true.
                Thread.Sleep(500);
            }
            return casheOut;
        }

        /// <summary>
        /// Maps a suffix to a WHOIS host name. The switch compares strings ordinally, so "COM" does
        /// not match "com"; any suffix not listed, upper case included, gives an empty string,
        /// which LookUp then passes to Connect as the host.
        /// </summary>
        public string GetServer(string str)
        {
            string result = "";
            //change root domain to corresponding server
            switch(str)
            {
                // Several suffixes share a host: com and net both give whois.crsnic.net, and many
                // country codes give whois.ripe.net.
                case "com":
                    result= "whois.crsnic.net";
                    break;
                case "net":
                    result= "whois.crsnic.net";
                    break;
                case "org":
                    result= "whois.publicinterestregistry.net";
                    break;
                case "edu":
                    result= "whois.educause.net";
                    break;
                case "gov":
                    result= "whois.dotgov.gov";
                    break;
                case "mil":
                    result= "whois.nic.mil";
                    break;
                case "int":
                    result= "whois.iana.org";
                    break;
                case "ac":
                    result= "whois.nic.ac";
                    break;
                case "ad":
                    result= "whois.nic.ad";
                    break;
                case "ae":
                    result= "whois.uaenic.ae";
                    break;
                case "af":
                    result= "whois.nic.af";
                    break;
                case "ag":
                    result= "whois.nic.ag";
                    break;
                case "ai":
                    result= "whois.ai";
                    break;
                case "al":
                    result= "whois.ripe.net";
                    break;
                case "am":
                    result= "whois.amnic.net";
                    break;
                case "an":
                    result= "whois.dns.an";
                    break;
                case "ao":
                    result= "whois.ripe.net";
                    break;
                case "aq":
                    result= "whois.ripe.net";
                    break;
                case "ar":
                    result= "whois.nic.ar";
                    break;
                case "as":
                    result = "whois.nic.as";
                    break;
                case "at":
                    result = "whois.ripe.net";
                    break;
                case "au":
                    result = "whois.aunic.net";
                    break;
                case "aw":
                    result = "whois.ripe.net";
                    break;
                case "az":
                    result = "whois.ripe.net";
                    break;
                case "ba":
                    result = "whois.ripe.net";
                    break;
                case "bb":
                    result = "whois.resolver.net.bb";
                    break;
                case "bd":
                    result = "whois.nic.bd";
                    break;
                case "be":
                    result = "whois.ripe.net";
                    break;
                case "bf":
                    result = "whois.ripe.net";
                    break;
                case "bg":
                    result = "whois.register.bg";
                    break;
                case "bh":
                    result = "whois.ripe.net";
                    break;
                case "bi":
                    result = "whois.ripe.net";
                    break;
                case "bj":
                    result = "whois.ripe.net";
                    break;
                case "bm":
                    result = "whois.ripe.net";
                    break;
                case "bn":
                    result = "whois.ripe.net";
                    break;
                case "bo":
                    result = "whois.ripe.net";
                    break;
                case "br":
                    result = "whois.nic.br";
                    break;
                case "bs":
                    result = "whois.ripe.net";
                    break;
                case "bt":
                    result = "whois.ripe.net";
                    break;
                case "bv":
                    result = "whois.ripe.net";
                    break;
                case "bw":
                    result = "whois.ripe.net";
                    break;
                case "by":
                    result = "whois.ripe.net";
                    break;
                case "bz":
                    result = "whois.belizenic.bz";
                    break;
                case "ca":
                    result = "whois.cira.ca";
                    break;
                case "cc":
                    result = "whois.nic.cc";
                    break;
                case "cd":
                    result = "whois.ripe.net";
                    break;
                case "cf":
                    result = "whois.ripe.net";
                    break;
                case "cg":
                    result = "whois.ripe.net";
                    break;
                case "ch":
                    result = "whois.ripe.net";
                    break;
                case "ci":
                    result = "whois.ripe.net";
                    break;
                case "ck":
                    result = "whois.nic.ck";
                    break;
                case "cl":
                    result = "whois.nic.cl";
                    break;
                case "cm":
                    result = "whois.ripe.net";
                    break;
                case "cn":
                    result = "whois.cnnic.net.cn";
                    break;
                case "co":
                    result = "whois.nic.co";
                    break;
                case "cp":
                    result = "whois.ripe.net";
                    break;
                case "cr":
                    result = "whois.nic.cr";
                    break;
                case "cu":
                    result = "whois.ripe.net";
                    break;
                case "cv":
                    result = "whois.ripe.net";
                    break;
                case "cw":
                    result = "whois.ripe.net";
                    break;
                case "cx":
                    result = "whois.nic.cx";
                    break;
                case "cy":
                    result = "whois.ripe.net";
                    break;
                case "cz":
                    result = "whois.nic.cz";
                    break;
                case "de":
                    result = "whois.nic.de";
                    break;
                case "dj":
                    result = "whois.ripe.net";
                    break;
                case "dk":
                    result = "whois.ripe.net";
                    break;
                case "dm":
                    result = "whois.nic.cx";
                    break;
                case "do":
                    result = "whois.nic.do";
                    break;
                case "dz":
                    result = "whois.ripe.net";
                    break;
                case "ec":
                    result = "whois.nic.ss";
                    break;
                case "ee":
                    result = "whois.ripe.net";
                    break;
                case "eg":
                    result = "whois.ripe.net";
                    break;
                case "eh":
                    result = "whois.ripe.net";
                    break;
                case "er":
                    result = "whois.ripe.net";
                    break;
                case "es":
                    result = "whois.ripe.net";
                    break;
                case "et":
                    result = "whois.ripe.net";
                    break;
                case "eu":
                    result = "whois.ripe.net";
                    break;
                case "fi":
                    result = "whois.ripe.net";
                    break;
                case "fj":
                    result = "whois.usp.ac.fj";
                    break;
                case "fk":
                    result = "whois.ripe.net";
                    break;
                case "fm":
                    result = "whois.nic.fm";
                    break;
                case "fo":
                    result = "whois.ripe.net";
                    break;
                case "fr":
                    result = "whois.nic.fr";
                    break;
                case "ga":
                    result = "whois.ripe.net";
                    break;
                case "gb":
                    result = "whois.ripe.net";
                    break;
                case "gd":
                    result = "whois.ripe.net";
                    break;
                case "ge":
                    result = "whois.ripe.net";
                    break;
                case "gf":
                    result = "whois.nic.gf";
                    break;
                case "gg":
                    result = "whois.ripe.net";
                    break;
                case "gh":
                    result = "whois.ripe.net";
                    break;
                case "gi":
                    result = "whois2.afilias-grs.net";
                    break;
                case "gl":
                    result = "whois.ripe.net";
                    break;
                case "gm":
                    result = "whois.ripe.net";
                    break;
                case "gn":
                    result = "whois.ripe.net";
                    break;
                case "gp":
                    result = "whois.nic.gp";
                    break;
                case "gq":
                    result = "whois.ripe.net";
                    break;
                case "gr":
                    result = "whois.ripe.net";
                    break;
                case "gs":
                    result = "whois.ripe.net";
                    break;
                case "gt":
                    result = "whois.gt";
                    break;
                case "gu":
                    result = "whois.nic.gu";
                    break;
                case "gw":
                    result = "whois.nic.gw";
                    break;
                case "gy":
                    result = "whois.ripe.net";
                    break;
                case "hk":
                    result = "whois.hknic.net.hk";
                    break;
                case "hm":
                    result = "whois.registry.hm";
                    break;
                case "hn":
                    result = "whois.nic.hn";
                    break;
                case "hr":
                    result = "whois.ripe.net";
                    break;
                case "ht":
                    result = "whois.ripe.net";
                    break;
                case "hu":
                    result = "whois.ripe.net";
                    break;
                case "id":
                    result = "whois.idnic.net.id";
                    break;
                case "ie":
                    result = "whois.ripe.net";
                    break;
                case "il":
                    result = "whois.isoc.org.il";
                    break;
                case "im":
                    result = "whois.ripe.net";
                    break;
                case "in":
                    result = "whois.ripe.net";
                    break;
                case "io":
                    result = "whois.nic.io";
                    break;
                case "iq":
                    result = "whois.ripe.net";
                    break;
                case "ir":
                    result = "whois.nic.ir";
                    break;
                case "is":
                    result = "whois.isnic.is";
                    break;
                case "it":
                    result = "whois.nic.it";
                    break;
                case "je":
                    result = "whois.ripe.net";
                    break;
                case "jo":
                    result = "whois.ripe.net";
                    break;
                case "jp":
                    result = "whois.jprs.jp";
                    break;
                case "ke":
                    result = "whois.kenic.or.ke";
                    break;
                case "kg":
                    result = "whois.ripe.net";
                    break;
                case "kh":
                    result = "whois.ripe.net";
                    break;
                case "ki":
                    result = "whois.ripe.net";
                    break;
                case "km":
                    result = "whois.ripe.net";
                    break;
                case "kn":
                    result = "whois.ripe.net";
                    break;
                case "kp":
                    result = "whois.ripe.net";
                    break;
                case "kr":
                    result = "whois.kr";
                    break;
                case "kw":
                    result = "whois.ripe.net";
                    break;
                case "ky":
                    result = "whois.ripe.net";
                    break;
                case "kz":
                    result = "whois.ripe.net";
                    break;
                case "la":
                    result = "whois.ripe.net";
                    break;
                case "lb":
                    result = "whois.ripe.net";
                    break;
                case "lc":
                    result = "whois.nic.lc";
                    break;
                case "li":
                    result = "whois.ripe.net";
                    break;
                case "lk":
                    result = "whois.ripe.net";
                    break;
                case "lr":
                    result = "whois.ripe.net";
                    break;
                case "ls":
                    result = "whois.ripe.net";
                    break;
                case "lt":
                    result = "whois.ripe.net";
                    break;
                case "lu":
                    result = "whois.ripe.net";
                    break;
                case "lv":
                    result = "whois.ripe.net";
                    break;
                case "ly":
                    result = "whois.nic.ly";
                    break;
                case "ma":
                    result = "whois.ripe.net";
                    break;
                case "mc":
                    result = "whois.ripe.net";
                    break;
                case "md":
                    result = "whois.ripe.net";
                    break;
                case "me":
                    result = "whois.ripe.net";
                    break;
                case "mg":
                    result = "whois.ripe.net";
                    break;
                case "mh":
                    result = "whois.ripe.net";
                    break;
                case "mk":
                    result = "whois.ripe.net";
                    break;
                case "ml":
                    result = "whois.ripe.net";
                    break;
                case "mm":
                    result = "whois.nic.mm";
                    break;
                case "mn":
                    result = "whois.ripe.net";
                    break;
                case "mo":
                    result = "whois.nic.mo";
                    break;
                case "mp":
                    result = "whois.ripe.net";
                    break;
                case "mq":
                    result = "whois.nic.ma";
                    break;
                case "mr":
                    result = "whois.ripe.net";
                    break;
                case "ms":
                    result = "whois.nic.ms";
                    break;
                case "mt":
                    result = "whois.ripe.net";
                    break;
                case "mu":
                    result = "whois.ripe.net";
                    break;
                case "mv":
                    result = "whois.ripe.net";
                    break;
                case "mw":
                    result = "whois.ripe.net";
                    break;
                case "mx":
                    result = "whois.mx";
                    break;
                case "my":
                    result = "whois.ripe.net";
                    break;
                case "mz":
                    result = "whois.ripe.net";
                    break;
                case "na":
                    result = "whois.ripe.net";
                    break;
                case "nc":
                    result = "whois.ripe.net";
                    break;
                case "ne":
                    result = "whois.ripe.net";
                    break;
                case "nf":
                    result = "whois.nic.nf";
                    break;
                case "ng":
                    result = "whois.ripe.net";
                    break;
                case "ni":
                    result = "whois.ers.net.ni";
                    break;
                case "nl":
                    result = "whois.ripe.net";
                    break;
                case "no":
                    result = "whois.ripe.net";
                    break;
                case "np":
                    result = "whois.ripe.net";
                    break;
                case "nr":
                    result = "whois.ripe.net";
                    break;
                case "nu":
                    result = "whois.nic.nu";
                    break;
                case "nz":
                    result = "whois.srs.net.nz";
                    break;
                case "om":
                    result = "whois.ripe.net";
                    break;
                case "pa":
                    result = "whois.nic.pa";
                    break;
                case "pe":
                    result = "whois.nic.pe";
                    break;
                case "pf":
                    result = "whois.ripe.net";
                    break;
                case "pg":
                    result = "whois.ripe.net";
                    break;
                case "ph":
                    result = "whois.ripe.net";
                    break;
                case "pk":
                    result = "whois.ripe.net";
                    break;
                case "pl":
                    result = "whois.dns.pl";
                    break;
                case "pm":
                    result = "whois.ripe.net";
                    break;
                case "pn":
                    result = "whois.ripe.net";
                    break;
                case "pr":
                    result = "whois.nic.pr";
                    break;
                case "ps":
                    result = "whois.ripe.net";
                    break;
                case "pt":
                    result = "whois.ripe.net";
                    break;
                case "pw":
                    result = "whois.ripe.net";
                    break;
                case "py":
                    result = "whois.ripe.net";
                    break;
                case "qa":
                    result = "whois.ripe.net";
                    break;
                case "re":
                    result = "whois.nic.re";
                    break;
                case "ro":
                    result = "whois.rotld.ro";
                    break;
                case "rs":
                    result = "whois.ripe.net";
                    break;
                case "ru":
                    result = "whois.ripn.net";
                    break;
                case "rw":
                    result = "whois.ripe.net";
                    break;
                case "sa":
                    result = "whois.ripe.net";
                    break;
                case "sb":
                    result = "whois.ripe.net";
                    break;
                case "sc":
                    result = "whois2.afilias-grs.net";
                    break;
                case "sd":
                    result = "whois.ripe.net";
                    break;
                case "se":
                    result = "whois.nic-se.se";
                    break;
                case "sg":
                    result = "whois.nic.net.sg";
                    break;
                case "sh":
                    result = "whois.nic.sh";
                    break;
                case "si":
                    result = "whois.ripe.net";
                    break;
                case "sj":
                    result = "whois.ripe.net";
                    break;
                case "sk":
                    result = "whois.ripe.net";
                    break;
                case "sl":
                    result = "whois.nic.sl";
                    break;
                case "sm":
                    result = "whois.ripe.net";
                    break;
                case "sn":
                    result = "whois.nic.sn";
                    break;
                case "so":
                    result = "whois.nic.so";
                    break;
                case "sr":
                    result = "whois.ripe.net";
                    break;
                case "st":
                    result = "whois.nic.st";
                    break;
                case "su":
                    result = "whois.ripe.net";
                    break;
                case "sv":
                    result = "whois.ripe.net";
                    break;
                case "sy":
                    result = "whois.ripe.net";
                    break;
                case "sz":
                    result = "whois.sz";
                    break;
                case "tc":
                    result = "whois.adamsnames.tc";
                    break;
                case "td":
                    result = "whois.nic.td";
                    break;
                case "tel":
                    result = "whois.nic.tel";
                    break;
                case "tf":
                    result = "whois.ripe.net";
                    break;
                case "tg":
                    result = "whois.ripe.net";
                    break;
                case "th":
                    result = "whois.thnic.net";
                    break;
                case "tj":
                    result = "whois.nic.tj";
                    break;
                case "tk":
                    result = "whois.nic.tk";
                    break;
                case "tl":
                    result = "whois.nic.tl";
                    break;
                case "tm":
                    result = "whois.nic.tm";
                    break;
                case "tn":
                    result = "whois.ripe.net";
                    break;
                case "to":
                    result = "whois.tonic.to";
                    break;
                case "tp":
                    result = "whois.ripe.net";
                    break;
                case "tr":
                    result = "whois.ripe.net";
                    break;
                case "tt":
                    result = "whois.nic.tt";
                    break;
                case "tv":
                    result = "whois.nic.tv";
                    break;
                case "tw":
                    result = "whois.twnic.net.tw";
                    break;
                case "tz":
                    result = "whois.tznic.or.tz";
                    break;
                case "ua":
                    result = "whois.ua";
                    break;
                case "ug":
                    result = "whois.co.ug";
                    break;
                case "uk":
                    result = "whois.nic.uk";
                    break;
                case "um":
                    result = "whois.nic.um";
                    break;
                case "us":
                    result = "whois.nic.us";
                    break;
                case "uy":
                    result = "whois.nic.org.uy";
                    break;
                case "uz":
                    result = "whois.cctld.uz";
                    break;
                case "va":
                    result = "whois.ripe.net";
                    break;
                case "vc":
                    result = "whois.ripe.net";
                    break;
                case "ve":
                    result = "whois.nic.ve";
                    break;
                case "vg":
                    result = "whois.ripe.net";
                    break;
                case "vi":
                    result = "whois.nic.vi";
                    break;
                case "vn":
                    result = "whois.vnnic.net.vn";
                    break;
                case "vu":
                    result = "whois.ripe.net";
                    break;
                case "wf":
                    result = "whois.ripe.net";
                    break;
                case "ws":
                    result = "whois.website.ws";
                    break;
                case "ye":
                    result = "whois.ripe.net";
                    break;
                case "yt":
                    result = "whois.ripe.net";
                    break;
                case "yu":
                    result = "whois.ripe.net";
                    break;
                case "za":
                    result = "whois.frd.ac.za";
                    break;
                case "zm":
                    result = "whois.ripe.net";
                    break;
                case "zw":
                    result = "whois.ripe.net";
                    break;
                case "asia":
                    result = "whois.nic.asia";
                    break;
                case "biz":
                    result = "whois.biz";
                    break;
                case "cat":
                    result = "whois.cat";
                    break;
                case "coop":
                    result = "whois.dotcooperation.org";
                    break;
                case "info":
                    result = "whois.afilias.net";
                    break;
                case "jobs":
                    result = "jobswhois.verisign.com";
                    break;
                case "mobi":
                    result = "whois.dotmobiregistry.net";
                    break;
                case "museum":
                    result = "whois.museum";
                    break;
                case "name":
                    result = "whois.nic.name";
                    break;
                case "pro":
                    result = "whois.registrypro.pro";
                    break;
                case "travel":
                    result = "whois.tralvel";
                    break;
            }       
            return result;
        }

        /// <summary>
        /// Splits on the whole separator string, not on its single characters. "a\r\nb\r\n" with
        /// "\r\n" gives "a", then "b" from the recursive call, then "" for the empty tail: three
        /// pieces. A null source throws at IndexOf.
        /// </summary>
        public string[] StringSplit(string strSource, string strSplit)
        { 
            // One slot holds the text before the first separator; the private overload adds one
            // slot for each later piece.
            string[] strArray = new string[1];
                int nPos = strSource.IndexOf(strSplit, 0);
                // Without any separator the whole source is the only element; an empty source
                // gives one empty string.
                if (nPos < 0)
                {
                    strArray[0] = strSource;
                    return (strArray);
                }
                else
                {
                    strArray[0] = strSource.Substring(0, nPos);
                    // Recursion goes one level per separator and each level copies the array, so a
                    // reply of n lines costs n nested calls and about n²/2 element copies.
                    return StringSplit(strSource.Substring(nPos + strSplit.Length), strSplit, strArray);
                }
        }

        private string[] StringSplit(string strSource, string strSplit, string[] attachArray)
        {
                // Copies the pieces found so far into an array one longer and fills its last slot.
                string[] strArray = new string[attachArray.Length + 1];
                attachArray.CopyTo(strArray, 0);
                int nPos = strSource.IndexOf(strSplit, 0);
                if (nPos < 0)
                {
                    // The text after the final separator, empty when the source ends with one,
                    // becomes the last element.
                    strArray[attachArray.Length] = strSource;
                    return (strArray);
                }
                else
                {
                    strArray[attachArray.Length] = strSource.Substring(0, nPos);
                    return StringSplit(strSource.Substring(nPos + strSplit.Length), strSplit, strArray);
                }
        }

        /// <summary>
        /// Saves the grid to an .xls file the user picks; any exception is shown with a hint to
        /// close an open Excel sheet of earlier results.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "Excel 文件|*.xls";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string savepath = dlg.FileName;
                    // Writes what gridControl1 shows, so after a filter or dedupe only the
                    // remaining rows are exported.
                    gridControl1.ExportToXls(savepath);
                    MessageBox.Show("导出成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出域名搜索结果出现异常："+ex.Message + "\n\n请关掉之前打开着的搜索结果Excel表格。");
            }
        }

        /// <summary>
        /// Writes the grid as currently bound to tab-separated text, as btnExport_Click does to .xls.
        /// </summary>
        private void 导出为TxtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "文本文件|*.txt";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string savepath = dlg.FileName;
                    gridControl1.ExportToText(savepath);
                    MessageBox.Show("导出成功");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出域名搜索结果出现异常："+ex.Message + "\n\n请关掉之前打开着的搜索结果Excel表格。");
            }
        }

        private void 导出为xlsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnExport_Click(sender, e);
        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks first; Cancel leaves the list as it was.
            if (MessageBox.Show("确定删除选中的行吗？", "消息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                int[] r = this.gridView1.GetSelectedRows();
                if (r.Count() > 0)
                {
                    // Only the first selected row is removed. Its row handle is used as the list
                    // index, which holds while the grid is neither sorted nor filtered, as
                    // initcontrol arranges.
                    int fkey = r[0];
                    List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
                    tempdomains.RemoveAt(fkey);
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = tempdomains;
                }
            }
        }

        private void 添加ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The add dialog is given this form and shown modally, so this handler returns only
            // after it closes.
            FraDomainAdd frmadd = new FraDomainAdd(this);
            frmadd.ShowDialog();
        }

        private void 清除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("清除所有域名搜索结果与查询状态？", "消息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // Clearing leaves globaldomains untouched, so workers of a running search keep
                // going; their results find no row in the new empty list and SingleUpdate drops
                // them.
                Clear();
            }
        }

        /// <summary>
        /// Binds a new empty list rather than emptying the old one; any handler still holding the
        /// old list keeps its rows.
        /// </summary>
        private void Clear()
        {
            List<DomainClass> tempdomains = new List<DomainClass>();           
            gridControl1.DataSource = null;
            gridControl1.DataSource = tempdomains;
        }

        private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies only the focused cell's value, not the whole row or the selection.
            Clipboard.SetDataObject(this.gridView1.FocusedValue);
        }

        private void 调试查询域名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the first selected row, and does nothing when none is selected. The handle
            // indexes the bound list directly, as in 删除ToolStripMenuItem_Click.
            int[] r = this.gridView1.GetSelectedRows();
            if (r.Count() > 0)
            {
                int fkey = r[0];
                List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
                // DebugQuery gets this form and the chosen row's domain name and is shown modally.
                DebugQuery frmdebug = new DebugQuery(this,tempdomains[fkey].Domain);
                frmdebug.ShowDialog();           
            }
        }

        /// <summary>
        /// Starts the same worker run as btnSearch_Click, but over rows whose IsRegister is 异常,
        /// which btnSearch_Click skips because their SearchFlag is already 1. Unlike that handler,
        /// this one does not dedupe first and does not reset recyclecount.
        /// </summary>
        private void 重新查询所有异常域名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource == null)
            {
                return;
            }
            try
            {
                threadcount = Convert.ToInt32(txtThreadCount.Text.Trim());
                retrycount = Convert.ToInt32(txtRetryCount.Text.Trim());
                sleeptime = Convert.ToInt32(txtTime.Text.Trim());
                if (threadcount < 1 || threadcount > 15)
                {
                    MessageBox.Show("线程数量为1-15个，请重新输入！");
                    return;
                }

                List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
                // Exact match on 异常; rows marked 未知 are not retried by this handler.
                globaldomains = tempdomains.Where(o => o.IsRegister=="异常").ToList();
                if (globaldomains.Count == 0)
                {
                    MessageBox.Show("暂无异常域名");
                    return;
                }
                this.isstop = false;
                btnSearch.Enabled = false;
                currentthreadcount = threadcount;
                for (int i = 0; i < threadcount; i++)
                {
                    Thread t = new Thread(Run);
                    t.Start();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the first row for each Domain, compared exactly with case, so "A.com" and "a.com"
        /// both stay, unlike the lower-cased, trimmed check in Query.
        /// </summary>
        private void 过滤重复的域名ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource == null)
            {
                return;
            }
            // Every row is checked against singles with CheckExist, a linear scan, so n rows cost
            // up to about n²/2 comparisons.
            List<DomainClass> singles = new List<DomainClass>();
            List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
            foreach (DomainClass domain in tempdomains)
            {
                bool exist = CheckExist(domain.Domain, singles);
                if (!exist)
                {
                    singles.Add(domain);
                }
            }
            gridControl1.DataSource = null;
            gridControl1.DataSource = singles;
        }

        /// <summary>
        /// Compares with ordinal, case-sensitive string equality and stops at the first match; an
        /// empty list gives false.
        /// </summary>
        private bool CheckExist(string domainname,List<DomainClass> singles)
        {
            bool result = false;
            foreach (DomainClass domain in singles)
            {
                if (domainname == domain.Domain)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps every row whose IsRegister is not 是, so 否, 未知, 异常 and any other value, null
        /// included, stay in the new list.
        /// </summary>
        private void 过滤已注册的ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource == null)
            {
                return;
            }
            List<DomainClass> singles = new List<DomainClass>();
            List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
            foreach (DomainClass domain in tempdomains)
            {
                if (domain.IsRegister != "是")
                {
                    singles.Add(domain);
               }
            }
            gridControl1.DataSource = null;
            // The old list is no longer bound; the rows left out are gone from the grid, though
            // globaldomains may still hold them during a run.
            gridControl1.DataSource = singles;
        }

        /// <summary>
        /// Keeps only rows whose IsRegister is exactly 否; 是, 未知, 异常 and any other value are dropped
        /// from the new list.
        /// </summary>
        private void 过滤未注册的ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridControl1.DataSource == null)
            {
                return;
            }
            List<DomainClass> singles = new List<DomainClass>();
            List<DomainClass> tempdomains = gridControl1.DataSource as List<DomainClass>;
            foreach (DomainClass domain in tempdomains)
            {
                if (domain.IsRegister == "否")
                {
                    singles.Add(domain);
                }
            }
            gridControl1.DataSource = null;
            gridControl1.DataSource = singles;
        }
    }
}
