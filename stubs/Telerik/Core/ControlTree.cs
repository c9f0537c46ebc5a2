// Stand-in for Telerik UI for WinForms: links a control to its element tree and hands element values
// (text, image, font, colours, visibility) on to the WinForms control.
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls
{
    internal sealed class ControlTree : IElementHost
    {
        private readonly Action<RadElement, string> special;

        public ControlTree(Control control, RadElement main, Action<RadElement, string> special = null)
        {
            Control = control;
            this.special = special;
            Root = new RootRadElement();
            Root.Host = this;
            if (main != null) Root.Children.Add(main);
        }

        public Control Control { get; }
        public RootRadElement Root { get; }
        public RadElement Main => Root.GetChildAt(0);

        public void OnElementChanged(RadElement element, string property)
        {
            try
            {
                special?.Invoke(element, property);
                Apply(element, property);
            }
            catch (ArgumentException)
            {
                // a value the WinForms control refuses (e.g. a transparent back colour) is kept on the element only
            }
        }

        /// <summary>
        /// Telerik paints every element itself; this stub shows only the property names below, and
        /// only from the main element, the root, or (for BackColor) a fill primitive directly under
        /// main. A ForeColor set on a nested element, for example, changes nothing on screen.
        /// </summary>
        private void Apply(RadElement element, string property)
        {
            bool main = element == Main || element == Root;
            bool mainPart = main || element.Parent == Main && element is FillPrimitive;
            switch (property)
            {
                case "Text":
                    if (main && element is RadItem) Control.Text = element.GetValue("Text", "");
                    break;
                case "StringValue":
                    // the text slot of a button's element shows the button's text
                    if (element is TextPrimitive tp && !(element is ImagePrimitive && tp.StringValue.Length == 0) && ButtonPart(element))
                        Control.Text = tp.StringValue;
                    break;
                case "Font":
                    Font f = ((VisualElement)element).Font;
                    if (f != null && (main || element is TextPrimitive && ButtonPart(element))) Control.Font = f;
                    break;
                case "ForeColor":
                    Color fc = ((VisualElement)element).ForeColor;
                    if (main && !fc.IsEmpty) Control.ForeColor = fc;
                    break;
                case "BackColor":
                    Color bc = ((VisualElement)element).BackColor;
                    if (mainPart && !bc.IsEmpty && !(element is BorderPrimitive)) Control.BackColor = bc;
                    break;
                case "Visibility":
                    if (element == Main) Control.Visible = element.Visibility == ElementVisibility.Visible;
                    break;
                case "RightToLeft":
                    if (main) Control.RightToLeft = element.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
                    break;
                case "Enabled":
                    if (main) Control.Enabled = element.Enabled;
                    break;
            }
        }

        private bool ButtonPart(RadElement element)
        {
            if (!(Main is Telerik.WinControls.UI.RadButtonItem)) return false;
            for (RadElement e = element; e != null; e = e.Parent)
                if (e == Main) return true;
            return false;
        }
    }
}
