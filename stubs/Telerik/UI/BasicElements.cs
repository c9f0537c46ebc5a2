// Stand-in for Telerik UI for WinForms: the elements of buttons, labels, text boxes, panels, group boxes,
// progress bars and forms. They keep the values the designers set; ControlTree hands the visible ones on
// to the owning WinForms control.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    public class UIItemBase : RadItem
    {
        public Color BorderColor { get => GetValue("BorderColor", Color.Empty); set => SetValue("BorderColor", value); }
    }

    public class LightVisualElement : UIItemBase
    {
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill");
        public static readonly RadProperty GradientStyleProperty = new RadProperty("GradientStyle");
        public static readonly RadProperty NumberOfColorsProperty = new RadProperty("NumberOfColors");

        public bool DrawFill { get => GetValue("DrawFill", false); set => SetValue("DrawFill", value); }
        public bool DrawText { get => GetValue("DrawText", true); set => SetValue("DrawText", value); }
        public GradientStyles GradientStyle { get => GetValue("GradientStyle", GradientStyles.Linear); set => SetValue("GradientStyle", value); }
        public int NumberOfColors { get => GetValue("NumberOfColors", 2); set => SetValue("NumberOfColors", value); }
        public ContentAlignment TextAlignment { get => GetValue("TextAlignment", ContentAlignment.MiddleLeft); set => SetValue("TextAlignment", value); }
        public Image Image { get => GetValue<Image>("Image", null); set => SetValue("Image", value); }
    }

    public class RadButtonItem : RadItem
    {
        public Image Image { get => GetValue<Image>("Image", null); set => SetValue("Image", value); }
        public ContentAlignment ImageAlignment { get => GetValue("ImageAlignment", ContentAlignment.MiddleCenter); set => SetValue("ImageAlignment", value); }
        public TextImageRelation TextImageRelation { get => GetValue("TextImageRelation", TextImageRelation.Overlay); set => SetValue("TextImageRelation", value); }
        public ContentAlignment TextAlignment { get => GetValue("TextAlignment", ContentAlignment.MiddleCenter); set => SetValue("TextAlignment", value); }
        public DisplayStyle DisplayStyle { get => GetValue("DisplayStyle", DisplayStyle.ImageAndText); set => SetValue("DisplayStyle", value); }
    }

    /// <summary>
    /// Element of a button: [0] FillPrimitive, [1] layout with [0] ImagePrimitive, [2] BorderPrimitive.
    /// </summary>
    public class RadButtonElement : RadButtonItem
    {
        public RadButtonElement()
        {
            Children.Add(new FillPrimitive());
            var layout = new ImageAndTextLayoutPanel();
            layout.Children.Add(new ImagePrimitive());
            Children.Add(layout);
            Children.Add(new BorderPrimitive());
        }

        public RadShortcutCollection Shortcuts { get; } = new RadShortcutCollection();
        public ImagePrimitive ImagePrimitive => (ImagePrimitive)GetChildAt(1).GetChildAt(0);
    }

    public class ImageAndTextLayoutPanel : RadElement { }

    /// <summary>Element of a label: [0] FillPrimitive, [1] BorderPrimitive, [2] TextPrimitive.</summary>
    public class RadLabelElement : LightVisualElement
    {
        public RadLabelElement()
        {
            Children.Add(new FillPrimitive());
            Children.Add(new BorderPrimitive());
            Children.Add(new TextPrimitive());
        }
    }

    /// <summary>Hosts a WinForms text box; its values are the text box's.</summary>
    public class RadTextBoxItem : RadItem
    {
        private readonly TextBox textBox;

        public RadTextBoxItem() : this(new TextBox()) { }

        internal RadTextBoxItem(TextBox textBox)
        {
            this.textBox = textBox;
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
        }

        public Control HostedControl => textBox;
        public override string Text { get => textBox.Text; set => textBox.Text = value ?? ""; }
        /// <summary>
        /// A negative SelectionStart or SelectionLength is raised to 0 in this stub, whereas the
        /// WinForms TextBox that Telerik's item hosts throws ArgumentOutOfRangeException for it.
        /// </summary>
        public int SelectionStart { get => textBox.SelectionStart; set => textBox.SelectionStart = Math.Max(0, Math.Min(value, textBox.TextLength)); }
        public int SelectionLength { get => textBox.SelectionLength; set => textBox.SelectionLength = Math.Max(0, value); }
        public override Color BackColor { get => textBox.BackColor; set { if (!value.IsEmpty) textBox.BackColor = value; } }
        public override Color ForeColor { get => textBox.ForeColor; set { if (!value.IsEmpty) textBox.ForeColor = value; } }
        public override Font Font { get => textBox.Font; set { if (value != null) textBox.Font = value; } }
        public new bool RightToLeft
        {
            get => textBox.RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            set => textBox.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No;
        }
        public HorizontalAlignment TextAlign { get => textBox.TextAlign; set => textBox.TextAlign = value; }
        public int MaxLength { get => textBox.MaxLength; set => textBox.MaxLength = value; }
    }

    /// <summary>Element of a text box: [0] RadTextBoxItem (the text box itself), [1] FillPrimitive, [2] BorderPrimitive.</summary>
    public class RadTextBoxElement : RadItem
    {
        internal RadTextBoxElement(TextBox textBox)
        {
            TextBoxItem = new RadTextBoxItem(textBox);
            Children.Add(TextBoxItem);
            Children.Add(new FillPrimitive());
            Children.Add(new BorderPrimitive());
        }

        public RadTextBoxItem TextBoxItem { get; }
        public override string Text { get => TextBoxItem.Text; set => TextBoxItem.Text = value; }
        public int MaxLength { get => TextBoxItem.MaxLength; set => TextBoxItem.MaxLength = value; }
    }

    /// <summary>Element of a panel; it is its own fill: [0] TextPrimitive, [1] BorderPrimitive.</summary>
    public class RadPanelElement : FillPrimitive
    {
        public RadPanelElement()
        {
            Children.Add(new TextPrimitive());
            Children.Add(new BorderPrimitive());
        }
    }

    /// <summary>
    /// Element of a group box: [0] content FillPrimitive with [0] TextPrimitive, [1] BorderPrimitive;
    /// [1] header with [0] FillPrimitive, [1] BorderPrimitive.
    /// </summary>
    public class RadGroupBoxElement : LightVisualElement
    {
        public RadGroupBoxElement()
        {
            var content = new FillPrimitive();
            content.Children.Add(new TextPrimitive());
            content.Children.Add(new BorderPrimitive());
            Children.Add(content);
            var header = new LightVisualElement();
            header.Children.Add(new FillPrimitive());
            header.Children.Add(new BorderPrimitive());
            Children.Add(header);
        }
    }

    public class RadProgressBarElement : UIItemBase
    {
        public RadProgressBarElement()
        {
            Children.Add(new FillPrimitive());
            Children.Add(new BorderPrimitive());
        }

        public bool ShowProgressIndicators { get => GetValue("ShowProgressIndicators", false); set => SetValue("ShowProgressIndicators", value); }
    }

    public class RadFormTitleBarElement : LightVisualElement
    {
        public RadFormTitleBarElement() { TitlePrimitive = new TextPrimitive(); Children.Add(TitlePrimitive); }
        public TextPrimitive TitlePrimitive { get; }
    }

    public class RadFormElement : LightVisualElement
    {
        public RadFormElement() { TitleBar = new RadFormTitleBarElement(); Children.Add(TitleBar); }
        public RadFormTitleBarElement TitleBar { get; }
    }

    public class RadCheckBoxElement : RadButtonItem
    {
        public RadCheckBoxElement()
        {
            Children.Add(new FillPrimitive());
            Children.Add(new BorderPrimitive());
        }
    }
}
