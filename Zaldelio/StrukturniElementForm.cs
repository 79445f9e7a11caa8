/*
 * Turns a 3x3 grid of tick boxes into a structuring element: on OK each ticked box becomes an
 * offset, and the list replaces Morfologija's static element, which later operations read; Cancel
 * closes without touching it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Zaldelio
{
    public partial class StrukturniElementForm : Form
    {
        // Row by row, so box i is the offset (i % 3 - 1, i / 3 - 1) and the centre is (0, 0).
        private CheckBox[] polja;

        public StrukturniElementForm()
        {
            InitializeComponent();
            polja = new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, checkBox6, checkBox7, checkBox8, checkBox9 };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<element> elementi = new List<element>();
            for (int i = 0; i < polja.Length; i++)
                if (polja[i].Checked) elementi.Add(new element(i % 3 - 1, i / 3 - 1));
            // With no box ticked the list is empty, so hasElement reports false.
            Morfologija.strElement = new stukturniElement(elementi);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
