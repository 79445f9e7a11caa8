using System;
using System.Windows.Forms;

namespace Bellaren
{
    /// <summary>
    /// Asks for the limits and the gamma of histTransform; Flag is true only after OK.
    /// </summary>
    public partial class HistOps : Form
    {
        public HistOps()
        {
            InitializeComponent();
        }

        public bool Flag { get; private set; }

        public int PLow
        {
            get { return (int)nudLow.Value; }
        }

        public int PHigh
        {
            get { return (int)nudHigh.Value; }
        }

        public double Gamma
        {
            get { return (double)nudGamma.Value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Flag = true;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
