// Stand-in for the DevExpress control library: XtraForm and the editors (buttons, check, combo, date, folder dialog).
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped in this stub, so the button has no Kind, unlike DevExpress, where
        /// this constructor sets the button's Kind.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public ImageOptions IconOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public object StyleController { get; set; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
        }

        // Mono leaves out a text taller than the button's inner box; DevExpress still shows it.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Height - 8 < Font.Height)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new CheckProperties(this); }
        public CheckProperties Properties { get; }

        public class CheckProperties : RepositoryItem
        {
            readonly CheckEdit owner;
            internal CheckProperties(CheckEdit o) { owner = o; }
            public string Caption { get => owner.Text; set => owner.Text = value; }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new ComboProperties(this); }
        public ComboProperties Properties { get; }

        public class ComboProperties : RepositoryItem
        {
            readonly ComboBoxEdit owner;
            internal ComboProperties(ComboBoxEdit o) { owner = o; }
            public ObjectCollection Items => owner.Items;
        }

        // Read-only: the value is picked from the list, not typed.
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = Properties.ReadOnly;
            base.OnKeyPress(e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit() { Format = DateTimePickerFormat.Custom; CustomFormat = "dd.MM.yyyy"; }
        public DateProperties Properties { get; } = new DateProperties();
        public object StyleController { get; set; }
        public DateTime DateTime { get => Value; set => Value = value; }
        /// <summary>
        /// A null value is ignored here and the last date stays shown, unlike DevExpress, where a
        /// null EditValue clears the editor.
        /// </summary>
        public object EditValue { get => Value; set { if (value != null) Value = Convert.ToDateTime(value); } }

        public class DateProperties : RepositoryItem
        {
            public RepositoryItem CalendarTimeProperties { get; } = new RepositoryItem();
        }
    }

    public class XtraFolderBrowserDialog : IDisposable
    {
        readonly FolderBrowserDialog dialog = new FolderBrowserDialog();
        public string SelectedPath { get => dialog.SelectedPath; set => dialog.SelectedPath = value; }
        public DialogResult ShowDialog() => dialog.ShowDialog();
        public void Dispose() => dialog.Dispose();
    }
}
