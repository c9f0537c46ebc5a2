// Stand-in for Telerik UI for WinForms: RadDropDownList (a WinForms ComboBox whose items are
// RadListDataItem, filled from Items.Add or from DataSource with DisplayMember/ValueMember), its elements
// and the list item formatting event.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls
{
    public enum RadDropDownStyle { DropDown, DropDownList }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    public enum SuggestMode { StartsWith, Contains }

    /// <summary>An item of a drop-down list: its text, value and (when bound) the source item.</summary>
    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text) { Text = text; Value = text; }
        public RadListDataItem(string text, object value) { Text = text; Value = value; }

        public string Text { get; set; } = "";
        public object Value { get; set; }
        public object DataBoundItem { get; internal set; }
        public Font Font { get; set; }
        public override string ToString() => Text ?? "";
    }

    public class RadListDataItemCollection : IList<RadListDataItem>
    {
        private readonly RadDropDownList owner;
        internal RadListDataItemCollection(RadDropDownList owner) { this.owner = owner; }

        private ComboBox.ObjectCollection Base => owner.BaseItems;
        public int Count => Base.Count;
        public bool IsReadOnly => false;
        public RadListDataItem this[int index] { get => (RadListDataItem)Base[index]; set => Base[index] = value; }

        public void Add(RadListDataItem item) { Base.Add(item); owner.ItemAdded(item); }
        public RadListDataItem Add(string text) { var item = new RadListDataItem(text); Add(item); return item; }
        public void AddRange(IEnumerable<string> texts) { foreach (var t in texts) Add(t); }
        public void Insert(int index, RadListDataItem item) { Base.Insert(index, item); owner.ItemAdded(item); }
        public bool Remove(RadListDataItem item) { bool had = Base.Contains(item); Base.Remove(item); return had; }
        public void RemoveAt(int index) => Base.RemoveAt(index);
        public void Clear() => Base.Clear();
        public bool Contains(RadListDataItem item) => Base.Contains(item);
        public int IndexOf(RadListDataItem item) => Base.IndexOf(item);
        public void CopyTo(RadListDataItem[] array, int index) { foreach (var i in this) array[index++] = i; }
        public IEnumerator<RadListDataItem> GetEnumerator() => Base.Cast<RadListDataItem>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>The drawn form of a list item, handed to VisualItemFormatting handlers.</summary>
    public class RadListVisualItem : LightVisualElement
    {
        public bool Selected { get; internal set; }
    }

    public class VisualItemFormattingEventArgs : EventArgs
    {
        public VisualItemFormattingEventArgs(RadListVisualItem visualItem) { VisualItem = visualItem; }
        public RadListVisualItem VisualItem { get; }
    }

    public delegate void VisualListItemFormattingEventHandler(object sender, VisualItemFormattingEventArgs args);

    /// <summary>The list part of a drop-down list.</summary>
    public class RadListElement : LightVisualElement
    {
        private readonly RadDropDownList owner;
        internal RadListElement(RadDropDownList owner) { this.owner = owner; }
        public void BeginUpdate() => owner?.BeginUpdate();
        public void EndUpdate() => owner?.EndUpdate();
    }

    public class RadDropDownTextBoxElement : RadItem
    {
        public bool UseGenericBorderPaint { get => GetValue("UseGenericBorderPaint", false); set => SetValue("UseGenericBorderPaint", value); }
    }

    public class RadDropDownListEditableAreaElement : LightVisualElement
    {
        public RadDropDownListEditableAreaElement()
        {
            TextBox = new RadDropDownTextBoxElement();
            Children.Add(TextBox);
        }

        public RadDropDownTextBoxElement TextBox { get; }
    }

    public class StackLayoutElement : LightVisualElement { }

    /// <summary>Suggests items while typing; SuggestMode says whether the typed text must start or only occur in an item.</summary>
    public class AutoCompleteSuggestHelper
    {
        internal AutoCompleteSuggestHelper(RadDropDownListElement owner)
        {
            Owner = owner;
            DropDownList = new RadDropDownListElement(null, false);
        }

        internal RadDropDownListElement Owner { get; }
        public RadDropDownListElement DropDownList { get; }
        public SuggestMode SuggestMode
        {
            get => suggestMode;
            set { suggestMode = value; Owner?.Owner?.ApplyAutoComplete(); }
        }
        private SuggestMode suggestMode = SuggestMode.StartsWith;
    }

    /// <summary>
    /// Element of a drop-down list: [0] BorderPrimitive, [1] FillPrimitive, [2] layout with [0] editable area
    /// (its [0] is the text box element), [3] an inner drop-down element of the same shape. Its values are
    /// the owning list's.
    /// </summary>
    public class RadDropDownListElement : LightVisualElement
    {
        private AutoCompleteSuggestHelper suggest;

        internal RadDropDownListElement(RadDropDownList owner, bool withInner)
        {
            Owner = owner;
            Children.Add(new BorderPrimitive());
            Children.Add(new FillPrimitive());
            var layout = new StackLayoutElement();
            EditableElement = new RadDropDownListEditableAreaElement();
            layout.Children.Add(EditableElement);
            Children.Add(layout);
            if (withInner) Children.Add(new RadDropDownListElement(null, false));
        }

        internal RadDropDownList Owner { get; set; }

        public RadDropDownListEditableAreaElement EditableElement { get; }
        public AutoCompleteSuggestHelper AutoCompleteSuggest => suggest ?? (suggest = new AutoCompleteSuggestHelper(this));

        public event VisualListItemFormattingEventHandler VisualItemFormatting
        {
            add { visualItemFormatting += value; Owner?.UpdateDrawMode(); }
            remove { visualItemFormatting -= value; }
        }
        private VisualListItemFormattingEventHandler visualItemFormatting;
        internal bool HasFormatting => visualItemFormatting != null || suggest?.DropDownList.HasFormatting == true;
        internal void RaiseVisualItemFormatting(object sender, VisualItemFormattingEventArgs e)
        {
            visualItemFormatting?.Invoke(sender, e);
            // Handlers attached to the suggestion list's element run here, while the main list's
            // items are drawn. The suggestion popup is a plain ListBox that raises no formatting
            // event. In Telerik, those handlers format the items of the suggestion popup.
            suggest?.DropDownList.visualItemFormatting?.Invoke(sender, e);
        }

        public RadDropDownStyle DropDownStyle
        {
            get => Owner?.DropDownStyle ?? GetValue("DropDownStyle", RadDropDownStyle.DropDown);
            set { if (Owner != null) Owner.DropDownStyle = value; else SetValue("DropDownStyle", value); }
        }

        public override string Text { get => Owner?.Text ?? base.Text; set { if (Owner != null) Owner.Text = value; else base.Text = value; } }
        public RadListDataItem SelectedItem { get => Owner?.SelectedItem; set { if (Owner != null) Owner.SelectedItem = value; } }
        public int SelectedIndex { get => Owner?.SelectedIndex ?? -1; set { if (Owner != null) Owner.SelectedIndex = value; } }
        public object SelectedValue { get => Owner?.SelectedValue; set { if (Owner != null) Owner.SelectedValue = value; } }
        public AutoCompleteMode AutoCompleteMode { get => Owner?.AutoCompleteMode ?? AutoCompleteMode.None; set { if (Owner != null) Owner.AutoCompleteMode = value; } }
        public int FindString(string text) => Owner?.FindString(text) ?? -1;
    }

    /// <summary>A drop-down list: a ComboBox whose items are RadListDataItem.</summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        private readonly ControlTree tree;
        private object dataSource;
        private string displayMember = "", valueMember = "";
        private bool readOnly;
        private bool suppressIndexEvent;

        /// <summary>
        /// The control here is a WinForms ComboBox. The element tree is built beside it and only
        /// forwards or stores values; it draws nothing. Telerik's RadDropDownList is a RadControl
        /// whose element tree does the drawing.
        /// </summary>
        public RadDropDownList()
        {
            Items = new RadListDataItemCollection(this);
            var element = new RadDropDownListElement(this, true);
            tree = new ControlTree(this, element);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ListElement = new RadListElement(this);
            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        internal ObjectCollection BaseItems => base.Items;
        public RadDropDownListElement DropDownListElement => (RadDropDownListElement)tree.Main;
        public RadListElement ListElement { get; }
        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        /// <summary>
        /// ThemeName and the settings after it are only stored; nothing in this stub reads them.
        /// Telerik applies the named theme to the control, but here no theme is applied and the
        /// control keeps its WinForms look.
        /// </summary>
        public string ThemeName { get; set; }
        public bool AllowShowFocusCues { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public bool ShowImageInEditorArea { get; set; }
        /// <summary>
        /// NullText is stored but never drawn here. Telerik shows it in the editor while the text
        /// is empty.
        /// </summary>
        public string NullText { get; set; }
        public object NullValue { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteAppend { get; set; }

        public new RadListDataItemCollection Items { get; }

        /// <summary>A see-through colour is not taken: the list keeps its own window colour, as the original's fill does.</summary>
        public override Color BackColor { get => base.BackColor; set { if (value.A == 255 || value.IsEmpty) base.BackColor = value; } }

        public new RadDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; ApplyAutoComplete(); }
        }

        public new AutoCompleteMode AutoCompleteMode
        {
            get => autoCompleteMode;
            set { autoCompleteMode = value; ApplyAutoComplete(); }
        }
        private AutoCompleteMode autoCompleteMode = AutoCompleteMode.None;

        /// <summary>
        /// Suggestions of items containing the typed text are shown by this list itself; suggestions
        /// of items starting with it use the WinForms auto-complete.
        /// </summary>
        private bool ContainsSuggest => DropDownStyle == RadDropDownStyle.DropDown
            && (autoCompleteMode == AutoCompleteMode.Suggest || autoCompleteMode == AutoCompleteMode.SuggestAppend)
            && DropDownListElement.AutoCompleteSuggest.SuggestMode == SuggestMode.Contains;

        internal void ApplyAutoComplete()
        {
            AutoCompleteMode mode = ContainsSuggest ? AutoCompleteMode.None : autoCompleteMode;
            try
            {
                if (mode != AutoCompleteMode.None) AutoCompleteSource = AutoCompleteSource.ListItems;
                base.AutoCompleteMode = mode;
            }
            catch (NotSupportedException)
            {
                // some runtimes refuse auto-complete for a list-only style; typing then selects by first letters
            }
        }

        /// <summary>When true the user can neither type nor open the list.</summary>
        public bool ReadOnly { get => readOnly; set => readOnly = value; }

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }

        public new string DisplayMember { get => displayMember; set { displayMember = value ?? ""; RefreshMembers(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value ?? ""; RefreshMembers(); } }

        public new RadListDataItem SelectedItem
        {
            get => SelectedIndex >= 0 && SelectedIndex < base.Items.Count ? base.Items[SelectedIndex] as RadListDataItem : null;
            set => SelectedIndex = value == null ? -1 : base.Items.IndexOf(value);
        }

        /// <summary>Value of the selected item (null when none); setting it selects the item with that value.</summary>
        public new object SelectedValue
        {
            get => SelectedItem?.Value;
            set
            {
                int index = -1;
                if (value != null)
                {
                    for (int i = 0; i < base.Items.Count; i++)
                        if (ListData.ValuesEqual(((RadListDataItem)base.Items[i]).Value, value)) { index = i; break; }
                }
                SelectedIndex = index;
            }
        }

        public new event PositionChangedEventHandler SelectedIndexChanged;
        public event VisualListItemFormattingEventHandler VisualListItemFormatting
        {
            add { visualListItemFormatting += value; UpdateDrawMode(); }
            remove { visualListItemFormatting -= value; }
        }
        private VisualListItemFormattingEventHandler visualListItemFormatting;

        private void Rebind()
        {
            BeginUpdate();
            try
            {
                base.Items.Clear();
                if (dataSource != null)
                {
                    foreach (object item in ListData.GetList(dataSource))
                    {
                        base.Items.Add(new RadListDataItem
                        {
                            Text = Convert.ToString(ListData.GetMember(item, displayMember)),
                            Value = ListData.GetMember(item, valueMember),
                            DataBoundItem = item
                        });
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
            // a bound list starts on its first item, as the original does
            SelectedIndex = base.Items.Count > 0 ? 0 : -1;
            if (base.Items.Count == 0) OnSelectedIndexChanged(EventArgs.Empty);
        }

        /// <summary>After DisplayMember/ValueMember change, bound items take their new text and value in place.</summary>
        private void RefreshMembers()
        {
            if (dataSource == null) return;
            BeginUpdate();
            foreach (RadListDataItem item in base.Items)
            {
                if (item.DataBoundItem == null) continue;
                item.Text = Convert.ToString(ListData.GetMember(item.DataBoundItem, displayMember));
                item.Value = ListData.GetMember(item.DataBoundItem, valueMember);
            }
            EndUpdate();
            // the shown texts follow the new display member; the selection stays and raises nothing
            int index = SelectedIndex;
            suppressIndexEvent = true;
            try
            {
                RefreshItems();
                if (SelectedIndex != index) SelectedIndex = index;
            }
            finally
            {
                suppressIndexEvent = false;
            }
        }

        internal void ItemAdded(RadListDataItem item)
        {
            if (item.Font != null) UpdateDrawMode(true);
        }

        internal void UpdateDrawMode(bool force = false)
        {
            if (force || visualListItemFormatting != null || DropDownListElement.HasFormatting)
                DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (suppressIndexEvent) return;
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= base.Items.Count)
            {
                e.DrawBackground();
                return;
            }
            var data = base.Items[e.Index] as RadListDataItem;
            // A new visual item is made for every drawn row, so values a handler sets never carry
            // over to the next draw. Telerik reuses visual items while scrolling, so handlers
            // there must reset what they changed.
            var visual = new RadListVisualItem { Selected = (e.State & DrawItemState.Selected) != 0 };
            visual.Text = data?.Text ?? base.Items[e.Index].ToString();
            visual.Font = data?.Font ?? Font;
            visual.ForeColor = e.ForeColor;
            var args = new VisualItemFormattingEventArgs(visual);
            visualListItemFormatting?.Invoke(this, args);
            DropDownListElement.RaiseVisualItemFormatting(this, args);
            e.DrawBackground();
            Color back = visual.BackColor;
            if (!back.IsEmpty && !visual.Selected)
                using (var b = new SolidBrush(back)) e.Graphics.FillRectangle(b, e.Bounds);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft | TextFormatFlags.Right;
            Color fore = visual.Selected ? e.ForeColor : visual.ForeColor;
            TextRenderer.DrawText(e.Graphics, visual.Text, visual.Font ?? Font, e.Bounds, fore, flags);
            e.DrawFocusRectangle();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (readOnly) e.Handled = true;
            base.OnKeyPress(e);
        }

        private ListBox suggestList;
        private SuggestWindow suggestPopup;

        internal bool SuggestVisible => suggestPopup != null && suggestPopup.Visible;

        /// <summary>A borderless window under the box that lists suggestions without taking the focus.</summary>
        private sealed class SuggestWindow : Form
        {
            public SuggestWindow(ListBox list)
            {
                FormBorderStyle = FormBorderStyle.None;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.Manual;
                list.Dock = DockStyle.Fill;
                list.BorderStyle = BorderStyle.FixedSingle;
                Controls.Add(list);
            }

            protected override bool ShowWithoutActivation => true;

            protected override CreateParams CreateParams
            {
                get
                {
                    CreateParams cp = base.CreateParams;
                    cp.ExStyle |= 0x08000000 | 0x00000080; // no activation, tool window
                    return cp;
                }
            }
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            if (ContainsSuggest && !readOnly) ShowSuggestions(Text);
        }

        /// <summary>Lists the items whose text contains the typed text under the box.</summary>
        private void ShowSuggestions(string typed)
        {
            if (string.IsNullOrEmpty(typed)) { HideSuggestions(); return; }
            var matches = new List<RadListDataItem>();
            foreach (RadListDataItem item in base.Items)
                if ((item.Text ?? "").IndexOf(typed, StringComparison.CurrentCultureIgnoreCase) >= 0) matches.Add(item);
            if (matches.Count == 0) { HideSuggestions(); return; }
            if (suggestList == null)
            {
                suggestList = new ListBox { IntegralHeight = false, TabStop = false };
                suggestList.MouseClick += (s, a) => AcceptSuggestion();
                suggestPopup = new SuggestWindow(suggestList);
            }
            suggestList.BeginUpdate();
            suggestList.Items.Clear();
            foreach (var m in matches) suggestList.Items.Add(m);
            suggestList.EndUpdate();
            suggestList.Font = Font;
            suggestList.RightToLeft = RightToLeft;
            suggestList.SelectedIndex = 0;
            int rows = Math.Min(10, matches.Count);
            suggestPopup.Bounds = new Rectangle(PointToScreen(new Point(0, Height)), new Size(Math.Max(Width, 120), rows * suggestList.ItemHeight + 4));
            if (!suggestPopup.Visible)
            {
                int start = SelectionStart, length = SelectionLength;
                suggestPopup.Show(FindForm());
                // the typing stays in the box
                FindForm()?.Activate();
                Focus();
                SelectionStart = start;
                SelectionLength = length;
            }
        }

        private void HideSuggestions()
        {
            if (suggestPopup != null && suggestPopup.Visible) suggestPopup.Hide();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) suggestPopup?.Dispose();
            base.Dispose(disposing);
        }

        private void AcceptSuggestion()
        {
            var item = suggestList?.SelectedItem as RadListDataItem;
            HideSuggestions();
            if (item == null) return;
            SelectedIndex = base.Items.IndexOf(item);
            SelectAll();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (SuggestVisible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Down:
                        if (suggestList.SelectedIndex < suggestList.Items.Count - 1) suggestList.SelectedIndex++;
                        e.Handled = e.SuppressKeyPress = true;
                        return;
                    case Keys.Up:
                        if (suggestList.SelectedIndex > 0) suggestList.SelectedIndex--;
                        e.Handled = e.SuppressKeyPress = true;
                        return;
                    case Keys.Enter:
                    case Keys.Tab:
                        AcceptSuggestion();
                        if (e.KeyCode == Keys.Enter) e.Handled = e.SuppressKeyPress = true;
                        break;
                    case Keys.Escape:
                        HideSuggestions();
                        e.Handled = e.SuppressKeyPress = true;
                        return;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // showing the suggestion window may move the focus for a moment; it is hidden once the focus is really elsewhere
            if (SuggestVisible && IsHandleCreated)
                BeginInvoke((Action)(() => { if (!Focused && !ContainsFocus && !suggestPopup.ContainsFocus) HideSuggestions(); }));
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            if (readOnly) BeginInvoke((Action)(() => DroppedDown = false));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
