/*
 * Shows a random number that the user quotes to get an activation code, then checks the typed code
 * against that number and today's date. Load and each Random click draw a new seven-digit number.
 * Accept derives a key from date, number and code, stores it through GrabarCliente and asks
 * Init.bd.ValidarCliente to confirm before closing. Each failed check shows an error, draws a new
 * number and clears the typed code.
 */
using System;
using System.Windows.Forms;


namespace Secretaría_Alumnos
{
    public partial class frmValidarServidorMySQL : FrmBase
    {
        /// <summary>
        /// Created in Load, so NumeroRandom must not run before Load.
        /// </summary>
        private System.Random randomGen;

        public frmValidarServidorMySQL()
        {
            InitializeComponent();
        }

        private void frmValidarServidorMySQL_Load(object sender, EventArgs e)
        {
            //Asigna una instancia global al random que se usará
            randomGen = new System.Random();
            //Genera el número random
            NumeroRandom();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdRandom_Click(object sender, EventArgs e)
        {
            //Genera el número random
            NumeroRandom();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarDatos())
                return;

            double Random = Convert.ToDouble(txtRandom.Text);
            string Fecha = DateTime.Today.ToString("yyyyMMdd");
            double FechaD = Convert.ToDouble(Fecha);
            // Key = date * number / code, padded to at least five digits. Dividing date * number
            // by the key must give back the code within 1, or the code is rejected.
            FechaD = (FechaD * 77) - 7;
            double Codigo = Convert.ToDouble(txtCodigoActivacion.Text);
            double ClaveCifrada = (FechaD * Random) / Codigo;
            string ClaveCifradaS = ClaveCifrada.ToString("00000");
            double ClaveDescifrada = (FechaD * Random) / Convert.ToDouble(ClaveCifradaS);
            ClaveDescifrada = Math.Abs(ClaveDescifrada - Codigo);

            if (ClaveDescifrada > 1)
            {
                MessageBox.Show("La clave ingresada no es válida.", "Activación incompleta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NumeroRandom();
                txtCodigoActivacion.Text = "";
                return;
            }
            // Registra y libera el MySQL
            GrabarCliente(ClaveCifradaS);
            // The key is written before this call, so it is already stored when ValidarCliente
            // runs.
            if (!Init.bd.ValidarCliente())
            {
                MessageBox.Show("El Sistema está Bloqueado.", "Activación incompleta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NumeroRandom();
                txtCodigoActivacion.Text = "";
                return;
            }
            MessageBox.Show("El Sistema se activó en forma exitosa.", "Activación completa", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private bool ValidarDatos()
        {
            // Only an empty code is rejected here; any other text goes on to conversion in
            // cmdAceptar_Click.
            if (txtCodigoActivacion.Text == "")
            {
                MessageBox.Show("Debe seleccionar ingresar el código de activación", "Activar Sistema", MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        private void NumeroRandom()
        {
            // Genera un número random para mostrar en la pantalla.
            double Random = randomGen.Next(9999999);
            // Next(9999999) returns 0 to 9999998, and the format pads it to seven digits, so 42
            // shows as 0000042.
            txtRandom.Text = Random.ToString("0000000");
        }

        private void GrabarCliente(string codCliente)
        {
            // Registra el Servidor MySQL.
            string sSql;

            // With no WHERE clause, every row of parametros gets the key.
            sSql = "UPDATE parametros SET par_leyenda_adic = " + this.SqlStr(codCliente) + " ";
            if (!Init.bd.EjecutarSentenciaMan(sSql))
            {
                MessageBox.Show("Error al Registrar Servidor", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
