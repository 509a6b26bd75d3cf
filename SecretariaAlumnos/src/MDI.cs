/*
 * The main MDI window of the application. It hosts the status child form and shows the current
 * user, database and server in the status bar. It also sends the menu items and toolbar buttons to
 * dialogs or actions. On load it fills the status bar from Init, offers to add the current
 * database to the manager list, opens frmEstado as an MDI child, sets the title and the
 * sanction-related menu texts, points help at the help file and switches the related-system menus.
 * Most handlers follow one pattern: a PermisoAcceso check with a numeric code and a label,
 * sometimes data or per-course checks, then a modal form owned by this window and disposed after
 * it closes. Backups go through BackUpBaseActual, and leaving through the exit menu or the toolbar
 * may force a backup first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
	/// <summary>
	/// Summary description for MDI.
	/// </summary>
	public class MDI : FrmBase
	{
        /// <summary>
        /// The status child form, created and shown in MDI_Load. RefrescarNombreMDI and
        /// BackUpBaseActual both call ActualizarEstado on it, so neither may run before MDI_Load
        /// has assigned it, or the call throws a NullReferenceException. It is public, so code
        /// holding a reference to this window can reach it too.
        /// </summary>
        public frmEstado frmEst;
		/// <summary>
		/// Container that Dispose releases when it is not null; InitializeComponent as shown never
		/// assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Main menu strip. InitializeComponent sets it as MainMenuStrip and fills it with the
		/// top-level menus, from Parámetros to Salir.
		/// </summary>
		private System.Windows.Forms.MenuStrip menuBar;
        private System.Windows.Forms.ToolStripMenuItem parámetrosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tablasDeAlumnosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem variablesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ordenamientoDeNotasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tiposDeNotasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem promediosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem avisosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem añoDelCicloLectivoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alumnosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem evaluacionesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem partesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem certificadosToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem informesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem estadísticasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nuevoCicloToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem herramientasToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mnuSalir;
		private System.Windows.Forms.StatusStrip statusStrip1;
		/// <summary>
		/// Fixed caption "Usuario:" shown to the left of stbUsuario; code never changes it.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel stblblUsuario;
		/// <summary>
		/// Holds the current user code. MDI_Load writes it and cerrarSesiónToolStripMenuItem_Click
		/// writes it again after a new login, replacing the "&lt;admin&gt;" designer text.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel stbUsuario;
		/// <summary>
		/// Fixed caption "Base de Datos:" for stbBD.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel stblblBD;
		/// <summary>
		/// Name of the data database, written by SetearBaseActual from Init.bd.baseSecretaria.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel stbBD;
        private System.Windows.Forms.ToolStripStatusLabel stblblServidor;
        /// <summary>
        /// Name of the data server, written by SetearBaseActual from Init.bd.serverDatos.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel stbServidor;
        private System.Windows.Forms.ToolStripMenuItem notasParcialesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargaPorLegajoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargaPorCursoMateriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bajaDeNotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasajeANotaFinalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasFinalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargaPorLegajoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cargaPorCursoMateriaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem promediosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem notaDefinitivaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasajeACertificadoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasOrientadorasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cargaPorLegajoToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem cargaPorCursoMateriaToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem docentesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parteDeInasistenciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parteDeSancionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem seguridadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perfilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem herramientasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem administraciónDeBasesDeDatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conexiónManualALaBaseDeDatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hacerBackUpDeLaBaseActualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem crearNuevaBaseDeDatosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importaciónDeVersiónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fichaPedagógicaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem planillasPorCursoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem planillasConNotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem finalesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parcialesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listadoDeAlumnosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem orientadorasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem boletinesToolStripMenuItem;
        /// <summary>
        /// Its text is replaced at run time by RerescarNombreSanciones with the bare sanction word,
        /// while its Click still checks code 5530.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem calificacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inasistenciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem amonestacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambiarPasswordToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem emisiónDeCertificadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datosParaCertificadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem altaYEdiciónDeCertificadosToolStripMenuItem;
        /// <summary>
        /// Hidden by the designer; its handler opens the same form as
        /// pasajeACertificadoToolStripMenuItem, but through the constructor that takes true.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pasajeACertificadoPorCursoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registroDelSistemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otrosInformesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actasVolantesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem permisosDeExamenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formulariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verRegistroDeTransaccionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mantenimientoGeneralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem equipararFechasDeEgresoCobranzasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listadosDeAlumnosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalesDeAlumnosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem libroCalificadorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem permisosEvaluacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarSesiónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirDelSistemaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem servidoresDeMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cuentasDeMailToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem predefinidosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailDePruebaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasParcialesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem registroDeMatrículaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasOrientadorasToolStripMenuItem1;
        /// <summary>
        /// Toolbar under the menu. It holds a fixed-width spacer label, the remote-support button,
        /// the database admin and backup buttons, a separator and the exit button.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolBarraBotones;
        private System.Windows.Forms.ToolStripButton cmdBackUp;
        private System.Windows.Forms.ToolStripButton cmdBases;
        private System.Windows.Forms.ToolStripButton cmdSalir;
        /// <summary>
        /// Non-autosized 430-pixel label with no text; its width pushes the toolbar buttons to the
        /// right.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel lblEspacio1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem acercaDeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promediosToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem asistenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aprobadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem materiasARecuperarToolStripMenuItem;
        /// <summary>
        /// Help provider for this form. Its HelpNamespace is empty in the designer and MDI_Load
        /// points it at the help file only when that file validates.
        /// </summary>
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem informeDeInasistenciasToolStripMenuItem;
        /// <summary>
        /// Shown only when Init.bd.glbSistemaRelacionado is false;
        /// RefrescarMenuesSistemaRelacionado keeps it the opposite of
        /// copiarDatosACobranzasNuevoAñoToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem pasajeDeCursosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem blanqueosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasajeDePreviasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem constanciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alumnoRegularToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificadoEnTrámiteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem materiasPendientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem informeDeSancionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reincorporacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem generadorDeListadosToolStripMenuItem;
        /// <summary>
        /// Toolbar button whose handler ends any running copy of an external remote-support program
        /// and starts it again from a fixed path.
        /// </summary>
        private System.Windows.Forms.ToolStripButton cmdAnyDesk;
        private System.Windows.Forms.ToolStripMenuItem registroDeInasistenciasToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem salarioFamiliarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificadoDeAprobaciónDeGradoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comprobanteDePaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actualizarSistemaToolStripMenuItem;
        /// <summary>
        /// Shown only when Init.bd.glbSistemaRelacionado is true, which is exactly when
        /// pasajeDeCursosToolStripMenuItem is hidden.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem copiarDatosACobranzasNuevoAñoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem factuWebToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subirNotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bajarLimpiarNotasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem comunicacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem envíoDeMailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subirInasistenciasSancionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bajarLimpiarPartesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subirNotasOrientadorasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bajarLimpiarNotasOrientadorasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuariosToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem bajaDeUsuariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem consultaDeUsuariosToolStripMenuItem;

		/// <summary>
		/// Only builds the controls. Nothing here reads Init or the database; that waits for the
		/// Load event handled by MDI_Load.
		/// </summary>
		public MDI()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        #region Inicialización del Formulario
        
        private void MDI_Paint(object sender, PaintEventArgs e)
        {

        }
        
        /// <summary>
        /// Runs once, when the form is first loaded. The order matters: the status bar is filled
        /// first, then the manager check may show its Yes/No question before any child form
        /// appears, and frmEst must exist before RefrescarNombreMDI runs, because that method calls
        /// frmEst.ActualizarEstado.
        /// </summary>
        private void MDI_Load(object sender, EventArgs e)
        {
            // Cargar inicialización de datos
            this.stbUsuario.Text = Init.glbUsuCod;
            // Shows the data database and server names that Init.bd already holds; no query is
            // made.
            SetearBaseActual();
            
            // If the current base and server pair is not in the manager list, the user is asked
            // whether to add it before the status panel opens.
            ChequearExisteBaseEnManager();

            // Cargar el Panel de Estado
            this.frmEst = new frmEstado();
            // Making it an MDI child keeps it inside this window's client area. Show, not
            // ShowDialog, leaves it open while the user works in other dialogs.
            this.frmEst.MdiParent = this;
            this.frmEst.Show();

            // Must follow the creation of frmEst, because RefrescarNombreMDI ends by refreshing
            // that form.
            RefrescarNombreMDI();
            // Replaces the default "Amonestaciones"/"Sanciones" texts with the wording read from
            // the database.
            RerescarNombreSanciones();

            // Configurar el Help
            if (Init.bd.ValidarArchivoAyuda())
            {
                // Only when ValidarArchivoAyuda returns true is the help provider pointed at the
                // compiled help file in the executable's base directory. Otherwise the designer
                // value stays in place.
                this.helpProvider1.HelpNamespace = AppDomain.CurrentDomain.BaseDirectory + "\\SecNET.chm";
            }

            // Cargo los Menúes que pertenecen a Sistemas Relacionados
            RefrescarMenuesSistemaRelacionado();
        }

        /// <summary>
        /// SizeChanged fires on maximize, restore and drag-resize. Refresh invalidates the form and
        /// repaints it at once, so the stretched background image is drawn again at the new size
        /// instead of leaving parts of the old one.
        /// </summary>
        private void MDI_SizeChanged(object sender, EventArgs e)
        {
            // Forzar REPAINT de todo el formulario cada vez que se maximiza
            this.Refresh();
        }

        /// <summary>
        /// Copies the names held in Init.bd into the two status labels each time it is called. Code
        /// that changes the active base or server must call it again for the status bar to follow.
        /// </summary>
        public void SetearBaseActual()
        {
            this.stbBD.Text = Init.bd.baseSecretaria;
            this.stbServidor.Text = Init.bd.serverDatos;
        }

        /// <summary>
        /// Builds the caption from a fixed prefix and the school name returned by
        /// traerNombreColegio, then refreshes the status child. For example, a name "Escuela Norte"
        /// gives "Secretaría NET - Escuela Norte".
        /// </summary>
        public void RefrescarNombreMDI()
        {
            string strEstab;

            strEstab = traerNombreColegio();
            this.Text = "Secretaría NET - " + strEstab;

            // Requires frmEst to be set; calling this method before MDI_Load has created it would
            // throw.
            this.frmEst.ActualizarEstado();
        }

        /// <summary>
        /// Reads one sanction word with traerDescripcionSanciones and spreads it over three menu
        /// items. For example, "Amonestaciones" gives "Amonestaciones" in Boletines, "Parte de
        /// Amonestaciones" in Partes and "Informe de Amonestaciones" in Partes. It runs at load and
        /// again after the Variables dialog closes.
        /// </summary>
        public void RerescarNombreSanciones()
        {
            string strSancion;

            strSancion = traerDescripcionSanciones();

            // The Boletines item takes the word alone, with no prefix.
            this.amonestacionesToolStripMenuItem.Text = strSancion;
            this.parteDeSancionesToolStripMenuItem.Text = "Parte de " + strSancion;
            this.informeDeSancionesToolStripMenuItem.Text = "Informe de " + strSancion;
        }

        /// <summary>
        /// Keeps the two Nuevo Ciclo items mutually exclusive according to
        /// Init.bd.glbSistemaRelacionado: the related-system case shows the copy-to-collections
        /// item, and any other case shows the course-transfer item. Being public, it can be run
        /// again after the flag changes.
        /// </summary>
        public void RefrescarMenuesSistemaRelacionado()
        {
            if (Init.bd.glbSistemaRelacionado)
            {
                pasajeDeCursosToolStripMenuItem.Visible = false;
                copiarDatosACobranzasNuevoAñoToolStripMenuItem.Visible = true;
            }
            else
            {
                pasajeDeCursosToolStripMenuItem.Visible = true;
                copiarDatosACobranzasNuevoAñoToolStripMenuItem.Visible = false;
            }
        }

        #endregion

        #region Rutinas Generales
        
        /// <summary>
        /// Logs the exit and closes the window. Unlike the exit menu and toolbar handlers, it does
        /// not run ValidarBackUpObligatorio first.
        /// </summary>
        public void SalirSistema()
        {
            this.RegistroAccion("Salida del Sistema.");

            this.Close();
        }

        /// <summary>
        /// Asks Init.bd whether the current base and server pair is registered in the manager. Only
        /// when it is not, and the user answers Yes, does it open the registration dialog;
        /// answering No leaves the list unchanged. It runs at load and after a manual connection.
        /// </summary>
        private void ChequearExisteBaseEnManager()
        {
            if (!Init.bd.ExisteBaseDatosEnManager(Init.bd.baseSecretaria, Init.bd.serverDatos))
            {
                if (MessageBox.Show("¿La base '" + Init.bd.baseSecretaria + "' del servidor '" + Init.bd.serverDatos + "' no existe en el Listado de Bases disponibles para conexión.\n¿Desea agregarla al Listado?", "Agregar Base al Listado", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    frmHerrBDGrabarBaseManager frmGrabarBaseMger;

                    // The dialog is filled in with the current base, the current server and the
                    // current year converted to text.
                    frmGrabarBaseMger = new frmHerrBDGrabarBaseManager(Init.bd.baseSecretaria, Init.bd.serverDatos, System.DateTime.Now.Year.ToString());
                    frmGrabarBaseMger.ShowDialog();
                    frmGrabarBaseMger.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns true when the backup folder already exists or can be created now.
        /// CreateDirectory also creates any missing parent folders. Any exception during creation
        /// is swallowed, turned into an information message, and reported as false, which makes
        /// BackUpBaseActual stop before doing anything.
        /// </summary>
        private bool ValidarDirectorioBackUp()
        {
            if (!System.IO.Directory.Exists(Init.glbPathMySQL_Backup))
            {
                try { System.IO.Directory.CreateDirectory(Init.glbPathMySQL_Backup); }
                catch
                {
                    MessageBox.Show("No se pudo crear la carpeta \\MySQL\\BackUp", "Permiso denegado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same rule as ValidarDirectorioBackUp, applied to the manager backup folder; its message
        /// names that subfolder.
        /// </summary>
        private bool ValidarDirectorioBackUpManager()
        {
            if (!System.IO.Directory.Exists(Init.glbPathMySQL_BackupManager))
            {
                try { System.IO.Directory.CreateDirectory(Init.glbPathMySQL_BackupManager); }
                catch
                {
                    MessageBox.Show("No se pudo crear la carpeta \\MySQL\\BackUp\\Manager", "Permiso denegado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Takes one timestamp, checks both folders, then writes two backups in order: first the
        /// manager database, then the data database. After that it stamps the backup time in
        /// paramcur, logs the action and refreshes the status panel. The manual menu, the toolbar
        /// button and the forced backup at exit all call it.
        /// </summary>
        private void BackUpBaseActual()
        {
            // Esta rutina hace un BackUp de la Base de DATOS actual

            string strBase, strServer;
            // One DateTime value is used for both file names and for the stored date, so all three
            // carry the same instant even if the backups take minutes.
            DateTime Ahora = System.DateTime.Now;
            // This text format is the one written to paramcur. The file names use the compact
            // "yyyyMMdd_HHmmss" form instead, which contains no colon; colons are not valid in
            // Windows file names.
            string strNow = Ahora.ToString("yyyy-MM-dd HH:mm:ss");

            // Both folder checks return before the wait cursor is set, so a failure leaves the
            // cursor unchanged and no file is written.
            if (!this.ValidarDirectorioBackUp()) return;
            // The manager folder is checked as well, even though its backup is written first
            // below.
            if (!this.ValidarDirectorioBackUpManager()) return;

            // Cursor.Current shows the wait cursor while this thread is busy with the backups; it
            // is set back to Default at the end of the method.
            Cursor.Current = Cursors.WaitCursor;
            
            // Realizar Backup de la Base del MANAGER
            strBase = Init.bd.baseManager;
            // The manager database may sit on a different server from the data database, so each
            // backup takes its own server value.
            strServer = Init.bd.serverManager;

            // The file name is "BackUp_", then the base name, then the compact timestamp, then the
            // program's backup extension. The same pattern is used below for the data base in its
            // own folder.
            string strArchivoBackUp = Init.glbPathMySQL_BackupManager + "BackUp_" + strBase + "_" + Ahora.ToString("yyyyMMdd_HHmmss") + ".draberix";
            Init.bd.Backup(strArchivoBackUp, strBase, strServer, false);
            
            // Realizar Backup de la Base COMPLETA
            strBase = Init.bd.baseSecretaria;
            // strBase and strServer are reused for the data database, so the log entry below names
            // this base and not the manager.
            strServer = Init.bd.serverDatos;

            strArchivoBackUp = Init.glbPathMySQL_Backup + "BackUp_" + strBase + "_" + Ahora.ToString("yyyyMMdd_HHmmss") + ".draberix";
            // Same Backup call as for the manager, but with the last argument set to true.
            Init.bd.Backup(strArchivoBackUp, strBase, strServer, true);

            // Registro la actualización del BackUp en "paramcur"
            var strSql = "UPDATE paramcur SET FECHULTBCK = " + this.SqlStr(strNow) + " ";
            // The UPDATE has no WHERE clause, so it sets FECHULTBCK on every row of paramcur. If
            // it fails, only a message is shown; the log entry and the status refresh below still
            // run.
            if (!Init.bd.EjecutarSentencia(strSql)) MessageBox.Show("No se pudo Registrar el BackUp", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            RegistroAccion("Back-Up realizado sobre Base Actual (" + strBase + ").");
            // Refreshes the status panel after the backup, using the frmEst created in MDI_Load.
            this.frmEst.ActualizarEstado();

            Cursor.Current = Cursors.Default;
        }
        
        private void ValidarBackUpObligatorio()
        {
            // The day count comes from TraerDiasSinBackUp. This method forces a backup above six
            // days, while the Nuevo Ciclo handlers refuse entry above zero days.
            int intDias = TraerDiasSinBackUp();

            // The automatic backup runs only when all three conditions hold: the user is not
            // DRABERIX, the client code is not "10000", and more than six days have passed. At
            // exactly six days nothing happens. At seven days the message shows and the backup
            // starts.
            if (Init.glbUsuCod.ToUpper() != "DRABERIX" && Init.bd.glbCodCliente != "10000" && intDias > 6)
            {
                // The message shows the count as given. For example, nine days gives "Hace 9 días
                // que no se realiza un BackUp..."; after the user accepts, the backup runs at
                // once.
                MessageBox.Show("Hace " + Convert.ToString(intDias) + " días que no se realiza un BackUp, se procederá a realizarlo ahora. Aguarde por favor...", "Realizar BackUp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                BackUpBaseActual();
            }
        }
        
        #endregion

        #region Menúes y Botones

        /// <summary>
        /// Unlike most handlers, this one opens the form as a non-modal MDI child. Each click
        /// creates a new instance, so several copies can be open at the same time.
        /// </summary>
        private void tablasDeAlumnosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0000", "Parámetros - Tablas")) return;

            frmTablas frmTbl = new frmTablas();
            frmTbl.MdiParent = this;
            frmTbl.Show();
        }

        /// <summary>
        /// The dialog is modal, so RerescarNombreSanciones runs only after the user closes it and
        /// picks up any new sanction wording.
        /// </summary>
        private void variablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0710", "Parámetros - Variables")) return;

            frmParamVariables frmPrm = new frmParamVariables();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();

            // Repintar el título del MDI y de Sanciones
            this.RerescarNombreSanciones();
        }

        /// <summary>
        /// Profile code 0720; the dialog is owned by this window and disposed right after it
        /// closes.
        /// </summary>
        private void datosParaCertificadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0720", "Parámetros - Datos Certificados")) return;

            frmParamDatosCertif frmPrm = new frmParamDatosCertif();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        /// <summary>
        /// Profile code 0730; the permission label and the form both refer to ordering of legajos.
        /// </summary>
        private void ordenamientoDeNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0730", "Parámetros - Ordenamiento de Legajos")) return;

            frmParamOrdenLegajos frmPrm = new frmParamOrdenLegajos();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        /// <summary>
        /// Profile code 0740, opening the note-type parameters dialog modally.
        /// </summary>
        private void tiposDeNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0740", "Parámetros - Tipos de Notas")) return;

            frmParamTipoNotas frmPrm = new frmParamTipoNotas();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        /// <summary>
        /// Profile code 0750 for the average-validation parameters.
        /// </summary>
        private void promediosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0750", "Parámetros - Validación de Promedios")) return;

            frmParamPromedios frmPrm = new frmParamPromedios();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        /// <summary>
        /// The Legajos top-level item opens its form directly under profile code 1000.
        /// </summary>
        private void alumnosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1000", "Legajos")) return;

            frmLegajos frmLeg = new frmLegajos();
            frmLeg.ShowDialog(this);
            frmLeg.Dispose();
        }

        /// <summary>
        /// Profile code 1500 guards the teachers form, which is shown modally and disposed
        /// afterwards.
        /// </summary>
        private void docentesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("1500", "Docentes")) return;

            frmDocentes frmLeg = new frmDocentes();
            frmLeg.ShowDialog(this);
            frmLeg.Dispose();
        }

        // EVALUACIONES

        private void cargaPorLegajoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Three checks run in a fixed order: the profile permission, then whether any active
            // student can receive notes, then the per-course permission for the Notas Parciales
            // group "2100". Each failing check shows its own message and stops the chain, so the
            // first failure is the only one the user sees.
            if (!PermisoAcceso("2110", "Notas Parciales - Carga por Alumno")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2100")) return;

            frmEvalNotasParcCargaAlum frmEvalNota = new frmEvalNotasParcCargaAlum();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Same three-step gate as loading by legajo, with profile code 2120 and group "2100".
        /// </summary>
        private void cargaPorCursoMateriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2120", "Notas Parciales - Carga por Curso/Materia")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2100")) return;

            frmEvalNotasParcCargaCurso frmEvalNota = new frmEvalNotasParcCargaCurso();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Mass deletion of partial notes, behind the same gate with profile code 2130.
        /// </summary>
        private void bajaDeNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2130", "Notas Parciales - Baja de Notas")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2100")) return;

            frmEvalNotasParcBajaMasiva frmEvalNota = new frmEvalNotasParcBajaMasiva();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Moves partial notes to final ones; profile code 2140, group "2100".
        /// </summary>
        private void pasajeANotaFinalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2140", "Notas Parciales - Pasaje a Nota Final")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2100")) return;

            frmEvalNotasParcPasajeNF frmEvalNota = new frmEvalNotasParcPasajeNF();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// From here on the Notas Finales items share the per-course group "2200"; this one uses
        /// profile code 2210.
        /// </summary>
        private void cargaPorLegajoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2210", "Notas Finales - Carga por Alumno")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2200")) return;

            frmEvalNotasFinCargaAlum frmEvalNota = new frmEvalNotasFinCargaAlum();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Profile code 2220; same checks as the other final-note loaders.
        /// </summary>
        private void cargaPorCursoMateriaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2220", "Notas Finales - Carga por Curso/Materia")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2200")) return;

            frmEvalNotasFinCargaCurso frmEvalNota = new frmEvalNotasFinCargaCurso();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Final averages under profile code 2230 and group "2200".
        /// </summary>
        private void promediosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2230", "Notas Finales - Promedios")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2200")) return;

            frmEvalNotasFinPromedio frmEvalNota = new frmEvalNotasFinPromedio();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Profile code 2240 for the definitive note.
        /// </summary>
        private void notaDefinitivaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2240", "Notas Finales - Nota Definitiva")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2200")) return;

            frmEvalNotasFinNotaDef frmEvalNota = new frmEvalNotasFinNotaDef();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Certificate transfer by legajo, using the parameterless constructor; profile code 2250.
        /// </summary>
        private void pasajeACertificadoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2250", "Notas Finales - Pasaje a Certificado por Legajo")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2200")) return;

            frmEvalNotasFinPasajeCert frmEvalNota = new frmEvalNotasFinPasajeCert();
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Same form as the legajo variant, but built with true; its menu item is hidden in the
        /// designer.
        /// </summary>
        private void pasajeACertificadoPorCursoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2260", "Notas Finales - Pasaje a Certificado por Curso")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2200")) return;

            frmEvalNotasFinPasajeCert frmEvalNota = new frmEvalNotasFinPasajeCert(true);
            frmEvalNota.ShowDialog(this);
            frmEvalNota.Dispose();
        }

        /// <summary>
        /// Pending evaluations skip haySeccionesConPeriodos and check only the profile (2310) and
        /// the per-course group "2300".
        /// </summary>
        private void pendientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2310", "Evaluaciones Pendientes")) return;
            if (!this.tienePermisoEvaluaciones("2300")) return;

            frmEvalPendientes frmEvalPend = new frmEvalPendientes();
            frmEvalPend.ShowDialog(this);
            frmEvalPend.Dispose();
        }

        /// <summary>
        /// Notas Orientadoras use the per-course group "2400"; this loader uses profile code 2410.
        /// </summary>
        private void cargaPorLegajoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2410", "Notas Orientadoras - Carga por Legajo")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2400")) return;

            frmEvalOrientCargaAlum frmEvalOrient = new frmEvalOrientCargaAlum();
            frmEvalOrient.ShowDialog(this);
            frmEvalOrient.Dispose();
        }

        /// <summary>
        /// Profile code 2420, with the same checks as loading orientadora notes by legajo.
        /// </summary>
        private void cargaPorCursoMateriaToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("2420", "Notas Orientadoras - Carga por Curso/Materia")) return;
            if (!this.haySeccionesConPeriodos()) return;
            if (!this.tienePermisoEvaluaciones("2400")) return;

            frmEvalOrientCargaCurso frmEvalOrient = new frmEvalOrientCargaCurso();
            frmEvalOrient.ShowDialog(this);
            frmEvalOrient.Dispose();
        }

        /// <summary>
        /// Grants access when permisosxcurso has at least one row for this user and this menu
        /// group; which courses those rows name is not checked here. The user code and the group
        /// code are both passed through SqlStr before being joined into the SQL text.
        /// </summary>
        private bool tienePermisoEvaluaciones(string codMenu)
        {
            string strSql;

            // ADMIN and DRABERIX always pass without a database query. The comparison is
            // case-insensitive because of ToUpper.
            if (Init.glbUsuCod.ToUpper() == "ADMIN" || Init.glbUsuCod.ToUpper() == "DRABERIX") return true;

            // Valido los cursos a los que el usuario tiene permisos
            strSql = "SELECT 1 FROM permisosxcurso WHERE pcuusu_Nombre = " + SqlStr(Init.glbUsuCod) + " ";
            // For example, a user "PROF1" and a group "2200" give SELECT 1 FROM permisosxcurso
            // WHERE pcuusu_Nombre = SqlStr("PROF1") AND pcu_Menu = SqlStr("2200").
            strSql = strSql + "AND pcu_Menu = " + SqlStr(codMenu) + " ";

            if (Init.bd.consultaNoVacia(strSql))
            {
                return true;
            }
            else
            {
                MessageBox.Show("El presente Usuario no tiene permisos por cursos asignados para este menú", "Acceso denegado", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Succeeds as soon as one active student exists, meaning no FECHA_EGR, whose course meets
        /// all the conditions below. It is a global check and does not look at the user or at any
        /// course the user will pick.
        /// </summary>
        private bool haySeccionesConPeriodos()
        {
            string strSql;

            // An active legajo is one whose FECHA_EGR is NULL; joining on CURSO keeps only
            // students whose course code exists in cursos.
            strSql = "SELECT 1 FROM legajos L, cursos C WHERE L.FECHA_EGR IS NULL AND L.CURSO = C.C_CODIGO ";
            // The course's section must exist in seccion.
            strSql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            // The same section must also have periods defined in perxsec.
            strSql += "AND C.C_SEC IN (SELECT P.S_CODIGO FROM perxsec P) ";
            // The course must have at least one subject in matxcur; without this row, the error
            // message below points the user at Materias por Curso.
            strSql += "AND C.C_CODIGO IN (SELECT M.C_CODIGO FROM matxcur M) ";
            if (Init.bd.consultaNoVacia(strSql))
            {
                return true;
            }
            else
            {
                MessageBox.Show("No se pueden cargar Notas. Verificar Períodos por Sección y Materias por Curso", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// The order is the profile permission, then the data checks in hayLegajosInasistencias,
        /// then the per-course group "3000", which both Partes loaders share.
        /// </summary>
        private void parteDeInasistenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3110", "Partes - Inasistencias")) return;
            if (!this.hayLegajosInasistencias()) return;
            if (!this.tienePermisoEvaluaciones("3000")) return;

            frmParteInasistenciasCarga frmParteInasist = new frmParteInasistenciasCarga();
            frmParteInasist.ShowDialog(this);
            frmParteInasist.Dispose();
        }

        /// <summary>
        /// Sanctions go through the same data check as absences, so an empty inasis table also
        /// blocks this item.
        /// </summary>
        private void parteDeSancionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3210", "Partes - Sanciones")) return;
            if (!this.hayLegajosInasistencias()) return;
            if (!this.tienePermisoEvaluaciones("3000")) return;

            frmParteSancionesCarga frmSancion = new frmParteSancionesCarga();
            frmSancion.ShowDialog(this);
            frmSancion.Dispose();
        }

        /// <summary>
        /// The absence report checks the profile and the data, but not per-course permissions.
        /// </summary>
        private void informeDeInasistenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3300", "Partes - Informe de Inasistencias")) return;
            if (!this.hayLegajosInasistencias()) return;

            frmParteInformeInasistencias FrmInfoInasist = new frmParteInformeInasistencias();
            FrmInfoInasist.ShowDialog(this);
            FrmInfoInasist.Dispose();
        }

        /// <summary>
        /// The sanctions report checks only the profile code 3310.
        /// </summary>
        private void informeDeSancionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3310", "Partes - Informe de Sanciones")) return;

            frmParteInformeSanciones FrmInfoSanciones = new frmParteInformeSanciones();
            FrmInfoSanciones.ShowDialog(this);
            FrmInfoSanciones.Dispose();
        }

        /// <summary>
        /// Reincorporations are guarded by profile code 3410 alone.
        /// </summary>
        private void reincorporacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("3410", "Partes - Reincorporaciones")) return;

            frmParteReincorporaciones frmReinc = new frmParteReincorporaciones();
            frmReinc.ShowDialog(this);
            frmReinc.Dispose();
        }
        
        /// <summary>
        /// Checks in two stages. First there must be an active student in a course whose section
        /// exists; this is looser than haySeccionesConPeriodos, since periods and subjects are not
        /// required. Then the inasis table must have at least one row. Each stage has its own error
        /// message, so the user can tell which one failed.
        /// </summary>
        private bool hayLegajosInasistencias()
        {
            string strSql;

            strSql = "SELECT 1 FROM legajos L, cursos C WHERE L.FECHA_EGR IS NULL AND L.CURSO = C.C_CODIGO ";
            strSql += "AND C.C_SEC IN (SELECT S.S_CODIGO FROM seccion S) ";
            if (!Init.bd.consultaNoVacia(strSql))
            {
                MessageBox.Show("No se pueden cargar Inasistencias. Verificar Legajos Activos y Cursos.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Any row in inasis is enough; its contents are not inspected.
            strSql = "SELECT 1 FROM inasis ";
            if (Init.bd.consultaNoVacia(strSql))
            {
                return true;
            }
            else
            {
                MessageBox.Show("No se pueden cargar Inasistencias. No existen Inasistencias en Parámetros - Tablas.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void altaYEdiciónDeCertificadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Profile code 4110 guards creating and editing certificates.
            if (!PermisoAcceso("4110", "Certificados - Alta y Edición")) return;

            frmCertifAlta frmCerAlta = new frmCertifAlta();
            frmCerAlta.ShowDialog(this);
            frmCerAlta.Dispose();
        }

        private void emisiónDeCertificadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Profile code 4210 guards certificate emission.
            if (!PermisoAcceso("4210", "Certificados - Emisión")) return;

            frmCertifEmision FrmCerEmision = new frmCertifEmision();
            FrmCerEmision.ShowDialog(this);
            FrmCerEmision.Dispose();
        }

        /// <summary>
        /// The client validation runs before the profile check, so a user at a non-client
        /// installation sees the information message even without the profile permission. This item
        /// uses profile code 4501.
        /// </summary>
        private void bajaDeUsuariosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4501", "FactuWeb - Baja de Usuarios")) return;

            frmFactuWebUsuariosBaja frmSubirNtas = new frmFactuWebUsuariosBaja();
            frmSubirNtas.ShowDialog(this);
            frmSubirNtas.Dispose();
        }

        private void consultaDeUsuariosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }
        
        /// <summary>
        /// Same order of checks: the client validation, then profile code 4510, then the modal
        /// upload form.
        /// </summary>
        private void subirNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4510", "FactuWeb - Subir Notas")) return;

            frmFactuWebSubirNotas frmSubirNtas = new frmFactuWebSubirNotas();
            frmSubirNtas.ShowDialog(this);
            frmSubirNtas.Dispose();
        }

        /// <summary>
        /// Profile code 4520, after the same client validation.
        /// </summary>
        private void bajarLimpiarNotasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4520", "FactuWeb - Baja de Notas")) return;

            frmFactuWebBajarNotas frmBajarNotas = new frmFactuWebBajarNotas();
            frmBajarNotas.ShowDialog(this);
            frmBajarNotas.Dispose();
        }

        /// <summary>
        /// Uploads attendance and sanction records; profile code 4530.
        /// </summary>
        private void subirInasistenciasSancionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4530", "FactuWeb - Subir Inasistencias y Sanciones")) return;

            frmFactuWebSubirPartes frmSubirPartes = new frmFactuWebSubirPartes();
            frmSubirPartes.ShowDialog(this);
            frmSubirPartes.Dispose();
        }

        /// <summary>
        /// Profile code 4540 for removing uploaded attendance and sanction records.
        /// </summary>
        private void bajarLimpiarPartesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4540", "FactuWeb - Baja de Inasistencias y Sanciones")) return;

            frmFactuWebBajarPartes frmBajarNotas = new frmFactuWebBajarPartes();
            frmBajarNotas.ShowDialog(this);
            frmBajarNotas.Dispose();
        }

        /// <summary>
        /// Profile code 4550 for uploading orientadora notes.
        /// </summary>
        private void subirNotasOrientadorasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4550", "FactuWeb - Subir Notas Orientadoras")) return;

            frmFactuWebSubirNotasOrient frmSubirNtas = new frmFactuWebSubirNotasOrient();
            frmSubirNtas.ShowDialog(this);
            frmSubirNtas.Dispose();
        }

        /// <summary>
        /// Profile code 4560 for removing uploaded orientadora notes.
        /// </summary>
        private void bajarLimpiarNotasOrientadorasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RELACIONADO FACTUWEB

            // Validar Cliente de FactuWeb
            if (!Init.bd.ValidarClienteFactuWeb())
            {
                MessageBox.Show("Opción habilitada sólo para Clientes adheridos al Servicio FactuWeb\ncon subida de Calificaciones a la nube.\nSolicitar más información por mail a: info@soporte.example", "Menú no habilitado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (!PermisoAcceso("4560", "FactuWeb - Baja de Notas Orientadoras")) return;

            frmFactuWebBajarNotasOrient frmBajarNotas = new frmFactuWebBajarNotasOrient();
            frmBajarNotas.ShowDialog(this);
            frmBajarNotas.Dispose();
        }

        private void fichaPedagógicaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Informes items use profile codes in the 5000s and open their form modally; there are
            // no data or per-course checks.
            if (!PermisoAcceso("5100", "Informes - Ficha Pedagógica")) return;

            frmInformesFichaPedagogica FrmFicha = new frmInformesFichaPedagogica();
            FrmFicha.ShowDialog(this);
            FrmFicha.Dispose();
        }

        private void planillasPorCursoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5200", "Informes - Planillas por Curso")) return;

            frmInformesPlanillasPorCurso FrmA = new frmInformesPlanillasPorCurso();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5320 opens the final-evaluation sheets.
        /// </summary>
        private void finalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5320", "Informes - Planillas con Evaluaciones Finales")) return;

            frmInformesPlanillasEvalFin FrmA = new frmInformesPlanillasEvalFin();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5310 opens the partial-evaluation sheets.
        /// </summary>
        private void parcialesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5310", "Informes - Planillas con Evaluaciones Parciales")) return;

            frmInformesPlanillasEvalParc FrmA = new frmInformesPlanillasEvalParc();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5330 opens the orientadora-evaluation sheets.
        /// </summary>
        private void orientadorasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5330", "Informes - Planillas con Evaluaciones Orientadoras")) return;

            frmInformesPlanillasEvalOrient FrmA = new frmInformesPlanillasEvalOrient();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// The "Listado de Alumnos" item sits under the "Alumnos" submenu; profile code 5400.
        /// </summary>
        private void listadosDeAlumnosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5400", "Informes - Alumnos - Listado de Alumnos")) return;

            frmInformesListadoAlumnos FrmA = new frmInformesListadoAlumnos();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5410 opens the student totals form.
        /// </summary>
        private void totalesDeAlumnosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5410", "Informes - Alumnos - Totales de Alumnos")) return;

            frmInformesListadoAlumnosTotales FrmA = new frmInformesListadoAlumnosTotales();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// The Boletines submenu uses codes 5510 to 5550; this one opens the final-grade report
        /// card.
        /// </summary>
        private void calificacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5510", "Informes - Boletines de Calificaciones")) return;

            frmInformesBoletinCalifFin FrmA = new frmInformesBoletinCalifFin();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void inasistenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5520", "Informes - Boletines de Inasistencias")) return;

            frmInformesBoletinInasistencias FrmA = new frmInformesBoletinInasistencias();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Although this item's text follows the sanction wording from the database, its permission
        /// code 5530 and its label stay fixed.
        /// </summary>
        private void amonestacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5530", "Informes - Boletines de Amonestaciones")) return;

            frmInformesBoletinSanciones FrmA = new frmInformesBoletinSanciones();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void notasParcialesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5540", "Informes - Boletines de Notas Parciales")) return;

            frmInformesBoletinNotasParciales FrmA = new frmInformesBoletinNotasParciales();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void notasOrientadorasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5550", "Informes - Boletines de Notas Orientadoras")) return;

            frmInformesBoletinOrientadoras FrmA = new frmInformesBoletinOrientadoras();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5610 for the grade book.
        /// </summary>
        private void libroCalificadorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5610", "Informes - Libro Calificador")) return;

            frmInformesLibroCalificador FrmA = new frmInformesLibroCalificador();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void registroDeInasistenciasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5615", "Informes - Registro de Inasistencias")) return;

            frmInformesRegistroInasist FrmA = new frmInformesRegistroInasist();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// The Constancias items use codes 5621 to 5627, one per certificate type.
        /// </summary>
        private void alumnoRegularToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5621", "Informes - Constancias - Alumno Regular")) return;

            frmInformesConstAlumReg FrmA = new frmInformesConstAlumReg();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void certificadoEnTrámiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5622", "Informes - Constancias - Certificado en Trámite")) return;

            frmInformesConstCertTramite FrmA = new frmInformesConstCertTramite();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void salarioFamiliarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5623", "Informes - Constancias - Salario Familiar")) return;

            frmInformesConstSalFam FrmA = new frmInformesConstSalFam();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void certificadoDeAprobaciónDeGradoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5624", "Informes - Constancias - Certificado de Aprobación")) return;

            frmInformesConstCertAprob FrmA = new frmInformesConstCertAprob();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5625", "Informes - Constancias - Cert. Inicio/Term. Estudios")) return;

            frmInformesConstCertInicFinEst FrmA = new frmInformesConstCertInicFinEst();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void comprobanteDePaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5626", "Informes - Constancias - Comp. Pase")) return;

            frmInformesConstPase FrmA = new frmInformesConstPase();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5627", "Informes - Constancias - Cert. Finalización Est. Primarios")) return;

            frmInformesConstCertTermPrimario FrmA = new frmInformesConstCertTermPrimario();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5650 for sending mails from Comunicaciones.
        /// </summary>
        private void envíoDeMailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5650", "Informes - Comunicaciones - Envío de Mails")) return;

            frmInformesComunicEnvioMails FrmA = new frmInformesComunicEnvioMails();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Otros Informes use codes 5810 to 5825.
        /// </summary>
        private void actasVolantesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5810", "Informes - Acta Volante")) return;

            frmInformesOtrosActaVolante FrmA = new frmInformesOtrosActaVolante();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void permisosDeExamenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5815", "Informes - Permiso de Examen")) return;

            frmInformesOtrosPermisoExamen FrmA = new frmInformesOtrosPermisoExamen();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void registroDeMatrículaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5820", "Informes - Registro de Matrícula")) return;

            frmInformesOtrosRegistroMatricula FrmA = new frmInformesOtrosRegistroMatricula();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void materiasPendientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5825", "Informes - Materias Pendientes")) return;

            frmInformesOtrosMateriasPendientes FrmA = new frmInformesOtrosMateriasPendientes();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Profile code 5900 for the list generator, which appears after a separator in the
        /// Informes menu.
        /// </summary>
        private void generadorDeListadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("5900", "Informes - Generador de Listados")) return;

            frmInformesGeneradorListados FrmA = new frmInformesGeneradorListados();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Estadísticas use codes 6010 to 6040.
        /// </summary>
        private void asistenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("6010", "Estadísticas - Asistencia")) return;

            frmEstadistAsistencia FrmA = new frmEstadistAsistencia();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void aprobadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("6020", "Estadísticas - Aprobados")) return;

            frmEstadistAprobados FrmA = new frmEstadistAprobados();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void promediosToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("6030", "Estadísticas - Promedios")) return;

            frmEstadistPromedios FrmA = new frmEstadistPromedios();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        private void materiasARecuperarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("6040", "Estadísticas - Materias a recuperar")) return;

            frmEstadistMateriasRecup FrmA = new frmEstadistMateriasRecup();
            FrmA.ShowDialog(this);
            FrmA.Dispose();
        }

        /// <summary>
        /// Besides the profile code 7010, any user except the one exempt code must have zero days
        /// without a backup. For example, one day since the last backup shows the message and
        /// returns; the user has to run Hacer Back-Up and try again.
        /// </summary>
        private void pasajeDeCursosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("7010", "Nuevo Ciclo - Pasaje de Cursos")) return;

            // Validar el BackUp
            if (Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                int intDias = TraerDiasSinBackUp();
                // Stricter than the exit rule: here anything above zero days blocks entry, while
                // exiting forces a backup only above six days.
                if (intDias > 0)
                {
                    MessageBox.Show("Debe realizar un backup antes de ingresar a este menú.", "Realizar BackUp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            frmNuevoCicloPasajeCursos frmPasaje = new frmNuevoCicloPasajeCursos();
            frmPasaje.ShowDialog(this);
            frmPasaje.Dispose();
        }

        /// <summary>
        /// Same backup gate as the course transfer, with profile code 7020.
        /// </summary>
        private void blanqueosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("7020", "Nuevo Ciclo - Blanqueos")) return;

            // Validar el BackUp
            if (Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                int intDias = TraerDiasSinBackUp();
                if (intDias > 0)
                {
                    MessageBox.Show("Debe realizar un backup antes de ingresar a este menú.", "Realizar BackUp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            frmNuevoCicloBlanqueos frmBlanqueo = new frmNuevoCicloBlanqueos();
            frmBlanqueo.ShowDialog(this);
            frmBlanqueo.Dispose();
        }

        /// <summary>
        /// Profile code 7030 plus the same zero-day backup requirement.
        /// </summary>
        private void pasajeDePreviasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("7030", "Nuevo Ciclo - Pasaje de Previas")) return;

            // Validar el BackUp
            if (Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                int intDias = TraerDiasSinBackUp();
                if (intDias > 0)
                {
                    MessageBox.Show("Debe realizar un backup antes de ingresar a este menú.", "Realizar BackUp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            frmNuevoCicloPasajePrevias FrmPasajePrevias = new frmNuevoCicloPasajePrevias();
            FrmPasajePrevias.ShowDialog(this);
            FrmPasajePrevias.Dispose();
        }

        /// <summary>
        /// Profile code 7040 plus the zero-day backup requirement. The item is visible only when
        /// the related-system flag is set.
        /// </summary>
        private void copiarDatosACobranzasNuevoAñoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("7040", "Nuevo Ciclo - Copiar Datos a Cobranzas")) return;

            // Validar el BackUp
            if (Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                int intDias = TraerDiasSinBackUp();
                if (intDias > 0)
                {
                    MessageBox.Show("Debe realizar un backup antes de ingresar a este menú.", "Realizar BackUp", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            frmNuevoCicloCopiarCobranzas frmCopiarCobranzas = new frmNuevoCicloCopiarCobranzas();
            frmCopiarCobranzas.ShowDialog(this);
            frmCopiarCobranzas.Dispose();
        }

        private void perfilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These admin menus allow only ADMIN and DRABERIX, compared case-insensitively, and do
            // not consult PermisoAcceso or profiles.
            if (Init.glbUsuCod.ToUpper() != "ADMIN" && Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                MessageBox.Show("Sólo el Usuario ADMIN puede ingresar a este Menú", "Opción bloqueada", MessageBoxButtons.OK);
                return;
            }

            frmHerrPerfiles FrmHP = new frmHerrPerfiles();
            FrmHP.ShowDialog(this);
            FrmHP.Dispose();
        }

        /// <summary>
        /// Same ADMIN-only gate as Perfiles; no profile code is checked.
        /// </summary>
        private void usuariosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Init.glbUsuCod.ToUpper() != "ADMIN" && Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                MessageBox.Show("Sólo el Usuario ADMIN puede ingresar a este Menú", "Opción bloqueada", MessageBoxButtons.OK);
                return;
            }

            frmHerrUsuario FrmH = new frmHerrUsuario();
            FrmH.ShowDialog(this);
            FrmH.Dispose();
        }

        private void cambiarPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DRABERIX cannot change its password from this menu. The click simply returns with no
            // message.
            if (Init.glbUsuCod.ToUpper() == "DRABERIX") return;

            frmHerrUsuarioCambiarPwd frmHUsr = new frmHerrUsuarioCambiarPwd();
            frmHUsr.ShowDialog(this);
            frmHUsr.Dispose();
        }

        /// <summary>
        /// ADMIN-only gate; opens the editor for per-course evaluation permissions, which
        /// tienePermisoEvaluaciones reads from permisosxcurso.
        /// </summary>
        private void permisosEvaluacionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Init.glbUsuCod.ToUpper() != "ADMIN" && Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                MessageBox.Show("Sólo el Usuario ADMIN puede ingresar a este Menú", "Opción bloqueada", MessageBoxButtons.OK);
                return;
            }

            frmHerrUsuarioPermisosEval frmPermsCurso = new frmHerrUsuarioPermisosEval();
            frmPermsCurso.ShowDialog(this);
            frmPermsCurso.Dispose();
        }

        /// <summary>
        /// ADMIN-only gate for the transaction log viewer.
        /// </summary>
        private void verRegistroDeTransaccionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Init.glbUsuCod.ToUpper() != "ADMIN" && Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                MessageBox.Show("Sólo el Usuario ADMIN puede ingresar a este Menú", "Opción bloqueada", MessageBoxButtons.OK);
                return;
            }

            frmHerrRegistroTransacciones FrmHR = new frmHerrRegistroTransacciones();
            FrmHR.ShowDialog(this);
            FrmHR.Dispose();
        }

        /// <summary>
        /// ADMIN-only gate for the system log viewer.
        /// </summary>
        private void registroDelSistemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Init.glbUsuCod.ToUpper() != "ADMIN" && Init.glbUsuCod.ToUpper() != "DRABERIX")
            {
                MessageBox.Show("Sólo el Usuario ADMIN puede ingresar a este Menú", "Opción bloqueada", MessageBoxButtons.OK);
                return;
            }

            frmHerrRegistroSistema FrmHR = new frmHerrRegistroSistema();
            FrmHR.ShowDialog(this);
            FrmHR.Dispose();
        }

        private void formulariosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Maintenance items use profile codes 9300 and 9310.
            if (!PermisoAcceso("9300", "Mantenimiento General - Formularios")) return;

            frmHerrFormularios FrmHF = new frmHerrFormularios();
            FrmHF.ShowDialog(this);
            FrmHF.Dispose();
        }

        private void equipararFechasDeEgresoCobranzasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("9310", "Mantenimiento General - Equiparar Fechas de Egreso")) return;

            frmHerrMantEquipararFechasEgr FrmHF = new frmHerrMantEquipararFechasEgr();
            FrmHF.ShowDialog(this);
            FrmHF.Dispose();
        }

        private void administraciónDeBasesDeDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same profile code 9400 and the same form as the cmdBases toolbar button.
            if (!PermisoAcceso("9400", "Bases de Datos - Administración de Bases de Datos")) return;

            frmHerrBDAdmin FrmHB = new frmHerrBDAdmin();
            FrmHB.ShowDialog(this);
            FrmHB.Dispose();
        }

        private void hacerBackUpDeLaBaseActualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Profile code 9402, the same one the toolbar button checks. A manual backup runs
            // whatever the day count.
            if (!PermisoAcceso("9402", "Bases de Datos - Hacer Back-Up")) return;

            this.BackUpBaseActual();
        }
        
        private void crearNuevaBaseDeDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Profile code 9410 for creating a new database.
            if (!PermisoAcceso("9410", "Bases de Datos - Crear Nueva Base de Datos")) return;

            frmHerrBDCrearBase FrmHB = new frmHerrBDCrearBase();
            FrmHB.ShowDialog(this);
            FrmHB.Dispose();
        }

        private void conexiónManualALaBaseDeDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("9420", "Bases de Datos - Conexión Manual a la Base de Datos")) return;

            // The manual connection dialog is built with false.
            frmHerrBDConexionManual FrmHB = new frmHerrBDConexionManual(false);
            FrmHB.ShowDialog(this);
            FrmHB.Dispose();

            // Runs the manager-list check again after the dialog closes. If the dialog changed the
            // base or server in Init.bd, the new pair is offered for registration.
            this.ChequearExisteBaseEnManager();
        }

        private void importaciónDeVersiónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The permission label speaks of importing data from the earlier version's files; the
            // code is 9430.
            if (!PermisoAcceso("9430", "Bases de Datos - Importar Datos Access")) return;

            frmHerrBDImportAccess FrmHB = new frmHerrBDImportAccess();
            FrmHB.ShowDialog(this);
            FrmHB.Dispose();
        }

        private void ayudaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Builds the same path that MDI_Load gives to the help provider.
            string strArchivoAyuda = AppDomain.CurrentDomain.BaseDirectory + "\\SecNET.chm";

            // If the file is missing, nothing happens and no message is shown.
            if (System.IO.File.Exists(strArchivoAyuda))
            {
                Help.ShowHelp(this, strArchivoAyuda);
            }
        }

        /// <summary>
        /// The About dialog needs no permission.
        /// </summary>
        private void acercaDeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAyudaAcercaDe FrmAA = new frmAyudaAcercaDe();
            FrmAA.ShowDialog(this);
            FrmAA.Dispose();
        }

        private void cerrarSesiónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The log entry is written under the user of the session being closed, before the
            // login dialog can change Init.glbUsuCod.
            this.RegistroAccion("Sesión cerrada.");

            frmLogin FrmLogin = new frmLogin();
            // Modal with no owner; control returns here only after the login window closes.
            FrmLogin.ShowDialog();

            // Si no se validó como Usuario al salir de la ventana de LogIn cierro el formulario.
            if (!Init.glbUsuarioValidado)
            {
                this.Close();
            }

            // Shows whichever user code Init.glbUsuCod holds after the login dialog.
            this.stbUsuario.Text = Init.glbUsuCod;
        }

        private void salirDelSistemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The order is backup check, log entry, then close, so a forced backup finishes and is
            // logged before the exit is logged.
            this.ValidarBackUpObligatorio();
            this.RegistroAccion("Salida del Sistema.");

            this.Close();
        }

        #endregion

        private void servidoresDeMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mail parameter items use codes 0810 to 0840.
            if (!PermisoAcceso("0810", "Parámetros - Mail - Servidores")) return;

            frmParamMailServidor frmPrm = new frmParamMailServidor();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        private void cuentasDeMailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0820", "Parámetros - Mail - Cuentas")) return;

            frmParamMailCuenta frmPrm = new frmParamMailCuenta();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        private void predefinidosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0830", "Parámetros - Mail - Predefinidos")) return;

            frmParamMailPredefinido frmPrm = new frmParamMailPredefinido();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        private void mailDePruebaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("0840", "Parámetros - Mail - Mail de Prueba")) return;

            frmParamMailPrueba frmPrm = new frmParamMailPrueba();
            frmPrm.ShowDialog(this);
            frmPrm.Dispose();
        }

        /// <summary>
        /// Duplicates the Administración de Bases de Datos menu item, including its profile code.
        /// </summary>
        private void cmdBases_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("9400", "Bases de Datos - Administración de Bases de Datos")) return;

            frmHerrBDAdmin FrmHB = new frmHerrBDAdmin();
            FrmHB.ShowDialog(this);
            FrmHB.Dispose();
        }

        /// <summary>
        /// Toolbar copy of Hacer Back-Up, with the same code 9402 and no day check.
        /// </summary>
        private void cmdBackUp_Click(object sender, EventArgs e)
        {
            if (!PermisoAcceso("9402", "Bases de Datos - Hacer Back-Up")) return;

            this.BackUpBaseActual();
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            // Same sequence as the Salir del Sistema menu item.
            this.ValidarBackUpObligatorio();
            this.RegistroAccion("Salida del Sistema.");

            this.Close();
        }

        /// <summary>
        /// Ends every process with the given image name, and its child processes, using taskkill
        /// with /f and /t. Any error starting taskkill is ignored. The one-second pause blocks the
        /// UI thread and gives the caller a delay before it continues.
        /// </summary>
        private void CerraAplicacion(string nombreApp)
        {
            // Process.Start returns without waiting for taskkill to finish; the Sleep below is the
            // only delay before the program is started again.
            try { System.Diagnostics.Process.Start("taskkill", "/f /t /im " + nombreApp); } catch { };
            System.Threading.Thread.Sleep(1000);
        }
        
        private void cmdAnyDesk_Click(object sender, EventArgs e)
        {
            // The running copy is ended first, so the start below launches a new instance instead
            // of joining an old one.
            CerraAplicacion("AnyDesk.exe");
            // If the program cannot be started from the fixed path, for example because the file
            // is missing, the exception becomes an error message.
            try { System.Diagnostics.Process.Start(@"C:\MySQL\AnyDesk.exe"); } catch
            {
                MessageBox.Show("No se encontró la aplicación de AnyDesk", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        private void actualizarSistemaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The advisory message is always shown, and this item checks no permission before
            // opening the update dialog.
            MessageBox.Show("Es conveniente pausar el antivirus antes de actualizar el Sistema.\n\nNuestros archivos de actualización se encuentran libres de virus.", "Actualización Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            frmHerrActualizarSistema frm = new frmHerrActualizarSistema();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// components is disposed only during an explicit Dispose and only when it was created;
			// base.Dispose runs in every case.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDI));
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.parámetrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tablasDeAlumnosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.variablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datosParaCertificadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ordenamientoDeNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiposDeNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promediosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.avisosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.añoDelCicloLectivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.servidoresDeMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cuentasDeMailToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.predefinidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mailDePruebaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alumnosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.docentesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.evaluacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasParcialesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargaPorLegajoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargaPorCursoMateriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bajaDeNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasajeANotaFinalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasFinalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargaPorLegajoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cargaPorCursoMateriaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.promediosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.notaDefinitivaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasajeACertificadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasajeACertificadoPorCursoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasOrientadorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cargaPorLegajoToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cargaPorCursoMateriaToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.partesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parteDeInasistenciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parteDeSancionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informeDeInasistenciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informeDeSancionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reincorporacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.altaYEdiciónDeCertificadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emisiónDeCertificadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.factuWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subirNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bajarLimpiarNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subirInasistenciasSancionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bajarLimpiarPartesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subirNotasOrientadorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bajarLimpiarNotasOrientadorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuariosToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bajaDeUsuariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consultaDeUsuariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.informesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fichaPedagógicaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planillasPorCursoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.planillasConNotasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parcialesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.orientadorasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listadoDeAlumnosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listadosDeAlumnosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalesDeAlumnosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boletinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calificacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inasistenciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.amonestacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasParcialesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.notasOrientadorasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.libroCalificadorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registroDeInasistenciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.constanciasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alumnoRegularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificadoEnTrámiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salarioFamiliarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificadoDeAprobaciónDeGradoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comprobanteDePaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.comunicacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.envíoDeMailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otrosInformesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actasVolantesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.permisosDeExamenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registroDeMatrículaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materiasPendientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.generadorDeListadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.estadísticasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.asistenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aprobadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.materiasARecuperarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promediosToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoCicloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copiarDatosACobranzasNuevoAñoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasajeDeCursosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasajeDePreviasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.blanqueosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.herramientasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seguridadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarPasswordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.perfilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.permisosEvaluacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verRegistroDeTransaccionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registroDelSistemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.formulariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mantenimientoGeneralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.equipararFechasDeEgresoCobranzasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.herramientasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.administraciónDeBasesDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hacerBackUpDeLaBaseActualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.crearNuevaBaseDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conexiónManualALaBaseDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importaciónDeVersiónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actualizarSistemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ayudaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.acercaDeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalir = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarSesiónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirDelSistemaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.stblblUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbUsuario = new System.Windows.Forms.ToolStripStatusLabel();
            this.stblblBD = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbBD = new System.Windows.Forms.ToolStripStatusLabel();
            this.stblblServidor = new System.Windows.Forms.ToolStripStatusLabel();
            this.stbServidor = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolBarraBotones = new System.Windows.Forms.ToolStrip();
            this.lblEspacio1 = new System.Windows.Forms.ToolStripLabel();
            this.cmdAnyDesk = new System.Windows.Forms.ToolStripButton();
            this.cmdBases = new System.Windows.Forms.ToolStripButton();
            this.cmdBackUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdSalir = new System.Windows.Forms.ToolStripButton();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.menuBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.toolBarraBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuBar
            // 
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parámetrosToolStripMenuItem,
            this.alumnosToolStripMenuItem,
            this.docentesToolStripMenuItem,
            this.evaluacionesToolStripMenuItem,
            this.partesToolStripMenuItem,
            this.certificadosToolStripMenuItem,
            this.factuWebToolStripMenuItem,
            this.informesToolStripMenuItem,
            this.estadísticasToolStripMenuItem,
            this.nuevoCicloToolStripMenuItem,
            this.herramientasToolStripMenuItem,
            this.ayudaToolStripMenuItem,
            this.mnuSalir});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(1120, 24);
            this.menuBar.TabIndex = 1;
            this.menuBar.Text = "menuStrip1";
            // 
            // parámetrosToolStripMenuItem
            // 
            this.parámetrosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tablasDeAlumnosToolStripMenuItem,
            this.variablesToolStripMenuItem,
            this.datosParaCertificadosToolStripMenuItem,
            this.ordenamientoDeNotasToolStripMenuItem,
            this.tiposDeNotasToolStripMenuItem,
            this.promediosToolStripMenuItem,
            this.avisosToolStripMenuItem,
            this.añoDelCicloLectivoToolStripMenuItem,
            this.mailsToolStripMenuItem});
            this.parámetrosToolStripMenuItem.Name = "parámetrosToolStripMenuItem";
            this.parámetrosToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.parámetrosToolStripMenuItem.Text = "Parámetros";
            // 
            // tablasDeAlumnosToolStripMenuItem
            // 
            this.tablasDeAlumnosToolStripMenuItem.Name = "tablasDeAlumnosToolStripMenuItem";
            this.tablasDeAlumnosToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.tablasDeAlumnosToolStripMenuItem.Text = "Tablas de Alumnos";
            this.tablasDeAlumnosToolStripMenuItem.Click += new System.EventHandler(this.tablasDeAlumnosToolStripMenuItem_Click);
            // 
            // variablesToolStripMenuItem
            // 
            this.variablesToolStripMenuItem.Name = "variablesToolStripMenuItem";
            this.variablesToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.variablesToolStripMenuItem.Text = "Variables";
            this.variablesToolStripMenuItem.Click += new System.EventHandler(this.variablesToolStripMenuItem_Click);
            // 
            // datosParaCertificadosToolStripMenuItem
            // 
            this.datosParaCertificadosToolStripMenuItem.Name = "datosParaCertificadosToolStripMenuItem";
            this.datosParaCertificadosToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.datosParaCertificadosToolStripMenuItem.Text = "Datos para Certificados";
            this.datosParaCertificadosToolStripMenuItem.Click += new System.EventHandler(this.datosParaCertificadosToolStripMenuItem_Click);
            // 
            // ordenamientoDeNotasToolStripMenuItem
            // 
            this.ordenamientoDeNotasToolStripMenuItem.Name = "ordenamientoDeNotasToolStripMenuItem";
            this.ordenamientoDeNotasToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ordenamientoDeNotasToolStripMenuItem.Text = "Ordenamiento de Legajos";
            this.ordenamientoDeNotasToolStripMenuItem.Click += new System.EventHandler(this.ordenamientoDeNotasToolStripMenuItem_Click);
            // 
            // tiposDeNotasToolStripMenuItem
            // 
            this.tiposDeNotasToolStripMenuItem.Name = "tiposDeNotasToolStripMenuItem";
            this.tiposDeNotasToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.tiposDeNotasToolStripMenuItem.Text = "Tipos de Notas";
            this.tiposDeNotasToolStripMenuItem.Click += new System.EventHandler(this.tiposDeNotasToolStripMenuItem_Click);
            // 
            // promediosToolStripMenuItem
            // 
            this.promediosToolStripMenuItem.Name = "promediosToolStripMenuItem";
            this.promediosToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.promediosToolStripMenuItem.Text = "Validación de Promedios";
            this.promediosToolStripMenuItem.Click += new System.EventHandler(this.promediosToolStripMenuItem_Click);
            // 
            // avisosToolStripMenuItem
            // 
            this.avisosToolStripMenuItem.Name = "avisosToolStripMenuItem";
            this.avisosToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.avisosToolStripMenuItem.Text = "Avisos";
            this.avisosToolStripMenuItem.Visible = false;
            // 
            // añoDelCicloLectivoToolStripMenuItem
            // 
            this.añoDelCicloLectivoToolStripMenuItem.Name = "añoDelCicloLectivoToolStripMenuItem";
            this.añoDelCicloLectivoToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.añoDelCicloLectivoToolStripMenuItem.Text = "Año del ciclo lectivo";
            this.añoDelCicloLectivoToolStripMenuItem.Visible = false;
            // 
            // mailsToolStripMenuItem
            // 
            this.mailsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.servidoresDeMailToolStripMenuItem,
            this.cuentasDeMailToolStripMenuItem,
            this.predefinidosToolStripMenuItem,
            this.mailDePruebaToolStripMenuItem});
            this.mailsToolStripMenuItem.Name = "mailsToolStripMenuItem";
            this.mailsToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mailsToolStripMenuItem.Text = "Mails";
            // 
            // servidoresDeMailToolStripMenuItem
            // 
            this.servidoresDeMailToolStripMenuItem.Name = "servidoresDeMailToolStripMenuItem";
            this.servidoresDeMailToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.servidoresDeMailToolStripMenuItem.Text = "Servidores de Mail";
            this.servidoresDeMailToolStripMenuItem.Click += new System.EventHandler(this.servidoresDeMailToolStripMenuItem_Click);
            // 
            // cuentasDeMailToolStripMenuItem
            // 
            this.cuentasDeMailToolStripMenuItem.Name = "cuentasDeMailToolStripMenuItem";
            this.cuentasDeMailToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.cuentasDeMailToolStripMenuItem.Text = "Cuentas de Mail";
            this.cuentasDeMailToolStripMenuItem.Click += new System.EventHandler(this.cuentasDeMailToolStripMenuItem_Click);
            // 
            // predefinidosToolStripMenuItem
            // 
            this.predefinidosToolStripMenuItem.Name = "predefinidosToolStripMenuItem";
            this.predefinidosToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.predefinidosToolStripMenuItem.Text = "Predefinidos";
            this.predefinidosToolStripMenuItem.Click += new System.EventHandler(this.predefinidosToolStripMenuItem_Click);
            // 
            // mailDePruebaToolStripMenuItem
            // 
            this.mailDePruebaToolStripMenuItem.Name = "mailDePruebaToolStripMenuItem";
            this.mailDePruebaToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.mailDePruebaToolStripMenuItem.Text = "Mail de Prueba";
            this.mailDePruebaToolStripMenuItem.Click += new System.EventHandler(this.mailDePruebaToolStripMenuItem_Click);
            // 
            // alumnosToolStripMenuItem
            // 
            this.alumnosToolStripMenuItem.Name = "alumnosToolStripMenuItem";
            this.alumnosToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.alumnosToolStripMenuItem.Text = "Legajos";
            this.alumnosToolStripMenuItem.Click += new System.EventHandler(this.alumnosToolStripMenuItem_Click);
            // 
            // docentesToolStripMenuItem
            // 
            this.docentesToolStripMenuItem.Name = "docentesToolStripMenuItem";
            this.docentesToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.docentesToolStripMenuItem.Text = "Docentes";
            this.docentesToolStripMenuItem.Click += new System.EventHandler(this.docentesToolStripMenuItem_Click);
            // 
            // evaluacionesToolStripMenuItem
            // 
            this.evaluacionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notasParcialesToolStripMenuItem,
            this.notasFinalesToolStripMenuItem,
            this.pendientesToolStripMenuItem,
            this.notasOrientadorasToolStripMenuItem});
            this.evaluacionesToolStripMenuItem.Name = "evaluacionesToolStripMenuItem";
            this.evaluacionesToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.evaluacionesToolStripMenuItem.Text = "Evaluaciones";
            // 
            // notasParcialesToolStripMenuItem
            // 
            this.notasParcialesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cargaPorLegajoToolStripMenuItem,
            this.cargaPorCursoMateriaToolStripMenuItem,
            this.bajaDeNotasToolStripMenuItem,
            this.pasajeANotaFinalToolStripMenuItem});
            this.notasParcialesToolStripMenuItem.Name = "notasParcialesToolStripMenuItem";
            this.notasParcialesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.notasParcialesToolStripMenuItem.Text = "Notas Parciales";
            // 
            // cargaPorLegajoToolStripMenuItem
            // 
            this.cargaPorLegajoToolStripMenuItem.Name = "cargaPorLegajoToolStripMenuItem";
            this.cargaPorLegajoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargaPorLegajoToolStripMenuItem.Text = "Carga por Legajo";
            this.cargaPorLegajoToolStripMenuItem.Click += new System.EventHandler(this.cargaPorLegajoToolStripMenuItem_Click);
            // 
            // cargaPorCursoMateriaToolStripMenuItem
            // 
            this.cargaPorCursoMateriaToolStripMenuItem.Name = "cargaPorCursoMateriaToolStripMenuItem";
            this.cargaPorCursoMateriaToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.cargaPorCursoMateriaToolStripMenuItem.Text = "Carga por Curso/Materia";
            this.cargaPorCursoMateriaToolStripMenuItem.Click += new System.EventHandler(this.cargaPorCursoMateriaToolStripMenuItem_Click);
            // 
            // bajaDeNotasToolStripMenuItem
            // 
            this.bajaDeNotasToolStripMenuItem.Name = "bajaDeNotasToolStripMenuItem";
            this.bajaDeNotasToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.bajaDeNotasToolStripMenuItem.Text = "Baja de Notas";
            this.bajaDeNotasToolStripMenuItem.Click += new System.EventHandler(this.bajaDeNotasToolStripMenuItem_Click);
            // 
            // pasajeANotaFinalToolStripMenuItem
            // 
            this.pasajeANotaFinalToolStripMenuItem.Name = "pasajeANotaFinalToolStripMenuItem";
            this.pasajeANotaFinalToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.pasajeANotaFinalToolStripMenuItem.Text = "Pasaje a Nota Final";
            this.pasajeANotaFinalToolStripMenuItem.Click += new System.EventHandler(this.pasajeANotaFinalToolStripMenuItem_Click);
            // 
            // notasFinalesToolStripMenuItem
            // 
            this.notasFinalesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cargaPorLegajoToolStripMenuItem1,
            this.cargaPorCursoMateriaToolStripMenuItem1,
            this.promediosToolStripMenuItem1,
            this.notaDefinitivaToolStripMenuItem,
            this.pasajeACertificadoToolStripMenuItem,
            this.pasajeACertificadoPorCursoToolStripMenuItem});
            this.notasFinalesToolStripMenuItem.Name = "notasFinalesToolStripMenuItem";
            this.notasFinalesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.notasFinalesToolStripMenuItem.Text = "Notas Finales";
            // 
            // cargaPorLegajoToolStripMenuItem1
            // 
            this.cargaPorLegajoToolStripMenuItem1.Name = "cargaPorLegajoToolStripMenuItem1";
            this.cargaPorLegajoToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.cargaPorLegajoToolStripMenuItem1.Text = "Carga por Legajo";
            this.cargaPorLegajoToolStripMenuItem1.Click += new System.EventHandler(this.cargaPorLegajoToolStripMenuItem1_Click);
            // 
            // cargaPorCursoMateriaToolStripMenuItem1
            // 
            this.cargaPorCursoMateriaToolStripMenuItem1.Name = "cargaPorCursoMateriaToolStripMenuItem1";
            this.cargaPorCursoMateriaToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.cargaPorCursoMateriaToolStripMenuItem1.Text = "Carga por Curso/Materia";
            this.cargaPorCursoMateriaToolStripMenuItem1.Click += new System.EventHandler(this.cargaPorCursoMateriaToolStripMenuItem1_Click);
            // 
            // promediosToolStripMenuItem1
            // 
            this.promediosToolStripMenuItem1.Name = "promediosToolStripMenuItem1";
            this.promediosToolStripMenuItem1.Size = new System.Drawing.Size(232, 22);
            this.promediosToolStripMenuItem1.Text = "Promedios";
            this.promediosToolStripMenuItem1.Click += new System.EventHandler(this.promediosToolStripMenuItem1_Click);
            // 
            // notaDefinitivaToolStripMenuItem
            // 
            this.notaDefinitivaToolStripMenuItem.Name = "notaDefinitivaToolStripMenuItem";
            this.notaDefinitivaToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.notaDefinitivaToolStripMenuItem.Text = "Nota Definitiva";
            this.notaDefinitivaToolStripMenuItem.Click += new System.EventHandler(this.notaDefinitivaToolStripMenuItem_Click);
            // 
            // pasajeACertificadoToolStripMenuItem
            // 
            this.pasajeACertificadoToolStripMenuItem.Name = "pasajeACertificadoToolStripMenuItem";
            this.pasajeACertificadoToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.pasajeACertificadoToolStripMenuItem.Text = "Pasaje a Certificado";
            this.pasajeACertificadoToolStripMenuItem.Click += new System.EventHandler(this.pasajeACertificadoToolStripMenuItem_Click);
            // 
            // pasajeACertificadoPorCursoToolStripMenuItem
            // 
            this.pasajeACertificadoPorCursoToolStripMenuItem.Name = "pasajeACertificadoPorCursoToolStripMenuItem";
            this.pasajeACertificadoPorCursoToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.pasajeACertificadoPorCursoToolStripMenuItem.Text = "Pasaje a Certificado por Curso";
            this.pasajeACertificadoPorCursoToolStripMenuItem.Visible = false;
            this.pasajeACertificadoPorCursoToolStripMenuItem.Click += new System.EventHandler(this.pasajeACertificadoPorCursoToolStripMenuItem_Click);
            // 
            // pendientesToolStripMenuItem
            // 
            this.pendientesToolStripMenuItem.Name = "pendientesToolStripMenuItem";
            this.pendientesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.pendientesToolStripMenuItem.Text = "Pendientes";
            this.pendientesToolStripMenuItem.Click += new System.EventHandler(this.pendientesToolStripMenuItem_Click);
            // 
            // notasOrientadorasToolStripMenuItem
            // 
            this.notasOrientadorasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cargaPorLegajoToolStripMenuItem2,
            this.cargaPorCursoMateriaToolStripMenuItem2});
            this.notasOrientadorasToolStripMenuItem.Name = "notasOrientadorasToolStripMenuItem";
            this.notasOrientadorasToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.notasOrientadorasToolStripMenuItem.Text = "Notas Orientadoras";
            // 
            // cargaPorLegajoToolStripMenuItem2
            // 
            this.cargaPorLegajoToolStripMenuItem2.Name = "cargaPorLegajoToolStripMenuItem2";
            this.cargaPorLegajoToolStripMenuItem2.Size = new System.Drawing.Size(205, 22);
            this.cargaPorLegajoToolStripMenuItem2.Text = "Carga por Legajo";
            this.cargaPorLegajoToolStripMenuItem2.Click += new System.EventHandler(this.cargaPorLegajoToolStripMenuItem2_Click);
            // 
            // cargaPorCursoMateriaToolStripMenuItem2
            // 
            this.cargaPorCursoMateriaToolStripMenuItem2.Name = "cargaPorCursoMateriaToolStripMenuItem2";
            this.cargaPorCursoMateriaToolStripMenuItem2.Size = new System.Drawing.Size(205, 22);
            this.cargaPorCursoMateriaToolStripMenuItem2.Text = "Carga por Curso/Materia";
            this.cargaPorCursoMateriaToolStripMenuItem2.Click += new System.EventHandler(this.cargaPorCursoMateriaToolStripMenuItem2_Click);
            // 
            // partesToolStripMenuItem
            // 
            this.partesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parteDeInasistenciasToolStripMenuItem,
            this.parteDeSancionesToolStripMenuItem,
            this.informeDeInasistenciasToolStripMenuItem,
            this.informeDeSancionesToolStripMenuItem,
            this.reincorporacionesToolStripMenuItem});
            this.partesToolStripMenuItem.Name = "partesToolStripMenuItem";
            this.partesToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.partesToolStripMenuItem.Text = "Partes";
            // 
            // parteDeInasistenciasToolStripMenuItem
            // 
            this.parteDeInasistenciasToolStripMenuItem.Name = "parteDeInasistenciasToolStripMenuItem";
            this.parteDeInasistenciasToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.parteDeInasistenciasToolStripMenuItem.Text = "Parte de Inasistencias";
            this.parteDeInasistenciasToolStripMenuItem.Click += new System.EventHandler(this.parteDeInasistenciasToolStripMenuItem_Click);
            // 
            // parteDeSancionesToolStripMenuItem
            // 
            this.parteDeSancionesToolStripMenuItem.Name = "parteDeSancionesToolStripMenuItem";
            this.parteDeSancionesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.parteDeSancionesToolStripMenuItem.Text = "Parte de Sanciones";
            this.parteDeSancionesToolStripMenuItem.Click += new System.EventHandler(this.parteDeSancionesToolStripMenuItem_Click);
            // 
            // informeDeInasistenciasToolStripMenuItem
            // 
            this.informeDeInasistenciasToolStripMenuItem.Name = "informeDeInasistenciasToolStripMenuItem";
            this.informeDeInasistenciasToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.informeDeInasistenciasToolStripMenuItem.Text = "Informe de Inasistencias";
            this.informeDeInasistenciasToolStripMenuItem.Click += new System.EventHandler(this.informeDeInasistenciasToolStripMenuItem_Click);
            // 
            // informeDeSancionesToolStripMenuItem
            // 
            this.informeDeSancionesToolStripMenuItem.Name = "informeDeSancionesToolStripMenuItem";
            this.informeDeSancionesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.informeDeSancionesToolStripMenuItem.Text = "Informe de Sanciones";
            this.informeDeSancionesToolStripMenuItem.Click += new System.EventHandler(this.informeDeSancionesToolStripMenuItem_Click);
            // 
            // reincorporacionesToolStripMenuItem
            // 
            this.reincorporacionesToolStripMenuItem.Name = "reincorporacionesToolStripMenuItem";
            this.reincorporacionesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.reincorporacionesToolStripMenuItem.Text = "Reincorporaciones";
            this.reincorporacionesToolStripMenuItem.Click += new System.EventHandler(this.reincorporacionesToolStripMenuItem_Click);
            // 
            // certificadosToolStripMenuItem
            // 
            this.certificadosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.altaYEdiciónDeCertificadosToolStripMenuItem,
            this.emisiónDeCertificadosToolStripMenuItem});
            this.certificadosToolStripMenuItem.Name = "certificadosToolStripMenuItem";
            this.certificadosToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.certificadosToolStripMenuItem.Text = "Certificados";
            // 
            // altaYEdiciónDeCertificadosToolStripMenuItem
            // 
            this.altaYEdiciónDeCertificadosToolStripMenuItem.Name = "altaYEdiciónDeCertificadosToolStripMenuItem";
            this.altaYEdiciónDeCertificadosToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.altaYEdiciónDeCertificadosToolStripMenuItem.Text = "Alta y Edición de Certificados";
            this.altaYEdiciónDeCertificadosToolStripMenuItem.Click += new System.EventHandler(this.altaYEdiciónDeCertificadosToolStripMenuItem_Click);
            // 
            // emisiónDeCertificadosToolStripMenuItem
            // 
            this.emisiónDeCertificadosToolStripMenuItem.Name = "emisiónDeCertificadosToolStripMenuItem";
            this.emisiónDeCertificadosToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.emisiónDeCertificadosToolStripMenuItem.Text = "Emisión de Certificados";
            this.emisiónDeCertificadosToolStripMenuItem.Click += new System.EventHandler(this.emisiónDeCertificadosToolStripMenuItem_Click);
            // 
            // factuWebToolStripMenuItem
            // 
            this.factuWebToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.subirNotasToolStripMenuItem,
            this.bajarLimpiarNotasToolStripMenuItem,
            this.subirInasistenciasSancionesToolStripMenuItem,
            this.bajarLimpiarPartesToolStripMenuItem,
            this.subirNotasOrientadorasToolStripMenuItem,
            this.bajarLimpiarNotasOrientadorasToolStripMenuItem,
            this.usuariosToolStripMenuItem1});
            this.factuWebToolStripMenuItem.Name = "factuWebToolStripMenuItem";
            this.factuWebToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.factuWebToolStripMenuItem.Text = "FactuWeb";
            // 
            // subirNotasToolStripMenuItem
            // 
            this.subirNotasToolStripMenuItem.Name = "subirNotasToolStripMenuItem";
            this.subirNotasToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.subirNotasToolStripMenuItem.Text = "Subir Notas";
            this.subirNotasToolStripMenuItem.Click += new System.EventHandler(this.subirNotasToolStripMenuItem_Click);
            // 
            // bajarLimpiarNotasToolStripMenuItem
            // 
            this.bajarLimpiarNotasToolStripMenuItem.Name = "bajarLimpiarNotasToolStripMenuItem";
            this.bajarLimpiarNotasToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.bajarLimpiarNotasToolStripMenuItem.Text = "Bajar/Limpiar Notas";
            this.bajarLimpiarNotasToolStripMenuItem.Click += new System.EventHandler(this.bajarLimpiarNotasToolStripMenuItem_Click);
            // 
            // subirInasistenciasSancionesToolStripMenuItem
            // 
            this.subirInasistenciasSancionesToolStripMenuItem.Name = "subirInasistenciasSancionesToolStripMenuItem";
            this.subirInasistenciasSancionesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.subirInasistenciasSancionesToolStripMenuItem.Text = "Subir Partes";
            this.subirInasistenciasSancionesToolStripMenuItem.Click += new System.EventHandler(this.subirInasistenciasSancionesToolStripMenuItem_Click);
            // 
            // bajarLimpiarPartesToolStripMenuItem
            // 
            this.bajarLimpiarPartesToolStripMenuItem.Name = "bajarLimpiarPartesToolStripMenuItem";
            this.bajarLimpiarPartesToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.bajarLimpiarPartesToolStripMenuItem.Text = "Bajar/Limpiar Partes";
            this.bajarLimpiarPartesToolStripMenuItem.Click += new System.EventHandler(this.bajarLimpiarPartesToolStripMenuItem_Click);
            // 
            // subirNotasOrientadorasToolStripMenuItem
            // 
            this.subirNotasOrientadorasToolStripMenuItem.Name = "subirNotasOrientadorasToolStripMenuItem";
            this.subirNotasOrientadorasToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.subirNotasOrientadorasToolStripMenuItem.Text = "Subir Notas Orientadoras";
            this.subirNotasOrientadorasToolStripMenuItem.Click += new System.EventHandler(this.subirNotasOrientadorasToolStripMenuItem_Click);
            // 
            // bajarLimpiarNotasOrientadorasToolStripMenuItem
            // 
            this.bajarLimpiarNotasOrientadorasToolStripMenuItem.Name = "bajarLimpiarNotasOrientadorasToolStripMenuItem";
            this.bajarLimpiarNotasOrientadorasToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
            this.bajarLimpiarNotasOrientadorasToolStripMenuItem.Text = "Bajar/Limpiar Notas Orientadoras";
            this.bajarLimpiarNotasOrientadorasToolStripMenuItem.Click += new System.EventHandler(this.bajarLimpiarNotasOrientadorasToolStripMenuItem_Click);
            // 
            // usuariosToolStripMenuItem1
            // 
            this.usuariosToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bajaDeUsuariosToolStripMenuItem,
            this.consultaDeUsuariosToolStripMenuItem});
            this.usuariosToolStripMenuItem1.Name = "usuariosToolStripMenuItem1";
            this.usuariosToolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
            this.usuariosToolStripMenuItem1.Text = "Usuarios";
            // 
            // bajaDeUsuariosToolStripMenuItem
            // 
            this.bajaDeUsuariosToolStripMenuItem.Name = "bajaDeUsuariosToolStripMenuItem";
            this.bajaDeUsuariosToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.bajaDeUsuariosToolStripMenuItem.Text = "Baja de Usuarios";
            this.bajaDeUsuariosToolStripMenuItem.Click += new System.EventHandler(this.bajaDeUsuariosToolStripMenuItem_Click);
            // 
            // consultaDeUsuariosToolStripMenuItem
            // 
            this.consultaDeUsuariosToolStripMenuItem.Name = "consultaDeUsuariosToolStripMenuItem";
            this.consultaDeUsuariosToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.consultaDeUsuariosToolStripMenuItem.Text = "Consulta de Usuarios";
            this.consultaDeUsuariosToolStripMenuItem.Visible = false;
            this.consultaDeUsuariosToolStripMenuItem.Click += new System.EventHandler(this.consultaDeUsuariosToolStripMenuItem_Click);
            // 
            // informesToolStripMenuItem
            // 
            this.informesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichaPedagógicaToolStripMenuItem,
            this.planillasPorCursoToolStripMenuItem,
            this.planillasConNotasToolStripMenuItem,
            this.listadoDeAlumnosToolStripMenuItem,
            this.boletinesToolStripMenuItem,
            this.libroCalificadorToolStripMenuItem,
            this.registroDeInasistenciasToolStripMenuItem,
            this.constanciasToolStripMenuItem,
            this.comunicacionesToolStripMenuItem,
            this.otrosInformesToolStripMenuItem,
            this.toolStripSeparator3,
            this.generadorDeListadosToolStripMenuItem});
            this.informesToolStripMenuItem.Name = "informesToolStripMenuItem";
            this.informesToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.informesToolStripMenuItem.Text = "Informes";
            // 
            // fichaPedagógicaToolStripMenuItem
            // 
            this.fichaPedagógicaToolStripMenuItem.Name = "fichaPedagógicaToolStripMenuItem";
            this.fichaPedagógicaToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.fichaPedagógicaToolStripMenuItem.Text = "Ficha Pedagógica";
            this.fichaPedagógicaToolStripMenuItem.Click += new System.EventHandler(this.fichaPedagógicaToolStripMenuItem_Click);
            // 
            // planillasPorCursoToolStripMenuItem
            // 
            this.planillasPorCursoToolStripMenuItem.Name = "planillasPorCursoToolStripMenuItem";
            this.planillasPorCursoToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.planillasPorCursoToolStripMenuItem.Text = "Planillas por Curso";
            this.planillasPorCursoToolStripMenuItem.Click += new System.EventHandler(this.planillasPorCursoToolStripMenuItem_Click);
            // 
            // planillasConNotasToolStripMenuItem
            // 
            this.planillasConNotasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.finalesToolStripMenuItem,
            this.parcialesToolStripMenuItem,
            this.orientadorasToolStripMenuItem});
            this.planillasConNotasToolStripMenuItem.Name = "planillasConNotasToolStripMenuItem";
            this.planillasConNotasToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.planillasConNotasToolStripMenuItem.Text = "Planillas con Notas";
            // 
            // finalesToolStripMenuItem
            // 
            this.finalesToolStripMenuItem.Name = "finalesToolStripMenuItem";
            this.finalesToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.finalesToolStripMenuItem.Text = "Finales";
            this.finalesToolStripMenuItem.Click += new System.EventHandler(this.finalesToolStripMenuItem_Click);
            // 
            // parcialesToolStripMenuItem
            // 
            this.parcialesToolStripMenuItem.Name = "parcialesToolStripMenuItem";
            this.parcialesToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.parcialesToolStripMenuItem.Text = "Parciales";
            this.parcialesToolStripMenuItem.Click += new System.EventHandler(this.parcialesToolStripMenuItem_Click);
            // 
            // orientadorasToolStripMenuItem
            // 
            this.orientadorasToolStripMenuItem.Name = "orientadorasToolStripMenuItem";
            this.orientadorasToolStripMenuItem.Size = new System.Drawing.Size(142, 22);
            this.orientadorasToolStripMenuItem.Text = "Orientadoras";
            this.orientadorasToolStripMenuItem.Click += new System.EventHandler(this.orientadorasToolStripMenuItem_Click);
            // 
            // listadoDeAlumnosToolStripMenuItem
            // 
            this.listadoDeAlumnosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.listadosDeAlumnosToolStripMenuItem,
            this.totalesDeAlumnosToolStripMenuItem});
            this.listadoDeAlumnosToolStripMenuItem.Name = "listadoDeAlumnosToolStripMenuItem";
            this.listadoDeAlumnosToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.listadoDeAlumnosToolStripMenuItem.Text = "Alumnos";
            // 
            // listadosDeAlumnosToolStripMenuItem
            // 
            this.listadosDeAlumnosToolStripMenuItem.Name = "listadosDeAlumnosToolStripMenuItem";
            this.listadosDeAlumnosToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.listadosDeAlumnosToolStripMenuItem.Text = "Listado de Alumnos";
            this.listadosDeAlumnosToolStripMenuItem.Click += new System.EventHandler(this.listadosDeAlumnosToolStripMenuItem_Click);
            // 
            // totalesDeAlumnosToolStripMenuItem
            // 
            this.totalesDeAlumnosToolStripMenuItem.Name = "totalesDeAlumnosToolStripMenuItem";
            this.totalesDeAlumnosToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.totalesDeAlumnosToolStripMenuItem.Text = "Totales de Alumnos";
            this.totalesDeAlumnosToolStripMenuItem.Click += new System.EventHandler(this.totalesDeAlumnosToolStripMenuItem_Click);
            // 
            // boletinesToolStripMenuItem
            // 
            this.boletinesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.calificacionesToolStripMenuItem,
            this.inasistenciasToolStripMenuItem,
            this.amonestacionesToolStripMenuItem,
            this.notasParcialesToolStripMenuItem1,
            this.notasOrientadorasToolStripMenuItem1});
            this.boletinesToolStripMenuItem.Name = "boletinesToolStripMenuItem";
            this.boletinesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.boletinesToolStripMenuItem.Text = "Boletines";
            // 
            // calificacionesToolStripMenuItem
            // 
            this.calificacionesToolStripMenuItem.Name = "calificacionesToolStripMenuItem";
            this.calificacionesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.calificacionesToolStripMenuItem.Text = "Calificaciones";
            this.calificacionesToolStripMenuItem.Click += new System.EventHandler(this.calificacionesToolStripMenuItem_Click);
            // 
            // inasistenciasToolStripMenuItem
            // 
            this.inasistenciasToolStripMenuItem.Name = "inasistenciasToolStripMenuItem";
            this.inasistenciasToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.inasistenciasToolStripMenuItem.Text = "Inasistencias";
            this.inasistenciasToolStripMenuItem.Click += new System.EventHandler(this.inasistenciasToolStripMenuItem_Click);
            // 
            // amonestacionesToolStripMenuItem
            // 
            this.amonestacionesToolStripMenuItem.Name = "amonestacionesToolStripMenuItem";
            this.amonestacionesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.amonestacionesToolStripMenuItem.Text = "Amonestaciones";
            this.amonestacionesToolStripMenuItem.Click += new System.EventHandler(this.amonestacionesToolStripMenuItem_Click);
            // 
            // notasParcialesToolStripMenuItem1
            // 
            this.notasParcialesToolStripMenuItem1.Name = "notasParcialesToolStripMenuItem1";
            this.notasParcialesToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.notasParcialesToolStripMenuItem1.Text = "Notas Parciales";
            this.notasParcialesToolStripMenuItem1.Click += new System.EventHandler(this.notasParcialesToolStripMenuItem1_Click);
            // 
            // notasOrientadorasToolStripMenuItem1
            // 
            this.notasOrientadorasToolStripMenuItem1.Name = "notasOrientadorasToolStripMenuItem1";
            this.notasOrientadorasToolStripMenuItem1.Size = new System.Drawing.Size(176, 22);
            this.notasOrientadorasToolStripMenuItem1.Text = "Notas Orientadoras";
            this.notasOrientadorasToolStripMenuItem1.Click += new System.EventHandler(this.notasOrientadorasToolStripMenuItem1_Click);
            // 
            // libroCalificadorToolStripMenuItem
            // 
            this.libroCalificadorToolStripMenuItem.Name = "libroCalificadorToolStripMenuItem";
            this.libroCalificadorToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.libroCalificadorToolStripMenuItem.Text = "Libro Calificador";
            this.libroCalificadorToolStripMenuItem.Click += new System.EventHandler(this.libroCalificadorToolStripMenuItem_Click);
            // 
            // registroDeInasistenciasToolStripMenuItem
            // 
            this.registroDeInasistenciasToolStripMenuItem.Name = "registroDeInasistenciasToolStripMenuItem";
            this.registroDeInasistenciasToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.registroDeInasistenciasToolStripMenuItem.Text = "Registro de Inasistencias";
            this.registroDeInasistenciasToolStripMenuItem.Click += new System.EventHandler(this.registroDeInasistenciasToolStripMenuItem_Click);
            // 
            // constanciasToolStripMenuItem
            // 
            this.constanciasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alumnoRegularToolStripMenuItem,
            this.certificadoEnTrámiteToolStripMenuItem,
            this.salarioFamiliarToolStripMenuItem,
            this.certificadoDeAprobaciónDeGradoToolStripMenuItem,
            this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem,
            this.comprobanteDePaseToolStripMenuItem,
            this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem});
            this.constanciasToolStripMenuItem.Name = "constanciasToolStripMenuItem";
            this.constanciasToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.constanciasToolStripMenuItem.Text = "Constancias";
            // 
            // alumnoRegularToolStripMenuItem
            // 
            this.alumnoRegularToolStripMenuItem.Name = "alumnoRegularToolStripMenuItem";
            this.alumnoRegularToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.alumnoRegularToolStripMenuItem.Text = "Alumno Regular";
            this.alumnoRegularToolStripMenuItem.Click += new System.EventHandler(this.alumnoRegularToolStripMenuItem_Click);
            // 
            // certificadoEnTrámiteToolStripMenuItem
            // 
            this.certificadoEnTrámiteToolStripMenuItem.Name = "certificadoEnTrámiteToolStripMenuItem";
            this.certificadoEnTrámiteToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.certificadoEnTrámiteToolStripMenuItem.Text = "Certificado en trámite";
            this.certificadoEnTrámiteToolStripMenuItem.Click += new System.EventHandler(this.certificadoEnTrámiteToolStripMenuItem_Click);
            // 
            // salarioFamiliarToolStripMenuItem
            // 
            this.salarioFamiliarToolStripMenuItem.Name = "salarioFamiliarToolStripMenuItem";
            this.salarioFamiliarToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.salarioFamiliarToolStripMenuItem.Text = "Salario Familiar";
            this.salarioFamiliarToolStripMenuItem.Click += new System.EventHandler(this.salarioFamiliarToolStripMenuItem_Click);
            // 
            // certificadoDeAprobaciónDeGradoToolStripMenuItem
            // 
            this.certificadoDeAprobaciónDeGradoToolStripMenuItem.Name = "certificadoDeAprobaciónDeGradoToolStripMenuItem";
            this.certificadoDeAprobaciónDeGradoToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.certificadoDeAprobaciónDeGradoToolStripMenuItem.Text = "Certificado de Aprobación de Grado";
            this.certificadoDeAprobaciónDeGradoToolStripMenuItem.Click += new System.EventHandler(this.certificadoDeAprobaciónDeGradoToolStripMenuItem_Click);
            // 
            // certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem
            // 
            this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem.Name = "certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem";
            this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem.Text = "Certificado de Inicio/Terminación de Estudios";
            this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem.Click += new System.EventHandler(this.certificadoDeInicioFinalizaciónDeEstudiosToolStripMenuItem_Click);
            // 
            // comprobanteDePaseToolStripMenuItem
            // 
            this.comprobanteDePaseToolStripMenuItem.Name = "comprobanteDePaseToolStripMenuItem";
            this.comprobanteDePaseToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.comprobanteDePaseToolStripMenuItem.Text = "Comprobante de Pase";
            this.comprobanteDePaseToolStripMenuItem.Click += new System.EventHandler(this.comprobanteDePaseToolStripMenuItem_Click);
            // 
            // certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem
            // 
            this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem.Name = "certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem";
            this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem.Text = "Certificado de Terminación de Estudios Primarios";
            this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem.Click += new System.EventHandler(this.certificadoDeTerminaciónDeEstudiosPrimariosToolStripMenuItem_Click);
            // 
            // comunicacionesToolStripMenuItem
            // 
            this.comunicacionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.envíoDeMailsToolStripMenuItem});
            this.comunicacionesToolStripMenuItem.Name = "comunicacionesToolStripMenuItem";
            this.comunicacionesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.comunicacionesToolStripMenuItem.Text = "Comunicaciones";
            // 
            // envíoDeMailsToolStripMenuItem
            // 
            this.envíoDeMailsToolStripMenuItem.Name = "envíoDeMailsToolStripMenuItem";
            this.envíoDeMailsToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.envíoDeMailsToolStripMenuItem.Text = "Envío de Mails";
            this.envíoDeMailsToolStripMenuItem.Click += new System.EventHandler(this.envíoDeMailsToolStripMenuItem_Click);
            // 
            // otrosInformesToolStripMenuItem
            // 
            this.otrosInformesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.actasVolantesToolStripMenuItem,
            this.permisosDeExamenToolStripMenuItem,
            this.registroDeMatrículaToolStripMenuItem,
            this.materiasPendientesToolStripMenuItem});
            this.otrosInformesToolStripMenuItem.Name = "otrosInformesToolStripMenuItem";
            this.otrosInformesToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.otrosInformesToolStripMenuItem.Text = "Otros Informes";
            // 
            // actasVolantesToolStripMenuItem
            // 
            this.actasVolantesToolStripMenuItem.Name = "actasVolantesToolStripMenuItem";
            this.actasVolantesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.actasVolantesToolStripMenuItem.Text = "Actas Volantes";
            this.actasVolantesToolStripMenuItem.Click += new System.EventHandler(this.actasVolantesToolStripMenuItem_Click);
            // 
            // permisosDeExamenToolStripMenuItem
            // 
            this.permisosDeExamenToolStripMenuItem.Name = "permisosDeExamenToolStripMenuItem";
            this.permisosDeExamenToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.permisosDeExamenToolStripMenuItem.Text = "Permisos de Examen";
            this.permisosDeExamenToolStripMenuItem.Click += new System.EventHandler(this.permisosDeExamenToolStripMenuItem_Click);
            // 
            // registroDeMatrículaToolStripMenuItem
            // 
            this.registroDeMatrículaToolStripMenuItem.Name = "registroDeMatrículaToolStripMenuItem";
            this.registroDeMatrículaToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.registroDeMatrículaToolStripMenuItem.Text = "Registro de Matrícula";
            this.registroDeMatrículaToolStripMenuItem.Click += new System.EventHandler(this.registroDeMatrículaToolStripMenuItem_Click);
            // 
            // materiasPendientesToolStripMenuItem
            // 
            this.materiasPendientesToolStripMenuItem.Name = "materiasPendientesToolStripMenuItem";
            this.materiasPendientesToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.materiasPendientesToolStripMenuItem.Text = "Materias Pendientes";
            this.materiasPendientesToolStripMenuItem.Click += new System.EventHandler(this.materiasPendientesToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(199, 6);
            // 
            // generadorDeListadosToolStripMenuItem
            // 
            this.generadorDeListadosToolStripMenuItem.Name = "generadorDeListadosToolStripMenuItem";
            this.generadorDeListadosToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.generadorDeListadosToolStripMenuItem.Text = "Generador de Listados";
            this.generadorDeListadosToolStripMenuItem.Click += new System.EventHandler(this.generadorDeListadosToolStripMenuItem_Click);
            // 
            // estadísticasToolStripMenuItem
            // 
            this.estadísticasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.asistenciaToolStripMenuItem,
            this.aprobadosToolStripMenuItem,
            this.materiasARecuperarToolStripMenuItem,
            this.promediosToolStripMenuItem2});
            this.estadísticasToolStripMenuItem.Name = "estadísticasToolStripMenuItem";
            this.estadísticasToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.estadísticasToolStripMenuItem.Text = "Estadísticas";
            // 
            // asistenciaToolStripMenuItem
            // 
            this.asistenciaToolStripMenuItem.Name = "asistenciaToolStripMenuItem";
            this.asistenciaToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.asistenciaToolStripMenuItem.Text = "Asistencia";
            this.asistenciaToolStripMenuItem.Click += new System.EventHandler(this.asistenciaToolStripMenuItem_Click);
            // 
            // aprobadosToolStripMenuItem
            // 
            this.aprobadosToolStripMenuItem.Name = "aprobadosToolStripMenuItem";
            this.aprobadosToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.aprobadosToolStripMenuItem.Text = "Aprobados";
            this.aprobadosToolStripMenuItem.Click += new System.EventHandler(this.aprobadosToolStripMenuItem_Click);
            // 
            // materiasARecuperarToolStripMenuItem
            // 
            this.materiasARecuperarToolStripMenuItem.Name = "materiasARecuperarToolStripMenuItem";
            this.materiasARecuperarToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.materiasARecuperarToolStripMenuItem.Text = "Materias a recuperar";
            this.materiasARecuperarToolStripMenuItem.Click += new System.EventHandler(this.materiasARecuperarToolStripMenuItem_Click);
            // 
            // promediosToolStripMenuItem2
            // 
            this.promediosToolStripMenuItem2.Name = "promediosToolStripMenuItem2";
            this.promediosToolStripMenuItem2.Size = new System.Drawing.Size(181, 22);
            this.promediosToolStripMenuItem2.Text = "Promedios";
            this.promediosToolStripMenuItem2.Click += new System.EventHandler(this.promediosToolStripMenuItem2_Click);
            // 
            // nuevoCicloToolStripMenuItem
            // 
            this.nuevoCicloToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copiarDatosACobranzasNuevoAñoToolStripMenuItem,
            this.pasajeDeCursosToolStripMenuItem,
            this.pasajeDePreviasToolStripMenuItem,
            this.blanqueosToolStripMenuItem});
            this.nuevoCicloToolStripMenuItem.Name = "nuevoCicloToolStripMenuItem";
            this.nuevoCicloToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.nuevoCicloToolStripMenuItem.Text = "Nuevo Ciclo";
            // 
            // copiarDatosACobranzasNuevoAñoToolStripMenuItem
            // 
            this.copiarDatosACobranzasNuevoAñoToolStripMenuItem.Name = "copiarDatosACobranzasNuevoAñoToolStripMenuItem";
            this.copiarDatosACobranzasNuevoAñoToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.copiarDatosACobranzasNuevoAñoToolStripMenuItem.Text = "Copiar Datos a Cobranzas (Nuevo Año)";
            this.copiarDatosACobranzasNuevoAñoToolStripMenuItem.Click += new System.EventHandler(this.copiarDatosACobranzasNuevoAñoToolStripMenuItem_Click);
            // 
            // pasajeDeCursosToolStripMenuItem
            // 
            this.pasajeDeCursosToolStripMenuItem.Name = "pasajeDeCursosToolStripMenuItem";
            this.pasajeDeCursosToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.pasajeDeCursosToolStripMenuItem.Text = "Pasaje de Cursos";
            this.pasajeDeCursosToolStripMenuItem.Click += new System.EventHandler(this.pasajeDeCursosToolStripMenuItem_Click);
            // 
            // pasajeDePreviasToolStripMenuItem
            // 
            this.pasajeDePreviasToolStripMenuItem.Name = "pasajeDePreviasToolStripMenuItem";
            this.pasajeDePreviasToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.pasajeDePreviasToolStripMenuItem.Text = "Pasaje de Previas";
            this.pasajeDePreviasToolStripMenuItem.Click += new System.EventHandler(this.pasajeDePreviasToolStripMenuItem_Click);
            // 
            // blanqueosToolStripMenuItem
            // 
            this.blanqueosToolStripMenuItem.Name = "blanqueosToolStripMenuItem";
            this.blanqueosToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
            this.blanqueosToolStripMenuItem.Text = "Blanqueos";
            this.blanqueosToolStripMenuItem.Click += new System.EventHandler(this.blanqueosToolStripMenuItem_Click);
            // 
            // herramientasToolStripMenuItem
            // 
            this.herramientasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.seguridadToolStripMenuItem,
            this.verRegistroDeTransaccionesToolStripMenuItem,
            this.registroDelSistemaToolStripMenuItem,
            this.toolStripSeparator1,
            this.formulariosToolStripMenuItem,
            this.mantenimientoGeneralToolStripMenuItem,
            this.herramientasToolStripMenuItem1,
            this.actualizarSistemaToolStripMenuItem});
            this.herramientasToolStripMenuItem.Name = "herramientasToolStripMenuItem";
            this.herramientasToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.herramientasToolStripMenuItem.Text = "Herramientas";
            // 
            // seguridadToolStripMenuItem
            // 
            this.seguridadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiarPasswordToolStripMenuItem,
            this.perfilesToolStripMenuItem,
            this.usuariosToolStripMenuItem,
            this.permisosEvaluacionesToolStripMenuItem});
            this.seguridadToolStripMenuItem.Name = "seguridadToolStripMenuItem";
            this.seguridadToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.seguridadToolStripMenuItem.Text = "Seguridad";
            // 
            // cambiarPasswordToolStripMenuItem
            // 
            this.cambiarPasswordToolStripMenuItem.Name = "cambiarPasswordToolStripMenuItem";
            this.cambiarPasswordToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.cambiarPasswordToolStripMenuItem.Text = "Cambiar Password";
            this.cambiarPasswordToolStripMenuItem.Click += new System.EventHandler(this.cambiarPasswordToolStripMenuItem_Click);
            // 
            // perfilesToolStripMenuItem
            // 
            this.perfilesToolStripMenuItem.Name = "perfilesToolStripMenuItem";
            this.perfilesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.perfilesToolStripMenuItem.Text = "Perfiles";
            this.perfilesToolStripMenuItem.Click += new System.EventHandler(this.perfilesToolStripMenuItem_Click);
            // 
            // usuariosToolStripMenuItem
            // 
            this.usuariosToolStripMenuItem.Name = "usuariosToolStripMenuItem";
            this.usuariosToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.usuariosToolStripMenuItem.Text = "Usuarios";
            this.usuariosToolStripMenuItem.Click += new System.EventHandler(this.usuariosToolStripMenuItem_Click);
            // 
            // permisosEvaluacionesToolStripMenuItem
            // 
            this.permisosEvaluacionesToolStripMenuItem.Name = "permisosEvaluacionesToolStripMenuItem";
            this.permisosEvaluacionesToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.permisosEvaluacionesToolStripMenuItem.Text = "Permisos Evaluaciones";
            this.permisosEvaluacionesToolStripMenuItem.Click += new System.EventHandler(this.permisosEvaluacionesToolStripMenuItem_Click);
            // 
            // verRegistroDeTransaccionesToolStripMenuItem
            // 
            this.verRegistroDeTransaccionesToolStripMenuItem.Name = "verRegistroDeTransaccionesToolStripMenuItem";
            this.verRegistroDeTransaccionesToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.verRegistroDeTransaccionesToolStripMenuItem.Text = "Ver Registro de Transacciones";
            this.verRegistroDeTransaccionesToolStripMenuItem.Click += new System.EventHandler(this.verRegistroDeTransaccionesToolStripMenuItem_Click);
            // 
            // registroDelSistemaToolStripMenuItem
            // 
            this.registroDelSistemaToolStripMenuItem.Name = "registroDelSistemaToolStripMenuItem";
            this.registroDelSistemaToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.registroDelSistemaToolStripMenuItem.Text = "Registro del Sistema";
            this.registroDelSistemaToolStripMenuItem.Click += new System.EventHandler(this.registroDelSistemaToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(225, 6);
            // 
            // formulariosToolStripMenuItem
            // 
            this.formulariosToolStripMenuItem.Name = "formulariosToolStripMenuItem";
            this.formulariosToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.formulariosToolStripMenuItem.Text = "Formularios";
            this.formulariosToolStripMenuItem.Click += new System.EventHandler(this.formulariosToolStripMenuItem_Click);
            // 
            // mantenimientoGeneralToolStripMenuItem
            // 
            this.mantenimientoGeneralToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.equipararFechasDeEgresoCobranzasToolStripMenuItem});
            this.mantenimientoGeneralToolStripMenuItem.Name = "mantenimientoGeneralToolStripMenuItem";
            this.mantenimientoGeneralToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.mantenimientoGeneralToolStripMenuItem.Text = "Mantenimiento General";
            // 
            // equipararFechasDeEgresoCobranzasToolStripMenuItem
            // 
            this.equipararFechasDeEgresoCobranzasToolStripMenuItem.Name = "equipararFechasDeEgresoCobranzasToolStripMenuItem";
            this.equipararFechasDeEgresoCobranzasToolStripMenuItem.Size = new System.Drawing.Size(275, 22);
            this.equipararFechasDeEgresoCobranzasToolStripMenuItem.Text = "Equiparar Fechas de Egreso Cobranzas";
            this.equipararFechasDeEgresoCobranzasToolStripMenuItem.Click += new System.EventHandler(this.equipararFechasDeEgresoCobranzasToolStripMenuItem_Click);
            // 
            // herramientasToolStripMenuItem1
            // 
            this.herramientasToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.administraciónDeBasesDeDatosToolStripMenuItem,
            this.hacerBackUpDeLaBaseActualToolStripMenuItem,
            this.crearNuevaBaseDeDatosToolStripMenuItem,
            this.conexiónManualALaBaseDeDatosToolStripMenuItem,
            this.importaciónDeVersiónToolStripMenuItem});
            this.herramientasToolStripMenuItem1.Name = "herramientasToolStripMenuItem1";
            this.herramientasToolStripMenuItem1.Size = new System.Drawing.Size(228, 22);
            this.herramientasToolStripMenuItem1.Text = "Base de Datos";
            // 
            // administraciónDeBasesDeDatosToolStripMenuItem
            // 
            this.administraciónDeBasesDeDatosToolStripMenuItem.Name = "administraciónDeBasesDeDatosToolStripMenuItem";
            this.administraciónDeBasesDeDatosToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.administraciónDeBasesDeDatosToolStripMenuItem.Text = "Administración de Bases de Datos";
            this.administraciónDeBasesDeDatosToolStripMenuItem.Click += new System.EventHandler(this.administraciónDeBasesDeDatosToolStripMenuItem_Click);
            // 
            // hacerBackUpDeLaBaseActualToolStripMenuItem
            // 
            this.hacerBackUpDeLaBaseActualToolStripMenuItem.Name = "hacerBackUpDeLaBaseActualToolStripMenuItem";
            this.hacerBackUpDeLaBaseActualToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.hacerBackUpDeLaBaseActualToolStripMenuItem.Text = "Hacer Back-Up de la Base Actual";
            this.hacerBackUpDeLaBaseActualToolStripMenuItem.Click += new System.EventHandler(this.hacerBackUpDeLaBaseActualToolStripMenuItem_Click);
            // 
            // crearNuevaBaseDeDatosToolStripMenuItem
            // 
            this.crearNuevaBaseDeDatosToolStripMenuItem.Name = "crearNuevaBaseDeDatosToolStripMenuItem";
            this.crearNuevaBaseDeDatosToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.crearNuevaBaseDeDatosToolStripMenuItem.Text = "Crear Nueva Base de Datos";
            this.crearNuevaBaseDeDatosToolStripMenuItem.Click += new System.EventHandler(this.crearNuevaBaseDeDatosToolStripMenuItem_Click);
            // 
            // conexiónManualALaBaseDeDatosToolStripMenuItem
            // 
            this.conexiónManualALaBaseDeDatosToolStripMenuItem.Name = "conexiónManualALaBaseDeDatosToolStripMenuItem";
            this.conexiónManualALaBaseDeDatosToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.conexiónManualALaBaseDeDatosToolStripMenuItem.Text = "Conexión Manual a la Base de Datos";
            this.conexiónManualALaBaseDeDatosToolStripMenuItem.Click += new System.EventHandler(this.conexiónManualALaBaseDeDatosToolStripMenuItem_Click);
            // 
            // importaciónDeVersiónToolStripMenuItem
            // 
            this.importaciónDeVersiónToolStripMenuItem.Name = "importaciónDeVersiónToolStripMenuItem";
            this.importaciónDeVersiónToolStripMenuItem.Size = new System.Drawing.Size(265, 22);
            this.importaciónDeVersiónToolStripMenuItem.Text = "Importar datos de Versión Access";
            this.importaciónDeVersiónToolStripMenuItem.Click += new System.EventHandler(this.importaciónDeVersiónToolStripMenuItem_Click);
            // 
            // actualizarSistemaToolStripMenuItem
            // 
            this.actualizarSistemaToolStripMenuItem.Name = "actualizarSistemaToolStripMenuItem";
            this.actualizarSistemaToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.actualizarSistemaToolStripMenuItem.Text = "Actualizar Sistema";
            this.actualizarSistemaToolStripMenuItem.Click += new System.EventHandler(this.actualizarSistemaToolStripMenuItem_Click);
            // 
            // ayudaToolStripMenuItem
            // 
            this.ayudaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ayudaToolStripMenuItem1,
            this.acercaDeToolStripMenuItem});
            this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
            this.ayudaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.ayudaToolStripMenuItem.Text = "Ayuda";
            // 
            // ayudaToolStripMenuItem1
            // 
            this.ayudaToolStripMenuItem1.Name = "ayudaToolStripMenuItem1";
            this.ayudaToolStripMenuItem1.Size = new System.Drawing.Size(126, 22);
            this.ayudaToolStripMenuItem1.Text = "Ayuda";
            this.ayudaToolStripMenuItem1.Click += new System.EventHandler(this.ayudaToolStripMenuItem1_Click);
            // 
            // acercaDeToolStripMenuItem
            // 
            this.acercaDeToolStripMenuItem.Name = "acercaDeToolStripMenuItem";
            this.acercaDeToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.acercaDeToolStripMenuItem.Text = "Acerca de";
            this.acercaDeToolStripMenuItem.Click += new System.EventHandler(this.acercaDeToolStripMenuItem_Click);
            // 
            // mnuSalir
            // 
            this.mnuSalir.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cerrarSesiónToolStripMenuItem,
            this.salirDelSistemaToolStripMenuItem});
            this.mnuSalir.Name = "mnuSalir";
            this.mnuSalir.Size = new System.Drawing.Size(41, 20);
            this.mnuSalir.Text = "Salir";
            // 
            // cerrarSesiónToolStripMenuItem
            // 
            this.cerrarSesiónToolStripMenuItem.Name = "cerrarSesiónToolStripMenuItem";
            this.cerrarSesiónToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.cerrarSesiónToolStripMenuItem.Text = "Cerrar Sesión";
            this.cerrarSesiónToolStripMenuItem.Click += new System.EventHandler(this.cerrarSesiónToolStripMenuItem_Click);
            // 
            // salirDelSistemaToolStripMenuItem
            // 
            this.salirDelSistemaToolStripMenuItem.Name = "salirDelSistemaToolStripMenuItem";
            this.salirDelSistemaToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.salirDelSistemaToolStripMenuItem.Text = "Salir del Sistema";
            this.salirDelSistemaToolStripMenuItem.Click += new System.EventHandler(this.salirDelSistemaToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stblblUsuario,
            this.stbUsuario,
            this.stblblBD,
            this.stbBD,
            this.stblblServidor,
            this.stbServidor});
            this.statusStrip1.Location = new System.Drawing.Point(0, 554);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1120, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // stblblUsuario
            // 
            this.stblblUsuario.AutoSize = false;
            this.stblblUsuario.Name = "stblblUsuario";
            this.stblblUsuario.Size = new System.Drawing.Size(60, 17);
            this.stblblUsuario.Text = "Usuario:";
            // 
            // stbUsuario
            // 
            this.stbUsuario.AutoSize = false;
            this.stbUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stbUsuario.ForeColor = System.Drawing.Color.Navy;
            this.stbUsuario.Name = "stbUsuario";
            this.stbUsuario.Size = new System.Drawing.Size(200, 17);
            this.stbUsuario.Text = "<admin>";
            this.stbUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stblblBD
            // 
            this.stblblBD.AutoSize = false;
            this.stblblBD.Name = "stblblBD";
            this.stblblBD.Size = new System.Drawing.Size(109, 17);
            this.stblblBD.Text = "Base de Datos:";
            // 
            // stbBD
            // 
            this.stbBD.AutoSize = false;
            this.stbBD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stbBD.ForeColor = System.Drawing.Color.Navy;
            this.stbBD.Name = "stbBD";
            this.stbBD.Size = new System.Drawing.Size(200, 17);
            this.stbBD.Text = "<xCursos>";
            this.stbBD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // stblblServidor
            // 
            this.stblblServidor.AutoSize = false;
            this.stblblServidor.Name = "stblblServidor";
            this.stblblServidor.Size = new System.Drawing.Size(80, 17);
            this.stblblServidor.Text = "Servidor:";
            // 
            // stbServidor
            // 
            this.stbServidor.AutoSize = false;
            this.stbServidor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stbServidor.ForeColor = System.Drawing.Color.Navy;
            this.stbServidor.Name = "stbServidor";
            this.stbServidor.Size = new System.Drawing.Size(200, 17);
            this.stbServidor.Text = "<server>";
            this.stbServidor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolBarraBotones
            // 
            this.toolBarraBotones.AutoSize = false;
            this.toolBarraBotones.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblEspacio1,
            this.cmdAnyDesk,
            this.cmdBases,
            this.cmdBackUp,
            this.toolStripSeparator2,
            this.cmdSalir});
            this.toolBarraBotones.Location = new System.Drawing.Point(0, 24);
            this.toolBarraBotones.Name = "toolBarraBotones";
            this.toolBarraBotones.Size = new System.Drawing.Size(1120, 37);
            this.toolBarraBotones.TabIndex = 5;
            this.toolBarraBotones.Text = "toolStrip1";
            // 
            // lblEspacio1
            // 
            this.lblEspacio1.AutoSize = false;
            this.lblEspacio1.Name = "lblEspacio1";
            this.lblEspacio1.Size = new System.Drawing.Size(430, 34);
            // 
            // cmdAnyDesk
            // 
            this.cmdAnyDesk.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.cmdAnyDesk.Image = global::Secretaría_Alumnos.Properties.Resources.anydesk32_2;
            this.cmdAnyDesk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdAnyDesk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdAnyDesk.Name = "cmdAnyDesk";
            this.cmdAnyDesk.Padding = new System.Windows.Forms.Padding(5);
            this.cmdAnyDesk.Size = new System.Drawing.Size(107, 34);
            this.cmdAnyDesk.Text = "Any Desk";
            this.cmdAnyDesk.Click += new System.EventHandler(this.cmdAnyDesk_Click);
            // 
            // cmdBases
            // 
            this.cmdBases.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBases.Image = global::Secretaría_Alumnos.Properties.Resources.database3_24;
            this.cmdBases.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdBases.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdBases.Name = "cmdBases";
            this.cmdBases.Padding = new System.Windows.Forms.Padding(5);
            this.cmdBases.Size = new System.Drawing.Size(113, 34);
            this.cmdBases.Text = "Adm. Bases";
            this.cmdBases.Click += new System.EventHandler(this.cmdBases_Click);
            // 
            // cmdBackUp
            // 
            this.cmdBackUp.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdBackUp.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdBackUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdBackUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdBackUp.Name = "cmdBackUp";
            this.cmdBackUp.Padding = new System.Windows.Forms.Padding(5);
            this.cmdBackUp.Size = new System.Drawing.Size(89, 34);
            this.cmdBackUp.Text = "BackUp";
            this.cmdBackUp.ToolTipText = "BackUp de la Base de Datos";
            this.cmdBackUp.Click += new System.EventHandler(this.cmdBackUp_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 37);
            // 
            // cmdSalir
            // 
            this.cmdSalir.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.salir_24;
            this.cmdSalir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmdSalir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Padding = new System.Windows.Forms.Padding(5);
            this.cmdSalir.Size = new System.Drawing.Size(71, 34);
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "";
            // 
            // MDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Secretaría_Alumnos.Properties.Resources.secNet_10801;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1120, 576);
            this.Controls.Add(this.toolBarraBotones);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuBar);
            this.HelpButton = true;
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TableOfContents);
            this.helpProvider1.SetHelpString(this, "");
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuBar;
            this.Name = "MDI";
            this.helpProvider1.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Secretaría NET";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDI_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MDI_Paint);
            this.SizeChanged += new System.EventHandler(this.MDI_SizeChanged);
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolBarraBotones.ResumeLayout(false);
            this.toolBarraBotones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

	}
}
