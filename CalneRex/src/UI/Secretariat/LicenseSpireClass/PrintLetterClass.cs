/*
 * Builds Word letters with Spire.Doc in two steps: it writes a template full of brace placeholders
 * into a LettersFiles folder under the startup path, then reloads that template and replaces each
 * placeholder with a real value. CreateLetterSample lays out the official letter from the shared
 * secretariat settings: header, signature and background images, footer texts, which labels to
 * show, and page size. PrintLetter regenerates that template, fills it from a PrintLetter
 * instance, saves the result under a name derived from the letter number and opens it.
 * CreateLetterSampleForHelp and PrintHelpDoc use the same pattern for a simpler help document with
 * one image. The tokens each template method writes must match, character for character, the
 * tokens its partner method replaces.
 */
using Spire.Doc;
using Spire.Doc.Documents;
using Spire.Doc.Fields;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DNTPersianUtils.Core;
using HorizontalAlignment = Spire.Doc.Documents.HorizontalAlignment;

namespace CalneRex.UI.Secretariat.LicenseSpireClass
{
    class PrintLetterClass
    {
        /// <summary>
        /// Writes LetterTemplate.docx, overwriting any earlier copy, so the template always
        /// reflects the settings at the moment of the call. It fills in no letter data; it only
        /// places tokens such as {letterNumber} and {maintext} for PrintLetter to replace.
        /// </summary>
        public static void CreateLetterSample()
        {
            Document document = new Document();
            Section section = document.AddSection();

            //Send Header & Footer
            if (Common.Secretariat.SeCommonBll.LetterHeaderImage != null)
            {
                // document.Sections[0] is the section just added, so the header image sits on that
                // section's pages.
                HeaderFooter header = document.Sections[0].HeadersFooters.Header;
                Paragraph headerparagraph = header.AddParagraph();
                DocPicture picture = headerparagraph.AppendPicture(Common.Secretariat.SeCommonBll.LetterHeaderImage);
                // The image is forced to 530 by 70 whatever its own proportions, so a header image
                // with a different aspect ratio is stretched.
                picture.Width = 530;
                picture.Height = 70;
                picture.HorizontalAlignment = ShapeHorizontalAlignment.Left;
            }

            // A footer is built only when at least one of the four texts is non-empty. With all
            // four null or empty, the section gets no footer paragraph at all.
            if ((!string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.FirstLetterPrintText) ||
                !string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.SecondLetterPrintText) ||
                !string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.ThirdLetterPrintText)) ||
                !string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.FourthLetterPrintText))
            {
                HeaderFooter footer = section.HeadersFooters.Footer;
                Paragraph footerparagraph = footer.AddParagraph();

                // Styles are added to document.Styles before being applied by name, because
                // ApplyStyle looks the name up in the document's style collection.
                ParagraphStyle style = new ParagraphStyle(document);
                style.Name = "titleStyle12";
                style.CharacterFormat.Bold = false;
                style.CharacterFormat.TextColor = Color.Black;
                style.CharacterFormat.FontName = "Vazir FD";
                style.CharacterFormat.FontSize = 9;
                document.Styles.Add(style);
                footerparagraph.ApplyStyle("titleStyle12");

                footerparagraph.Format.HorizontalAlignment = HorizontalAlignment.Justify;
                footerparagraph.Format.IsBidi = true;
                // The texts are appended in order into one paragraph. Each of the second to fourth
                // texts is prefixed with a line break, so each becomes its own line.
                if (!string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.FirstLetterPrintText)) footerparagraph.AppendText(Common.Secretariat.SeCommonBll.FirstLetterPrintText);
                if (!string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.SecondLetterPrintText)) footerparagraph.AppendText(Environment.NewLine + Common.Secretariat.SeCommonBll.SecondLetterPrintText);
                if (!string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.ThirdLetterPrintText)) footerparagraph.AppendText(Environment.NewLine + Common.Secretariat.SeCommonBll.ThirdLetterPrintText);
                if (!string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.FourthLetterPrintText)) footerparagraph.AppendText(Environment.NewLine + Common.Secretariat.SeCommonBll.FourthLetterPrintText);

            }


            // The centred bold title line is added only when the NoPrintTopTopic flag is off.
            if (!Common.Secretariat.SeCommonBll.NoPrintTopTopic)
            {
                Paragraph paragraph_title = section.AddParagraph();
                paragraph_title.AppendText("بسمه تعالی");

                ParagraphStyle paraStyle = new ParagraphStyle(document);
                paraStyle.Name = "titleStyle";
                paraStyle.CharacterFormat.TextColor = Color.Black;
                paraStyle.CharacterFormat.FontName = "Vazir FD";
                paraStyle.CharacterFormat.FontSize = 12;
                paraStyle.CharacterFormat.Bold = true;

                document.Styles.Add(paraStyle);
                paragraph_title.ApplyStyle("titleStyle");

                paragraph_title.Format.HorizontalAlignment = HorizontalAlignment.Center;
                paragraph_title.Format.IsBidi = true;
                paragraph_title.Format.HorizontalAlignment = HorizontalAlignment.Center;
            }

            // The first body paragraph holds the number, attachment, date and priority lines. Each
            // line is the placeholder, optionally followed by its label.
            Paragraph paragraph_para1 = section.AddParagraph();

            string strpara1="";

            // When the flag is set, the label is omitted and only the placeholder is written;
            // otherwise the label text follows the placeholder on the same line. PrintLetter pads
            // every placeholder value to a common width whichever branch is taken.
            if (Common.Secretariat.SeCommonBll.NoPrintNumberTopic)
                strpara1 += Environment.NewLine + "{letterNumber}" + Environment.NewLine;
            else
                strpara1 += "{letterNumber}" + ":شماره" + Environment.NewLine;

            if (Common.Secretariat.SeCommonBll.NoPrintDateTopic)
                strpara1 += "{attach}" + Environment.NewLine;
            else
                strpara1 += "{attach}" + ":پیوست" + Environment.NewLine;

            if (Common.Secretariat.SeCommonBll.NoPrintAttachTopic)
                strpara1 += "{letterDate}" + Environment.NewLine;
            else
                strpara1 += "{letterDate}" + ":تاریخ" + Environment.NewLine;

            // Priority never has a label. When shown, it is followed by two line breaks, which
            // leave a blank line before the sender and recipient paragraph.
            if (Common.Secretariat.SeCommonBll.NoPrintPrirityTopic)
            {
                strpara1 += "";
            }
            else
            {
                strpara1 += "{priority}" + Environment.NewLine+ Environment.NewLine;
            }

            paragraph_para1.AppendText(strpara1);

            Paragraph paragraph_para2 = section.AddParagraph();
            // The sender and recipient share one paragraph, separated by a line break, and get the
            // 11-point style further down.
            paragraph_para2.AppendText("از: {from}" + Environment.NewLine + "به: {to}");

            Paragraph paragraph_para3 = section.AddParagraph();
            paragraph_para3.AppendText("موضوع: {subject} ");

            Paragraph paragraph_para4 = section.AddParagraph();
            paragraph_para4.AppendText("{maintext}");

            // The body text is 10 points and, like the rest of the letter, uses the Vazir FD font.
            // If that font is missing on the viewing machine, Word substitutes another.
            ParagraphStyle paraStyleMain = new ParagraphStyle(document);
            paraStyleMain.Name = "paraStyleMain";
            paraStyleMain.CharacterFormat.FontName = "Vazir FD";
            paraStyleMain.CharacterFormat.FontSize = 10;
            document.Styles.Add(paraStyleMain);
            paragraph_para4.ApplyStyle("paraStyleMain");

            // The signature image gets its own paragraph before the name and job lines, and is
            // laid in front of the text so it can overlap them.
            if (Common.Secretariat.SeCommonBll.LetterSignImage != null)
            {
                Paragraph paragraph_para4_picture = section.AddParagraph();

                DocPicture picture2 = paragraph_para4_picture.AppendPicture(Common.Secretariat.SeCommonBll.LetterSignImage);
                picture2.Height = 100;
                picture2.Width = 100;
                picture2.TextWrappingStyle = TextWrappingStyle.InFrontOfText;
            }


            Paragraph paragraph_para5 = section.AddParagraph();
            paragraph_para5.AppendText(Environment.NewLine + "{SignName}" + Environment.NewLine + "{SignJob}");

            // The background image is placed behind the text, in a paragraph added after the name
            // and job lines.
            if (Common.Secretariat.SeCommonBll.LetterWhiteImage != null)
            {
                Paragraph paragraph_para5_picture = section.AddParagraph();

                DocPicture picture2 = paragraph_para5_picture.AppendPicture(Common.Secretariat.SeCommonBll.LetterWhiteImage);
                picture2.Height = 150;
                picture2.Width = 100;
                picture2.TextWrappingStyle = TextWrappingStyle.Behind;
            }
            // LastParagraph is the background-image paragraph when that image exists, and
            // otherwise paragraph_para5 itself. The copy list is therefore appended to whichever
            // paragraph came last, and the styles set below through paragraph_para6 land on that
            // same object.
            Paragraph paragraph_para6 = document.LastParagraph;
            paragraph_para6.AppendText("رونوشت: " + Environment.NewLine + "{copytext}" + Environment.NewLine);

            ParagraphStyle paraStyle2 = new ParagraphStyle(document);
            paraStyle2.Name = "paraStyle";
            paraStyle2.CharacterFormat.FontName = "Vazir FD";
            paraStyle2.CharacterFormat.FontSize = 10;
            document.Styles.Add(paraStyle2);

            paragraph_para1.ApplyStyle("paraStyle");
            paragraph_para3.ApplyStyle("paraStyle");
            paragraph_para5.ApplyStyle("paraStyle");
            paragraph_para6.ApplyStyle("paraStyle");

            ParagraphStyle paraStyle1 = new ParagraphStyle(document);
            paraStyle1.Name = "paraStyle1";
            paraStyle1.CharacterFormat.FontName = "Vazir FD";
            paraStyle1.CharacterFormat.FontSize = 11;
            document.Styles.Add(paraStyle1);

            paragraph_para2.ApplyStyle("paraStyle1");

            paragraph_para1.Format.HorizontalAlignment = HorizontalAlignment.Justify;
            paragraph_para2.Format.HorizontalAlignment = HorizontalAlignment.Justify;
            paragraph_para3.Format.HorizontalAlignment = HorizontalAlignment.Justify;
            paragraph_para4.Format.HorizontalAlignment = HorizontalAlignment.Justify;
            paragraph_para5.Format.HorizontalAlignment = HorizontalAlignment.Right;

            // Only the first block is left-to-right; every other paragraph is marked bidirectional
            // for Persian text.
            paragraph_para1.Format.IsBidi = false;
            paragraph_para2.Format.IsBidi = true;
            paragraph_para3.Format.IsBidi = true;
            paragraph_para4.Format.IsBidi = true;
            paragraph_para6.Format.IsBidi = true;
            paragraph_para5.Format.IsBidi = true;

            // The page size comes from the PrintA5 setting: A5 when it is set, otherwise A4.
            section.PageSetup.PageSize = Common.Secretariat.SeCommonBll.PrintA5 ? PageSize.A5 : PageSize.A4;

            var Path1 = Application.StartupPath + @"\LettersFiles";
            if (!System.IO.Directory.Exists(Path1)) System.IO.Directory.CreateDirectory(Path1);
            Path1 += @"\LetterTemplate.docx";
            // Deleting first and then saving replaces any previous template under the same fixed
            // name.
            if (File.Exists(Path1)) File.Delete(Path1);
            document.SaveToFile(Path1, FileFormat.Docx2013);
        }

        /// <summary>
        /// Builds LetterTemplateHelp.docx: a centred title, a body paragraph with the given image
        /// between two text placeholders, and a right-aligned company line.
        /// </summary>
        public static void CreateLetterSampleForHelp(System.Drawing.Image myimage)
        {
            Document document = new Document();
            Section section = document.AddSection();

            Paragraph paragraph_title = section.AddParagraph();
            paragraph_title.AppendText("{title}");

            ParagraphStyle paraStyle = new ParagraphStyle(document);
            paraStyle.Name = "titleStyle";
            paraStyle.CharacterFormat.TextColor = Color.Black;
            paraStyle.CharacterFormat.FontName = "Vazir FD";
            paraStyle.CharacterFormat.FontSize = 12;
            paraStyle.CharacterFormat.Bold = true;

            document.Styles.Add(paraStyle);
            paragraph_title.ApplyStyle("titleStyle");

            paragraph_title.Format.HorizontalAlignment = HorizontalAlignment.Center;
            paragraph_title.Format.IsBidi = true;


            Paragraph paragraph_para4 = section.AddParagraph();
            paragraph_para4.AppendText("{maintext}");


            // The picture is appended inside the same paragraph after {maintext}, so it appears
            // between the two body placeholders. Top-and-bottom wrapping keeps text off its sides,
            // and it is fixed at 200 by 150.
            DocPicture picture = paragraph_para4.AppendPicture(myimage);
            picture.TextWrappingStyle = TextWrappingStyle.TopAndBottom;
            picture.HorizontalAlignment = ShapeHorizontalAlignment.Center;
            picture.Width = 200;
            picture.Height = 150;

            paragraph_para4.AppendText(Environment.NewLine);

            paragraph_para4.AppendText("{maintext2}");



            Paragraph paragraph_para7 = section.AddParagraph();
            paragraph_para7.AppendText("{companyTitle}");

            ParagraphStyle paraStyleMain = new ParagraphStyle(document);
            paraStyleMain.Name = "paraStyleMain";
            paraStyleMain.CharacterFormat.FontName = "Vazir FD";
            paraStyleMain.CharacterFormat.FontSize = 10;
            document.Styles.Add(paraStyleMain);
            // paraStyleMain is applied to the body paragraph only after the picture and both text
            // runs have been appended to it.
            paragraph_para4.ApplyStyle("paraStyleMain");


            ParagraphStyle paraStyle2 = new ParagraphStyle(document);
            paraStyle2.Name = "paraStyle";
            paraStyle2.CharacterFormat.FontName = "Vazir FD";
            paraStyle2.CharacterFormat.FontSize = 10;
            document.Styles.Add(paraStyle2);
            paragraph_para7.ApplyStyle("paraStyle");

            paragraph_title.Format.HorizontalAlignment = HorizontalAlignment.Center;
            paragraph_para4.Format.HorizontalAlignment = HorizontalAlignment.Justify;
            paragraph_para7.Format.HorizontalAlignment = HorizontalAlignment.Right;


            paragraph_para4.Format.IsBidi = true;
            paragraph_para7.Format.IsBidi = true;

            var Path1 = Application.StartupPath + @"\LettersFiles";
            if (!System.IO.Directory.Exists(Path1)) System.IO.Directory.CreateDirectory(Path1);
            Path1 += @"\LetterTemplateHelp.docx";
            if (File.Exists(Path1)) File.Delete(Path1);
            document.SaveToFile(Path1, FileFormat.Docx2013);


        }

        /// <summary>
        /// Fills the letter template from printLetter and opens the filled copy. LetterNumber,
        /// LetterDate, Attach and Priority are read through .Length and Replace, so a null in any
        /// of them throws a NullReferenceException before anything is saved.
        /// </summary>
        public static void PrintLetter(PrintLetter printLetter)
        {
            var Path1 = Application.StartupPath + @"\LettersFiles";
            if (!System.IO.Directory.Exists(Path1)) System.IO.Directory.CreateDirectory(Path1);           
            string path1 =Path1 + @"\LetterTemplate.docx";         
            // The old template is removed and rebuilt, so changes to images, footer texts or flags
            // since the last print are picked up.
            if (File.Exists(path1))File.Delete(path1);


            PrintLetterClass.CreateLetterSample();


            Document document = new Document();
            document.LoadFromFile(path1);

            // Each width is the value length plus its label length; Priority has no label, so it
            // adds zero. Example: the date is 10 characters and each label 6, so the date line is
            // 16, a 3-character number gives 9, and a 4-character priority gives 4. The largest
            // width, 16, becomes maxsize5.
            var maxsize =printLetter.LetterNumber.Length + ":شماره".Length;
            var maxsize2 = printLetter.LetterDate.Length + ":تاریخ".Length;
            var maxsize3 = printLetter.Attach.Length + ":پیوست".Length;
            var maxsize4 = printLetter.Priority.Length + "".Length;

            var maxsize5 = Math.Max(maxsize, Math.Max(maxsize2, Math.Max(maxsize3, maxsize4)));

            // Each value is padded with spaces up to maxsize5. In the example, the number gets 7
            // spaces, the priority 12 and the date none. The subtraction can never go negative,
            // because maxsize5 is the maximum of the four widths.
            document.Replace("{letterDate}", printLetter.LetterDate + new string(' ', maxsize5 - maxsize2), false, true);
            document.Replace("{letterNumber}", printLetter.LetterNumber+ new string(' ', maxsize5 - maxsize), false, true);
            document.Replace("{attach}", printLetter.Attach + new string(' ', maxsize5 - maxsize3), false, true);
            document.Replace("{priority}", printLetter.Priority + new string(' ', maxsize5 - maxsize4), false, true);

            document.Replace("{from}", printLetter.From, false, true);
            document.Replace("{to}", printLetter.To, false, true);
            document.Replace("{subject}", printLetter.Subject, false, true);
            document.Replace("{maintext}", printLetter.Maintext, false, true);

            string Copytext = "";

            // A comma-separated list is turned into one recipient per line: "A,B,C" becomes "A",
            // "B", "C" on separate lines. Empty entries between commas are kept, and an empty
            // entry that comes first is taken over by the entry after it.
            if(!string.IsNullOrEmpty(printLetter.Copytext))
            {
                 var split=printLetter.Copytext.Split(',');
                 for (int i = 0; i < split.Length; i++)
                 {
                    Copytext = string.IsNullOrEmpty(Copytext) ?split[i]:Copytext + Environment.NewLine + split[i];
                 }
                document.Replace("{copytext}", Copytext, false, true);
            }
            else
            {
                // With no copy recipients, the placeholder is cleared and the copy label is
                // overwritten with a space, so no empty heading remains.
                document.Replace("{copytext}",Copytext, false, true);
                document.Replace("رونوشت:", " ", false, true);
            }

            // A null or empty name or job from the settings becomes an empty string, so the
            // placeholder never stays visible.
            document.Replace("{SignName}", !string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.SignLetterNameText) ? Common.Secretariat.SeCommonBll.SignLetterNameText : "", false, true);
            document.Replace("{SignJob}", !string.IsNullOrEmpty(Common.Secretariat.SeCommonBll.SignLetterJobText) ? Common.Secretariat.SeCommonBll.SignLetterJobText : "", false, true);

            // The output name is the letter number with slashes, colons, dots and spaces removed.
            // For example, "12/A 3" becomes LetterTemplate12A3.docx, so letters with different
            // numbers get separate files.
            string newnumber = printLetter.LetterNumber;
            newnumber = newnumber.Replace("/", "");
            newnumber = newnumber.Replace(":", "");
            newnumber = newnumber.Replace(".", "");
            newnumber = newnumber.Replace(" ", "");

            string newFileName = "LetterTemplate" + newnumber + ".docx";
            string newFilePath = Path1 + @"\" + newFileName;
            if (File.Exists(newFilePath)) File.Delete(newFilePath);

            document.SaveToFile(newFilePath, FileFormat.Docx);
            // The saved path is handed to Process.Start, which opens the document in the program
            // associated with .docx.
            System.Diagnostics.Process.Start(newFilePath);
        }

        /// <summary>
        /// Fills the help template with the four strings and opens the result; myimage is passed on
        /// to CreateLetterSampleForHelp, which builds that template first.
        /// </summary>
        public static void PrintHelpDoc(string title, string maintext, string maintext2, string companyTitle, System.Drawing.Image myimage)
        {
            var Path1 = Application.StartupPath + @"\LettersFiles";
            if (!System.IO.Directory.Exists(Path1)) System.IO.Directory.CreateDirectory(Path1);
            string pathTemp = Path1 + @"\LetterTemplateHelp.docx";
            if (!File.Exists(pathTemp))
            {
                File.Delete(pathTemp);
            }


            PrintLetterClass.CreateLetterSampleForHelp(myimage);


            Document document = new Document();
            // CreateLetterSampleForHelp has just written pathTemp, so loading it here reads the
            // freshly built template.
            document.LoadFromFile(pathTemp);

            document.Replace("{title}", title, false, true);
            document.Replace("{maintext}", maintext, false, true);
            document.Replace("{maintext2}", maintext2, false, true);
            document.Replace("{companyTitle}", companyTitle, false, true);

            // The output name uses the short Persian date of the current day with its separators
            // removed. All help documents printed on the same day therefore share one file name,
            // and each print overwrites the previous one.
            string newnumber =DNTPersianUtils.Core.PersianDateTimeUtils.ToShortPersianDateString(DateTime.Now);
            newnumber = newnumber.Replace("/", "");
            newnumber = newnumber.Replace(":", "");
            newnumber = newnumber.Replace(".", "");
            newnumber = newnumber.Replace(" ", "");

            string newFileName = "LetterTemplateHelp"+ newnumber + ".docx";
            string newFilePath = Path1 + @"\" + newFileName;
            if (File.Exists(newFilePath)) File.Delete(newFilePath);

            document.SaveToFile(newFilePath, FileFormat.Docx);
            System.Diagnostics.Process.Start(newFilePath);
        }
    }

    /// <summary>
    /// Carries the values that PrintLetter substitutes into the letter template. Copytext is a
    /// comma-separated list, and the four header fields must be non-null.
    /// </summary>
    public class PrintLetter
    {
        #region Properties
        public string LetterDate { get; set; }
        public string LetterNumber { get; set; }
        public string Attach { get; set; }
        public string From { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Maintext { get; set; }
        public string Copytext { get; set; }
        public string Priority { get; set; }
        #endregion
    }
}
