// Stand-in for DevExpress (the toolkit can't be had here): DevExpress.XtraEditors and its .Controls and
// .Repository namespaces, plainly. Each editor is the nearest WinForms control with the DevExpress members
// the callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class LabelControl : System.Windows.Forms.Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel
    {
    }

    public class SplitterControl : Splitter
    {
    }

    public class TextEdit : TextBox
    {
    }

    /// <summary>A date editor holding its date as the text the caller gives (e.g. "yyyy-MM-dd").</summary>
    public class DateEdit : TextEdit
    {
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit(this);
        }

        public RepositoryItemCheckEdit Properties { get; }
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

        public override int SelectedIndex
        {
            get { return base.SelectedIndex; }
            set { base.SelectedIndex = value >= 0 && value < base.Items.Count ? value : -1; }
        }
    }

    /// <summary>
    /// A group of radio buttons built from Properties.Items, laid out in Properties.Columns columns (0 = all in
    /// one row). It keeps its selected index itself and raises SelectedIndexChanged when it changes.
    /// </summary>
    public class RadioGroup : Panel
    {
        private int selectedIndex = -1;
        private bool syncing;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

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
    public class CheckedListBoxControl : CheckedListBox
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

        public ToolTipController ToolTipController { get; set; }

        public new event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;

        internal IList OwnItems => base.Items;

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

        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A plain Form with the DevExpress appearance and icon options.</summary>
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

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
        private readonly RadioGroup owner;

        internal RadioGroupItemCollection(RadioGroup owner)
        {
            this.owner = owner;
        }

        public int Count => items.Count;

        public RadioGroupItem this[int index] => items[index];

        public void Add(RadioGroupItem item)
        {
            items.Add(item);
            owner?.ItemsChanged();
        }

        public void AddRange(RadioGroupItem[] newItems)
        {
            items.AddRange(newItems);
            owner?.ItemsChanged();
        }

        public void Clear()
        {
            items.Clear();
            owner?.ItemsChanged();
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

        public CheckedListBoxItem(object value, string description) : this(value)
        {
            Description = description;
        }

        public CheckedListBoxItem(object value, string description, CheckState checkState, object tag) : this(value, description)
        {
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
            owner.OwnItems.Clear();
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
    public class RepositoryItem : Component
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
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
            Items = new ComboBoxItemCollection(owner);
        }

        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private readonly RadioGroup owner;
        private int columns;

        internal RepositoryItemRadioGroup(RadioGroup owner)
        {
            this.owner = owner;
            Items = new RadioGroupItemCollection(owner);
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
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
    }
}
