/*
 * Copies a fixed set of 24 tables from the current secretaría database into another database
 * chosen from the list kept in a "manager" database on the same MySQL server. On load, and on
 * Buscar, CargarBases reads that list into the grid over the temporary connection. Aceptar checks
 * the server, warns about sections, courses and legajos missing in the destination, then opens the
 * temporary connection to the destination, clears and refills each table, and records the copy
 * year. The form can also back up the selected base, and can offer to add the destination to the
 * manager list.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
    public class frmNuevoCicloCopiarCobranzas : FrmBase
    {
        #region Propiedades de clase
        private System.ComponentModel.IContainer components;
        private Button cmdBackUp;
        private GroupBox grpUsuarios;
        private DataGridView grdBases;
        private Button cmdSalir;
        private Button cmdAceptar;
        private DataGridViewTextBoxColumn colCod;
        private DataGridViewTextBoxColumn colDesc;
        private DataGridViewTextBoxColumn colAnio;
        private ProgressBar prgBarraReg;
        private GroupBox grpServidor;
        private TextBoxConFormato.FormattedTextBox txtManager;
        private Label lblServidor;
        private Button cmdBuscar;
        private DataGridViewTextBoxColumn colNom;
        private Label lblNota;
        private Label lblNota2;

        /// <summary>
        /// Source database and server, taken from Init.bd when the form loads; the copy queries use
        /// the base name to qualify source tables.
        /// </summary>
        private string nomBaseActual;
        private string nomServerActual;

        /// <summary>
        /// Set by cmdAceptar_Click from the selected row before ValidarDependenciasCobranzas and
        /// CopiarTablasNuevoCicloCobranzas run, since both read these fields to qualify destination
        /// tables.
        /// </summary>
        private String nomBaseDestino;
        private String nomServerDestino;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdBackUp = new System.Windows.Forms.Button();
            this.grpUsuarios = new System.Windows.Forms.GroupBox();
            this.grdBases = new System.Windows.Forms.DataGridView();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.prgBarraReg = new System.Windows.Forms.ProgressBar();
            this.grpServidor = new System.Windows.Forms.GroupBox();
            this.lblNota2 = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.Label();
            this.cmdBuscar = new System.Windows.Forms.Button();
            this.txtManager = new TextBoxConFormato.FormattedTextBox();
            this.lblServidor = new System.Windows.Forms.Label();
            this.grpUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBases)).BeginInit();
            this.grpServidor.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdBackUp
            // 
            this.cmdBackUp.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdBackUp.Location = new System.Drawing.Point(5, 511);
            this.cmdBackUp.Name = "cmdBackUp";
            this.cmdBackUp.Size = new System.Drawing.Size(82, 32);
            this.cmdBackUp.TabIndex = 3;
            this.cmdBackUp.Text = "BackUp";
            this.cmdBackUp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBackUp.UseVisualStyleBackColor = true;
            this.cmdBackUp.Click += new System.EventHandler(this.cmdBackUp_Click);
            // 
            // grpUsuarios
            // 
            this.grpUsuarios.Controls.Add(this.grdBases);
            this.grpUsuarios.Location = new System.Drawing.Point(5, 112);
            this.grpUsuarios.Name = "grpUsuarios";
            this.grpUsuarios.Size = new System.Drawing.Size(618, 393);
            this.grpUsuarios.TabIndex = 2;
            this.grpUsuarios.TabStop = false;
            // 
            // grdBases
            // 
            this.grdBases.AllowUserToAddRows = false;
            this.grdBases.AllowUserToDeleteRows = false;
            this.grdBases.AllowUserToResizeRows = false;
            this.grdBases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod,
            this.colDesc,
            this.colAnio,
            this.colNom});
            this.grdBases.Location = new System.Drawing.Point(6, 12);
            this.grdBases.MultiSelect = false;
            this.grdBases.Name = "grdBases";
            this.grdBases.ReadOnly = true;
            this.grdBases.RowHeadersVisible = false;
            this.grdBases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBases.Size = new System.Drawing.Size(606, 375);
            this.grdBases.TabIndex = 1;
            // 
            // colCod
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCod.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCod.HeaderText = "Nombre";
            this.colCod.Name = "colCod";
            this.colCod.ReadOnly = true;
            this.colCod.Width = 160;
            // 
            // colDesc
            // 
            this.colDesc.HeaderText = "Servidor";
            this.colDesc.Name = "colDesc";
            this.colDesc.ReadOnly = true;
            this.colDesc.Width = 160;
            // 
            // colAnio
            // 
            this.colAnio.HeaderText = "Año";
            this.colAnio.Name = "colAnio";
            this.colAnio.ReadOnly = true;
            this.colAnio.Width = 50;
            // 
            // colNom
            // 
            this.colNom.HeaderText = "Descripción";
            this.colNom.Name = "colNom";
            this.colNom.ReadOnly = true;
            this.colNom.Width = 210;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(541, 511);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(453, 511);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // prgBarraReg
            // 
            this.prgBarraReg.Location = new System.Drawing.Point(93, 519);
            this.prgBarraReg.Name = "prgBarraReg";
            this.prgBarraReg.Size = new System.Drawing.Size(354, 19);
            this.prgBarraReg.TabIndex = 17;
            this.prgBarraReg.Visible = false;
            // 
            // grpServidor
            // 
            this.grpServidor.Controls.Add(this.lblNota2);
            this.grpServidor.Controls.Add(this.lblNota);
            this.grpServidor.Controls.Add(this.cmdBuscar);
            this.grpServidor.Controls.Add(this.txtManager);
            this.grpServidor.Controls.Add(this.lblServidor);
            this.grpServidor.Location = new System.Drawing.Point(5, -1);
            this.grpServidor.Name = "grpServidor";
            this.grpServidor.Size = new System.Drawing.Size(618, 114);
            this.grpServidor.TabIndex = 1;
            this.grpServidor.TabStop = false;
            // 
            // lblNota2
            // 
            this.lblNota2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota2.ForeColor = System.Drawing.Color.Navy;
            this.lblNota2.Location = new System.Drawing.Point(33, 76);
            this.lblNota2.Name = "lblNota2";
            this.lblNota2.Size = new System.Drawing.Size(503, 35);
            this.lblNota2.TabIndex = 4;
            this.lblNota2.Text = "Este proceso actualizará la base de datos que ud. seleccione, con las Tablas de l" +
    "a base actual. Seleccionar la Base del año siguiente a la base actual.";
            // 
            // lblNota
            // 
            this.lblNota.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNota.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblNota.Location = new System.Drawing.Point(33, 41);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(468, 35);
            this.lblNota.TabIndex = 3;
            this.lblNota.Text = "NOTA: El nombre de la Base Manager de Cobranzas, se puede encontrar en el título " +
    "del menú Administración de Bases de Datos";
            // 
            // cmdBuscar
            // 
            this.cmdBuscar.Image = global::Secretaría_Alumnos.Properties.Resources.find_24;
            this.cmdBuscar.Location = new System.Drawing.Point(507, 16);
            this.cmdBuscar.Name = "cmdBuscar";
            this.cmdBuscar.Size = new System.Drawing.Size(82, 32);
            this.cmdBuscar.TabIndex = 2;
            this.cmdBuscar.Text = "Buscar";
            this.cmdBuscar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdBuscar.UseVisualStyleBackColor = true;
            this.cmdBuscar.Click += new System.EventHandler(this.cmdBuscar_Click);
            // 
            // txtManager
            // 
            this.txtManager.Decimals = ((byte)(0));
            this.txtManager.DecSeparator = '.';
            this.txtManager.Format = TextBoxConFormato.tbFormats.TextoLibreConAlerta;
            this.txtManager.Location = new System.Drawing.Point(252, 16);
            this.txtManager.MaxLength = 50;
            this.txtManager.Name = "txtManager";
            this.txtManager.Size = new System.Drawing.Size(228, 20);
            this.txtManager.TabIndex = 1;
            this.txtManager.Text = "manager";
            this.txtManager.UserValues = "";
            // 
            // lblServidor
            // 
            this.lblServidor.AutoSize = true;
            this.lblServidor.Location = new System.Drawing.Point(33, 19);
            this.lblServidor.Name = "lblServidor";
            this.lblServidor.Size = new System.Drawing.Size(213, 13);
            this.lblServidor.TabIndex = 0;
            this.lblServidor.Text = "Nombre de la Base Manager de Cobranzas:";
            // 
            // frmNuevoCicloCopiarCobranzas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(628, 547);
            this.ControlBox = false;
            this.Controls.Add(this.grpServidor);
            this.Controls.Add(this.prgBarraReg);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdBackUp);
            this.Controls.Add(this.grpUsuarios);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoCicloCopiarCobranzas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copiar Tablas Nuevo Año - Base Cobranzas (Sistema Relacionado)";
            this.Load += new System.EventHandler(this.frmHerrBDCopiarCobranzas_Load);
            this.grpUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBases)).EndInit();
            this.grpServidor.ResumeLayout(false);
            this.grpServidor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public frmNuevoCicloCopiarCobranzas()
        {
            InitializeComponent();
        }

        private void frmHerrBDCopiarCobranzas_Load(object sender, EventArgs e)
        {
            // These must be set before CargarBases and the copy methods run, because they name the
            // source side of every cross-database query.
            nomBaseActual = Init.bd.baseSecretaria;
            nomServerActual = Init.bd.serverDatos;

            txtManager.Text = "manager";

            // The first try uses "manager"; if it fails, CargarBases clears the text box without a
            // message because esLoad is true.
            CargarBases(true);

            // An empty grid means the first name found no list, so the alternative name
            // "manager_cob" is tried once; if that also fails, the text box is left empty.
            if (grdBases.Rows.Count == 0)
            {
                txtManager.Text = "manager_cob";

                CargarBases(true);
            }
        }

        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdBuscar_Click(object sender, EventArgs e)
        {
            CargarBases(false);
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            if (grdBases.SelectedRows.Count > 0)
            {
                // Cells 0, 1 and 2 hold name, server and year because CargarBases selects
                // bas_nombre, bas_servidor and bas_Anio in that order.
                nomBaseDestino = Convert.ToString(grdBases.SelectedRows[0].Cells[0].Value.ToString());
                nomServerDestino = Convert.ToString(grdBases.SelectedRows[0].Cells[1].Value.ToString());
                string nomAnio = Convert.ToString(grdBases.SelectedRows[0].Cells[2].Value.ToString());

                // The comparison ignores case. Validation and copying use fully qualified names
                // across both bases, which needs both to be reachable from the same server.
                if (nomServerDestino.ToLower() != nomServerActual.ToLower())
                {
                    MessageBox.Show("La Base de Destino debe pertenecer al mismo Servidor.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                // Validar secciones, cursos y legajos
                if (ValidarDependenciasCobranzas() == false)
                {
                    return;
                }

                if (Init.bd.ConectarBaseTemp(nomBaseDestino, nomServerDestino, Init.bd.puertoConexion) == false)
                {
                    MessageBox.Show("Error al conectarse con la Base de Destino.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }

                // Tables are copied over the temporary connection opened just above, and that
                // connection is closed right after.
                CopiarTablasNuevoCicloCobranzas();

                Init.bd.DesconectarBaseTemp();

                MessageBox.Show("Proceso finalizado.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Only after copying is the destination looked up in the manager list; answering
                // Yes opens a dialog that receives the name, server and year.
                if (!Init.bd.ExisteBaseDatosEnManager(nomBaseDestino, nomServerDestino))
                {
                    if (MessageBox.Show("¿La base '" + nomBaseDestino + "' del servidor '" + nomServerDestino + "' no existe en el Listado de Bases disponibles para conexión.\n¿Desea agregarla al Listado?", "Agregar Base al Listado", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        frmHerrBDGrabarBaseManager frm = new frmHerrBDGrabarBaseManager(nomBaseDestino, nomServerDestino, nomAnio);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void cmdBackUp_Click(object sender, EventArgs e)
        {
            // The copy needs no permission check here, but backup is gated by this permission
            // code.
            if (!PermisoAcceso("9402", "Bases de Datos - Hacer Back-Up")) { return; }

            if (grdBases.SelectedRows.Count > 0)
            {
                DateTime fechaHoraServidor = DateTime.Now;

                fechaHoraServidor.ToString("yyyy-MM-dd HH:mm:ss");

                String nomBase = Convert.ToString(grdBases.SelectedRows[0].Cells[0].Value.ToString());
                String nomServer = Convert.ToString(grdBases.SelectedRows[0].Cells[1].Value.ToString());

                if (ValidarDirectorioBackUp() == false)
                {
                    return;
                }

                // The folder path is followed directly by "BackUp_", the base name, the local time
                // as yyyyMMdd_HHmmss and the ".mhg" extension, with no separator added between
                // folder and file name.
                String rutaBackUp = Init.glbPathMySQL_Backup + "BackUp_" + nomBase + "_" + fechaHoraServidor.ToString("yyyyMMdd_HHmmss") + ".mhg";

                Cursor.Current = Cursors.WaitCursor;

                // The wait cursor set above stays on while Backup runs and goes back to default
                // after the action is logged.
                Init.bd.Backup(rutaBackUp, nomBase, nomServer, true);

                RegistroAccion("Back-Up de Base externa. Base: '" + nomBase + "'. Servidor: '" + nomServer + "'.");
                Cursor.Current = Cursors.Default;
            }
            else
            {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns true if the backup folder already exists or was created; any exception during
        /// creation shows a message and returns false, which stops cmdBackUp_Click.
        /// </summary>
        private bool ValidarDirectorioBackUp()
        {
            if (!System.IO.Directory.Exists(Init.glbPathMySQL_Backup))
            {
                try
                {
                    System.IO.Directory.CreateDirectory(Init.glbPathMySQL_Backup);
                }
                catch
                {
                    MessageBox.Show("No se pudo crear la carpeta \\MySQL\\BackUp", "Permiso denegado", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }
            return true;
        }

        private void CopiarTablasNuevoCicloCobranzas()
        {
            // The loop bound is this constant, not tablas.Length, so adding or removing a table
            // name means updating this count too; both are 24 now.
            int cantTablas = 24; // Cantidad de tablas a copiar.
            string[] tablas = new string[] {"asuetos", "certifi", "certifi1", "certifi2",
                                            "comunori", "dias_hab", "docentes", "evalua",
                                            "eval_pre", "f_medic", "inasis", "materias",
                                            "matxcur", "orixalum", "paramcert", "paramcur",
                                            "parcial", "parte", "permisosxcurso", "perxsec",
                                            "previas", "retiros", "tit_col_np", "volantes"};
            int i;

            prgBarraReg.Visible = true;
            prgBarraReg.Value = 0;
            prgBarraReg.Maximum = cantTablas;
            prgBarraReg.Refresh();

            for (i = 0; i < cantTablas; i++) // copiar tablas del año actual
            {
                // The bar advances before each table is copied, so while table i is processing it
                // shows i + 1 out of 24.
                prgBarraReg.Value += 1;
                this.Refresh();
                Application.DoEvents();

                // The loop stops at the first table that fails. Tables already copied stay in the
                // destination, and GrabarAnioCopiaCobranzas is not reached.
                if (CopiarTablaCobranzas(tablas[i]) == false)
                {
                    MessageBox.Show("Error al copiar la tabla " + tablas[i] + ".", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Grabar el año de la última copia realizada
            GrabarAnioCopiaCobranzas();
        }

        /// <summary>
        /// Wraps a name in backticks and doubles any backtick inside it, as MySQL identifier
        /// quoting requires; for example a`b becomes `a``b`. A null name is treated as empty.
        /// </summary>
        private static string NombreSql(string nombre)
        {
            return "`" + (nombre ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Each of the three checks counts rows whose key exists in the source table but not in the
        /// destination (seccion by S_CODIGO, cursos by C_CODIGO, legajos by MATRICULA). A non-zero
        /// count asks the user to confirm, and No returns false. A count of zero, or a reader with
        /// no row, passes silently.
        /// </summary>
        private bool ValidarDependenciasCobranzas()
        {
            MySqlDataReader registro;
            string sql;
            int cantidad = 0;

            sql = "SELECT COUNT(*) as CANT FROM " + NombreSql(nomBaseActual) + ".seccion ";
            sql = sql + "WHERE S_CODIGO NOT IN (SELECT S_CODIGO FROM " + NombreSql(nomBaseDestino) + ".seccion) ";

            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {
                cantidad = Convert.ToInt32(registro["CANT"]);
            }
            registro.Close();

            if (cantidad > 0 && MessageBox.Show("La Base de destino seleccionada tiene " + cantidad.ToString() + " sección/es faltante/s.\n\n¿Desea continuar de todas formas?", "Confirmar Copia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            // The count is reset so a row missing from the next query can't carry over the
            // previous result.
            cantidad = 0;

            sql = "SELECT COUNT(*) as CANT FROM " + NombreSql(nomBaseActual) + ".cursos ";
            sql = sql + "WHERE C_CODIGO NOT IN (SELECT C_CODIGO FROM " + NombreSql(nomBaseDestino) + ".cursos) ";

            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {
                cantidad = Convert.ToInt32(registro["CANT"]);
            }
            registro.Close();

            if (cantidad > 0 && MessageBox.Show("La Base de destino seleccionada tiene " + cantidad.ToString() + " curso/s faltante/s.\n\n¿Desea continuar de todas formas?", "Confirmar Copia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            cantidad = 0;

            sql = "SELECT COUNT(*) as CANT FROM " + NombreSql(nomBaseActual) + ".legajos ";
            sql = sql + "WHERE MATRICULA NOT IN (SELECT MATRICULA FROM " + NombreSql(nomBaseDestino) + ".legajos) ";

            registro = Init.bd.consultar(sql);
            if (registro.Read())
            {
                cantidad = Convert.ToInt32(registro["CANT"]);
            }
            registro.Close();

            if (cantidad > 0 && MessageBox.Show("La Base de destino seleccionada tiene " + cantidad.ToString() + " legajo/s faltante/s.\n\n¿Desea continuar de todas formas?", "Confirmar Copia", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the destination table and then fills it with INSERT ... SELECT *, so both tables
        /// must have the same columns in the same order. If the insert fails, the delete has
        /// already run, so the destination table is left without those rows.
        /// </summary>
        private bool CopiarTablaCobranzas(string nombreTabla)
        {
            string cadenaSQL;

            cadenaSQL = "DELETE FROM " + NombreSql(nomBaseDestino) + "." + NombreSql(nombreTabla) + " ";

            if (Init.bd.EjecutarSentenciaTemp(cadenaSQL) == false)
            {
                MessageBox.Show("Error en Copia de Tablas.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            cadenaSQL = "INSERT INTO " + NombreSql(nomBaseDestino) + "." + NombreSql(nombreTabla) + " ";
            cadenaSQL = cadenaSQL + "(SELECT * FROM " + NombreSql(nomBaseActual) + "." + NombreSql(nombreTabla) + ") ";

            if (Init.bd.EjecutarSentenciaTemp(cadenaSQL) == false)
            {
                MessageBox.Show("Error en Copia de Tablas.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// The table name is not qualified with a database, so it refers to the database of the
        /// temporary connection, which is the destination during the copy. The UPDATE has no WHERE,
        /// so it sets ANIO_COPIA_SEC from ANIO on every paramcob row.
        /// </summary>
        private bool GrabarAnioCopiaCobranzas()
        {
            string cadenaSQL;

            cadenaSQL = "UPDATE paramcob SET ANIO_COPIA_SEC = ANIO ";

            if (Init.bd.EjecutarSentenciaTemp(cadenaSQL) == false)
            {
                MessageBox.Show("Error al Grabar Año de Copia de Tablas.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// esLoad only controls whether a missing manager base is reported to the user; in both
        /// cases the text box is cleared and the grid is left unchanged.
        /// </summary>
        private void CargarBases(bool esLoad)
        {
            if (txtManager.Text == "")
            {
                return;
            }

            if (Init.bd.ExisteBaseServidor(Init.bd.serverDatos, txtManager.Text) == false)
            {
                if (esLoad == false)
                {
                    MessageBox.Show("El servidor indicado no existe o no se puede acceder.", "Servidor inválido");
                    txtManager.Focus();
                }

                txtManager.Text = "";

                return;
            }

            // If the connection fails, the method returns before the grid is cleared and before
            // the buttons are updated, so the earlier rows and button states stay as they were.
            if (Init.bd.ConectarBaseTemp(txtManager.Text, Init.bd.serverDatos, Init.bd.puertoConexion) == false)
            {
                MessageBox.Show("Error al conectarse con la Base de Destino.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return;
            }

            string cadenaSql = "SELECT bas_nombre, bas_servidor, bas_Anio, bas_descripcion FROM base ";
            // A row is left out only when both its name and its server match the current base, so
            // a base with the same name on another server still appears.
            cadenaSql = cadenaSql + "WHERE bas_nombre <> " + SqlStr(Init.bd.baseSecretaria) + " ";
            cadenaSql = cadenaSql + "OR bas_servidor <> " + SqlStr(Init.bd.serverDatos) + " ";
            cadenaSql = cadenaSql + "ORDER BY bas_nombre, bas_servidor ";

            grdBases.Rows.Clear();

            // The grid is filled over the temporary connection to the manager base, which is
            // closed after the buttons are updated.
            Init.bd.consultarTemp(ref grdBases, cadenaSql);

            validarBotonesBases();

            Init.bd.DesconectarBaseTemp();
        }

        /// <summary>
        /// Backup and Aceptar are enabled only when the grid has at least one row, so both
        /// handlers' selection checks run against real rows.
        /// </summary>
        private void validarBotonesBases()
        {
            if (grdBases.Rows.Count == 0)
            {
                cmdBackUp.Enabled = false;
                cmdAceptar.Enabled = false;
            }
            else
            {
                cmdBackUp.Enabled = true;
                cmdAceptar.Enabled = true;
            }
        }
    }
}
