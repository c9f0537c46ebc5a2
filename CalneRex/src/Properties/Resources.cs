/*
 * Gives each named picture of the program as a static Bitmap property, and every getter forwards
 * to BlankImage.NewBitmap. So all of them share one source: the PNG bytes that BlankImage reads
 * from the assembly once, on its first use. Each read decodes those bytes into a fresh Bitmap
 * copied off its closed stream. Callers therefore own what they get and may dispose or change it
 * without touching other reads. Lorlavo.Properties.Resources and CalneRex.Icons follow the same
 * path, the latter turning the bitmap into an Icon. If Blank.png were absent, the failure would
 * come from BlankImage's static initialiser on the first read of any property here.
 */
using System.Drawing;

namespace CalneRex.Properties
{
    /// <summary>
    /// The program's pictures. The original images are not in the repository, so every one is
    /// the same blank placeholder (Blank.png, embedded): each property returns a new Bitmap of
    /// it, as a generated resource class returns a new object on every read.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Every read allocates and decodes anew. A form that reads a property in a loop or on each
        /// paint creates one Bitmap per read, and two reads never return the same object, so
        /// comparing them by reference is always false.
        /// </summary>
        internal static Bitmap Bullet => BlankImage.NewBitmap();

        internal static Bitmap ChartIcon => BlankImage.NewBitmap();

        internal static Bitmap Checked => BlankImage.NewBitmap();

        internal static Bitmap ChequeChangenew => BlankImage.NewBitmap();

        internal static Bitmap Confirmation => BlankImage.NewBitmap();

        internal static Bitmap DeleteMenu => BlankImage.NewBitmap();

        internal static Bitmap DownArrow => BlankImage.NewBitmap();

        internal static Bitmap EditMenu => BlankImage.NewBitmap();

        internal static Bitmap Enseraf => BlankImage.NewBitmap();

        internal static Bitmap Erase => BlankImage.NewBitmap();

        internal static Bitmap Excell_blackheader_50x50_icon => BlankImage.NewBitmap();

        internal static Bitmap Handle => BlankImage.NewBitmap();

        internal static Bitmap HelpIcon => BlankImage.NewBitmap();

        internal static Bitmap HorizLine => BlankImage.NewBitmap();

        /// <summary>
        /// The returned Bitmap has the placeholder's own width and height, since NewBitmap copies
        /// the decoded PNG unchanged; a size in a property name does not resize it.
        /// </summary>
        internal static Bitmap Logo_80x54 => BlankImage.NewBitmap();

        internal static Bitmap OK => BlankImage.NewBitmap();

        internal static Bitmap PassCheque => BlankImage.NewBitmap();

        internal static Bitmap PrintSave => BlankImage.NewBitmap();

        internal static Bitmap Search => BlankImage.NewBitmap();

        internal static Bitmap SndSave => BlankImage.NewBitmap();

        internal static Bitmap UnionRep => BlankImage.NewBitmap();

        internal static Bitmap accexport => BlankImage.NewBitmap();

        internal static Bitmap accimport => BlankImage.NewBitmap();

        /// <summary>
        /// Names are kept exactly as written, including the lower-case and underscored ones.
        /// Callers bind to these identifiers at compile time, so renaming one breaks every use of
        /// it.
        /// </summary>
        internal static Bitmap activeLock => BlankImage.NewBitmap();

        internal static Bitmap add => BlankImage.NewBitmap();

        internal static Bitmap add_md => BlankImage.NewBitmap();

        internal static Bitmap assign => BlankImage.NewBitmap();

        internal static Bitmap automat => BlankImage.NewBitmap();

        internal static Bitmap bankDef24 => BlankImage.NewBitmap();

        internal static Bitmap bulletGreen => BlankImage.NewBitmap();

        internal static Bitmap bullet_orang => BlankImage.NewBitmap();

        internal static Bitmap cancel => BlankImage.NewBitmap();

        internal static Bitmap canclechequeNotext => BlankImage.NewBitmap();

        internal static Bitmap clear => BlankImage.NewBitmap();

        internal static Bitmap close_lookup => BlankImage.NewBitmap();

        internal static Bitmap closeyear => BlankImage.NewBitmap();

        internal static Bitmap computerImage => BlankImage.NewBitmap();

