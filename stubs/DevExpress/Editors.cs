// Stands in for the DevExpress editors, tabs and message box (DevExpress.XtraEditors.*, DevExpress.XtraTab):
// each control is the Windows Forms control of the same kind, with only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public class XtraForm : Form
    {
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Show(owner, text, "", MessageBoxButtons.OK);
        }

        /// <summary>A small modal form of its own; its buttons answer OK or OK/Cancel.</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            using (Form box = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, ClientSize = new Size(320, 110) })
            {
                box.Controls.Add(new Label { Text = text, Location = new Point(12, 12), Size = new Size(296, 52) });
                // Any buttons value other than OK gives OK and Cancel in this stub, so YesNo
                // answers OK or Cancel, unlike XtraMessageBox, which shows Yes and No and returns
                // them.
                DialogResult[] answers = buttons == MessageBoxButtons.OK ? new[] { DialogResult.OK } : new[] { DialogResult.OK, DialogResult.Cancel };
                for (int i = 0; i < answers.Length; i++)
                {
                    Button button = new Button { Text = answers[i].ToString(), DialogResult = answers[i], Location = new Point(233 - 81 * (answers.Length - 1 - i), 74), Size = new Size(75, 25) };
                    box.Controls.Add(button);
                    if (i == 0) box.AcceptButton = button;
                    box.CancelButton = button;
                }
                return box.ShowDialog(owner);
            }
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Horizontal and Vertical both just turn AutoSize on here and read back as Default, unlike
        /// DevExpress, which keeps and returns the mode that was set.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
    }

    /// <summary>The link is the href of a "&lt;href=...&gt;" tag in the text, or else the whole text.</summary>
    public class HyperlinkLabelControl : LinkLabel
    {
        public event HyperlinkClickEventHandler HyperlinkClick;

        protected override void OnLinkClicked(LinkLabelLinkClickedEventArgs e)
        {
            base.OnLinkClicked(e);
            Match href = Regex.Match(Text, "<href=([^>]*)>");
            if (HyperlinkClick != null) HyperlinkClick(this, new HyperlinkClickEventArgs { Link = href.Success ? href.Groups[1].Value : Text });
        }
    }

    public class SimpleButton : Button
    {
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit { Owner = this }; }
        public RepositoryItemTextEdit Properties { get; }
        public object MenuManager { get; set; }
        /// <summary>
        /// EditValue always reads back as the text string in this stub, so a number that was set
        /// comes back as a string, unlike DevExpress TextEdit, which keeps the object that was set.
        /// </summary>
        public object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit { Owner = this }; }
        public RepositoryItemCheckEdit Properties { get; }
        public object MenuManager { get; set; }
        public object EditValue { get { return Checked; } set { Checked = Convert.ToBoolean(value); } }
    }

    /// <summary>
    /// EditValue is the selected item's value, or the value code set that no item shows (kept as
    /// it was set); DisableTextEditor makes it a drop-down list.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        object value;

        public ComboBoxEdit() { Properties = new RepositoryItemComboBox { Owner = this }; }
        public RepositoryItemComboBox Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return value; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && index < 0 && value != null; i++)
                {
                    if (Convert.ToString(ValueOf(Items[i])) == Convert.ToString(value)) index = i;
                }
                SelectedIndex = index;
                if (index < 0 && DropDownStyle == ComboBoxStyle.DropDown) Text = Convert.ToString(value);
                this.value = value;
            }
        }

        /// <summary>Shows a value set before its item was added.</summary>
        internal void Sync()
        {
            if (SelectedIndex < 0 && value != null) EditValue = value;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0) value = ValueOf(SelectedItem);
            base.OnSelectedIndexChanged(e);
        }

        static object ValueOf(object item)
        {
            ImageComboBoxItem image = item as ImageComboBoxItem;
            return image != null ? image.Value : item;
        }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
    }

    /// <summary>MinValue and MaxValue both 0 mean no limits; a value beyond the limits is clamped.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Minimum = decimal.MinValue;
            Maximum = decimal.MaxValue;
            Properties = new RepositoryItemSpinEdit { Owner = this };
        }
        public RepositoryItemSpinEdit Properties { get; }
        public object MenuManager { get; set; }
        public new decimal Value { get { return base.Value; } set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public object EditValue { get { return Value; } set { Value = Convert.ToDecimal(value); } }
    }

    /// <summary>One radio button per item, stacked in the control's height.</summary>
    public class RadioGroup : Panel
    {
        public RadioGroup() { Properties = new RepositoryItemRadioGroup { Owner = this }; }
        public RepositoryItemRadioGroup Properties { get; }
        public object MenuManager { get; set; }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++) if (Properties.Items[i].Button.Checked) return i;
                return -1;
            }
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++) Properties.Items[i].Button.Checked = i == value;
            }
        }

        public object EditValue
        {
            get { return SelectedIndex < 0 ? null : Properties.Items[SelectedIndex].Value; }
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, value)) index = i;
                SelectedIndex = index;
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Properties.Items.Count, height = (Height - 4) / Math.Max(1, count);
            for (int i = 0; i < count; i++) Properties.Items[i].Button.SetBounds(4, 2 + i * height, Width - 8, height);
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        /// <summary>
        /// Mono's ListBox throws on selecting or clearing items while it is lower than one item, so
        /// the list keeps at least that height.
        /// </summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            base.SetBoundsCore(x, y, width, Math.Max(height, ItemHeight + 8), specified);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar { Owner = this }; }
        public RepositoryItemProgressBar Properties { get; }
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
    }

    /// <summary>
    /// SplitterPosition is the distance of the splitter from the top (or left); the fixed panel,
    /// Panel1 unless set, keeps its size when the control is resized.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl() { base.FixedPanel = System.Windows.Forms.FixedPanel.Panel1; }
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public new SplitFixedPanel FixedPanel { get { return (SplitFixedPanel)base.FixedPanel; } set { base.FixedPanel = (System.Windows.Forms.FixedPanel)value; } }
        public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
        public new void BeginInit() { }
        public new void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles { Standard = 0, DisableTextEditor = 1, HideTextEditor = 2 }

    public enum ButtonPredefines { Glyph = 0, Combo = 1, Plus = 2, Delete = 3, Ellipsis = 4 }

    public enum ProgressKind { Horizontal = 0, Vertical = 1 }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    /// <summary>The items of the owning ComboBoxEdit; AddRange takes any collection.</summary>
    public class ComboBoxItemCollection
    {
        readonly RepositoryItem properties;

        internal ComboBoxItemCollection(RepositoryItem properties) { this.properties = properties; }

        ComboBoxEdit Edit { get { return (ComboBoxEdit)properties.Owner; } }

        public int Add(object item)
        {
            int index = Edit.Items.Add(item);
            Edit.Sync();
            return index;
        }

        public void AddRange(ICollection items)
        {
            foreach (object item in items) Edit.Items.Add(item);
            Edit.Sync();
        }

        public void Clear() { Edit.Items.Clear(); }
        public int Count { get { return Edit.Items.Count; } }
        public object this[int index] { get { return Edit.Items[index]; } set { Edit.Items[index] = value; } }
    }

    public class RadioGroupItem
    {
        internal readonly RadioButton Button = new RadioButton();

        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get { return Button.Text; } set { Button.Text = value; } }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        readonly RepositoryItem properties;

        internal RadioGroupItemCollection(RepositoryItem properties) { this.properties = properties; }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items) Add(item);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            properties.Owner.Controls.Add(item.Button);
            properties.Owner.PerformLayout();
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None = 0, Numeric = 1, RegEx = 2, Simple = 3, Regular = 4 }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public char PlaceHolder { get; set; }
        public bool ShowPlaceHolders { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Settings of an editor: the Properties of one control (Owner) or a grid column's editor
    /// (no Owner).
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal Control Owner;
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;

        public event KeyPressEventHandler KeyPress;
        /// <summary>
        /// The mask settings are only stored; typing is not checked against them here, unlike
        /// DevExpress, which enforces the mask on input.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; if (Owner is TextBox) ((TextBox)Owner).MaxLength = value; } }

        internal void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            if (KeyPress != null) KeyPress(sender, e);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;

        public event ButtonPressedEventHandler ButtonClick;
        public event EventHandler Click;
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public int DropDownRows { get; set; }

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                if (Owner is ComboBox) ((ComboBox)Owner).DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        internal void RaiseButtonClick(object sender)
        {
            if (ButtonClick != null) ButtonClick(sender, new ButtonPressedEventArgs(Buttons.Count > 0 ? Buttons[0] : null));
            if (Click != null) Click(sender, EventArgs.Empty);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(this); }
        public ComboBoxItemCollection Items { get; }
        /// <summary>
        /// The image lists are only kept; items show their descriptions without images in this
        /// stub, unlike the DevExpress image combo box, which draws each item's image.
        /// </summary>
        public object LargeImages { get; set; }
        public object SmallImages { get; set; }
    }

    /// <summary>A grid column's look-up: a new DataSource reloads the grids that use it.</summary>
    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        internal readonly List<GridControl> Grids = new List<GridControl>();
        object dataSource;

        public List<LookUpColumnInfo> Columns { get; } = new List<LookUpColumnInfo>();
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public string NullText { get; set; }
        public int PopupWidth { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowHeader { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                foreach (GridControl grid in Grids) grid.Reload();
            }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal maxValue, minValue;

        public bool IsFloatValue { get; set; }
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; Apply(); } }
        public decimal MinValue { get { return minValue; } set { minValue = value; Apply(); } }

        void Apply()
        {
            NumericUpDown spin = Owner as NumericUpDown;
            if (spin != null && (minValue != 0 || maxValue != 0))
            {
                spin.Minimum = minValue;
                spin.Maximum = maxValue;
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(this); }
        public RadioGroupItemCollection Items { get; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        ProgressBar Bar { get { return (ProgressBar)Owner; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
        /// <summary>
        /// ProgressKind is stored but the bar stays horizontal in this stub, whereas DevExpress
        /// draws a vertical bar for Vertical.
        /// </summary>
        public ProgressKind ProgressKind { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get { return SelectedTab as XtraTabPage; } set { SelectedTab = value; } }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A page with PageEnabled false cannot be selected.</summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled) e.Cancel = true;
            base.OnSelecting(e);
        }
    }

    public class XtraTabPage : TabPage
    {
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// The image is kept but not drawn on the tab in this stub, unlike DevExpress, which shows
        /// it in the page header.
        /// </summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
    }
}
