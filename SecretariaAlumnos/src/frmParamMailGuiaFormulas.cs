/*
 * Shows a fixed dialog of read-only descriptions beside labelled buttons; the exit button closes
 * it.
 */
using System;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmParamMailGuiaFormulas : Form
    {
        public frmParamMailGuiaFormulas()
        {
            InitializeComponent();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // When shown modally, the button's Cancel DialogResult would already close the form;
            // shown modelessly, this call is what closes it.
            this.Close();
        }
    }
}
