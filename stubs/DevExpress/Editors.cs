// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraEditors and its .Controls, .Registrator, .ViewInfo, .Drawing and
// .Repository namespaces, plainly. Each editor is the nearest WinForms control with the DevExpress members
// the callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the plain Windows Forms message box, without DevExpress skinning.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : System.Windows.Forms.Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        /// <summary>
        /// Nothing here passes Appearance to the label, so its settings leave the label's font and
        /// colours unchanged, unlike in DevExpress.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter, BeforeText, AfterText, AboveText, BelowText, Top }

    public enum ImageAlignToText { None, LeftCenter, LeftTop, RightCenter, TopCenter, BottomCenter }

    public class SimpleButtonImageOptions
    {
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public Image Image { get; set; }
        public object ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    /// <summary>A button; ToolTip is shown as the button's tool tip.</summary>
    public class SimpleButton : Button
    {
        private readonly ToolTip toolTip = new ToolTip();
        private string toolTipText = "";

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ImageOptions, ShowFocusRectangle, ToolTipTitle and ButtonStyle are held but never
        /// applied to the button in this stub. DevExpress draws the image, focus frame, tool tip
        /// title and border style they describe.
        /// </summary>
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public string ToolTipTitle { get; set; } = "";
        public BorderStyles ButtonStyle { get; set; }

        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                toolTip.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Hides Panel.BorderStyle and is only stored, so this panel draws no border whatever the
        /// value. DevExpress's PanelControl draws the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>A text box; EditValue is its text.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
        }

        public RepositoryItemTextEdit Properties { get; }

        /// <summary>
        /// Any value is kept as its string form, so setting 5 reads back "5". DevExpress keeps the
        /// object that was assigned.
        /// </summary>
        public object EditValue
        {
            get { return Text; }
            set { Text = Convert.ToString(value); }
        }
    }

    /// <summary>A date editor holding its date as the text the caller gives (e.g. "yyyy-MM-dd").</summary>
    public class DateEdit : TextEdit
    {
    }

    /// <summary>A check box; EditValue is its checked state.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
        public bool AutoSizeInLayoutControl { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }
    }

    /// <summary>
    /// A combo box whose items live in Properties.Items. Setting SelectedIndex raises SelectedIndexChanged when
    /// the index changes; an index outside the items selects nothing; clearing the items selects nothing
    /// without raising the event.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        internal IList OwnItems => base.Items;

        public object EditValue
        {
            get { return SelectedItem ?? (object)Text; }
            set { Text = Convert.ToString(value); }
        }

        /// <summary>
        /// Stored only, so no tool tip appears for this editor; the same holds for
        /// ColorEdit.ToolTip. DevExpress editors show this text as their hint.
        /// </summary>
        public string ToolTip { get; set; } = "";

        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < base.Items.Count ? value : -1; }
        }
    }

    public enum RadioGroupItemsLayout { Default, Column, Flow }

    public enum RadioItemHorzAlignment { Default, Near, Center, Far, Left }

    public enum RadioItemVertAlignment { Default, Top, Center, Bottom }

    /// <summary>
    /// A group of radio buttons built from Properties.Items, laid out in Properties.Columns columns (0 = all in
    /// one row). It keeps its selected index itself and raises SelectedIndexChanged when it changes; until one is
    /// chosen, the first item without a value is selected (the editor's value is null).
    /// </summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;
        private bool syncing;

        public RadioGroup()
        {
            EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
            Properties = info != null ? (RepositoryItemRadioGroup)Activator.CreateInstance(info.RepositoryType) : new RepositoryItemRadioGroup();
            Properties.SetOwner(this);
        }

        /// <summary>The registered name of the editor, by which its repository item type is found.</summary>
        public virtual string EditorTypeName => "RadioGroup";

        public RepositoryItemRadioGroup Properties { get; }

        public object MenuManager { get; set; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Properties.Items.Count) value = -1;
                if (value == selectedIndex) return;
                selectedIndex = value;
                SyncButtons();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return selectedIndex >= 0 ? Properties.Items[selectedIndex].Value : null; }
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    if (Equals(Properties.Items[i].Value, value))
                    {
                        SelectedIndex = i;
                        return;
                    }
                }
                SelectedIndex = -1;
            }
        }

        internal void ItemsChanged()
        {
            if (selectedIndex >= Properties.Items.Count) selectedIndex = -1;
            // With no value chosen yet the editor's value is null, which is the value of an item added without one.
            if (selectedIndex == -1) selectedIndex = Properties.Items.ToList().FindIndex(item => item.Value == null);
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioButton button = new RadioButton { Text = Properties.Items[i].Description, Tag = i, Enabled = Properties.Items[i].Enabled };
                button.CheckedChanged += Button_CheckedChanged;
                Controls.Add(button);
            }
            SyncButtons();
            PerformLayout();
        }

        private void Button_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (!syncing && button.Checked) SelectedIndex = (int)button.Tag;
        }

        private void SyncButtons()
        {
            syncing = true;
            foreach (RadioButton button in Controls)
            {
                button.Checked = (int)button.Tag == selectedIndex;
            }
            syncing = false;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int count = Controls.Count;
            if (count == 0) return;
            // Only Columns shapes this grid; the ItemsLayout, ColumnIndent, item alignments and
            // Padding of Properties are ignored here, though DevExpress places the items by them.
            // For example, 5 items in 2 columns give 3 rows, each cell half the width and a third
            // of the height.
            int columns = Properties.Columns > 0 ? Math.Min(Properties.Columns, count) : count;
            int rows = (count + columns - 1) / columns;
            Rectangle area = DisplayRectangle;
            int width = area.Width / columns;
            int height = Math.Max(area.Height / rows, 1);
            for (int i = 0; i < count; i++)
            {
                Controls[i].SetBounds(area.Left + (i % columns) * width, area.Top + (i / columns) * height, width, height);
            }
        }
    }

    /// <summary>
    /// A checked list whose items are CheckedListBoxItem objects. ItemCheck is raised after an item's state
    /// has changed, whether by the user or by code (SetItemChecked, item.CheckState, CheckAll).
    /// CheckedItems gives the values of the checked items.
    /// </summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private bool ownChange;

        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            CheckOnClick = true;
            IntegralHeight = false;
        }

        public new CheckedListBoxItemCollection Items { get; }

        public new DevExpress.XtraEditors.Controls.CheckedItemCollection CheckedItems => new DevExpress.XtraEditors.Controls.CheckedItemCollection(Items);

        public int CheckedItemsCount => CheckedItems.Count;

        private bool multiColumn;

        /// <summary>Mono's ListBox fails to lay out an empty multi-column list, so the columns are on only while there are items.</summary>
        public new bool MultiColumn
        {
            get { return multiColumn; }
            set
            {
                multiColumn = value;
                SyncMultiColumn();
            }
        }

        internal void ClearOwnItems()
        {
            base.MultiColumn = false;
            OwnItems.Clear();
        }

        internal void SyncMultiColumn()
        {
            bool on = multiColumn && OwnItems.Count > 0;
            if (base.MultiColumn != on) base.MultiColumn = on;
        }

        public ToolTipController ToolTipController { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CheckStyles CheckStyle { get; set; }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        internal IList OwnItems => base.Items;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void CheckAll()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                Items[i].CheckState = CheckState.Checked;
            }
        }

        public new bool GetItemChecked(int index)
        {
            return Items[index].CheckState == CheckState.Checked;
        }

        public new void SetItemChecked(int index, bool value)
        {
            Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked;
        }

        public object GetItem(int index)
        {
            return Items[index];
        }

        internal void ItemStateChanged(CheckedListBoxItem item, bool raise)
        {
            int index = Items.IndexOf(item);
            ownChange = true;
            base.SetItemCheckState(index, item.CheckState);
            ownChange = false;
            if (raise) ItemCheck?.Invoke(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, item.CheckState));
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            // A click or key press: the change goes through the item, so that ItemCheck comes after it.
            if (!ownChange)
            {
                CheckState state = ice.NewValue;
                CheckedListBoxItem item = Items[ice.Index];
                ice.NewValue = ice.CurrentValue;
                BeginInvoke((MethodInvoker)(() => item.CheckState = state));
            }
            base.OnItemCheck(ice);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            ToolTipController?.ShowHint(this, e.Location);
        }
    }

    public class MarqueeProgressBarControl : ProgressBar
    {
        public MarqueeProgressBarControl()
        {
            Style = ProgressBarStyle.Marquee;
        }

        /// <summary>
        /// StartColor, EndColor and ShowTitle are never passed to the ProgressBar here, so the bar
        /// keeps its system look. DevExpress paints the bar with these settings.
        /// </summary>
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ShowToolTips { get; set; } = true;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A text box showing the chosen colour; a click opens a colour dialog, and a new colour raises EditValueChanged.</summary>
    public class ColorEdit : TextEdit
    {
        private Color color = Color.Empty;

        public ColorEdit()
        {
            ReadOnly = true;
            Properties = new RepositoryItemColorEdit();
        }

        public new RepositoryItemColorEdit Properties { get; }

        public string ToolTip { get; set; } = "";

        public event EventHandler EditValueChanged;

        public Color Color
        {
            get { return color; }
            set
            {
                if (color == value) return;
                color = value;
                BackColor = value.IsEmpty ? SystemColors.Window : value;
                Text = value.IsEmpty ? "" : value.Name;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public new object EditValue
        {
            get { return Color; }
            set { Color = value is Color ? (Color)value : Color.Empty; }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click opens the Windows colour dialog in this stub. DevExpress's ColorEdit drops
            // down its own colour palette instead.
            using (ColorDialog dialog = new ColorDialog { Color = Color })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
            }
        }
    }

    public class SplitGroupPanel : PanelControl
    {
    }

    /// <summary>Two panels side by side with a splitter between them; SplitterPosition is the first panel's width.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly Splitter splitter = new Splitter { Dock = DockStyle.Left };

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Left };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Controls.Add(Panel2);
            Controls.Add(splitter);
            Controls.Add(Panel1);
        }

        public SplitGroupPanel Panel1 { get; }
        public SplitGroupPanel Panel2 { get; }

        public int SplitterPosition
        {
            get { return Panel1.Width; }
            set { Panel1.Width = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A small form shown while work is going on.</summary>
    public class XtraWaitForm : XtraForm
    {
    }

    /// <summary>A plain Form with the DevExpress appearance and icon options.</summary>
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// IconOptions is never copied to Form.Icon or Form.ShowIcon here, so the form keeps its
        /// default icon. In DevExpress these options set the form's icon.
        /// </summary>
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class FormIconOptions
    {
        public bool ShowIcon { get; set; } = true;
        public Icon Icon { get; set; }
        public Image Image { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, Delete, OK, Plus, Minus }

    public enum CheckStyles { Standard, Style1, Light }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped and no button is made, so the Buttons lists of combo and colour
        /// editors show nothing. DevExpress shows a button of this kind in the editor.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state)
        {
            Index = index;
            State = state;
        }

        public int Index { get; }
        public CheckState State { get; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description)
        {
            Enabled = enabled;
            Tag = tag;
        }

        public object Value { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;

        public override string ToString()
        {
            return Description;
        }
    }

    public class RadioGroupItemCollection : IEnumerable<RadioGroupItem>
    {
        private readonly List<RadioGroupItem> items = new List<RadioGroupItem>();

        internal RadioGroup Owner { get; set; }

        public int Count => items.Count;

        public RadioGroupItem this[int index] => items[index];

        public void Add(RadioGroupItem item)
        {
            items.Add(item);
            Owner?.ItemsChanged();
        }

        public void AddRange(RadioGroupItem[] newItems)
        {
            items.AddRange(newItems);
            Owner?.ItemsChanged();
        }

        public void Clear()
        {
            items.Clear();
            Owner?.ItemsChanged();
        }

        public IEnumerator<RadioGroupItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The items of a combo box: those of its owner ComboBoxEdit, or a list of their own.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly ComboBoxEdit owner;
        private readonly ArrayList ownList = new ArrayList();

        internal ComboBoxItemCollection(ComboBoxEdit owner)
        {
            this.owner = owner;
        }

        private IList List => owner != null ? owner.OwnItems : ownList;

        public int Count => List.Count;

        public object this[int index] => List[index];

        public int Add(object item)
        {
            return List.Add(item);
        }

        public void AddRange(ICollection newItems)
        {
            foreach (object item in newItems)
            {
                List.Add(item);
            }
        }

        public void Clear()
        {
            List.Clear();
        }

        public int IndexOf(object item)
        {
            return List.IndexOf(item);
        }

        public IEnumerator GetEnumerator() => List.GetEnumerator();
    }

    public class CheckedListBoxItem
    {
        private CheckState checkState;

        public CheckedListBoxItem(object value) : this(value, false)
        {
        }

        public CheckedListBoxItem(object value, bool isChecked)
        {
            Value = value;
            checkState = isChecked ? CheckState.Checked : CheckState.Unchecked;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState, object tag) : this(value)
        {
            Description = description;
            this.checkState = checkState;
            Tag = tag;
        }

        internal CheckedListBoxControl Owner { get; set; }

        public object Value { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState == value) return;
                checkState = value;
                Owner?.ItemStateChanged(this, true);
            }
        }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value);
        }
    }

    public class CheckedListBoxItemCollection : IEnumerable<CheckedListBoxItem>
    {
        private readonly List<CheckedListBoxItem> items = new List<CheckedListBoxItem>();
        private readonly CheckedListBoxControl owner;

        internal CheckedListBoxItemCollection(CheckedListBoxControl owner)
        {
            this.owner = owner;
        }

        public int Count => items.Count;

        public CheckedListBoxItem this[int index] => items[index];

        public int Add(object value)
        {
            return Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        }

        public int Add(object value, bool isChecked)
        {
            return Add(new CheckedListBoxItem(value, isChecked));
        }

        public int Add(object value, string description, CheckState checkState, bool enabled)
        {
            // The enabled argument is ignored here, so the item can still be checked. DevExpress
            // disables such an item.
            return Add(new CheckedListBoxItem(value, description, checkState, null));
        }

        public void AddRange(CheckedListBoxItem[] newItems)
        {
            foreach (CheckedListBoxItem item in newItems)
            {
                Add(item);
            }
        }

        private int Add(CheckedListBoxItem item)
        {
            items.Add(item);
            item.Owner = owner;
            owner.OwnItems.Add(item);
            owner.SyncMultiColumn();
            if (item.CheckState != CheckState.Unchecked) owner.ItemStateChanged(item, false);
            return items.Count - 1;
        }

        public void Clear()
        {
            foreach (CheckedListBoxItem item in items)
            {
                item.Owner = null;
            }
            items.Clear();
            owner.ClearOwnItems();
        }

        public int IndexOf(CheckedListBoxItem item)
        {
            return items.IndexOf(item);
        }

        public void BeginUpdate()
        {
            owner.BeginUpdate();
        }

        public void EndUpdate()
        {
            owner.EndUpdate();
        }

        public IEnumerator<CheckedListBoxItem> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>The values of the checked items, in list order.</summary>
    public class CheckedItemCollection
    {
        private readonly List<object> values = new List<object>();

        internal CheckedItemCollection(IEnumerable<CheckedListBoxItem> items)
        {
            foreach (CheckedListBoxItem item in items)
            {
                if (item.CheckState == CheckState.Checked) values.Add(item.Value);
            }
        }

        public int Count => values.Count;

        public object this[int index] => values[index];
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; standing alone or belonging to one editor.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";

        /// <summary>The registered name of the editor these settings belong to.</summary>
        public virtual string EditorTypeName => "";

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public int LinesCount { get; set; }
        public new bool ReadOnly { get; set; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;

        public RepositoryItemTextEdit()
        {
        }

        internal RepositoryItemTextEdit(TextBox owner)
        {
            this.owner = owner;
        }

        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// MaskType is only stored, so the text box accepts any input. DevExpress enforces the mask
        /// on what is typed.
        /// </summary>
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();

        /// <summary>
        /// Without an owning editor, MaxLength and ReadOnly are not stored: they read 0 and false,
        /// and setting them has no effect. A standalone DevExpress repository item keeps these
        /// settings for the editors that use it.
        /// </summary>
        public int MaxLength
        {
            get { return owner?.MaxLength ?? 0; }
            set { if (owner != null) owner.MaxLength = value; }
        }

        public bool ReadOnly
        {
            get { return owner != null && owner.ReadOnly; }
            set { if (owner != null) owner.ReadOnly = value; }
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemTextEdit
    {
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
    }

    public class RepositoryItemColorPickEdit : RepositoryItemTextEdit
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public RepositoryItemComboBox() : this(null)
        {
        }

        internal RepositoryItemComboBox(ComboBoxEdit owner)
        {
            this.owner = owner;
            Items = new ComboBoxItemCollection(owner);
        }

        private readonly ComboBoxEdit owner;
        private TextEditStyles textEditStyle;

        public ComboBoxItemCollection Items { get; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>DisableTextEditor and HideTextEditor allow choosing from the list only.</summary>
        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set
            {
                textEditStyle = value;
                if (owner != null) owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private RadioGroup owner;
        private int columns;

        public RepositoryItemRadioGroup()
        {
            Items = new RadioGroupItemCollection();
        }

        public override string EditorTypeName => "RadioGroup";

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public int ColumnIndent { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public RadioItemHorzAlignment ItemHorzAlignment { get; set; }
        public RadioItemVertAlignment ItemVertAlignment { get; set; }
        public Padding Padding { get; set; }

        public void BeginUpdate()
        {
            owner?.SuspendLayout();
        }

        public void EndUpdate()
        {
            owner?.ResumeLayout();
        }

        internal void SetOwner(RadioGroup radioGroup)
        {
            owner = radioGroup;
            Items.Owner = radioGroup;
        }

        public RadioGroupItemCollection Items { get; }

        public int Columns
        {
            get { return columns; }
            set
            {
                columns = value;
                owner?.PerformLayout();
            }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit owner;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        internal RepositoryItemCheckEdit(CheckEdit owner)
        {
            this.owner = owner;
        }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Marks a repository item class with the name of its static registration method.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName)
        {
        }
    }

    /// <summary>One editor registered under its name; of its parts, only the type of its settings is kept.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type repositoryType, Type viewInfoType, DevExpress.XtraEditors.Drawing.BaseEditPainter painter, bool designTimeVisible, Image image)
        {
            Name = name;
            RepositoryType = repositoryType;
        }

        public string Name { get; }
        public Type RepositoryType { get; }
    }

    public class EditorClassInfoCollection : System.Collections.ObjectModel.Collection<EditorClassInfo>
    {
        /// <summary>The editor last registered under the name, or null.</summary>
        public EditorClassInfo this[string name]
        {
            get
            {
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Name == name) return this[i];
                }
                return null;
            }
        }
    }

    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();

        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item)
        {
        }
    }

    public class RadioGroupViewInfo : BaseEditViewInfo
    {
        public RadioGroupViewInfo(RepositoryItem item) : base(item)
        {
        }

        /// <summary>The least height of one radio item, in pixels.</summary>
        protected virtual int MinItemHeight => 0;
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
    }

    public class RadioGroupPainter : BaseEditPainter
    {
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Regular }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
    }
}
