// Stand-in for DevExpress.XtraGrid, built on the DataGridView of System.Windows.Forms (DevExpress is
// not served here and does not run under Mono): only the members that DomainSearch calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// A DataGridView shown through its MainView: binding shows one column per visible GridColumn,
    /// in VisibleIndex order, with the view's options, and lets the view number the rows.
    /// </summary>
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            EnableHeadersVisualStyles = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                GridView view = (GridView)MainView;
                if (Columns.Count == 0)
                {
                    foreach (GridColumn column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    {
                        Columns.Add(new DataGridViewTextBoxColumn { Name = column.Name, DataPropertyName = column.FieldName, HeaderText = column.Caption });
                    }
                }
                foreach (DataGridViewColumn column in Columns)
                {
                    column.SortMode = view.OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                }
                ReadOnly = !view.OptionsBehavior.Editable;
                AllowUserToAddRows = view.OptionsBehavior.AllowAddRows == DefaultBoolean.True;
                AllowUserToDeleteRows = view.OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
                AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (view.IndicatorWidth > 0)
                {
                    RowHeadersWidth = view.IndicatorWidth;
                }
                base.DataSource = value;
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            foreach (DataGridViewRow row in Rows)
            {
                ((GridView)MainView).DrawRowIndicator(row);
            }
        }

        /// <summary>
        /// The shown columns' captions, then each bound row's cell texts, in column order.
        /// </summary>
        private IEnumerable<string[]> Table()
        {
            List<DataGridViewColumn> shown = Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            yield return shown.Select(c => c.HeaderText).ToArray();
            foreach (DataGridViewRow row in Rows)
            {
                yield return shown.Select(c => Convert.ToString(row.Cells[c.Index].Value)).ToArray();
            }
        }

        /// <summary>
        /// Writes the rows as now bound to an Excel 97-2003 sheet.
        /// </summary>
        public void ExportToXls(string path)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            int r = 0;
            foreach (string[] cells in Table())
            {
                IRow row = sheet.CreateRow(r++);
                for (int i = 0; i < cells.Length; i++)
                {
                    row.CreateCell(i).SetCellValue(cells[i]);
                }
            }
            using (FileStream file = File.Create(path))
            {
                book.Write(file);
            }
        }

        /// <summary>
        /// Writes the rows as now bound as tab-separated UTF-8 lines; line breaks inside a cell become spaces.
        /// </summary>
        public void ExportToText(string path)
        {
            File.WriteAllLines(path, Table().Select(cells => string.Join("\t", cells.Select(c => c.Replace("\r\n", " ").Trim()))), Encoding.UTF8);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView
    {
        public string Name { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs();
    }

    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; } = true;
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    /// <summary>
    /// The columns and options of a GridControl, whose rows it reads back for the form.
    /// </summary>
    public class GridView : BaseView, ISupportInitialize
    {
        static readonly DataGridViewContentAlignment[] alignments = { DataGridViewContentAlignment.NotSet,
            DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleRight };

        public List<GridColumn> Columns { get; } = new List<GridColumn>();
        public GridControl GridControl { get; set; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public int IndicatorWidth { get; set; } = -1;

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Lets the handlers of CustomDrawRowIndicator set the text, colour and alignment of the row's header.
        /// </summary>
        internal void DrawRowIndicator(DataGridViewRow row)
        {
            RowIndicatorCustomDrawEventArgs e = new RowIndicatorCustomDrawEventArgs(row.Index);
            CustomDrawRowIndicator?.Invoke(this, e);
            row.HeaderCell.Value = e.Info.DisplayText;
            row.HeaderCell.Style.BackColor = e.Info.Appearance.BackColor;
            row.HeaderCell.Style.Alignment = alignments[(int)e.Appearance.TextOptions.HAlignment];
        }

        public int[] GetSelectedRows()
        {
            return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public object FocusedValue
        {
            get { return GridControl.CurrentCell == null ? null : GridControl.CurrentCell.Value; }
        }

        public void BestFitColumns()
        {
            GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }
    }
}
