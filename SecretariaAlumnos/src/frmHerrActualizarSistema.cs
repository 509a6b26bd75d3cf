/*
 * Downloads two update files from a fixed web location into the folder held in
 * Init.glbPathMySQL_Update, then runs the downloaded setup.exe. Iniciar first makes sure the
 * folder exists, wires the events of two WebClient instances and starts the setup.exe download. A
 * handler on that download's completion starts the .msi download only if the first one succeeded;
 * otherwise it hands the error to Completed_2. Both downloads share one progress bar and label.
 * Completed_2 reports failure, or on success runs setup.exe, logs the action, closes the form and
 * asks the main form to exit the system.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;         // Para Descargar el Archivo de Actualización
using System.IO;          // Validar Directorio de Actualizacion
using System.Diagnostics; // Para Ejecutar el Archiio Descargado
using CrystalDecisions.CrystalReports.Engine;


namespace Secretaría_Alumnos
{
    public class frmHerrActualizarSistema : Secretaría_Alumnos.FrmBase
    {
        #region "Declaraciones"
        private IContainer components;
        private Button cmdSalir;
        private ProgressBar prgBarra;
        private Button cmdAceptar;
        private GroupBox grpDescarga;
        private Label lblMensaje;

        #endregion
        #region "Dispose / InitializeComponent"
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cmdSalir = new System.Windows.Forms.Button();
            this.prgBarra = new System.Windows.Forms.ProgressBar();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.grpDescarga = new System.Windows.Forms.GroupBox();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.grpDescarga.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(317, 88);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 6;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // prgBarra
            // 
            this.prgBarra.Location = new System.Drawing.Point(26, 41);
            this.prgBarra.Name = "prgBarra";
            this.prgBarra.Size = new System.Drawing.Size(338, 17);
            this.prgBarra.TabIndex = 7;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(229, 88);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 14;
            this.cmdAceptar.Text = "Iniciar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // grpDescarga
            // 
            this.grpDescarga.Controls.Add(this.lblMensaje);
            this.grpDescarga.Controls.Add(this.prgBarra);
            this.grpDescarga.Location = new System.Drawing.Point(5, 5);
            this.grpDescarga.Name = "grpDescarga";
            this.grpDescarga.Size = new System.Drawing.Size(394, 77);
            this.grpDescarga.TabIndex = 15;
            this.grpDescarga.TabStop = false;
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Location = new System.Drawing.Point(33, 16);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(305, 13);
            this.lblMensaje.TabIndex = 8;
            this.lblMensaje.Text = "Presione Iniciar para Comenzar la Descarga de la Actualización";
            // 
            // frmHerrActualizarSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 124);
            this.ControlBox = false;
            this.Controls.Add(this.grpDescarga);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrActualizarSistema";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Actualizar Sistema";
            this.Load += new System.EventHandler(this.frmHerrActualizarSistema_Load);
            this.grpDescarga.ResumeLayout(false);
            this.grpDescarga.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public frmHerrActualizarSistema()
        {
            InitializeComponent();
        }

        #region "Eventos Formulario"
        private void frmHerrActualizarSistema_Load(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region "Eventos Descarga Setup"
        /// <summary>
        /// Receives a 0–100 percentage, which fits the bar's default 0–100 range because the
        /// designer sets no Minimum or Maximum. DoEvents keeps the form repainting during the
        /// transfer.
        /// </summary>
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            prgBarra.Value = e.ProgressPercentage;
            Application.DoEvents();
        }
        /// <summary>
        /// Subscribed before the chaining lambda, so it runs first and relabels the step as 2/2. It
        /// does this even when the first download failed.
        /// </summary>
        private void Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            lblMensaje.Text = "Descargando Archivos de Actualización 2/2";
            Refresh();
            Application.DoEvents();
        }
        #endregion
        #region "Eventos Descarga Actualización"
        private void ProgressChanged_2(object sender, DownloadProgressChangedEventArgs e)
        {
            prgBarra.Value = e.ProgressPercentage;
            Application.DoEvents();
        }
        /// <summary>
        /// Final step of the chain. It is reached when the .msi download ends, or directly from the
        /// lambda when setup.exe failed.
        /// </summary>
        private void Completed_2(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            prgBarra.Visible = false;
            Application.DoEvents();
            if (e.Error != null || e.Cancelled) {
                MessageBox.Show(
                    "Error al descargar los archivos de Actualización" +
                    (e.Error != null ? ":" + "\n" + e.Error.Message : ""),
                    "Actualización Sistema",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(
                "Se descargaron correctamente los archivos en la siguiente ubicación:" + "\n" +
                "\t" + Init.glbPathMySQL_Update + "\n\n" +
                "A continuación se ejecutará la aplicación de Actualización",
                "Actualización Sistema",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);

            // Blocks until the launched installer exits, so the log entry below is written only
            // after it finishes.
            this.EjecutarActualizacion();
            this.RegistroAccion("Se ejecuta Actualización del Sistema.");

            /* Cierra el Formulario de Actualización */
            Close();

            Init.mdiPrincipal.SalirSistema();
            Close();
        }
        #endregion

        private void cmdSalir_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }
        private void cmdAceptar_Click(System.Object sender, System.EventArgs e)
        {
            string updateFileName;
            string downFile;

            // Each download gets its own client so its Completed and ProgressChanged handlers can
            // be told apart.
            WebClient d_FileSetup = new WebClient();
            WebClient d_FileActualizacion = new WebClient();
            string updatePath = "https://www.updates.example/downloads/";
            updateFileName = "SecNET.zip";

            downFile = updatePath + updateFileName;
            string LocalUpdate = Init.glbPathMySQL_Update + updateFileName;

            // Returns before any handlers are attached or any download starts if the folder cannot
            // be created.
            if (!ValidarDirectorioSecNet()) return;

            /* Eventos de Descarga de Archivos */
            d_FileSetup.DownloadFileCompleted    += new System.ComponentModel.AsyncCompletedEventHandler(this.Completed);
            d_FileSetup.DownloadProgressChanged  += new System.Net.DownloadProgressChangedEventHandler(this.ProgressChanged);
            d_FileActualizacion.DownloadFileCompleted   += new System.ComponentModel.AsyncCompletedEventHandler(this.Completed_2);
            d_FileActualizacion.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(this.ProgressChanged_2);
            /* Descarga Archivo de Actualización del Sistema: al terminar bien la descarga del Setup; si falla, Completed_2 informa el error */
            string msiFileName = "UpdateSecretaria.msi";
            // Chains the second download. The .msi is requested only when setup.exe arrived with
            // no error and was not cancelled.
            d_FileSetup.DownloadFileCompleted += (s, ev) => {
                if (ev.Error == null && !ev.Cancelled)
                    d_FileActualizacion.DownloadFileAsync(new Uri(updatePath + msiFileName), Init.glbPathMySQL_Update + msiFileName);
                else
                    this.Completed_2(s, ev);
            };
            Application.DoEvents();
            prgBarra.Visible = true;
            lblMensaje.Text    = "Descargando Archivos de Actualización 1/2";
            lblMensaje.Visible = true;
            Refresh();

            /* Descarga Archivo SETUP MySQL */
            updateFileName = "setup.exe";
            downFile = updatePath + updateFileName;
            LocalUpdate = Init.glbPathMySQL_Update + updateFileName;
            // Returns at once and the rest of the flow runs in the event handlers. Paths are plain
            // concatenation, so the folder value must end with a separator; for example, a folder
            // ending in "\" plus "setup.exe" gives the local target.
            d_FileSetup.DownloadFileAsync(new Uri(downFile), LocalUpdate);
            Application.DoEvents();
            Refresh();
        }
        private void EjecutarActualizacion()
        {
            string fileExecute = "setup.exe";

            try {
                using (System.Diagnostics.Process setup = new System.Diagnostics.Process()) {
                    setup.StartInfo.FileName = Init.glbPathMySQL_Update + fileExecute;
                    // Shell execution lets the OS start the .exe with its normal association and
                    // any elevation prompt.
                    setup.StartInfo.UseShellExecute = true;
                    setup.Start();
                    setup.WaitForExit();
                }
            } catch {
                MessageBox.Show("Error al ejecutar el Archivo de Actualización");
            }
        }
        private bool ValidarDirectorioSecNet()
        {
            if (!Directory.Exists(Init.glbPathMySQL_Update)) {
                try {
                    // Creates any missing parent folders too. Any exception here, such as denied
                    // access, makes the method return false.
                    System.IO.Directory.CreateDirectory(Init.glbPathMySQL_Update);
                } catch {
                    MessageBox.Show(
                        "No se pudo crear la carpeta \\MySQL\\SecNET",
                        "Permiso denegado",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            return true;
        }
        
    }
}