        internal static Bitmap delete_20x20icon => BlankImage.NewBitmap();

        internal static Bitmap deletered => BlankImage.NewBitmap();

        internal static Bitmap descIcon => BlankImage.NewBitmap();

        internal static Bitmap detailEnrol => BlankImage.NewBitmap();

        internal static Bitmap editEnrol => BlankImage.NewBitmap();

        internal static Bitmap edit_small => BlankImage.NewBitmap();

        internal static Bitmap editletterImage => BlankImage.NewBitmap();

        internal static Bitmap excell => BlankImage.NewBitmap();

        internal static Bitmap exit => BlankImage.NewBitmap();

        /// <summary>
        /// export_to_excel, excell, smallexcell and Excell_blackheader_50x50_icon are separate
        /// properties that yield equal pixels. Each still returns its own Bitmap, so disposing one
        /// leaves the others usable.
        /// </summary>
        internal static Bitmap export_to_excel => BlankImage.NewBitmap();

        internal static Bitmap help => BlankImage.NewBitmap();

        internal static Bitmap identifierVoucherPic => BlankImage.NewBitmap();

        internal static Bitmap imgsearch => BlankImage.NewBitmap();

        internal static Bitmap imgsmallcopy2 => BlankImage.NewBitmap();

        internal static Bitmap imgsmallprint => BlankImage.NewBitmap();

        internal static Bitmap imgwhyactivation => BlankImage.NewBitmap();

        internal static Bitmap insertintolist => BlankImage.NewBitmap();

        internal static Bitmap letterCopyimg => BlankImage.NewBitmap();

        internal static Bitmap load_20x20 => BlankImage.NewBitmap();

        internal static Bitmap mtConfirmation => BlankImage.NewBitmap();

        /// <summary>
        /// The message-box pictures mtConfirmation, mtDelete, mtInformation and mtWarning are
        /// identical at run time, so no code can tell these dialogs apart by their image.
        /// </summary>
        internal static Bitmap mtDelete => BlankImage.NewBitmap();

        internal static Bitmap mtInformation => BlankImage.NewBitmap();

        internal static Bitmap mtWarning => BlankImage.NewBitmap();

        internal static Bitmap newCircle => BlankImage.NewBitmap();

        internal static Bitmap newEnrol => BlankImage.NewBitmap();

        internal static Bitmap newNO => BlankImage.NewBitmap();

        internal static Bitmap newOk => BlankImage.NewBitmap();

        internal static Bitmap newYes => BlankImage.NewBitmap();

        internal static Bitmap new_small => BlankImage.NewBitmap();

        internal static Bitmap paste => BlankImage.NewBitmap();

        internal static Bitmap paymentChequeInfoPic => BlankImage.NewBitmap();

        internal static Bitmap pen_512 => BlankImage.NewBitmap();

        internal static Bitmap preview => BlankImage.NewBitmap();

        internal static Bitmap print => BlankImage.NewBitmap();

        internal static Bitmap print2 => BlankImage.NewBitmap();

        internal static Bitmap printnotext => BlankImage.NewBitmap();

        internal static Bitmap salaryInfoPic => BlankImage.NewBitmap();

        internal static Bitmap save => BlankImage.NewBitmap();

        internal static Bitmap sayad => BlankImage.NewBitmap();

        internal static Bitmap search2 => BlankImage.NewBitmap();

        internal static Bitmap searchLine => BlankImage.NewBitmap();

        internal static Bitmap secretariatiamge => BlankImage.NewBitmap();

        internal static Bitmap senAmountIcon => BlankImage.NewBitmap();

        internal static Bitmap senAmountToPcPosIcon => BlankImage.NewBitmap();

        internal static Bitmap smallPrint2 => BlankImage.NewBitmap();

        internal static Bitmap smallchequesycle => BlankImage.NewBitmap();

        internal static Bitmap smallexcell => BlankImage.NewBitmap();

        internal static Bitmap star => BlankImage.NewBitmap();

        internal static Bitmap unKnown => BlankImage.NewBitmap();

        /// <summary>
        /// Adding a picture means adding another property of this same form. Pointing one at a real
        /// image needs only a different getter, since callers see nothing but a Bitmap.
        /// </summary>
        internal static Bitmap viewletterimage => BlankImage.NewBitmap();
    }
}
