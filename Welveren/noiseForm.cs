using System;
using System.Windows.Forms;
using SeminarskiSlika;

namespace Welveren
{
    /// <summary>
    /// Adds the chosen noise to the image of the window it was given.
    /// </summary>
    public partial class noiseForm : Form
    {
        private SlikaForm forma;

        public noiseForm(SlikaForm forma)
        {
            InitializeComponent();
            this.forma = forma;
            cbTip.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            forma.undoSlika = forma.original.getImgCopy();
            forma.original = FunctionCollection.imNoise(forma.original, (string)cbTip.SelectedItem, (float)nudFreq.Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
