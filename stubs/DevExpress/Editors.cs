// Stand-in for the DevExpress WinForms library used by this project: the editors (XtraForm,
// TextEdit, SpinEdit, CalcEdit, MemoEdit, SimpleButton, CheckedComboBoxEdit, LookUpEdit), built
// on plain Windows Forms controls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, Simple, Office2003 }
    public enum ButtonPredefines { Combo }
    public enum FilterButtonShowMode { Default, Button, SmartTag }

    /// <summary>A button of an editor. This stand-in draws no buttons; it only keeps the list.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (EditorButton b in buttons) Add(b); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }

        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }

        /// <summary>The value the item stands for; an item without a value stands for its text.</summary>
        internal object Key => Value ?? Description;

        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public void AddRange(CheckedListBoxItem[] items) { foreach (CheckedListBoxItem i in items) Add(i); }

        public List<object> GetCheckedValues() => this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Key).ToList();
    }

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }

        public int Index { get; private set; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; private set; }
    }

    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) { Value = value; AcceptValue = true; }

        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        // The forms are shown with ShowDialog and never disposed; under Mono a form finalized after
        // its own or its owner's fonts lays the owner out again and ends the program, so forms are
        // not finalized and, once closed, let go of the message boxes and dialogs they owned.
        public XtraForm()
        {
            GC.SuppressFinalize(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Form sahipli in OwnedForms)
                sahipli.Owner = null;
            base.OnFormClosed(e);
        }
    }

    /// <summary>Settings of a text editor, set through its Properties.</summary>
    public class TextEditProperties : ISupportInitialize
    {
        bool autoHeight = true, readOnly;
        BorderStyles borderStyle;
        string nullText = "";

        internal event EventHandler Changed;

        public TextEditProperties()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnChanged();
            Buttons = new EditorButtonCollection();
        }

        public AppearanceObject Appearance { get; private set; }
        public EditorButtonCollection Buttons { get; private set; }
        public bool AutoHeight { get => autoHeight; set { autoHeight = value; OnChanged(); } }
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
        /// <summary>
        /// NullText is stored but never shown in this stub, so an empty editor stays blank, while
        /// DevExpress editors show NullText when EditValue is null.
        /// </summary>
        public string NullText { get => nullText; set { nullText = value ?? ""; OnChanged(); } }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each property set applies at once,
        /// while DevExpress holds back updates between them.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A one-line text editor (a TextBox). EditValue is null until set; typing makes it the text.</summary>
    public class TextEdit : TextBox
    {
        object editValue;
        bool settingText;

        public TextEdit()
        {
            Properties = CreateProperties();
            Properties.Changed += (s, e) => ApplyProperties();
            ApplyProperties();
        }

        internal virtual TextEditProperties CreateProperties() => new TextEditProperties();

        public TextEditProperties Properties { get; private set; }

        public object EditValue
        {
            get => editValue;
            set { editValue = NormalizeValue(value); ShowValue(); }
        }

        internal void ShowValue()
        {
            settingText = true;
            try { Text = ValueToText(editValue); }
            finally { settingText = false; }
        }

        internal virtual object NormalizeValue(object value) => value;
        internal virtual string ValueToText(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);
        internal virtual object TextToValue(string text) => text;

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText) editValue = TextToValue(Text);
            base.OnTextChanged(e);
        }

        internal virtual void ApplyProperties()
        {
            AppearanceObject a = Properties.Appearance;
            if (a.Font != null) Font = a.Font;
            if (!a.ForeColor.IsEmpty) ForeColor = a.ForeColor;
            ReadOnly = Properties.ReadOnly;
            if (!Multiline) AutoSize = Properties.AutoHeight;
            BorderStyle = Properties.BorderStyle == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D;
            TextAlign = a.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
    }

    /// <summary>Number handling shared by SpinEdit and CalcEdit: values are decimals, null when empty.</summary>
    internal static class Numbers
    {
        public static object ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is string) return Parse((string)value, null);
            try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (Exception) { return null; }
        }

        public static object Parse(string text, object old)
        {
            if (text.Trim().Length == 0) return null;
            decimal d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return d;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d;
            return old;
        }

        // Dividing by 1.000... drops trailing zeros of the decimal's scale (1.50 shows as 1.5).
        public static string Format(object value) => value == null ? "" : ((decimal)value / 1.000000000000000000000000000000000m).ToString(CultureInfo.CurrentCulture);
    }

    public class SpinEditProperties : TextEditProperties
    {
        /// <summary>Limits of the value; both 0 (the default) means no limit.</summary>
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }

        internal decimal Clamp(decimal d) => MaxValue == 0 && MinValue == 0 ? d : Math.Max(MinValue, Math.Min(MaxValue, d));
    }

    /// <summary>A number editor (0 at start); the Up and Down keys step the value by one.</summary>
    public class SpinEdit : TextEdit
    {
        public SpinEdit() { EditValue = 0m; }

        internal override TextEditProperties CreateProperties() => new SpinEditProperties();

        public new SpinEditProperties Properties => (SpinEditProperties)base.Properties;

        public decimal Value { get => EditValue == null ? 0m : (decimal)EditValue; set => EditValue = value; }

        internal override object NormalizeValue(object value)
        {
            object d = Numbers.ToDecimal(value);
            return d == null ? null : (object)Properties.Clamp((decimal)d);
        }

        internal override string ValueToText(object value) => Numbers.Format(value);
        internal override object TextToValue(string text) => Numbers.Parse(text, EditValue);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            Value += e.KeyCode == Keys.Up ? 1 : -1;
            SelectionStart = Text.Length;
            e.Handled = true;
        }

        protected override void OnLeave(EventArgs e)
        {
            EditValue = EditValue;
            base.OnLeave(e);
        }
    }

    /// <summary>A number editor; EditValue is null (empty) or a decimal.</summary>
    public class CalcEdit : TextEdit
    {
        /// <summary>
        /// This stub is a plain text box with no calculator drop-down, unlike DevExpress's
        /// CalcEdit, which opens one.
        /// </summary>
        public decimal Value { get => EditValue == null ? 0m : (decimal)EditValue; set => EditValue = value; }

        internal override object NormalizeValue(object value) => Numbers.ToDecimal(value);
        internal override string ValueToText(object value) => Numbers.Format(value);
        internal override object TextToValue(string text) => Numbers.Parse(text, EditValue);
    }

    public class SimpleButtonImageOptions
    {
        internal SimpleButton Owner;

        public Image Image { get => Owner.Image; set => Owner.Image = value; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { if (Appearance.Font != null) Font = Appearance.Font; };
            ImageOptions = new SimpleButtonImageOptions { Owner = this };
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public AppearanceObject Appearance { get; private set; }
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        /// <summary>
        /// ButtonStyle is only stored and changes nothing drawn in this stub, while DevExpress
        /// paints the button's border by it.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }
    }

    /// <summary>The check list in CheckedComboBoxEdit's drop-down.</summary>
    public class PopupCheckedListBox : CheckedListBox
    {
        public event ItemCheckingEventHandler ItemChecking;

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            ItemCheckingEventArgs e = new ItemCheckingEventArgs(ice.Index, ice.NewValue, ice.CurrentValue);
            ItemChecking?.Invoke(this, e);
            ice.NewValue = e.Cancel ? ice.CurrentValue : e.NewValue;
            base.OnItemCheck(ice);
        }
    }

    /// <summary>
    /// A read-only text box that opens a drop-down on a click, F4 or Alt+Down. The drop-down is a
    /// control put on the form under the box; it closes when it loses the focus, or on Esc/Enter.
    /// </summary>
    public abstract class PopupTextEdit : TextEdit
    {
        bool open, hooked;

        internal PopupTextEdit() { }

        internal abstract Control PopupControl { get; }
        internal abstract void OnPopupOpening();
        internal virtual void OnPopupClosed() { }
        internal override object TextToValue(string text) => EditValue;

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            ReadOnly = true;
            BackColor = SystemColors.Window;
        }

        internal void OpenPopup()
        {
            Form form = FindForm();
            if (open || Properties.ReadOnly || !Enabled || form == null) return;
            Control p = PopupControl;
            if (!hooked)
            {
                hooked = true;
                p.Leave += (s, e) => ClosePopup();
                p.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape || e.KeyCode == Keys.Enter) { ClosePopup(); Focus(); } };
            }
            OnPopupOpening();
            p.Location = form.PointToClient(PointToScreen(new Point(0, Height)));
            p.Width = Math.Max(Width, 120);
            if (p.Parent != form) form.Controls.Add(p);
            p.Visible = true;
            p.BringToFront();
            open = true;
            p.Focus();
        }

        internal void ClosePopup()
        {
            if (!open) return;
            open = false;
            PopupControl.Visible = false;
            OnPopupClosed();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left) OpenPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { OpenPopup(); e.Handled = true; }
        }

        internal static DataTable TableOf(object source) => source as DataTable ?? (source as DataView)?.Table;
    }

    public class CheckedComboBoxEditProperties : TextEditProperties
    {
        object dataSource;
        CheckedListBoxItemCollection fromDataSource;

        public CheckedComboBoxEditProperties() { Items = new CheckedListBoxItemCollection(); }

        public CheckedListBoxItemCollection Items { get; private set; }
        public bool AllowMultiSelect { get; set; }
        public object DataSource { get => dataSource; set { dataSource = value; fromDataSource = null; OnChanged(); } }

        /// <summary>The items shown: Items, or one item per row (first column) when a DataTable is the DataSource.</summary>
        public CheckedListBoxItemCollection GetItems()
        {
            // Rows give items from their first column only, used as both value and text.
            // DevExpress's CheckedComboBoxEdit has ValueMember and DisplayMember properties to
            // pick those columns, which this stub lacks.
            DataTable t = PopupTextEdit.TableOf(dataSource);
            if (t == null || t.Columns.Count == 0) return Items;
            if (fromDataSource == null)
            {
                fromDataSource = new CheckedListBoxItemCollection();
                foreach (DataRowView r in t.DefaultView) fromDataSource.Add(new CheckedListBoxItem(r[0], Convert.ToString(r[0])));
            }
            return fromDataSource;
        }
    }

    /// <summary>A drop-down check list. EditValue is the checked items' values joined by ", ".</summary>
    public class CheckedComboBoxEdit : PopupTextEdit
    {
        public CheckedComboBoxEdit()
        {
            InternalListBox = new PopupCheckedListBox { CheckOnClick = true, IntegralHeight = false, Visible = false, BackColor = SystemColors.Window };
            InternalListBox.ItemCheck += (s, e) =>
            {
                ((CheckedListBoxItem)InternalListBox.Items[e.Index]).CheckState = e.NewValue;
                EditValue = CheckedValuesText();
            };
        }

        internal override TextEditProperties CreateProperties() => new CheckedComboBoxEditProperties();

        public new CheckedComboBoxEditProperties Properties => (CheckedComboBoxEditProperties)base.Properties;
        public PopupCheckedListBox InternalListBox { get; private set; }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;

        internal override Control PopupControl => InternalListBox;

        string CheckedValuesText() => string.Join(", ", Properties.GetItems().GetCheckedValues().Select(v => Convert.ToString(v)));

        /// <summary>Setting EditValue checks the items whose value (or text) is in the ", " list.</summary>
        internal override object NormalizeValue(object value)
        {
            HashSet<string> keys = new HashSet<string>(Convert.ToString(value ?? "").Split(',').Select(k => k.Trim()).Where(k => k.Length > 0));
            foreach (CheckedListBoxItem i in Properties.GetItems())
                i.CheckState = keys.Contains(Convert.ToString(i.Key)) ? CheckState.Checked : CheckState.Unchecked;
            return CheckedValuesText();
        }

        internal override string ValueToText(object value) =>
            string.Join(", ", Properties.GetItems().Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));

        internal override void OnPopupOpening()
        {
            Popup?.Invoke(this, EventArgs.Empty);
            InternalListBox.Items.Clear();
            foreach (CheckedListBoxItem i in Properties.GetItems()) InternalListBox.Items.Add(i, i.CheckState);
            InternalListBox.Height = Math.Min(300, Math.Max(1, InternalListBox.Items.Count) * InternalListBox.ItemHeight + 6);
        }

        internal override void OnPopupClosed()
        {
            // EditValue is set before CloseUp is raised, and the handler's Value and AcceptValue
            // are ignored in this stub. DevExpress raises CloseUp first and applies e.Value only
            // when AcceptValue stays true.
            EditValue = CheckedValuesText();
            CloseUp?.Invoke(this, new CloseUpEventArgs(EditValue));
        }
    }

    public class LookUpEditProperties : TextEditProperties
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnChanged(); } }

        internal List<DataRowView> Rows => PopupTextEdit.TableOf(dataSource)?.DefaultView.Cast<DataRowView>().ToList() ?? new List<DataRowView>();

        /// <summary>The named column, or the first column when the name is not in the table.</summary>
        internal object Get(DataRowView row, string member) => row.Row.Table.Columns.Contains(member) ? row[member] : row[0];

        internal DataRowView FindRow(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            return Rows.FirstOrDefault(r => Equals(Get(r, valueMember), value) || Convert.ToString(Get(r, valueMember), CultureInfo.InvariantCulture) == text);
        }
    }

    /// <summary>
    /// Picks one row of Properties.DataSource. EditValue is the row's ValueMember value (null when
    /// no row is picked); the box shows the row's DisplayMember value.
    /// </summary>
    public class LookUpEdit : PopupTextEdit
    {
        readonly ListBox list;
        object wanted;

        public LookUpEdit()
        {
            list = new ListBox { IntegralHeight = false, Visible = false, BackColor = SystemColors.Window };
            list.MouseClick += (s, e) => PickFromList();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) PickFromList(); };
        }

        internal override TextEditProperties CreateProperties() => new LookUpEditProperties();

        public new LookUpEditProperties Properties => (LookUpEditProperties)base.Properties;

        internal override Control PopupControl => list;

        internal override object NormalizeValue(object value)
        {
            // A value with no matching row gives a null EditValue in this stub; it is only kept
            // aside in wanted and looked up again when the properties change. DevExpress's
            // LookUpEdit keeps such a value as its EditValue.
            wanted = value;
            DataRowView r = Properties.FindRow(value);
            return r == null ? null : Properties.Get(r, Properties.ValueMember);
        }

        internal override string ValueToText(object value)
        {
            DataRowView r = Properties.FindRow(value);
            return r == null ? "" : Convert.ToString(Properties.Get(r, Properties.DisplayMember.Length > 0 ? Properties.DisplayMember : Properties.ValueMember));
        }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            EditValue = wanted; // the data source or the members may have changed: look the value up again
        }

        internal override void OnPopupOpening()
        {
            // The drop-down lists only each row's display text, one per line, while DevExpress's
            // LookUpEdit shows the source's columns with headers.
            List<DataRowView> rows = Properties.Rows;
            list.Items.Clear();
            foreach (DataRowView r in rows) list.Items.Add(ValueToText(Properties.Get(r, Properties.ValueMember)));
            list.SelectedIndex = rows.IndexOf(Properties.FindRow(EditValue));
            list.Height = Math.Min(300, Math.Max(1, rows.Count) * list.ItemHeight + 6);
        }

        void PickFromList()
        {
            List<DataRowView> rows = Properties.Rows;
            if (list.SelectedIndex >= 0 && list.SelectedIndex < rows.Count) EditValue = Properties.Get(rows[list.SelectedIndex], Properties.ValueMember);
            ClosePopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || Properties.ReadOnly || e.Alt || (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down)) return;
            List<DataRowView> rows = Properties.Rows;
            if (rows.Count == 0) return;
            int i = rows.IndexOf(Properties.FindRow(EditValue)) + (e.KeyCode == Keys.Down ? 1 : -1);
            EditValue = Properties.Get(rows[Math.Max(0, Math.Min(rows.Count - 1, i))], Properties.ValueMember);
            e.Handled = true;
        }
    }
}
