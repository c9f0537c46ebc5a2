// Stand-in for Telerik UI for WinForms: the element tree (RadElement and friends) built on System.Windows.Forms.
// Every control of this stand-in owns a small tree of elements so the designers' GetChildAt(..) casts find
// elements of the types they expect. Elements keep the values set on them; the ones that matter for the
// look (text, image, font, colours, visibility) are handed to the WinForms control that owns the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>
    /// Telerik's ElementVisibility also has Collapsed; this stub has only Visible and Hidden, and
    /// ControlTree turns Hidden on the main element into Visible = false on the control.
    /// </summary>
    public enum ElementVisibility { Visible, Hidden }

    [Flags]
    public enum ValueResetFlags { Local = 1 }

    public enum GradientStyles { Solid, Linear }

    public enum RadAutoSizeMode { Default, WrapAroundChildren, FitToAvailableSize, Auto }

    public enum RadFitToSizeMode { FitToParentBounds, FitToParentPadding }

    public enum DisplayStyle { None, Text, Image, ImageAndText }

    /// <summary>Names a value an element keeps (used with ResetValue).</summary>
    public sealed class RadProperty
    {
        public RadProperty(string name) { Name = name; }
        public string Name { get; }
        public override string ToString() => Name;
    }

    /// <summary>Told when an element of its tree changes a value that may reach the control.</summary>
    internal interface IElementHost
    {
        Control Control { get; }
        void OnElementChanged(RadElement element, string property);
    }

    public class RadElementCollection : IEnumerable<RadElement>
    {
        private readonly RadElement owner;
        private readonly List<RadElement> items = new List<RadElement>();
        internal RadElementCollection(RadElement owner) { this.owner = owner; }
        public int Count => items.Count;
        public RadElement this[int index] => items[index];
        public void Add(RadElement element)
        {
            element.Parent = owner;
            items.Add(element);
        }
        public IEnumerator<RadElement> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    /// <summary>Base of every element: keeps its values by name and a list of children.</summary>
    public class RadElement
    {
        /// <summary>
        /// Telerik keeps values per RadProperty in layers such as local, style and inherited. This
        /// stub keeps only the values set on this element, by name, so nothing is inherited from a
        /// parent and an unset value gives the getter's default.
        /// </summary>
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public RadElement()
        {
            Children = new RadElementCollection(this);
        }

        public RadElement Parent { get; internal set; }
        public RadElementCollection Children { get; }
        public string Name { get => GetValue("Name", ""); set => SetValue("Name", value); }

        /// <summary>The child at the index; null when there is none.</summary>
        public RadElement GetChildAt(int index)
        {
            return index >= 0 && index < Children.Count ? Children[index] : null;
        }

        public Size MaxSize { get => GetValue("MaxSize", Size.Empty); set => SetValue("MaxSize", value); }
        public Size MinSize { get => GetValue("MinSize", Size.Empty); set => SetValue("MinSize", value); }
        public Size Size { get => GetValue("Size", Size.Empty); set => SetValue("Size", value); }
        public Padding Padding { get => GetValue("Padding", Padding.Empty); set => SetValue("Padding", value); }
        public Padding Margin { get => GetValue("Margin", Padding.Empty); set => SetValue("Margin", value); }
        public bool RightToLeft { get => GetValue("RightToLeft", false); set => SetValue("RightToLeft", value); }
        public ElementVisibility Visibility { get => GetValue("Visibility", ElementVisibility.Visible); set => SetValue("Visibility", value); }
        public bool AutoSize { get => GetValue("AutoSize", true); set => SetValue("AutoSize", value); }
        public RadAutoSizeMode AutoSizeMode { get => GetValue("AutoSizeMode", RadAutoSizeMode.Default); set => SetValue("AutoSizeMode", value); }
        public RadFitToSizeMode FitToSizeMode { get => GetValue("FitToSizeMode", RadFitToSizeMode.FitToParentPadding); set => SetValue("FitToSizeMode", value); }
        public bool StretchHorizontally { get => GetValue("StretchHorizontally", true); set => SetValue("StretchHorizontally", value); }
        public bool StretchVertically { get => GetValue("StretchVertically", true); set => SetValue("StretchVertically", value); }
        public bool Enabled { get => GetValue("Enabled", true); set => SetValue("Enabled", value); }

        /// <summary>Forgets a locally set value, so the default shows again.</summary>
        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            // The flags argument is ignored: the stub has only local values, so this removes the
            // local value if there is one, whereas Telerik resets the layers the flags name.
            if (property != null && values.Remove(property.Name))
                OnPropertyChanged(property.Name);
        }

        internal bool HasValue(string name) => values.ContainsKey(name);

        internal T GetValue<T>(string name, T defaultValue)
        {
            return values.TryGetValue(name, out var v) && v is T t ? t : defaultValue;
        }

        internal void SetValue(string name, object value)
        {
            values[name] = value;
            OnPropertyChanged(name);
        }

        /// <summary>Stores a value without telling the control (used when the control itself changed it).</summary>
        internal void StoreValue(string name, object value) => values[name] = value;

        protected virtual void OnPropertyChanged(string name)
        {
            ElementTree?.OnElementChanged(this, name);
        }

        internal virtual IElementHost ElementTree
        {
            get
            {
                RadElement e = this;
                while (e.Parent != null) e = e.Parent;
                return (e as RootRadElement)?.Host;
            }
        }

        /// <summary>The control when this element is the main element of a control's tree (the root's first child).</summary>
        internal Control MainOwner => Parent is RootRadElement r && r.Host != null && r.GetChildAt(0) == this ? r.Host.Control : null;
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty FontProperty = new RadProperty("Font");
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor");
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor");

        public virtual Color ForeColor { get => GetValue("ForeColor", Color.Empty); set => SetValue("ForeColor", value); }
        public virtual Color BackColor { get => GetValue("BackColor", Color.Empty); set => SetValue("BackColor", value); }
        /// <summary>
        /// An unset Font gives null here, where Telerik's element falls back to an inherited or
        /// default font; ControlTree then leaves the control's font unchanged.
        /// </summary>
        public virtual Font Font { get => GetValue<Font>("Font", null); set => SetValue("Font", value); }
        public SmoothingMode SmoothingMode { get => GetValue("SmoothingMode", SmoothingMode.Default); set => SetValue("SmoothingMode", value); }
    }

    /// <summary>An element with text that raises input events.</summary>
    public class RadItem : VisualElement
    {
        public virtual string Text
        {
            get { Control c = MainOwner; return c != null ? c.Text : GetValue("Text", ""); }
            set => SetValue("Text", value ?? "");
        }

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;

        protected internal virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);
        protected internal virtual void OnDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        protected internal virtual void OnKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        protected internal virtual void OnKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
    }

    /// <summary>The root of a control's element tree.</summary>
    public class RootRadElement : RadItem
    {
        internal IElementHost Host { get; set; }
        internal override IElementHost ElementTree => Host;

        /// <summary>
        /// ApplyShapeToControl and the shadow and string values below are only stored. Telerik
        /// clips the control to its shape when ApplyShapeToControl is true; this stub never does.
        /// </summary>
        public bool ApplyShapeToControl { get => GetValue("ApplyShapeToControl", false); set => SetValue("ApplyShapeToControl", value); }
        public Color ShadowColor { get => GetValue("ShadowColor", Color.Empty); set => SetValue("ShadowColor", value); }
        public int ShadowDepth { get => GetValue("ShadowDepth", 0); set => SetValue("ShadowDepth", value); }
        public bool ShowShadow { get => GetValue("ShowShadow", false); set => SetValue("ShowShadow", value); }
        public SizeF AlignmentOffset { get => GetValue("AlignmentOffset", SizeF.Empty); set => SetValue("AlignmentOffset", value); }
        public StringAlignment StringAlignment { get => GetValue("StringAlignment", StringAlignment.Near); set => SetValue("StringAlignment", value); }
        public string StringValue { get => GetValue("StringValue", ""); set => SetValue("StringValue", value); }

        /// <summary>Key combinations that click the owning control (buttons).</summary>
        public RadItemOwnerCollection Shortcuts
        {
            get => GetValue<RadItemOwnerCollection>("Shortcuts", null);
            set => SetValue("Shortcuts", value);
        }
    }

    /// <summary>Shapes a control may be clipped to; this stand-in keeps them as plain values.</summary>
    public class ElementShape : System.ComponentModel.Component { }
    /// <summary>
    /// These shapes have no members and build no outline, whereas Telerik's shapes create the path
    /// a control is clipped to; RoundRectShape there also takes a corner radius.
    /// </summary>
    public class RoundRectShape : ElementShape { }
    public class ChamferedRectShape : ElementShape { }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ImageScaling { None, SizeToFit }
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Tests
{
    public class DonutShape : Telerik.WinControls.ElementShape { }
}

