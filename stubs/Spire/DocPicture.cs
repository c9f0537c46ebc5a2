// Stand-in for Spire.Doc (Spire.Doc.Fields.DocPicture): an image in a paragraph, stored as a PNG part
// of the document and drawn inline, or floating when a text wrapping style is given.
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using Spire.Doc.Documents;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Spire.Doc.Fields
{
    public class DocPicture
    {
        private const long EmuPerPoint = 12700;
        private readonly W.Run _run;
        private readonly string _relationshipId;
        private readonly int _id;
        private float _width;
        private float _height;
        private TextWrappingStyle? _wrapping;
        private ShapeHorizontalAlignment? _alignment;

        internal DocPicture(Document document, OpenXmlPart part, W.Run run, Image image)
        {
            _run = run;
            _id = document.NextDrawingId();
            ImagePart imagePart;
            var header = part as HeaderPart;
            var footer = part as FooterPart;
            if (header != null) imagePart = header.AddImagePart(ImagePartType.Png);
            else if (footer != null) imagePart = footer.AddImagePart(ImagePartType.Png);
            else imagePart = ((MainDocumentPart)part).AddImagePart(ImagePartType.Png);
            using (var png = new MemoryStream())
            {
                image.Save(png, ImageFormat.Png);
                png.Position = 0;
                imagePart.FeedData(png);
            }
            _relationshipId = part.GetIdOfPart(imagePart);
            _width = image.Width * 72f / (image.HorizontalResolution > 0 ? image.HorizontalResolution : 96f);
            _height = image.Height * 72f / (image.VerticalResolution > 0 ? image.VerticalResolution : 96f);
            Write();
        }

        /// <summary>Width in points.</summary>
        public float Width
        {
            get { return _width; }
            set { _width = value; Write(); }
        }

        /// <summary>Height in points.</summary>
        public float Height
        {
            get { return _height; }
            set { _height = value; Write(); }
        }

        /// <summary>How text flows around the picture; setting it makes the picture float.</summary>
        public TextWrappingStyle TextWrappingStyle
        {
            // Until a wrapping style is set, this returns TopAndBottom while the picture is still
            // written inline. Spire.Doc instead reports TextWrappingStyle.Inline for an inline
            // picture, and its enum has that member; this stub's enum does not.
            get { return _wrapping ?? TextWrappingStyle.TopAndBottom; }
            set { _wrapping = value; Write(); }
        }

        /// <summary>Where a floating picture sits across its column.</summary>
        public ShapeHorizontalAlignment HorizontalAlignment
        {
            get { return _alignment ?? ShapeHorizontalAlignment.Left; }
            set { _alignment = value; Write(); }
        }

        /// <summary>(Re)writes the run's drawing from the current settings.</summary>
        private void Write()
        {
            _run.RemoveAllChildren<W.Drawing>();
            var cx = ((long)System.Math.Round(_width * EmuPerPoint)).ToString(CultureInfo.InvariantCulture);
            var cy = ((long)System.Math.Round(_height * EmuPerPoint)).ToString(CultureInfo.InvariantCulture);
            var name = "Picture " + _id;
            var graphic =
                "<a:graphic><a:graphicData uri=\"http://schemas.openxmlformats.org/drawingml/2006/picture\">" +
                "<pic:pic><pic:nvPicPr><pic:cNvPr id=\"0\" name=\"" + name + ".png\"/><pic:cNvPicPr/></pic:nvPicPr>" +
                "<pic:blipFill><a:blip r:embed=\"" + _relationshipId + "\"/><a:stretch><a:fillRect/></a:stretch></pic:blipFill>" +
                "<pic:spPr><a:xfrm><a:off x=\"0\" y=\"0\"/><a:ext cx=\"" + cx + "\" cy=\"" + cy + "\"/></a:xfrm>" +
                "<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom></pic:spPr></pic:pic></a:graphicData></a:graphic>";
            var docPr = "<wp:docPr id=\"" + _id + "\" name=\"" + name + "\"/>";
            string shape;
            if (_wrapping == null)
            {
                shape = "<wp:inline distT=\"0\" distB=\"0\" distL=\"0\" distR=\"0\"><wp:extent cx=\"" + cx + "\" cy=\"" + cy + "\"/>" +
                        docPr + "<wp:cNvGraphicFramePr><a:graphicFrameLocks noChangeAspect=\"1\"/></wp:cNvGraphicFramePr>" +
                        graphic + "</wp:inline>";
            }
            else
            {
                var behind = _wrapping == TextWrappingStyle.Behind ? "1" : "0";
                var wrap = _wrapping == TextWrappingStyle.TopAndBottom ? "<wp:wrapTopAndBottom/>" : "<wp:wrapNone/>";
                var positionH = _alignment == null
                    ? "<wp:positionH relativeFrom=\"column\"><wp:posOffset>0</wp:posOffset></wp:positionH>"
                    : "<wp:positionH relativeFrom=\"column\"><wp:align>" + (_alignment == ShapeHorizontalAlignment.Center ? "center" : "left") + "</wp:align></wp:positionH>";
                shape = "<wp:anchor distT=\"0\" distB=\"0\" distL=\"0\" distR=\"0\" simplePos=\"0\" relativeHeight=\"" + _id +
                        "\" behindDoc=\"" + behind + "\" locked=\"0\" layoutInCell=\"1\" allowOverlap=\"1\">" +
                        "<wp:simplePos x=\"0\" y=\"0\"/>" + positionH +
                        "<wp:positionV relativeFrom=\"paragraph\"><wp:posOffset>0</wp:posOffset></wp:positionV>" +
                        "<wp:extent cx=\"" + cx + "\" cy=\"" + cy + "\"/><wp:effectExtent l=\"0\" t=\"0\" r=\"0\" b=\"0\"/>" + wrap +
                        docPr + "<wp:cNvGraphicFramePr/>" + graphic + "</wp:anchor>";
            }
            var xml = "<w:drawing xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"" +
                      " xmlns:wp=\"http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing\"" +
                      " xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\"" +
                      " xmlns:pic=\"http://schemas.openxmlformats.org/drawingml/2006/picture\"" +
                      " xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\">" + shape + "</w:drawing>";
            _run.AppendChild(new W.Drawing(xml));
        }
    }
}
