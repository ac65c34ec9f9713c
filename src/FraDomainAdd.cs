using System;
using System.Collections.Generic;
using System.Linq;
namespace DomainSearch
{
    public partial class FraDomainAdd : DevExpress.XtraEditors.XtraForm
    {
        private FrmQueryResult frmquery;
        public FraDomainAdd(FrmQueryResult frmquery)
        {
            InitializeComponent();
            this.frmquery = frmquery;
        }

        /// <summary>
        /// Hands each non-empty line, trimmed, to the query window as a new domain.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            List<DomainClass> domains = txtDomains.Lines.Select(o => o.Trim()).Where(o => o.Length > 0)
                .Select(o => new DomainClass { Domain = o }).ToList();
            frmquery.Query(domains);
            this.Close();
        }
    }
}
