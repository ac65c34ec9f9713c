using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace DomainSearch.Tests
{
    public class GridTests
    {
        [Fact]
        public void AddAppendsOnlyNamesNotInTheGrid()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.OnDialog(() => Ui.Menu(frm, "添加"), dialog =>
            {
                Ui.Field<MemoEdit>(dialog, "txtDomains").Text = "a.com\r\n\r\n  b.com \r\n";
                Ui.Field<SimpleButton>(dialog, "btnOk").PerformClick();
            });
            Ui.Add(frm, " A.com", "c.com");
            Assert.Equal(new[] { "a.com", "b.com", "c.com" }, Ui.Names(frm));
        }

        [Fact]
        public void RowsAreNumberedFromOne()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com", "b.com", "c.com");
            Assert.Equal(new object[] { "1", "2", "3" }, Ui.Grid(frm).Rows.Cast<DataGridViewRow>().Select(r => r.HeaderCell.Value));
        }

        [Fact]
        public void DeleteRemovesTheSelectedRowOnlyAfterOk()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com", "b.com", "c.com");
            Ui.Grid(frm).Rows[1].Selected = true;
            Assert.Equal("确定删除选中的行吗？", Ui.Message(() => Ui.Menu(frm, "删除"), DialogResult.Cancel));
            Assert.Equal(3, Ui.Rows(frm).Count);
            Ui.Message(() => Ui.Menu(frm, "删除"));
            Assert.Equal(new[] { "a.com", "c.com" }, Ui.Names(frm));
        }

        [Fact]
        public void ClearEmptiesTheGridAfterOk()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com", "b.com");
            Ui.Message(() => Ui.Menu(frm, "清除"), DialogResult.Cancel);
            Assert.Equal(2, Ui.Rows(frm).Count);
            Ui.Message(() => Ui.Menu(frm, "清除"));
            Assert.Empty(Ui.Rows(frm));
        }

        [Fact]
        public void CopyPutsTheFocusedCellOnTheClipboard()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com", "b.com");
            Ui.Grid(frm).CurrentCell = Ui.Grid(frm).Rows[1].Cells[0];
            Ui.Menu(frm, "复制");
            Assert.Equal("b.com", Clipboard.GetText());
        }

        [Fact]
        public void FiltersKeepWhatTheirNamesSay()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com", "b.com", "c.com", "d.com", "e.com");
            string[] states = { "是", "否", "未知", null, "否" };
            for (int i = 0; i < states.Length; i++)
            {
                Ui.Rows(frm)[i].IsRegister = states[i];
            }
            Ui.Menu(frm, "过滤已注册的");
            Assert.Equal(new[] { "b.com", "c.com", "d.com", "e.com" }, Ui.Names(frm));
            Ui.Menu(frm, "过滤未注册的");
            Assert.Equal(new[] { "b.com", "e.com" }, Ui.Names(frm));

            Ui.Add(frm, "x.com", "x.com", "X.com");
            Ui.Menu(frm, "过滤重复的域名");
            Assert.Equal(new[] { "b.com", "e.com", "x.com", "X.com" }, Ui.Names(frm));
        }

        [Fact]
        public void SearchWithANonNumberShowsTheConversionMessageAndStartsNothing()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com");
            string expected = null;
            try
            {
                Convert.ToInt32("");
            }
            catch (FormatException ex)
            {
                expected = ex.Message;
            }
            Assert.Equal(expected, Ui.Message(() => Ui.Field<SimpleButton>(frm, "btnSearch").PerformClick()));
            Assert.True(Ui.Field<SimpleButton>(frm, "btnSearch").Enabled);
            Assert.Equal(0, Ui.Rows(frm)[0].SearchFlag);
        }

        [Fact]
        public void SearchWithNoPendingRowsAsksForDomains()
        {
            FrmQueryResult frm = Ui.Start("1", "0", "0");
            Assert.Equal("暂无域名，请添加！", Ui.Message(() => Ui.Field<SimpleButton>(frm, "btnSearch").PerformClick()));
        }
    }
}
