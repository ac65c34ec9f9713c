using System;
using System.Windows.Forms;
namespace DomainSearch
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the query window as a borderless child that fills the main window.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            FrmQueryResult frmquery = new FrmQueryResult(this);
            frmquery.TopLevel = false;
            frmquery.FormBorderStyle = FormBorderStyle.None;
            frmquery.Dock = DockStyle.Fill;
            this.Controls.Add(frmquery);
            frmquery.Show();
        }
    }
}
