using System;
using System.Windows.Forms;

namespace SeminarskiSlika
{
    public partial class GlavnaForma : Form
    {
        public GlavnaForma()
        {
            InitializeComponent();
        }

        private void otvoriSlikuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dialog.Filter = "Sve slike|*.jpg;*.jpeg;*.bmp;*.gif;*.tif;*.tiff;*.png|JPG slike (*.jpg)|*.jpg|JPEG slike (*.jpeg)|*.jpeg|BMP slike (*.bmp)|*.bmp|GIF slike (*.gif)|*.gif|TIFF slike (*.tif)|*.tiff|PNG slike (*.png)|*.png";
            if (dialog.ShowDialog(this) == DialogResult.OK) otvoriSliku(dialog.FileName);
        }

        /// <summary>
        /// Each image opens in its own window inside this one.
        /// </summary>
        public void otvoriSliku(string putanja)
        {
            SlikaForm slika = new SlikaForm(putanja);
            slika.MdiParent = this;
            slika.Show();
        }

        /// <summary>
        /// Called by an image window as it closes; the windows that stay open are redrawn.
        /// </summary>
        public void updateChildren(SlikaForm zatvorena)
        {
            foreach (Form f in MdiChildren)
            {
                SlikaForm slika = f as SlikaForm;
                if (slika != null && slika != zatvorena) slika.drawImage(0);
            }
        }
    }
}
