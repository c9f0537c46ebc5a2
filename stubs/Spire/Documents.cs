// Stand-in for Spire.Doc (Spire.Doc.Documents): paragraphs, paragraph styles and their formats,
// written into the Open XML of the document. Only the members the program calls.
using System;
using System.Drawing;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Spire.Doc.Fields;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc.Documents
{
    public enum HorizontalAlignment
    {
        Center,
        Right,
        Justify
    }

    public enum TextWrappingStyle
    {
        InFrontOfText,
        Behind,
        TopAndBottom
    }

    public enum ShapeHorizontalAlignment
    {
        Left,
        Center
    }

    /// <summary>Paper sizes in points.</summary>
    public static class PageSize
    {
        public static SizeF A4
        {
            get { return new SizeF(595.3f, 841.9f); }
        }

        public static SizeF A5
        {
            get { return new SizeF(419.55f, 595.3f); }
        }
    }

    public class Paragraph
    {
        private readonly Document _document;
        private readonly OpenXmlPart _part;
        internal W.Paragraph Element { get; private set; }

        internal Paragraph(Document document, OpenXmlPart part, W.Paragraph element)
        {
            _document = document;
            _part = part;
            Element = element;
            Format = new ParagraphFormat(element);
        }

        public ParagraphFormat Format { get; private set; }

        /// <summary>Appends the text as one run; each line break in it becomes a line break of the document.</summary>
        public void AppendText(string text)
        {
            var run = new W.Run();
            var t = new W.Text();
            run.AppendChild(t);
            Element.AppendChild(run);
            SetRunText(t, text ?? "");
        }

        /// <summary>Appends the image held in the bytes of an image file (PNG, JPEG, BMP, GIF...), as AppendPicture(Image).</summary>
        public DocPicture AppendPicture(byte[] imageBytes)
        {
            using (var stream = new System.IO.MemoryStream(imageBytes))
            using (var image = Image.FromStream(stream))
                return AppendPicture(image);
        }

        /// <summary>Appends the image inline, at its own size (pixels at its resolution, in points).</summary>
        public DocPicture AppendPicture(Image image)
        {
            var run = Element.AppendChild(new W.Run());
            return new DocPicture(_document, _part, run, image);
        }

        /// <summary>Gives the paragraph the style of that name (added to the document's styles).</summary>
        public void ApplyStyle(string styleName)
        {
            var properties = Format.Properties();
            properties.ParagraphStyleId = new W.ParagraphStyleId { Val = ParagraphStyle.IdOf(styleName) };
        }

        /// <summary>
        /// Puts text in place of the text element: line breaks in it split it into text elements
        /// with line-break elements between them, in the same run.
        /// </summary>
        internal static void SetRunText(W.Text element, string text)
        {
            var lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            element.Text = lines[0];
            element.Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve;
            DocumentFormat.OpenXml.OpenXmlElement last = element;
            foreach (var line in lines.Skip(1))
            {
                var br = new W.Break();
                last.InsertAfterSelf(br);
                var t = new W.Text(line) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve };
                br.InsertAfterSelf(t);
                last = t;
            }
        }
    }

    public class ParagraphFormat
    {
        private readonly W.Paragraph _paragraph;
        private HorizontalAlignment? _alignment;

        internal ParagraphFormat(W.Paragraph paragraph)
        {
            _paragraph = paragraph;
        }

        internal W.ParagraphProperties Properties()
        {
            return _paragraph.ParagraphProperties ?? (_paragraph.ParagraphProperties = new W.ParagraphProperties());
        }

        /// <summary>
        /// Where the lines sit; Right is the right edge of the page also in a right-to-left
        /// paragraph (written as its start edge there).
        /// </summary>
        public HorizontalAlignment HorizontalAlignment
        {
            get { return _alignment ?? HorizontalAlignment.Justify; }
            set
            {
                _alignment = value;
                WriteAlignment();
            }
        }

        /// <summary>Right-to-left paragraph.</summary>
        public bool IsBidi
        {
            get { return _paragraph.ParagraphProperties?.BiDi != null; }
            set
            {
                Properties().BiDi = value ? new W.BiDi() : null;
                WriteAlignment();
            }
        }

        private void WriteAlignment()
        {
            if (_alignment == null) return;
            W.JustificationValues value;
            switch (_alignment.Value)
            {
                case HorizontalAlignment.Center: value = W.JustificationValues.Center; break;
                case HorizontalAlignment.Right: value = IsBidi ? W.JustificationValues.Start : W.JustificationValues.Right; break;
                default: value = W.JustificationValues.Both; break;
            }
            Properties().Justification = new W.Justification { Val = value };
        }
    }

    public class ParagraphStyle
    {
        public ParagraphStyle(Document document)
        {
            Element = new W.Style { Type = W.StyleValues.Paragraph, CustomStyle = true };
            CharacterFormat = new CharacterFormat(Element);
        }

        internal W.Style Element { get; private set; }

        internal static string IdOf(string name)
        {
            return new string((name ?? "").Where(char.IsLetterOrDigit).ToArray());
        }

        public string Name
        {
            get { return Element.StyleName?.Val; }
            set
            {
                Element.StyleId = IdOf(value);
                Element.StyleName = new W.StyleName { Val = value };
            }
        }

        public CharacterFormat CharacterFormat { get; private set; }
    }

    /// <summary>Font of a style; the complex-script (Persian) font and size are set alike.</summary>
    public class CharacterFormat
    {
        private readonly W.Style _style;

        internal CharacterFormat(W.Style style)
        {
            _style = style;
        }

        private W.StyleRunProperties Properties()
        {
            return _style.StyleRunProperties ?? (_style.StyleRunProperties = new W.StyleRunProperties());
        }

        public string FontName
        {
            get { return _style.StyleRunProperties?.RunFonts?.Ascii; }
            set { Properties().RunFonts = new W.RunFonts { Ascii = value, HighAnsi = value, ComplexScript = value, EastAsia = value }; }
        }

        /// <summary>Size in points.</summary>
        public float FontSize
        {
            get
            {
                var size = _style.StyleRunProperties?.FontSize?.Val;
                return size == null ? 0 : float.Parse(size.Value, System.Globalization.CultureInfo.InvariantCulture) / 2;
            }
            set
            {
                var halfPoints = ((int)Math.Round(value * 2)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                Properties().FontSize = new W.FontSize { Val = halfPoints };
                Properties().FontSizeComplexScript = new W.FontSizeComplexScript { Val = halfPoints };
            }
        }

        public bool Bold
        {
            get { return _style.StyleRunProperties?.Bold != null; }
            set
            {
                Properties().Bold = value ? new W.Bold() : null;
                Properties().BoldComplexScript = value ? new W.BoldComplexScript() : null;
            }
        }

        public Color TextColor
        {
            get
            {
                var hex = _style.StyleRunProperties?.Color?.Val?.Value;
                return hex == null || hex == "auto" ? Color.Empty : ColorTranslator.FromHtml("#" + hex);
            }
            set { Properties().Color = new W.Color { Val = string.Format("{0:X2}{1:X2}{2:X2}", value.R, value.G, value.B) }; }
        }
    }
}
