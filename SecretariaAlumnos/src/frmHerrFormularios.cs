/*
 * Lets the user pick one bulletin model from the `modelos_comp` rows of type 'BO' and stores its
 * number in `paramcur.TIPO_BOL`. On Load, `CargarBoletines` reads the stored number into
 * `modBoletin` and fills the grid, checking the row whose model number matches. Clicks on the
 * check column go through `UnItemCheckeado`, which leaves at most one box checked after each
 * click. Aceptar runs `ValidarDatos`, then `GrabarDatos` writes the checked model and logs it,
 * then the MDI status form is refreshed and the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using FuncionesComunes;

namespace Secretaría_Alumnos
{
	public class frmHerrFormularios : FrmBase
	{
        #region " VARIABLES GLOBALES "

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Model number shared by load and save: `CargarBoletines` sets it from `paramcur` (default
        /// 15), `GrabarDatos` overwrites it with the checked row's number before writing it.
        /// </summary>
        int modBoletin;
        private GroupBox grpBoletines;
        private DataGridView grdBoletines;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn colTamaño;
        private Button cmdAceptar;
        private Button cmdCancelar;

        #endregion

		#region " MÉTODOS DEL FORMULARIO "
		//------------------------------------------------------------
		//	Limpiar los recursos que se esté utilizando.
		//------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        #endregion

        #region " CÓDIGO GENERADO POR EL DISEÑADOR DE WINDOWS FORM "
		
		//------------------------------------------------------------
		//	Método necesario para admitir el Diseñador. No se puede modificar
		//	el contenido del método con el editor de código.
		//------------------------------------------------------------
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpBoletines = new System.Windows.Forms.GroupBox();
            this.grdBoletines = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTamaño = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpBoletines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBoletines)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoletines
            // 
            this.grpBoletines.Controls.Add(this.grdBoletines);
            this.grpBoletines.Location = new System.Drawing.Point(5, 5);
            this.grpBoletines.Name = "grpBoletines";
            this.grpBoletines.Size = new System.Drawing.Size(414, 238);
            this.grpBoletines.TabIndex = 2;
            this.grpBoletines.TabStop = false;
            this.grpBoletines.Text = "Boletines";
            // 
            // grdBoletines
            // 
            this.grdBoletines.AllowUserToAddRows = false;
            this.grdBoletines.AllowUserToDeleteRows = false;
            this.grdBoletines.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdBoletines.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdBoletines.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBoletines.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.colTamaño});
            this.grdBoletines.Location = new System.Drawing.Point(7, 19);
            this.grdBoletines.MultiSelect = false;
            this.grdBoletines.Name = "grdBoletines";
            this.grdBoletines.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdBoletines.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdBoletines.RowTemplate.Height = 20;
            this.grdBoletines.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBoletines.Size = new System.Drawing.Size(399, 211);
            this.grdBoletines.TabIndex = 2;
            this.grdBoletines.Leave += new System.EventHandler(this.grdBoletines_Leave);
            this.grdBoletines.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdBoletines_CellContentClick);
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "*";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn2.Width = 20;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Modelo";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 55;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 200;
            // 
            // colTamaño
            // 
            this.colTamaño.HeaderText = "Tamaño de hoja";
            this.colTamaño.Name = "colTamaño";
            this.colTamaño.Width = 120;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(247, 249);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 5;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(336, 249);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 6;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmHerrFormularios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(424, 287);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpBoletines);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrFormularios";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selección de Formularios";
            this.Load += new System.EventHandler(this.frmHerrFormularios_Load);
            this.grpBoletines.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBoletines)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        //------------------------------------------------------------
        //	Constructor del formulario
        //------------------------------------------------------------
        public frmHerrFormularios()
		{
			//----------------
			//	Requerido por el Diseñador de Windows Forms
			//----------------
			InitializeComponent();
		}

        #region " CONTROLADORES DE EVENTOS DEL FORMULARIO "
        
        //------------------------------------------------------------
        //	Se ejecuta en el Load del Form. Carga los controles.
        //------------------------------------------------------------
        private void frmHerrFormularios_Load(object sender, EventArgs e)
        {
            CargarBoletines();
        }
        
        //------------------------------------------------------------
        //	Se ejecuta en el Click del botón Cancelar del Form. Cierra el formulario.
        //------------------------------------------------------------
        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        //------------------------------------------------------------
        //	Se ejecuta en el Click del botón Aceptar del Form. Graba y cierra el formulario.
        //------------------------------------------------------------
        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            // Exactly one checked row is required; otherwise the form stays open with the grid
            // focused.
            if (!ValidarDatos())
                return;

            GrabarDatos();
            // Runs whether or not the UPDATE succeeded, since `GrabarDatos` only reports a failure
            // with a message box.
            Init.mdiPrincipal.frmEst.ActualizarEstado();

            this.Close();
        }
        #endregion

        #region " CÓDIGO AUXILIAR "

        private void grdBoletines_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView senderGrid = sender as DataGridView;
            if (senderGrid != null)
            {
                // The mouse position is converted from screen to grid coordinates so the hit test
                // finds the clicked cell; only data rows (header row is -1) in column 0, the check
                // column, start the single-choice logic.
                Point point = senderGrid.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = senderGrid.HitTest(point.X, point.Y);
                if (hit.RowIndex >= 0 && hit.ColumnIndex == 0)
                {
                    UnItemCheckeado((DataGridView)sender);
                }
            }
        }

        private void grdBoletines_Leave(object sender, EventArgs e)
        {
            // Drops the row highlight when focus leaves the grid.
            grdBoletines.ClearSelection();
        }
        private bool ValidarDatos()
        {
            int intSeleccion = 0;

            // Verifico cuantos boletines hay seleccionados.-
            foreach (DataGridViewRow dr in grdBoletines.Rows)
            {
                // Cells hold 1/0 after loading and bool after clicks; `Convert.ToBoolean` turns
                // both into true/false.
                if (Convert.ToBoolean(dr.Cells[0].Value))
                {
                    intSeleccion++;
                }
            }

            // Si no selecciono ninguno o más de 1, informo y anulo la operación.-
            if (intSeleccion == 0)
            {
                MessageBox.Show("Debe seleccionar un Modelo de Boletín a utilizar.",
                                "Seleccionar Boletín", MessageBoxButtons.OK);
                grdBoletines.Focus();
                return false;
            }

            if (intSeleccion > 1)
            {
                MessageBox.Show("Debe seleccionar un único Modelo de Boletín a utilizar.",
                                "Seleccionar Boletín", MessageBoxButtons.OK);
                grdBoletines.Focus();
                return false;
            }

            return true;
        }

        private void GrabarDatos()
        {
            string strSql;

            // Busco cual fue el elegido de la grilla.-
            foreach (DataGridViewRow dr in grdBoletines.Rows)
            {
                if (Convert.ToBoolean(dr.Cells[0].Value))
                {
                    // Column 1 holds `NUM_MOD` as text; after validation only one row passes the
                    // check, so that row's number is the one kept.
                    modBoletin = Convert.ToInt32(dr.Cells[1].Value);
                }
            }

            // The statement has no WHERE clause, so it sets `TIPO_BOL` on every row of `paramcur`.
            strSql = "UPDATE paramcur SET TIPO_BOL = " + SqlStr(modBoletin.ToString()) + " ";
            if (!Init.bd.EjecutarSentencia(strSql))
                MessageBox.Show("Error al grabar Modelo de Boletín", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Logged after the UPDATE regardless of its outcome.
            RegistroAccion("Modelo de Boletín Seleccionado: '" + modBoletin.ToString() + "'.");
        }

        private void CargarBoletines()
        {
            string strSql;
            MySqlDataReader dr;

            int intModSel;

            // Reset so a missing row or empty value falls through to the default below.
            modBoletin = 0;
            strSql = "SELECT TIPO_BOL FROM paramcur ";
            dr = Init.bd.consultar(strSql);
            // Only the first row is read; a NULL column gives an empty `ToString()`, so NULL and
            // empty both skip the conversion.
            if (dr.Read() && dr["TIPO_BOL"].ToString() != "")
            {
                modBoletin = Convert.ToInt32(dr["TIPO_BOL"]);
            }
            dr.Close();
            // Example: no row, NULL, empty or stored 0 all leave `modBoletin` at 0, which becomes
            // model 15.
            if (modBoletin == 0)
                modBoletin = 15;

            strSql = "SELECT NUM_MOD, DESC_MOD, IMP_MOD, TAM_MOD FROM modelos_comp " +
                        "WHERE TIPO_MOD = 'BO' " +
                        "ORDER BY REPORTE ";

            // Cleared first so each load does not duplicate rows.
            grdBoletines.Rows.Clear();
            dr = Init.bd.consultar(strSql);
            while (dr.Read())
            {
                object[] Filas = new object[4];

                intModSel = Convert.ToInt32(dr["NUM_MOD"]);

                // Example: stored model 15 and a row with `NUM_MOD` 15 gives `Filas[0] = 1`, shown
                // checked; every other row gets 0. Each row equal to `modBoletin` is checked.
                if (modBoletin == intModSel)
                {
                    Filas[0] = 1;
                }
                else
                {
                    Filas[0] = 0;
                }

                // Grid columns are check, Modelo, Descripción and Tamaño de hoja, in that order.
                Filas[1] = Convert.ToString(dr["NUM_MOD"]);
                Filas[2] = Convert.ToString(dr["DESC_MOD"]);
                Filas[3] = Convert.ToString(dr["TAM_MOD"]);

                grdBoletines.Rows.Add(Filas);
            }
            dr.Close();
        }

        private void UnItemCheckeado(DataGridView objGrilla)
        {
            // Valido que el control sea del tipo DataGridView.-
            if (objGrilla is DataGridView)
            {

                // Obtengo el índice de la fila y el estado del check box.
                Point point = objGrilla.PointToClient(Control.MousePosition);
                DataGridView.HitTestInfo hit = objGrilla.HitTest(point.X, point.Y);
                int intFila = hit.RowIndex;

                // The clicked row's state is read before everything is cleared. Example: clicking
                // a checked row clears all and sets it back to false (none checked); clicking an
                // unchecked row leaves only that row checked.
                bool valorSelecionado = Convert.ToBoolean(objGrilla.Rows[intFila].Cells[0].Value);

                // Modifico los valores de todas las filas/controles del DataGridView a false.
                foreach (DataGridViewRow dr in objGrilla.Rows)
                {
                    dr.Cells[0].Value = false;
                }

                // Modifico el valor seleccionado de acuerdo al último valor almacenado en la variable.
                objGrilla.Rows[intFila].Cells[0].Value = !valorSelecionado;

                // Realizo actualizaciones pertinentes sobre el DataGridView.
                objGrilla.RefreshEdit();
                // `RefreshEdit` makes the cell being edited show the value just assigned rather
                // than the pending click state; clearing the selection removes the row highlight.
                objGrilla.ClearSelection();
            }
        }
        #endregion
    }
}
