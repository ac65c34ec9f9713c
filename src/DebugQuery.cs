using System;
namespace DomainSearch
{
    public partial class DebugQuery : DevExpress.XtraEditors.XtraForm
    {
        private FrmQueryResult frmquery;
        /// <summary>
        /// Fills in the domain and the WHOIS server that the query window picks for its suffix.
        /// </summary>
        public DebugQuery(FrmQueryResult frmquery, string domain)
        {
            InitializeComponent();
            this.frmquery = frmquery;
            txtDomain.Text = domain;
            txtServer.Text = frmquery.GetServer(domain.Substring(domain.LastIndexOf(".") + 1));
        }

        /// <summary>
        /// Shows the server's raw reply, or the error text that LookUp returns in its place.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            txtResult.Text = frmquery.LookUp(txtDomain.Text.Trim(), txtServer.Text.Trim(), 1);
        }
    }
}
