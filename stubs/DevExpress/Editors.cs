// Stands in for the DevExpress WinForms editors, buttons, panels and message box (XtraEditors and its sub-namespaces, XtraWaitForm).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Delete, Separator, Glyph, Combo, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Unchecked, Checked, Grayed, Inactive }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public string ToolTip { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor (its Properties) or of a grid column's in-place editor.
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        /// <summary>
        /// Appearance and LookAndFeel objects are only stored here and change nothing on screen,
        /// whereas DevExpress applies their fonts, colors and skins to the editor.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get; set; }
        public event EventHandler Click;
        internal void RaiseClick(object sender) { if (Click != null) Click(sender, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        bool readOnly;
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; if (Owner is TextBoxBase) ((TextBoxBase)Owner).ReadOnly = value; } }
        /// <summary>
        /// MaxLength, CharacterCasing and PasswordChar live only on an owning text box, so on an
        /// item with no owner, such as a grid column's editor, they are lost; DevExpress keeps them
        /// on the item.
        /// </summary>
        public int MaxLength { get { return Owner is TextBoxBase ? ((TextBoxBase)Owner).MaxLength : 0; } set { if (Owner is TextBoxBase) ((TextBoxBase)Owner).MaxLength = value; } }
        public CharacterCasing CharacterCasing { get { return Owner is TextBox ? ((TextBox)Owner).CharacterCasing : CharacterCasing.Normal; } set { if (Owner is TextBox) ((TextBox)Owner).CharacterCasing = value; } }
        public char PasswordChar { get { return Owner is TextBox ? ((TextBox)Owner).PasswordChar : '\0'; } set { if (Owner is TextBox) ((TextBox)Owner).PasswordChar = value; } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    // A new one already holds one button (the code sets Buttons[0] right away).
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection { new EditorButton() };
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender) { if (ButtonClick != null) ButtonClick(sender, new ButtonPressedEventArgs(Buttons[0])); RaiseClick(sender); }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        /// <summary>
        /// Items reads the owning ComboBox's list, so it throws when the item has no such owner;
        /// DevExpress's repository combo box holds its own item collection.
        /// </summary>
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        object dataSource; string valueMember, displayMember; int updating;
        public object DataSource { get { return dataSource; } set { dataSource = value; Refresh(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; Refresh(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; Refresh(); } }
        public event CancelEventHandler QueryCloseUp;
        public void BeginUpdate() { updating++; }
        public void EndUpdate() { updating--; Refresh(); }
        void Refresh() { if (updating == 0 && Owner is LookUpEditBase) ((LookUpEditBase)Owner).FillList(); }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemLookUpEdit
    {
        public GridView View { get; set; } = new GridView();
        public void PopulateViewColumns() { View.Columns.Clear(); View.PopulateColumns(DataHelper.ToList(DataSource)); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get { return Owner != null ? Owner.Text : null; } set { if (Owner != null) Owner.Text = value; } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
        public bool AllowGrayed { get; set; }
        internal bool IsChecked(object v) { return v != null && string.Equals(v.ToString(), Convert.ToString(ValueChecked), StringComparison.OrdinalIgnoreCase); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        string onText = "On", offText = "Off";
        public string OnText { get { return onText; } set { onText = value; ((ToggleSwitch)Owner)?.ShowState(); } }
        public string OffText { get { return offText; } set { offText = value; ((ToggleSwitch)Owner)?.ShowState(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class SimpleButton : Button
    {
        ImageAlignToText imageToText;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public string ToolTip { get; set; }
        public ImageAlignToText ImageToTextAlignment
        {
            get { return imageToText; }
            set
            {
                imageToText = value;
                string s = value.ToString();
                TextImageRelation = s.StartsWith("Left") ? TextImageRelation.ImageBeforeText : s.StartsWith("Right") ? TextImageRelation.TextBeforeImage
                    : s.StartsWith("Top") ? TextImageRelation.ImageAboveText : s.StartsWith("Bottom") ? TextImageRelation.TextAboveImage : TextImageRelation.Overlay;
            }
        }
    }

    public class LabelControl : Label
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class HyperlinkLabelControl : LinkLabel
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// The border style is only stored; the panel keeps the Windows Forms look, whereas
        /// DevExpress draws the border in the chosen style.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    // A popup: hidden on its form until shown.
    public class PopupContainerControl : PanelControl { public PopupContainerControl() { Visible = false; } }

    public class SplitGroupPanel : PanelControl { }

    // Two panels side by side (Horizontal) or one above the other; Panel1 is SplitterPosition wide/high.
    public class SplitContainerControl : PanelControl, ISupportInitialize
    {
        bool horizontal = true, panelsSized; int splitterPosition = 100;
        // The panels' children are placed (and anchored) against the panels' first real size, not the default one.
        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel(); Panel2 = new SplitGroupPanel();
            Controls.Add(Panel1); Controls.Add(Panel2);
            Panel1.SuspendLayout(); Panel2.SuspendLayout();
        }
        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; PerformLayout(); } }
        public int SplitterPosition { get { return splitterPosition; } set { splitterPosition = value; PerformLayout(); } }
        public bool IsSplitterFixed { get; set; }
        // The designer fills the panels before it sizes the container: they take their size before their children anchor.
        public new void BeginInit() { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }
        public new void EndInit() { OnLayout(null); Panel1.ResumeLayout(false); Panel2.ResumeLayout(false); }
        protected override void OnLayout(LayoutEventArgs e)
        {
            if (e != null) base.OnLayout(e);
            if (Panel1 == null) return;
            // Besides the 4-pixel gap, nothing here lets the user drag the splitter; DevExpress
            // draws a splitter the user can move unless IsSplitterFixed is set.
            Size s = ClientSize; int p = splitterPosition, gap = IsSplitterFixed ? 0 : 4;
            if (horizontal) { Panel1.Bounds = new Rectangle(0, 0, p, s.Height); Panel2.Bounds = new Rectangle(p + gap, 0, Math.Max(0, s.Width - p - gap), s.Height); }
            else { Panel1.Bounds = new Rectangle(0, 0, s.Width, p); Panel2.Bounds = new Rectangle(0, p + gap, s.Width, Math.Max(0, s.Height - p - gap)); }
            if (!panelsSized) { panelsSized = true; Panel1.ResumeLayout(); Panel2.ResumeLayout(); }
        }
    }

    // Text editor; EditValue is its text.
    public class TextEdit : TextBox
    {
        internal RepositoryItem props;
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        internal TextEdit(RepositoryItem p) { props = p; p.Owner = this; }
        public RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)props; } }
        /// <summary>
        /// A value set here is turned into its text, so reading EditValue back gives a string;
        /// DevExpress keeps the object that was assigned.
        /// </summary>
        public virtual object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        public string ToolTip { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (EditValueChanged != null) EditValueChanged(this, e); }
        /// <summary>
        /// Only the Numeric mask filters input here, and only key by key: pasted text and the
        /// EditMask pattern go unchecked and the other mask types accept any text, whereas
        /// DevExpress enforces every mask kind.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A numeric mask takes only digits, sign and decimal point.
            if (Properties.Mask.MaskType == MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '-' && e.KeyChar.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit()) { Multiline = true; AcceptsReturn = true; ScrollBars = ScrollBars.Vertical; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)props; } }
    }

    public class ButtonEdit : TextEdit
    {
        /// <summary>
        /// This ButtonEdit is a plain text box that draws none of Properties.Buttons, so no button
        /// can be pressed; DevExpress shows each button beside the text.
        /// </summary>
        public ButtonEdit() : base(new RepositoryItemButtonEdit()) { }
        internal ButtonEdit(RepositoryItem p) : base(p) { }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)props; } }
    }

    // Date editor: EditValue is a DateTime or null; the text shows it in the mask's format
    // (when UseMaskAsDisplayFormat) or the culture's short date.
    public class DateEdit : ButtonEdit
    {
        object value; bool setting;
        public DateEdit() : base(new RepositoryItemDateEdit()) { }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)props; } }
        public DateTime DateTime { get { return value is DateTime ? (DateTime)value : DateTime.MinValue; } set { EditValue = value; } }
        public override object EditValue
        {
            get { return value; }
            set
            {
                this.value = value == null || value is DBNull || (value as string) == "" ? null : (object)Convert.ToDateTime(value);
                string f = Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : "d";
                setting = true;
                Text = this.value == null ? "" : ((DateTime)this.value).ToString(f);
                setting = false;
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            if (!setting)
            {
                DateTime d;
                bool ok = !string.IsNullOrEmpty(Properties.Mask.EditMask) && DateTime.TryParseExact(Text, Properties.Mask.EditMask, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                    || DateTime.TryParse(Text, out d);
                value = ok ? (object)d : null;
            }
            base.OnTextChanged(e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit { Owner = this }; }
        public RepositoryItemCheckEdit Properties { get; private set; }
        /// <summary>
        /// EditValue always reads back as the bool Checked, not ValueChecked or ValueUnchecked, and
        /// AllowGrayed gives no third state here; DevExpress returns the configured checked or
        /// unchecked value.
        /// </summary>
        public object EditValue { get { return Checked; } set { Checked = value is bool ? (bool)value : Properties.IsChecked(value); } }
        public event EventHandler EditValueChanged;
        public string ToolTip { get; set; }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); if (EditValueChanged != null) EditValueChanged(this, e); }
    }

    public class ToggleSwitch : CheckBox
    {
        public ToggleSwitch() { Appearance = System.Windows.Forms.Appearance.Button; Properties = new RepositoryItemToggleSwitch { Owner = this }; ShowState(); }
        public RepositoryItemToggleSwitch Properties { get; private set; }
        public SuperToolTip SuperTip { get; set; }
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public void Toggle() { IsOn = !IsOn; }
        public event EventHandler Toggled;
        internal void ShowState() { if (Properties != null) Text = IsOn ? Properties.OnText : Properties.OffText; }
        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); ShowState(); if (Toggled != null) Toggled(this, e); }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { Properties = new RepositoryItemPictureEdit { Owner = this }; }
        public RepositoryItemPictureEdit Properties { get; private set; }
        /// <summary>
        /// Only an Image is taken; any other value, such as a byte array, leaves the picture empty,
        /// whereas DevExpress also loads an image from bytes.
        /// </summary>
        public object EditValue { get { return Image; } set { Image = value as Image; if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; Properties = new RepositoryItem { Owner = this }; }
        public RepositoryItem Properties { get; private set; }
        public object EditValue { get; set; }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox { Owner = this }; }
        public RepositoryItemComboBox Properties { get; private set; }
        public object EditValue { get { return SelectedItem ?? Text; } set { Text = Convert.ToString(value); } }
        public event EventHandler EditValueChanged;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (EditValueChanged != null) EditValueChanged(this, e); }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
    }

    // Lookups list their DataSource's DisplayMember; EditValue is the ValueMember of the chosen row.
    public class LookUpEditBase : ComboBox
    {
        internal RepositoryItemLookUpEdit props; object value; IList rows = new object[0]; bool filling;
        internal LookUpEditBase(RepositoryItemLookUpEdit p) { props = p; p.Owner = this; DropDownStyle = ComboBoxStyle.DropDownList; }
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get { return value; }
            set { this.value = value; ShowValue(); if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        }
        internal void FillList()
        {
            rows = DataHelper.ToList(props.DataSource);
            filling = true;
            Items.Clear();
            foreach (object r in rows) Items.Add(Convert.ToString(string.IsNullOrEmpty(props.DisplayMember) ? r : DataHelper.Read(r, props.DisplayMember)));
            filling = false;
            ShowValue();
        }
        object ValueOf(int i) { return string.IsNullOrEmpty(props.ValueMember) ? rows[i] : DataHelper.Read(rows[i], props.ValueMember); }
        void ShowValue()
        {
            int found = -1;
            for (int i = 0; i < rows.Count && found < 0; i++) if (DataHelper.SameValue(ValueOf(i), value)) found = i;
            filling = true;
            SelectedIndex = found;
            filling = false;
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!filling && SelectedIndex >= 0) EditValue = ValueOf(SelectedIndex);
        }
        public void ShowPopup() { DroppedDown = true; }
        public void ClosePopup() { DroppedDown = false; }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : base(new RepositoryItemLookUpEdit()) { }
        public RepositoryItemLookUpEdit Properties { get { return props; } }
    }

    public class SearchLookUpEdit : LookUpEditBase
    {
        /// <summary>
        /// SearchLookUpEdit here is the same drop-down list as LookUpEdit, with no search box and
        /// no grid popup built from Properties.View; DevExpress shows that view with a find panel.
        /// </summary>
        public SearchLookUpEdit() : base(new RepositoryItemSearchLookUpEdit()) { }
        public RepositoryItemSearchLookUpEdit Properties { get { return (RepositoryItemSearchLookUpEdit)props; } }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Label
    {
        public ProgressPanel() { TextAlign = ContentAlignment.MiddleCenter; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// Description is only stored and never shown, and no wait animation is drawn; DevExpress
        /// shows the description under the caption beside an animated indicator.
        /// </summary>
        public string Caption { get { return Text; } set { Text = value; } }
        public string Description { get; set; }
    }
}
