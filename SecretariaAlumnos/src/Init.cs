/*
 * Runs the program's whole startup sequence from a borderless splash form's Load event. The steps
 * go in order: refuse a second running instance, connect to the databases (manual connection
 * dialog as fallback), run the client and expiry checks, check the terminal count, show login,
 * then show the main MDI window modally. Any step that fails shows a message and closes the form,
 * so later steps run only after every earlier one passes. The public static fields expose one
 * shared BD object plus paths and last-used values to the rest of the program.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Reflection;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public class Init : System.Windows.Forms.Form
    {
        /// <summary>
        /// One shared instance; every check in Init_Load goes through it, and its dbDat connection
        /// state decides whether startup continues.
        /// </summary>
        public static FuncionesComunes.BD bd = new FuncionesComunes.BD();
        public static bool glbUsuarioValidado = false;
        public static string glbClaveEncriptar = "CLAVE_ENCRIPTAR_PLACEHOLDER";
        public static string glbPathMySQL = @"C:\MySQL\";
        public static string glbPathMySQL_Backup = @"C:\MySQL\Backup\";
        public static string glbPathMySQL_BackupManager = @"C:\MySQL\Backup\Manager\";
        public static string glbPathMySQL_Update = @"C:\MySQL\SecNET\";
        public static string ultDocente;
        public static string ultPeriodo;
        public static string ultNotaOrient;
        public static string ultCurso;
        public static int ultMateria = 0;
        public static string ultimoFiltro;
        public static int ultConsultaGen = 0;
        public static string ultBaseDatos;
        public static string ultServerDatos;
        public static string glbUsuCod;
        public static MDI mdiPrincipal;
        public static string ultimoLegajo = "";
        private System.ComponentModel.IContainer components;

        public Init()
        {
            this.InitializeComponent();
        }

        private void Init_Load(object sender, System.EventArgs e)
        {
            // The process name is the entry assembly's file name without extension.
            // GetProcessesByName includes the current process, so a count above 1 means another
            // copy is already running.
            string nombreApp = System.IO.Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location);
            Process[] procesos = Process.GetProcessesByName(nombreApp);
            if (procesos.Count() > 1)
            {
                MessageBox.Show("ATENCION!!!\n\nYa existe abierta una instancia previa de la aplicación en esta PC.\nComprobar la barra de tareas para ubicar la aplicacion ya abierta.\nEl Sistema se cerrará.", "DRABERIX Systems", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
                return;
            }
            bool conexionExitosa = false;
            // A failed configuration check only shows a warning; the connection attempts below
            // still run.
            if (!bd.ValidarArchivoConfiguracion())
            {
                MessageBox.Show("No se pudo leer el archivo de configuración, asegúrese que el programa tiene los privilegios para su ejecución", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // The data connection is tried only if the manager connection succeeded, so one
            // failure of either sends the user to the manual dialog.
            conexionExitosa = bd.ConectarManagerXML();
            if (conexionExitosa)
            {
                conexionExitosa = bd.ConectarDatosXML();
            }
            if (!conexionExitosa)
            {
                frmHerrBDConexionManual frmConnManual = new frmHerrBDConexionManual(true);
                frmConnManual.ShowDialog();
                frmConnManual.Dispose();
                // Whatever the dialog did, startup continues only if dbDat ended up open;
                // otherwise the splash closes.
                if (Init.bd.dbDat.State != ConnectionState.Open)
                {
                    this.Close();
                    return;
                }
            }

            bool bsistemaBloqueado = bd.SistemaBloqueado_EXE_Vencido();
            bool ballowOffline = false;
            bool bclienteValido = bd.ValidarCliente();
            bool bvencido = false;            
            // Negated, so bvencido is true when Validar_EXE_Vencido returns false.
            bvencido = !(bd.Validar_EXE_Vencido(bsistemaBloqueado, ballowOffline));
            // An invalid client always ends startup. If expired, it shows the expiry notice;
            // otherwise it shows the blocked message with the client code and then the server
            // validation dialog.
            if (!bclienteValido)
            {
                if (bvencido)
                {
                    Mostrar_EXE_Vencido();
                    this.Close();
                }
                else
                {
                    MessageBox.Show("El Sistema no se puede ejecutar. \nCliente: " + bd.glbCodCliente, "Sistema bloqueado", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    frmValidarServidorMySQL me = new frmValidarServidorMySQL();
                    me.ShowDialog();
                    me.Dispose();                    
                    this.Close();
                }
                return;
            }
            else
            {
                // A valid but expired client also gets the expiry notice and the form closes;
                // nothing past this block runs.
                if (bvencido)
                {
                    if (ballowOffline)
                    {
                        if (bsistemaBloqueado)
                        {
                            Mostrar_EXE_Vencido();
                            this.Close();
                        }
                        else
                        {
                            Mostrar_EXE_Vencido();
                            this.Close();
                        }
                    }
                    else
                    {
                        Mostrar_EXE_Vencido();
                        this.Close();
                        return;
                    }

                    return;
                }
            }
            // Checked only after the client and expiry checks have passed.
            if (!bd.ValidarTerminal())
            {
                MessageBox.Show("El Sistema no se puede ejecutar. \nSe ha excedido de la cantidad de terminales permitidas.\nComuníquese con DRABERIX Systems", "Terminal no habilitada", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Close();
                return;
            }
            frmLogin d = new frmLogin();
            d.ShowDialog();
            // The flag is read after the login dialog closes; startup stops unless it is true by
            // then.
            if (!glbUsuarioValidado) { this.Close(); return; }
            // The splash is hidden rather than closed while the MDI window is shown modally, and
            // it closes only once that window returns.
            this.Hide();
            mdiPrincipal = new MDI();
            mdiPrincipal.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// Only shows the notice; each caller closes the form itself afterwards.
        /// </summary>
        private void Mostrar_EXE_Vencido()
        {
            MessageBox.Show("Atención:\n\nEl Sistema ha caducado por no haber sido renovado desde hace más de 90 días.\n\nDebe actualizar el mismo desde: http://www.proveedor-sistemas.example/descargas/\n\nPara no ver este mensaje nuevamente, actualice periodicamente el Sistema desde:\n\nHerramientas --> Actualizar Sistema"
                    , "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load to Init_Load, so the startup sequence starts as soon as the form is first
        /// shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Init
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 201);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Init";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Init_Load);
            this.ResumeLayout(false);
        }
    }
}
