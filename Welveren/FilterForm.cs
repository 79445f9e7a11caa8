using System;
using System.Windows.Forms;
using SeminarskiSlika;

namespace Welveren
{
    /// <summary>
    /// Filters the image of the window it was given with a kernel from fSpecial or with medfilt2.
    /// </summary>
    public partial class FilterForm : Form
    {
        private SlikaForm forma;

        public FilterForm(SlikaForm forma)
        {
            InitializeComponent();
            this.forma = forma;
            cbFilter.SelectedIndex = 0;
            cbIvica.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string filter = (string)cbFilter.SelectedItem, ivica = (string)cbIvica.SelectedItem;
            // The laplacian kernel is always 3x3.
            int n = filter.Equals("laplacian") ? 3 : (int)nudVelicina.Value;
            forma.undoSlika = forma.original.getImgCopy();
            if (filter.Equals("median"))
                forma.original = FunctionCollection.medfilt2(forma.original, n, n, ivica);
            else
                forma.original = FunctionCollection.imFilter(forma.original,
                    FunctionCollection.fSpecial(filter, n, n, (float)nudSigma.Value, (float)nudAlfa.Value), n, n, ivica);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