namespace Telerik.WinControls.Primitives
{
    using Telerik.WinControls.Enumerations;

    public class BasePrimitive : VisualElement { }

    public class FillPrimitive : BasePrimitive
    {
        /// <summary>
        /// The extra gradient colours and GradientStyle are only stored. A fill primitive's
        /// BackColor directly under the main element reaches the control as a flat colour, while
        /// Telerik paints the gradient.
        /// </summary>
        public Color BackColor2 { get => GetValue("BackColor2", Color.Empty); set => SetValue("BackColor2", value); }
        public Color BackColor3 { get => GetValue("BackColor3", Color.Empty); set => SetValue("BackColor3", value); }
        public Color BackColor4 { get => GetValue("BackColor4", Color.Empty); set => SetValue("BackColor4", value); }
        public GradientStyles GradientStyle { get => GetValue("GradientStyle", GradientStyles.Linear); set => SetValue("GradientStyle", value); }
    }

    public class BorderPrimitive : BasePrimitive
    {
        /// <summary>
        /// None of the border colours are drawn, and ControlTree skips a border's BackColor;
        /// Telerik's border primitive paints the edges from them.
        /// </summary>
        public Color ForeColor2 { get => GetValue("ForeColor2", Color.Empty); set => SetValue("ForeColor2", value); }
        public Color ForeColor3 { get => GetValue("ForeColor3", Color.Empty); set => SetValue("ForeColor3", value); }
        public Color ForeColor4 { get => GetValue("ForeColor4", Color.Empty); set => SetValue("ForeColor4", value); }
        public Color InnerColor { get => GetValue("InnerColor", Color.Empty); set => SetValue("InnerColor", value); }
        public Color InnerColor2 { get => GetValue("InnerColor2", Color.Empty); set => SetValue("InnerColor2", value); }
        public Color InnerColor3 { get => GetValue("InnerColor3", Color.Empty); set => SetValue("InnerColor3", value); }
        public Color InnerColor4 { get => GetValue("InnerColor4", Color.Empty); set => SetValue("InnerColor4", value); }
        public Color TopColor { get => GetValue("TopColor", Color.Empty); set => SetValue("TopColor", value); }
        public Color BottomColor { get => GetValue("BottomColor", Color.Empty); set => SetValue("BottomColor", value); }
        public Color LeftColor { get => GetValue("LeftColor", Color.Empty); set => SetValue("LeftColor", value); }
        public Color RightColor { get => GetValue("RightColor", Color.Empty); set => SetValue("RightColor", value); }
        public Color TopShadowColor { get => GetValue("TopShadowColor", Color.Empty); set => SetValue("TopShadowColor", value); }
        public Color BottomShadowColor { get => GetValue("BottomShadowColor", Color.Empty); set => SetValue("BottomShadowColor", value); }
        public Color LeftShadowColor { get => GetValue("LeftShadowColor", Color.Empty); set => SetValue("LeftShadowColor", value); }
        public Color RightShadowColor { get => GetValue("RightShadowColor", Color.Empty); set => SetValue("RightShadowColor", value); }
    }

    public class TextPrimitive : BasePrimitive
    {
        public string StringValue { get => GetValue("StringValue", ""); set => SetValue("StringValue", value ?? ""); }
        public bool AutoEllipsis { get => GetValue("AutoEllipsis", true); set => SetValue("AutoEllipsis", value); }
    }

    /// <summary>
    /// Shows an image. The designers reach a button's image slot both as an image and as a text
    /// primitive, so in this stand-in the image primitive also carries the text values.
    /// </summary>
    public class ImagePrimitive : TextPrimitive
    {
        public Image Image { get => GetValue<Image>("Image", null); set => SetValue("Image", value); }
        public ImageScaling ImageScaling { get => GetValue("ImageScaling", ImageScaling.None); set => SetValue("ImageScaling", value); }
        public ImageLayout ImageLayout { get => GetValue("ImageLayout", ImageLayout.None); set => SetValue("ImageLayout", value); }
    }
}
