using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DomainSearch.Tests
{
    public class ExportTests
    {
        static readonly string[] Captions = { "域名", "是否注册", "注册人", "联系人", "注册公司", "邮箱", "电话", "注册日期", "到期日期", "DNS", "状态" };

        /// <summary>
        /// Three rows, of which 过滤未注册的 keeps two, the second with its name servers.
        /// </summary>
        static FrmQueryResult Filtered()
        {
            FrmQueryResult frm = Ui.Start();
            Ui.Add(frm, "a.com", "b.com", "c.com");
            Ui.Rows(frm)[0].IsRegister = "否";
            Ui.Rows(frm)[1].IsRegister = "是";
            Ui.Rows(frm)[2].IsRegister = "否";
            Ui.Rows(frm)[2].Dns = "\r\nNS1.C.COM\r\nNS2.C.COM";
            Ui.Menu(frm, "过滤未注册的");
            return frm;
        }

        static string Export(FrmQueryResult frm, string item, string path)
        {
            string message = null;
            Ui.OnDialog(() => Ui.Menu(frm, item), Ui.SaveAs(path), Ui.Answer(DialogResult.OK, t => message = t));
            return message;
        }

        [Fact]
        public void XlsExportWritesTheRowsAsNowBound()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            Assert.Equal("导出成功", Export(Filtered(), "导出为xls", path));
            using (FileStream file = File.OpenRead(path))
            {
                ISheet sheet = new HSSFWorkbook(file).GetSheetAt(0);
                Assert.Equal(Captions, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal(new[] { "a.com", "否" }, sheet.GetRow(1).Cells.Take(2).Select(c => c.StringCellValue));
                Assert.Equal("\r\nNS1.C.COM\r\nNS2.C.COM", sheet.GetRow(2).GetCell(9).StringCellValue);
            }
        }

        [Fact]
        public void TxtExportWritesTabSeparatedLines()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Assert.Equal("导出成功", Export(Filtered(), "导出为Txt", path));
            Assert.Equal(new[]
            {
                string.Join("\t", Captions),
                "a.com\t否\t\t\t\t\t\t\t\t\t",
                "c.com\t否\t\t\t\t\t\t\t\tNS1.C.COM NS2.C.COM\t",
            }, File.ReadAllLines(path));
        }

        [Fact]
        public void ExportOverAFileInUseShowsTheError()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            string message = null;
            using (new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            {
                Ui.OnDialog(() => Ui.Menu(Filtered(), "导出为xls"), Ui.SaveAs(path), Ui.Answer(DialogResult.OK, t => { }),
                    Ui.Answer(DialogResult.OK, t => message = t));
            }
            Assert.StartsWith("导出域名搜索结果出现异常：", message);
        }
    }
}
