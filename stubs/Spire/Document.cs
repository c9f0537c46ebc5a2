// Stand-in for Spire.Doc (Document): a Word document built, loaded, searched-and-replaced and saved
// as .docx through the Open XML SDK (DocumentFormat.OpenXml). Only the members the program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using Spire.Doc.Documents;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc
{
    /// <summary>
    /// Only two members here. Spire.Doc's FileFormat also names other formats, such as Doc, Rtf,
    /// Html and Pdf.
    /// </summary>
    public enum FileFormat
    {
        Docx,
        Docx2013
    }

    public class Document
    {
        private MemoryStream _stream;
        internal WordprocessingDocument Package { get; private set; }
        private int _drawingId;

        public Document()
        {
            _stream = new MemoryStream();
            Package = WordprocessingDocument.Create(_stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
            var main = Package.AddMainDocumentPart();
            main.Document = new W.Document(new W.Body());
            var styles = main.AddNewPart<StyleDefinitionsPart>();
            styles.Styles = new W.Styles();
            Sections = new SectionCollection();
            Styles = new StyleCollection(this);
        }

        public SectionCollection Sections { get; private set; }
        public StyleCollection Styles { get; private set; }

        internal MainDocumentPart Main
        {
            get { return Package.MainDocumentPart; }
        }

        internal W.Body Body
        {
            get { return Main.Document.Body; }
        }

        internal int NextDrawingId()
        {
            return ++_drawingId;
        }

        /// <summary>Adds a section (A4, margins of one inch) after the existing ones.</summary>
        public Section AddSection()
        {
            var last = Body.Elements<W.SectionProperties>().LastOrDefault();
            if (last != null)
            {
                // The section before ends with a paragraph carrying its properties.
                last.Remove();
                Body.AppendChild(new W.Paragraph(new W.ParagraphProperties(last)));
            }
            var properties = Section.NewProperties();
            Body.AppendChild(properties);
            var section = new Section(this, properties);
            Sections.Add(section);
            return section;
        }

        /// <summary>The last paragraph of the document's body.</summary>
        public Paragraph LastParagraph
        {
            get
            {
                var p = Body.Elements<W.Paragraph>().LastOrDefault();
                return p == null ? null : new Paragraph(this, Main, p);
            }
        }

        /// <summary>Opens a .docx file; the document then holds its content (the file stays untouched).</summary>
        public void LoadFromFile(string fileName)
        {
            var bytes = File.ReadAllBytes(fileName);
            var stream = new MemoryStream();
            stream.Write(bytes, 0, bytes.Length);
            stream.Position = 0;
            // Only a .docx (Open XML) package opens here; any other file fails in
            // WordprocessingDocument.Open. Spire.Doc's LoadFromFile also reads other formats, such
            // as .doc and .rtf.
            Package = WordprocessingDocument.Open(stream, true);
            _stream = stream;
            _drawingId = Package.MainDocumentPart.Document.Descendants<DocumentFormat.OpenXml.Drawing.Wordprocessing.DocProperties>()
                .Select(d => (int)d.Id.Value).DefaultIfEmpty(0).Max();
            Sections = new SectionCollection();
            foreach (var properties in Body.Descendants<W.SectionProperties>().ToList())
                Sections.Add(new Section(this, properties));
            Styles = new StyleCollection(this);
        }

        /// <summary>
        /// Replaces every occurrence of matchString in the text of the body, headers and footers
        /// (each text piece on its own: a match split over two pieces is not found). With
        /// wholeWord, a match must not touch a letter, digit or '_' on either side. Line breaks in
        /// newValue become line breaks of the document. Returns the number of replacements.
        /// </summary>
        public int Replace(string matchString, string newValue, bool caseSensitive, bool wholeWord)
        {
            if (string.IsNullOrEmpty(matchString)) return 0;
            newValue = newValue ?? "";
            var roots = new List<DocumentFormat.OpenXml.OpenXmlElement> { Main.Document };
            roots.AddRange(Main.HeaderParts.Select(h => (DocumentFormat.OpenXml.OpenXmlElement)h.Header));
            roots.AddRange(Main.FooterParts.Select(f => (DocumentFormat.OpenXml.OpenXmlElement)f.Footer));

            var comparison = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var count = 0;
            foreach (var root in roots)
            {
                foreach (var text in root.Descendants<W.Text>().ToList())
                {
                    var value = text.Text;
                    var replaced = ReplaceIn(value, matchString, newValue, comparison, wholeWord, ref count);
                    if (replaced != value) Paragraph.SetRunText(text, replaced);
                }
            }
            return count;
        }

        private static string ReplaceIn(string text, string match, string newValue, StringComparison comparison, bool wholeWord, ref int count)
        {
            var result = new System.Text.StringBuilder();
            var start = 0;
            while (true)
            {
                var at = text.IndexOf(match, start, comparison);
                while (at >= 0 && wholeWord && !IsWholeWord(text, at, match.Length))
                    at = text.IndexOf(match, at + 1, comparison);
                if (at < 0) break;
                result.Append(text, start, at - start).Append(newValue);
                start = at + match.Length;
                count++;
            }
            result.Append(text, start, text.Length - start);
            return result.ToString();
        }

        private static bool IsWholeWord(string text, int at, int length)
        {
            Func<char, bool> wordChar = c => char.IsLetterOrDigit(c) || c == '_';
            if (at > 0 && wordChar(text[at - 1])) return false;
            var after = at + length;
            return after >= text.Length || !wordChar(text[after]);
        }

        /// <summary>Writes the document as a .docx file (both formats give the same Word 2007+ file).</summary>
        public void SaveToFile(string fileName, FileFormat fileFormat)
        {
            using (Package.Clone(fileName))
            {
            }
        }
    }

    public class SectionCollection
    {
        private readonly List<Section> _sections = new List<Section>();

        internal void Add(Section section)
        {
            _sections.Add(section);
        }

        public Section this[int index]
        {
            get { return _sections[index]; }
        }
    }

    public class StyleCollection
    {
        private readonly Document _document;

        internal StyleCollection(Document document)
        {
            _document = document;
        }

        /// <summary>Adds the style to the document, replacing a style of the same name.</summary>
        public void Add(ParagraphStyle style)
        {
            var part = _document.Main.StyleDefinitionsPart ?? _document.Main.AddNewPart<StyleDefinitionsPart>();
            if (part.Styles == null) part.Styles = new W.Styles();
            foreach (var old in part.Styles.Elements<W.Style>().Where(s => s.StyleId == style.Element.StyleId && s != style.Element).ToList())
                old.Remove();
            if (style.Element.Parent != part.Styles)
            {
                if (style.Element.Parent != null) style.Element.Remove();
                part.Styles.AppendChild(style.Element);
            }
        }
    }

    public class Section
    {
        private readonly Document _document;
        internal W.SectionProperties Properties { get; private set; }

        internal Section(Document document, W.SectionProperties properties)
        {
            _document = document;
            Properties = properties;
            HeadersFooters = new HeadersFooters(document, this);
            PageSetup = new PageSetup(properties);
        }

        internal static W.SectionProperties NewProperties()
        {
            return new W.SectionProperties(
                new W.PageSize { Width = 11906U, Height = 16838U },
                new W.PageMargin { Top = 1440, Right = 1440U, Bottom = 1440, Left = 1440U, Header = 720U, Footer = 720U, Gutter = 0U });
        }

        public HeadersFooters HeadersFooters { get; private set; }
        public PageSetup PageSetup { get; private set; }

        /// <summary>Adds an empty paragraph at the end of the section.</summary>
        public Paragraph AddParagraph()
        {
            var p = new W.Paragraph();
            var holder = Properties.Parent as W.ParagraphProperties;
            if (holder != null)
                holder.Parent.InsertBeforeSelf(p); // a section ended by a paragraph: add before that paragraph
            else
                Properties.InsertBeforeSelf(p);
            return new Paragraph(_document, _document.Main, p);
        }
    }

    public class PageSetup
    {
        private readonly W.SectionProperties _properties;

        internal PageSetup(W.SectionProperties properties)
        {
            _properties = properties;
        }

        /// <summary>Page width and height in points.</summary>
        public System.Drawing.SizeF PageSize
        {
            get
            {
                var size = _properties.GetFirstChild<W.PageSize>();
                return size == null ? Documents.PageSize.A4 : new System.Drawing.SizeF(size.Width.Value / 20f, size.Height.Value / 20f);
            }
            set
            {
                var size = _properties.GetFirstChild<W.PageSize>();
                if (size == null)
                {
                    size = new W.PageSize();
                    _properties.PrependChild(size);
                }
                size.Width = (uint)Math.Round(value.Width * 20);
                size.Height = (uint)Math.Round(value.Height * 20);
            }
        }
    }

    public class HeadersFooters
    {
        private readonly Document _document;
        private readonly Section _section;
        private HeaderFooter _header;
        private HeaderFooter _footer;

        internal HeadersFooters(Document document, Section section)
        {
            _document = document;
            _section = section;
        }

        /// <summary>The section's header (made on first use).</summary>
        public HeaderFooter Header
        {
            get { return _header ?? (_header = HeaderFooter.ForHeader(_document, _section.Properties)); }
        }

        /// <summary>The section's footer (made on first use).</summary>
        public HeaderFooter Footer
        {
            get { return _footer ?? (_footer = HeaderFooter.ForFooter(_document, _section.Properties)); }
        }
    }

    public class HeaderFooter
    {
        private readonly Document _document;
        private readonly OpenXmlPart _part;
        private readonly DocumentFormat.OpenXml.OpenXmlCompositeElement _root;

        private HeaderFooter(Document document, OpenXmlPart part, DocumentFormat.OpenXml.OpenXmlCompositeElement root)
        {
            _document = document;
            _part = part;
            _root = root;
        }

        internal static HeaderFooter ForHeader(Document document, W.SectionProperties properties)
        {
            var reference = properties.Elements<W.HeaderReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
            HeaderPart part;
            if (reference != null)
                part = (HeaderPart)document.Main.GetPartById(reference.Id);
            else
            {
                part = document.Main.AddNewPart<HeaderPart>();
                part.Header = new W.Header();
                properties.PrependChild(new W.HeaderReference { Type = W.HeaderFooterValues.Default, Id = document.Main.GetIdOfPart(part) });
            }
            return new HeaderFooter(document, part, part.Header);
        }

        internal static HeaderFooter ForFooter(Document document, W.SectionProperties properties)
        {
            var reference = properties.Elements<W.FooterReference>().FirstOrDefault(r => r.Type == null || r.Type.Value == W.HeaderFooterValues.Default);
            FooterPart part;
            if (reference != null)
                part = (FooterPart)document.Main.GetPartById(reference.Id);
            else
            {
                part = document.Main.AddNewPart<FooterPart>();
                part.Footer = new W.Footer();
                // Footer references follow the header references.
                var lastHeader = properties.Elements<W.HeaderReference>().LastOrDefault();
                var footerReference = new W.FooterReference { Type = W.HeaderFooterValues.Default, Id = document.Main.GetIdOfPart(part) };
                if (lastHeader != null) lastHeader.InsertAfterSelf(footerReference);
                else properties.PrependChild(footerReference);
            }
            return new HeaderFooter(document, part, part.Footer);
        }

        public Paragraph AddParagraph()
        {
            var p = _root.AppendChild(new W.Paragraph());
            return new Paragraph(_document, _part, p);
        }
    }
}
