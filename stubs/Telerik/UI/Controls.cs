// Stand-in for Telerik UI for WinForms: RadForm, RadButton, RadLabel, RadTextBox, RadCheckBox,
// RadRadioButton, RadPanel, RadGroupBox, RadProgressBar, RadSeparator, RadTimePicker, RadListView,
// each the matching WinForms control with the members the program uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Stands in for Telerik controls. ThemeName is only stored here and applies no theme, unlike
    /// Telerik, where setting it restyles the control. BeginInit and EndInit do nothing in every
    /// control.
    /// </summary>
    public enum TitleAlignment { Left, Center, Right }
    public enum HeaderAlignment { Near, Center, Far, Right = Far }
    public enum RadGroupBoxStyle { Standard, Office }
    public enum MaskType { None, DateTime, Numeric, Standard }

    public class StateChangedEventArgs : EventArgs { }

    public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs args);

    public class RadForm : Form, ISupportInitialize
    {
        private readonly ControlTree tree;

        public RadForm()
        {
            tree = new ControlTree(this, new RadFormElement());
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public RootRadElement RootElement => tree.Root;
        public RadFormElement FormElement => (RadFormElement)tree.Main;
        public string ThemeName { get; set; }
        public ImageScaling IconScaling { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize, IShortcutTarget
    {
        private readonly ControlTree tree;

        public RadButton()
        {
            tree = new ControlTree(this, new RadButtonElement(), OnElementChanged);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public RootRadElement RootElement => tree.Root;
        public RadButtonElement ButtonElement => (RadButtonElement)tree.Main;
        public ImagePrimitive ImagePrimitive => ButtonElement.ImagePrimitive;
        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public string ThemeName { get; set; }

        public ContentAlignment ImageAlignment { get => ImageAlign; set => ImageAlign = value; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }

        public DisplayStyle DisplayStyle
        {
            get => ButtonElement.DisplayStyle;
            set => ButtonElement.DisplayStyle = value;
        }

        private void OnElementChanged(RadElement element, string property)
        {
            if (element is RadButtonElement b && element == tree.Main)
            {
                switch (property)
                {
                    case "Image": Image = b.Image; break;
                    case "ImageAlignment": ImageAlign = b.ImageAlignment; break;
                    case "TextImageRelation": TextImageRelation = b.TextImageRelation; break;
                    case "TextAlignment": TextAlign = b.TextAlignment; break;
                }
            }
            else if (element is ImagePrimitive ip && property == "Image" && ip.Image != null)
            {
                Image = ip.Image;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ButtonElement.OnClick(e);
        }

        bool IShortcutTarget.HandlesShortcut(Keys key, Keys modifiers)
        {
            if (ButtonElement.Shortcuts.Any(s => s.Matches(key, modifiers))) return true;
            RadItemOwnerCollection designer = tree.Root.Shortcuts;
            return designer != null && designer.Any(s => s.Matches(key, modifiers));
        }

        void IShortcutTarget.ClickByShortcut() => PerformClick();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        private readonly ControlTree tree;

        public RadLabel()
        {
            tree = new ControlTree(this, new RadLabelElement(), OnElementChanged);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            AutoSize = true;
        }

        public RootRadElement RootElement => tree.Root;
        public RadLabelElement LabelElement => (RadLabelElement)tree.Main;
        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }

        private void OnElementChanged(RadElement element, string property)
        {
            if (element == tree.Main)
            {
                if (property == "TextAlignment") TextAlign = LabelElement.TextAlignment;
                else if (property == "Padding") Padding = element.Padding;
                else if (property == "Image") Image = LabelElement.Image;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        private readonly ControlTree tree;

        public RadTextBox()
        {
            tree = new ControlTree(this, new RadTextBoxElement(this));
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public string ThemeName { get; set; }
        public bool UseGenericBorderPaint { get; set; }
        /// <summary>Hint the original shows in an empty box; kept as a value here.</summary>
        public string NullText { get; set; }

        /// <summary>A see-through colour is not taken: the box keeps its own window colour, as the original's fill does.</summary>
        public override Color BackColor { get => base.BackColor; set { if (value.A == 255 || value.IsEmpty) base.BackColor = value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A text box that keeps its mask as a value; the typed text is taken as it is.</summary>
    public class RadMaskedEditBox : RadTextBox
    {
        public string Mask { get; set; }
        public MaskType MaskType { get; set; }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public RadCheckBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public string ThemeName { get; set; }

        public bool IsChecked { get => Checked; set => Checked = value; }

        public ToggleState ToggleState
        {
            get => CheckState == CheckState.Checked ? ToggleState.On : CheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : ToggleState.Off;
            set => CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Indeterminate ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadRadioButton : RadioButton, ISupportInitialize
    {
        public RadRadioButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public string ThemeName { get; set; }

        public bool IsChecked { get => Checked; set => Checked = value; }

        public ToggleState ToggleState
        {
            get => Checked ? ToggleState.On : ToggleState.Off;
            set => Checked = value == ToggleState.On;
        }

        public CheckState CheckState
        {
            get => Checked ? CheckState.Checked : CheckState.Unchecked;
            set => Checked = value == CheckState.Checked;
        }

        public event StateChangedEventHandler ToggleStateChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ToggleStateChanged?.Invoke(this, new StateChangedEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Inner container of a panel (designers add controls to PanelContainer.Controls).</summary>
    public class RadPanelContainer : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class CollapsiblePanelControlsContainer : RadPanelContainer { }

    public class RadPanel : Panel, ISupportInitialize
    {
        private readonly ControlTree tree;
        private RadPanelContainer container;

        public RadPanel()
        {
            tree = new ControlTree(this, new RadPanelElement());
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public RootRadElement RootElement => tree.Root;
        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public string ThemeName { get; set; }
        public int FooterImageIndex { get; set; } = -1;
        public ContentAlignment FooterTextAlignment { get; set; }
        public TitleAlignment HeaderAlignment { get; set; }

        /// <summary>An inner panel filling this one, made on first use.</summary>
        public RadPanelContainer PanelContainer
        {
            get
            {
                if (container == null)
                {
                    container = new RadPanelContainer { Dock = DockStyle.Fill };
                    Controls.Add(container);
                }
                return container;
            }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text))
            {
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
                if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, flags);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        private readonly ControlTree tree;

        public RadGroupBox()
        {
            tree = new ControlTree(this, new RadGroupBoxElement());
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public string HeaderText { get => Text; set => Text = value; }
        /// <summary>
        /// HeaderTextAlignment through GroupBoxStyle are only stored, and the GroupBox keeps
        /// drawing its Text in its usual place. In Telerik these change how the header and the box
        /// are drawn.
        /// </summary>
        public ContentAlignment HeaderTextAlignment { get; set; }
        public ContentAlignment FooterTextAlignment { get; set; }
        public HeaderAlignment HeaderAlignment { get; set; }
        public Padding HeaderMargin { get; set; }
        public int HeaderImageIndex { get; set; } = -1;
        public string HeaderImageKey { get; set; }
        public int FooterImageIndex { get; set; } = -1;
        public string FooterImageKey { get; set; }
        public RadGroupBoxStyle GroupBoxStyle { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A progress bar whose Value1 is the shown progress; its Text is drawn over the bar.</summary>
    public class RadProgressBar : ProgressBar, ISupportInitialize
    {
        private const int WM_PAINT = 0x000F;
        private readonly ControlTree tree;

        public RadProgressBar()
        {
            tree = new ControlTree(this, new RadProgressBarElement());
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public RadProgressBarElement ProgressBarElement => (RadProgressBarElement)tree.Main;
        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public string ThemeName { get; set; }
        public bool ShowProgressIndicators { get => ProgressBarElement.ShowProgressIndicators; set { ProgressBarElement.ShowProgressIndicators = value; Invalidate(); } }

        public int Value1
        {
            get => Value;
            set
            {
                Value = Math.Max(Minimum, Math.Min(Maximum, value));
                Invalidate();
            }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT) PaintText();
        }

        private void PaintText()
        {
            string text = Text;
            if (string.IsNullOrEmpty(text) && ShowProgressIndicators && Maximum > Minimum)
                text = (100 * (Value - Minimum) / (Maximum - Minimum)) + "%";
            if (string.IsNullOrEmpty(text) || !IsHandleCreated) return;
            using (Graphics g = CreateGraphics())
            {
                TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
                if (RightToLeft == RightToLeft.Yes) flags |= TextFormatFlags.RightToLeft;
                TextRenderer.DrawText(g, text, Font, ClientRectangle, ForeColor.IsEmpty ? Color.Black : ForeColor, flags);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A thin line separating groups of controls.</summary>
    public class RadSeparator : Control, ISupportInitialize
    {
        public RadSeparator()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(200, 4);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, y, Width, y);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, y + 1, Width, y + 1);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A time-of-day picker; Value is null when nothing is chosen.</summary>
    public class RadTimePicker : DateTimePicker, ISupportInitialize
    {
        public RadTimePicker()
        {
            Format = DateTimePickerFormat.Time;
            ShowUpDown = true;
        }

        public string ThemeName { get; set; }

        /// <summary>
        /// The getter never gives null in this stub, because the base DateTimePicker always holds a
        /// date. Setting null picks today at midnight. In Telerik, a null Value leaves the picker
        /// empty.
        /// </summary>
        public new DateTime? Value
        {
            get => base.Value;
            set => base.Value = value ?? DateTime.Today;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ListViewDataItem
    {
        public ListViewDataItem() { }
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() => Text ?? "";
    }

    /// <summary>
    /// This collection can only be enumerated, so items enter only through DataSource. Telerik's
    /// collection also has Add, Remove, Count and an indexer.
    /// </summary>
    public class ListViewDataItemCollection : IEnumerable<ListViewDataItem>
    {
        private readonly RadListView owner;
        internal ListViewDataItemCollection(RadListView owner) { this.owner = owner; }
        private IEnumerable<ListViewDataItem> Items => owner.BaseItems.Cast<ListViewDataItem>();
        public IEnumerator<ListViewDataItem> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>
    /// These args carry no item. In Telerik, their Item property gives the item that was
    /// double-clicked.
    /// </summary>
    public class ListViewItemEventArgs : EventArgs { }

    public delegate void ListViewItemEventHandler(object sender, ListViewItemEventArgs e);

    /// <summary>A list of items, filled from a data source (DisplayMember gives the text, ValueMember the value).</summary>
    public class RadListView : ListBox, ISupportInitialize
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public RadListView()
        {
            Items = new ListViewDataItemCollection(this);
            IntegralHeight = false;
        }

        internal ObjectCollection BaseItems => base.Items;
        public new ListViewDataItemCollection Items { get; }
        public string ThemeName { get; set; }

        public new object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebind(); }
        }

        public new string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Rebind(); } }
        public new string ValueMember { get => valueMember; set { valueMember = value ?? ""; Rebind(); } }

        public new ListViewDataItem SelectedItem
        {
            get => base.SelectedItem as ListViewDataItem;
            set => base.SelectedItem = value;
        }

        public event ListViewItemEventHandler ItemMouseDoubleClick;

        private void Rebind()
        {
            if (dataSource == null) return;
            BeginUpdate();
            base.Items.Clear();
            foreach (object item in ListData.GetList(dataSource))
            {
                base.Items.Add(new ListViewDataItem
                {
                    Text = Convert.ToString(ListData.GetMember(item, displayMember)),
                    Value = ListData.GetMember(item, valueMember)
                });
            }
            EndUpdate();
            if (base.Items.Count > 0) SelectedIndex = 0;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = IndexFromPoint(e.Location);
            if (index >= 0) ItemMouseDoubleClick?.Invoke(this, new ListViewItemEventArgs());
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
