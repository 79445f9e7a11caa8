/*
 * Shows one image in a child window and applies the chosen menu operation to it. The current image
 * is held in original. Most operations first put a copy in undoSlika, then replace or change
 * original through the library calls, and then call drawImage, whose flag says how much of the
 * display must be rebuilt. The picture box mouse handlers track a dragged rectangle in pStart and
 * pEnd, which crop and delete read later. Undo keeps only one earlier state, and on close the
 * parent form is passed this form through updateChildren.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SlikaLib;

namespace SeminarskiSlika
{
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using Bellaren;
    using SkewDetection;
    using Zaldelio;

    public partial class SlikaForm : Form
    {
        /// <summary>
        /// Loads the image from putanja and shows it at full size. undoSlika starts as the same
        /// object as original, so undo before any change only redraws. The grayscale operations
        /// menu is enabled only when the loaded image is grayscale.
        /// </summary>
        public SlikaForm(string putanja)
        {
            InitializeComponent();
            original = Slika.readImage(putanja);
            Width = 550;
            Height = 550;
            Text = putanja;

            DoubleBuffered = true;
            drawImage();
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            undoSlika = original;
            toolStripDropDownButton4.Enabled = original.ImageType == imgType.grayScale;
        }

        /// <summary>
        /// The flag sets how much is rebuilt. Below -1 (the default -2), the box is resized to the
        /// bitmap and a new Graphics is made. At -1 the box size is kept but a new Graphics is
        /// made. At 0 or more the image is only recentred and repainted. Use the default whenever
        /// width or height changes.
        /// </summary>
        public void drawImage(int flag = -2)
        {
            if(flag < -1)
            {
                pictureBox1.Width = original.bmp.Width;
                pictureBox1.Height = original.bmp.Height;
            }
            if(flag < 0 && original != null)
            {
                // The selection rectangle is drawn through this Graphics, so it must be renewed
                // whenever the picture box is resized; the old one is released.
                if (picBoxG != null) picBoxG.Dispose();
                picBoxG = pictureBox1.CreateGraphics();
            }

            // The box is centred in the form's client area along each axis where it is smaller,
            // and otherwise sits at 0. Example: a client width of 697 and a box width of 197 give
            // X = (697 - 197) / 2 = 250.
            Point coords = new Point(0, 0);
            if (pictureBox1.Width < this.ClientSize.Width) coords.X = (this.ClientSize.Width - pictureBox1.Width) / 2;
            if (pictureBox1.Height < this.ClientSize.Height) coords.Y = (this.ClientSize.Height - pictureBox1.Height) / 2;

            pictureBox1.Location = coords;
            // A copy of the bitmap is shown, so drawing on the box never touches original.bmp; the
            // copy it replaces is released.
            Image staraSlika = pictureBox1.Image;
            pictureBox1.Image = new Bitmap(original.bmp);
            if (staraSlika != null) staraSlika.Dispose();
            pictureBox1.Refresh();
        }
        public Slika undoSlika = null;
        public Slika original = null;

        /// <summary>
        /// pointerStart and pointerEnd are the raw drag points in picture box coordinates. pStart
        /// and pEnd are the ordered, clamped corners that crop and delete use, and only
        /// myDrawRectangle sets them.
        /// </summary>
        private Point pointerStart = new Point(0, 0), pointerEnd = new Point(0, 0), pStart = new Point(0, 0), pEnd = new Point(0, 0) ;
        private bool mouseDown = false;

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            // Start and end begin at the same point, so a click without a move gives an empty
            // selection. The position comes from Cursor.Position mapped into the box, not from e.
            pointerEnd = pictureBox1.PointToClient(Cursor.Position);
            pointerStart = pictureBox1.PointToClient(Cursor.Position);
        }
        private void myDrawRectangle()
        {
            // Repainting a fresh copy first wipes the previous dashed rectangle before the new one
            // is drawn; the copy it replaces is released.
            Image staraSlika = pictureBox1.Image;
            pictureBox1.Image = new Bitmap(original.bmp);
            if (staraSlika != null) staraSlika.Dispose();
            pictureBox1.Refresh();
            // The corners are ordered so that a drag in any direction works, then clamped to the
            // box. Example: start (120, 80) and end (40, 300) in a 197 x 196 box give pStart (40,
            // 80) and pEnd (120, 195).
            pStart.X = Math.Max(Math.Min(pointerStart.X, pointerEnd.X), 0);
            pStart.Y = Math.Max(Math.Min(pointerStart.Y, pointerEnd.Y), 0);
            pEnd.X = Math.Min(Math.Max(pointerStart.X, pointerEnd.X), pictureBox1.Width - 1);
            pEnd.Y = Math.Min(Math.Max(pointerStart.Y, pointerEnd.Y), pictureBox1.Height - 1);

            Pen p = new Pen(Color.OrangeRed);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            picBoxG.DrawRectangle(p, pStart.X, pStart.Y, pEnd.X - pStart.X, pEnd.Y - pStart.Y);
            p.Dispose();
        }
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            // The release also sets the final corner and redraws, so the last selection stays
            // shown until the next drag.
            if (mouseDown)
                mouseDown = false;

            pointerEnd = pictureBox1.PointToClient(Cursor.Position);
            myDrawRectangle();
        }
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                pointerEnd = pictureBox1.PointToClient(Cursor.Position);
                myDrawRectangle();
            }
        }

        private void tsiCrop_Click(object sender, EventArgs e)
        {
            // With no selection, or a plain click, there is nothing to crop and no image to make;
            // a selection left from a larger image, e.g. before an earlier crop, no longer fits.
            if (pEnd.X <= pStart.X || pEnd.Y <= pStart.Y || pEnd.X > original.Width || pEnd.Y > original.Height) return;
            undoSlika = original.getImgCopy();
            original = ProsteOperacije.crop(original, pStart.X, pStart.Y, pEnd.X - pStart.X, pEnd.Y - pStart.Y);
            // The default flag shrinks the box to the cropped image.
            drawImage();
        }

        private void tsiDelete_Click(object sender, EventArgs e)
        {
            // Uses the last selection as it stands. The image keeps its size, so flag -1 keeps the
            // box and renews only the Graphics.
            undoSlika = original.getImgCopy();
            original = ProsteOperacije.delete(original, pStart.X, pStart.Y, pEnd.X - pStart.X, pEnd.Y - pStart.Y);
            drawImage(-1);
        }

        private void tsiNegative_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = ProsteOperacije.negativ(original);
            // Inversion keeps the size, so flag 0 only repaints.
            drawImage(0);
        }

        private void tsiClockwise_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            // true turns clockwise and false counterclockwise. Width and height swap, so the
            // default flag resizes the box.
            original = ProsteOperacije.rotate90(original, true);
            drawImage();
        }

        private void tsiCounterclockwise_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = ProsteOperacije.rotate90(original, false);
            drawImage();
        }

        private void tsiVerticalFlip_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            // false mirrors about the vertical axis and true about the horizontal one, matching
            // the menu texts.
            original = ProsteOperacije.flip(original, false);
            drawImage(0);
        }

        private void tsiHorizontalFlip_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = ProsteOperacije.flip(original, true);
            drawImage(0);
        }

        private void tsiSkew_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = HoughTransform.rotateSkewedImage(original);
            drawImage(0);
        }

        private void bairdImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = HoughTransform.BairdImage(original);
            drawImage(0);
        }

        private void houghSpaceImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = HoughTransform.HoughSpaceImage(original);
            // The default flag fits the box to whatever size the result has.
            drawImage();
        }

        private void sačuvajToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dialog.Filter = "JPG slike (*.jpg)|*.jpg|JPEG slike (*.jpeg)|*.jpeg|BMP slike (*.bmp)|*.bmp|GIF slike (*.gif)|*.gif|TIFF slike (*.tif)|*.tiff|PNG slike (*.png)|*.png";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                string path = dialog.FileName;
                // The format follows the file name's ending, checked case-sensitively. jpg, jpeg
                // and any other ending fall back to JPEG, so a name ending in .PNG is written as
                // JPEG data.
                ImageFormat fmt = ImageFormat.Jpeg;
                if (path.EndsWith("gif")) fmt = ImageFormat.Gif;
                else if (path.EndsWith("bmp")) fmt = ImageFormat.Bmp;
                else if (path.EndsWith("tif") || path.EndsWith("tiff")) fmt = ImageFormat.Tiff;
                else if (path.EndsWith("png")) fmt = ImageFormat.Png;
                original.bmp.Save(path, fmt);
            }
        }

        private void zatvoriBezČuvanjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Jeste li sigurni?", "Pitanje", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) this.Close();
        }

        private void prikažiHistogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (original.ImageType == imgType.grayScale)
            {
                Histogram hist = new Histogram(original);
                // The histogram window joins the same parent as this form. For other image types
                // nothing happens.
                hist.MdiParent = this.MdiParent;
                hist.Show();
            }
        }

        private void SlikaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The parent is cast to GlavnaForma, so this form must be opened as a child of one.
            GlavnaForma gf = (GlavnaForma)MdiParent;
            gf.updateChildren(this);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Undo is single-level: original takes the stored object itself, so a second undo
            // shows the same image again. The default flag covers a restored image of another
            // size.
            original = undoSlika;
            drawImage();
        }

        private void korekcijaHistogramaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (original.ImageType == imgType.grayScale)
            {
                HistOps op = new HistOps();
                op.ShowDialog(this);
                // Flag is read after the modal dialog closes. When it is false, the image and the
                // undo state stay as they were.
                if (op.Flag)
                {
                    undoSlika = original;
                    original = ProsteOperacije.histTransform(original, op.PLow, op.PHigh, op.Gamma);
                    drawImage(0);
                }
            }
        }

        private void toGrayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            // convertToGray changes original in place, so the copy taken above is what undo
            // returns. The grayscale operations menu is then enabled.
            original.convertToGray();
            toolStripDropDownButton4.Enabled = true;
            drawImage(-1);
        }

        private void toBinaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            // This also works in place, with 0.5f passed to convertToBinary. The grayscale menu's
            // enabled state is left as it is.
            original.convertToBinary(0.5f);
            drawImage(-1);
        }

        private void dodajŠumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is given this form. On OK the picture is only repainted with flag 0,
            // which keeps the box size and Graphics.
            Welveren.noiseForm noiseman = new Welveren.noiseForm(this);
            if (noiseman.ShowDialog() == DialogResult.OK) drawImage(0);
        }

        private void filteriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Welveren.FilterForm filterman = new Welveren.FilterForm(this);
            if (filterman.ShowDialog() == DialogResult.OK) drawImage(0);
        }

        private void SlikaForm_Resize(object sender, EventArgs e)
        {
            // Flag 0 keeps the box size and Graphics and only recentres the image. Under Mono the
            // first Resize comes from InitializeComponent, before original is loaded.
            if (original != null) drawImage(0);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            drawImage(0);
        }

        private void podesiStrukturniElementToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StrukturniElementForm SE = new StrukturniElementForm();
            // Any result other than OK clears the shared Morfologija.strElement, so a cancelled
            // dialog also removes an element that was set before.
            if (SE.ShowDialog() != DialogResult.OK)
                Morfologija.strElement = null;
            else
                MessageBox.Show("Uspješno ste unijeli strukturni element!", "Poruka");
        }

        private void dilatacijaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each morphology item copies the image for undo, takes the new image from
            // Morfologija, and renews the Graphics with flag -1 while keeping the box size.
            undoSlika = original.getImgCopy();
            original = Morfologija.dilatacija(original);
            drawImage(-1);
        }

        private void erozijaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = Morfologija.erozija(original);
            drawImage(-1);
        }

        private void otvaranjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = Morfologija.otvaranje(original);
            drawImage(-1);
        }

        private void zatvaranjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            undoSlika = original.getImgCopy();
            original = Morfologija.zatvaranje(original);
            drawImage(-1);
        }
    }
}
