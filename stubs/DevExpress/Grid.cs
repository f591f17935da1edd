// Stand-in for the DevExpress control library: GridControl, GridView and GridColumn, shown through a DataGridView.
// A row handle is the row's index in the data source; with CheckBoxRowSelect the first column holds the row's check box.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Table = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToOrderColumns = true,
            BackgroundColor = System.Drawing.SystemColors.Window
        };
        object dataSource;
        BaseView mainView;

        public GridControl() { Controls.Add(Table); }
        public Control EmbeddedNavigator { get; } = new Control();
        public System.Collections.Generic.List<BaseView> ViewCollection { get; } = new System.Collections.Generic.List<BaseView>();
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; } }
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public void RefreshDataSource() => mainView?.Fill();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        internal bool initializing;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; if (value != null) Attach(value.Table); } }
        internal abstract void Attach(DataGridView t);
        internal abstract void Fill();
        /// <summary>Saves the columns' order, width and visibility.</summary>
        public abstract void SaveLayoutToXml(string xmlFile);
        public abstract void RestoreLayoutFromXml(string xmlFile);
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Fill(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool ReadOnly; }

    public class GridColumn
    {
        internal Views.Grid.GridView View;
        internal int index = -1, width = 75;
        internal string caption;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public string Caption { get => caption; set { caption = value; View?.Fill(); } }
        public int Width { get => width; set { width = value; View?.Fill(); } }
        public int VisibleIndex { get => index; set { index = Math.Max(value, -1); View?.Fill(); } }
        public bool Visible
        {
            get => index >= 0;
            set { if (value != Visible) VisibleIndex = value ? (View?.Columns.Max(c => c.index) ?? -1) + 1 : -1; }
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly Views.Grid.GridView view;
        internal GridColumnCollection(Views.Grid.GridView v) { view = v; }
        protected override void InsertItem(int i, GridColumn c) { c.View = view; base.InsertItem(i, c); }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    /// <summary>
    /// These option classes only hold values and nothing here reads them. So no find panel, auto
    /// filter row or group panel is ever shown, unlike DevExpress, which shows the group panel by
    /// default.
    /// </summary>
    public class GridOptionsFind { public bool AlwaysVisible, ShowClearButton, ShowCloseButton, ShowFindButton; public int FindDelay; public string FindNullPrompt; }
    public class GridOptionsSelection { public bool MultiSelect, EnableAppearanceFocusedCell = true; public GridMultiSelectMode MultiSelectMode; }
    public class GridOptionsView { public bool ShowAutoFilterRow, ShowGroupPanel = true; }
    public class GridOptionsBehavior { public bool ReadOnly; }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public enum GridMenuType { Column, Row }
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DXPopupMenu menu) { MenuType = menuType; Menu = menu; }
        public GridMenuType MenuType { get; }
        public DXPopupMenu Menu { get; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class GridView : BaseView
    {
        const int InvalidRowHandle = int.MinValue;
        IList rows = new object[0];
        int focused = InvalidRowHandle;
        bool building;

        public GridView() { Columns = new GridColumnCollection(this); }
        public GridColumnCollection Columns { get; }
        public string GroupPanelText { get; set; }
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event RowStyleEventHandler RowStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        bool CheckBoxes => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
        DataGridView Table => GridControl.Table;
        public int DataRowCount => rows.Count;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (rowHandle < 0 || rowHandle >= rows.Count) return null;
            var row = rows[rowHandle];
            return TypeDescriptor.GetProperties(row)[fieldName]?.GetValue(row);
        }

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                focused = value >= 0 && value < rows.Count ? value : InvalidRowHandle;
                try { if (focused >= 0) Table.CurrentCell = Table.Rows[focused].Cells.Cast<DataGridViewCell>().First(c => c.Visible); } catch (InvalidOperationException) { }
            }
        }

        public int[] GetSelectedRows() => Table.Rows.Cast<DataGridViewRow>()
            .Where(r => CheckBoxes ? true.Equals(r.Cells[0].Value) : r.Selected).Select(r => r.Index).ToArray();

        public void SelectRow(int rowHandle)
        {
            if (CheckBoxes) Table.Rows[rowHandle].Cells[0].Value = true;
            else Table.Rows[rowHandle].Selected = true;
        }

        public void ClearSelection()
        {
            Table.EndEdit();
            foreach (DataGridViewRow r in Table.Rows) { if (CheckBoxes) r.Cells[0].Value = false; r.Selected = false; }
        }

        /// <summary>What a right click on a row does: focuses it and raises PopupMenuShowing; returns the menu filled by the handlers.</summary>
        public DXPopupMenu ShowRowMenu(int rowHandle)
        {
            FocusedRowHandle = rowHandle;
            return ShowMenu(GridMenuType.Row, new DXPopupMenu());
        }

        /// <summary>What a right click on a column header does: a menu that shows or hides each column, passed through PopupMenuShowing.</summary>
        public DXPopupMenu ShowColumnMenu()
        {
            var menu = new DXPopupMenu();
            foreach (var c in Columns)
            {
                var item = new DXMenuCheckItem(c.Caption ?? c.FieldName, c.Visible);
                item.Click += (s, e) => c.Visible = !c.Visible;
                menu.Items.Add(item);
            }
            return ShowMenu(GridMenuType.Column, menu);
        }

        DXPopupMenu ShowMenu(GridMenuType menuType, DXPopupMenu menu)
        {
            var e = new PopupMenuShowingEventArgs(menuType, menu);
            PopupMenuShowing?.Invoke(this, e);
            return e.Menu;
        }

        internal override void Attach(DataGridView t)
        {
            t.CurrentCellChanged += (s, e) => { if (!building && t.CurrentCell != null) focused = t.CurrentCell.RowIndex; };
            t.CurrentCellDirtyStateChanged += (s, e) => { if (t.IsCurrentCellDirty) t.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            t.ColumnWidthChanged += (s, e) => Sync();
            t.ColumnDisplayIndexChanged += (s, e) => Sync();
            t.CellMouseDown += (s, e) =>
            {
                if (e.Button != MouseButtons.Right || e.RowIndex < 0 && e.ColumnIndex < 0) return;
                var cm = new ContextMenuStrip();
                foreach (var i in (e.RowIndex >= 0 ? ShowRowMenu(e.RowIndex) : ShowColumnMenu()).Items)
                    ((ToolStripMenuItem)cm.Items.Add(i.Caption, null, (o, a) => i.PerformClick())).Checked = (i as DXMenuCheckItem)?.Checked == true;
                if (cm.Items.Count > 0) cm.Show(Cursor.Position);
            };
        }

        // The user's column order and widths go back into the columns.
        void Sync()
        {
            if (building) return;
            var shown = Table.Columns.Cast<DataGridViewColumn>().Where(d => d.Tag is GridColumn).OrderBy(d => d.DisplayIndex).ToList();
            for (int i = 0; i < shown.Count; i++) { var c = (GridColumn)shown[i].Tag; c.index = i; c.width = shown[i].Width; }
        }

        internal override void Fill()
        {
            if (initializing || building || GridControl == null) return;
            var src = GridControl.DataSource;
            var old = rows;
            rows = (src is IListSource ls ? ls.GetList() : src as IList) ?? new object[0];
            // A refresh of the same list keeps the selection and the focused row.
            var keep = rows == old ? GetSelectedRows() : new int[0];
            int focus = rows == old && focused >= 0 && focused < rows.Count ? focused : 0;
            building = true;
            try
            {
                if (Columns.Count == 0 && rows.Count > 0)
                    foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(rows[0]))
                        Columns.Add(new GridColumn { Name = "col" + p.Name, FieldName = p.Name, caption = p.DisplayName, index = Columns.Count });
                var t = Table;
                t.Rows.Clear();
                t.Columns.Clear();
                t.MultiSelect = OptionsSelection.MultiSelect && !CheckBoxes;
                if (CheckBoxes) t.Columns.Add(new DataGridViewCheckBoxColumn { Width = 30, HeaderText = "" });
                var cols = Columns.Where(c => c.Visible).OrderBy(c => c.index).ToList();
                // Every cell is read-only and no column can be sorted, whatever
                // OptionsBehavior.ReadOnly or OptionsColumn.ReadOnly say. In DevExpress, cells are
                // editable and columns sortable by default.
                foreach (var c in cols)
                    t.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = c.Caption, Width = Math.Max(c.width, 5), ReadOnly = true, Tag = c, SortMode = DataGridViewColumnSortMode.NotSortable });
                var all = new DataGridViewRow[rows.Count];
                for (int i = 0; i < rows.Count; i++)
                {
                    var vals = cols.Select(c => GetRowCellValue(i, c.FieldName));
                    var r = all[i] = new DataGridViewRow();
                    r.CreateCells(t, (CheckBoxes ? new object[] { false }.Concat(vals) : vals).ToArray());
                    // RowStyle is raised once per row while the table is built, and only the back
                    // and fore colors are used. DevExpress raises it as rows are drawn and applies
                    // the whole appearance, so here a style change shows only after
                    // RefreshDataSource.
                    var e = new RowStyleEventArgs(i);
                    RowStyle?.Invoke(this, e);
                    var c = e.Appearance.BackColor;
                    if (!c.IsEmpty)
                    {
                        r.DefaultCellStyle.BackColor = c;
                        r.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(c.R * 3 / 4, c.G * 3 / 4, c.B * 3 / 4);
                    }
                    if (!e.Appearance.ForeColor.IsEmpty) r.DefaultCellStyle.ForeColor = e.Appearance.ForeColor;
                }
                t.Rows.AddRange(all);
            }
            finally { building = false; }
            foreach (var h in keep.Where(h => h < rows.Count)) SelectRow(h);
            FocusedRowHandle = rows.Count > 0 ? focus : InvalidRowHandle;
        }

        /// <summary>
        /// The XML holds only each column's field name, visible index and width. It is a format of
        /// this stub and differs from the layout files DevExpress writes and reads, which also keep
        /// settings such as sorting, grouping and filters.
        /// </summary>
        public override void SaveLayoutToXml(string xmlFile) =>
            new XElement("Layout", Columns.Select(c => new XElement("Column", new XAttribute("FieldName", c.FieldName ?? ""),
                new XAttribute("VisibleIndex", c.index), new XAttribute("Width", c.width)))).Save(xmlFile);

        public override void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (var x in XElement.Load(xmlFile).Elements("Column"))
            {
                var c = Columns.FirstOrDefault(k => k.FieldName == (string)x.Attribute("FieldName"));
                if (c == null) continue;
                c.index = (int)x.Attribute("VisibleIndex");
                c.width = (int)x.Attribute("Width");
            }
            Fill();
        }
    }
}
