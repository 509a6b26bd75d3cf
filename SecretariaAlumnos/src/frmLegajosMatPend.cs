/*
 * Shows the pending subjects and equivalences of one student, identified by the matricula given to
 * the constructor, and lets the user add, modify or delete them. The rows come from the previas
 * table joined with cursos and materias. Each button first checks a permission code. Add and
 * modify open frmLegajosMatPendEdicion as a modal dialog and reload the grid when it closes.
 * Delete runs a DELETE keyed by matricula and ORDEN, logs the action and reloads. The hidden ORDEN
 * column is what ties a grid row back to its database record.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using MySql.Data.MySqlClient;

namespace Secretaría_Alumnos
{
    public class frmLegajosMatPend : FrmBase
    {
        /// <summary>
        /// Student matricula, set once in the constructor; it filters every query and is passed to
        /// the edit form.
        /// </summary>
        private string mat;

        private IContainer components;
        private DataGridView grdPendientes;
        private ToolTip toolTipLegPend;
        private Button cmdAgregar;
        private Button cmdEliminar;
        private Button cmdModificar;
        private GroupBox grpMaterias;
        private Button cmdSalir;
        private DataGridViewTextBoxColumn colCod;
        private DataGridViewTextBoxColumn colDesc;
        private DataGridViewTextBoxColumn colNom;
        private DataGridViewTextBoxColumn colTipo;
        /// <summary>
        /// Hidden column holding previas.ORDEN; modify and delete read it as cell index 4 to
        /// identify the selected record.
        /// </summary>
        private DataGridViewTextBoxColumn colOrden;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region " Código generado por el Diseñador de Windows Forms "

        private void InitializeComponent()
        {
        components = new System.ComponentModel.Container();
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        this.toolTipLegPend = new System.Windows.Forms.ToolTip(this.components);
        this.grdPendientes = new System.Windows.Forms.DataGridView();
        this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.colOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.cmdAgregar = new System.Windows.Forms.Button();
        this.cmdEliminar = new System.Windows.Forms.Button();
        this.cmdModificar = new System.Windows.Forms.Button();
        this.grpMaterias = new System.Windows.Forms.GroupBox();
        this.cmdSalir = new System.Windows.Forms.Button();
        ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).BeginInit();
        this.grpMaterias.SuspendLayout();
        this.SuspendLayout();
        // 
        // grdPendientes
        // 
        this.grdPendientes.AllowUserToAddRows = false;
        this.grdPendientes.AllowUserToDeleteRows = false;
        this.grdPendientes.AllowUserToResizeRows = false;
        this.grdPendientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.grdPendientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod,
            this.colDesc,
            this.colNom,
            this.colTipo,
            this.colOrden});
        this.grdPendientes.Location = new System.Drawing.Point(6, 15);
        this.grdPendientes.MultiSelect = false;
        this.grdPendientes.Name = "grdPendientes";
        this.grdPendientes.ReadOnly = true;
        this.grdPendientes.RowHeadersVisible = false;
        this.grdPendientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.grdPendientes.Size = new System.Drawing.Size(618, 264);
        this.grdPendientes.TabIndex = 1;
        // 
        // colCod
        // 
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        this.colCod.DefaultCellStyle = dataGridViewCellStyle1;
        this.colCod.HeaderText = "Año";
        this.colCod.Name = "colCod";
        this.colCod.ReadOnly = true;
        this.colCod.Width = 50;
        // 
        // colDesc
        // 
        this.colDesc.HeaderText = "Curso";
        this.colDesc.Name = "colDesc";
        this.colDesc.ReadOnly = true;
        this.colDesc.Width = 210;
        // 
        // colNom
        // 
        this.colNom.HeaderText = "Materia";
        this.colNom.Name = "colNom";
        this.colNom.ReadOnly = true;
        this.colNom.Width = 228;
        // 
        // colTipo
        // 
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        this.colTipo.DefaultCellStyle = dataGridViewCellStyle2;
        this.colTipo.HeaderText = "Tipo";
        this.colTipo.Name = "colTipo";
        this.colTipo.ReadOnly = true;
        // 
        // colOrden
        // 
        this.colOrden.HeaderText = "ord";
        this.colOrden.Name = "colOrden";
        this.colOrden.ReadOnly = true;
        this.colOrden.Visible = false;
        // 
        // cmdAgregar
        // 
        this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
        this.cmdAgregar.Location = new System.Drawing.Point(4, 300);
        this.cmdAgregar.Name = "cmdAgregar";
        this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
        this.cmdAgregar.TabIndex = 2;
        this.cmdAgregar.Text = "Agregar";
        this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cmdAgregar.UseVisualStyleBackColor = true;
        this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
        // 
        // cmdEliminar
        // 
        this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
        this.cmdEliminar.Location = new System.Drawing.Point(180, 300);
        this.cmdEliminar.Name = "cmdEliminar";
        this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
        this.cmdEliminar.TabIndex = 4;
        this.cmdEliminar.Text = "Eliminar";
        this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cmdEliminar.UseVisualStyleBackColor = true;
        this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
        // 
        // cmdModificar
        // 
        this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
        this.cmdModificar.Location = new System.Drawing.Point(92, 300);
        this.cmdModificar.Name = "cmdModificar";
        this.cmdModificar.Size = new System.Drawing.Size(82, 32);
        this.cmdModificar.TabIndex = 3;
        this.cmdModificar.Text = "Modificar";
        this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cmdModificar.UseVisualStyleBackColor = true;
        this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
        // 
        // grpMaterias
        // 
        this.grpMaterias.Controls.Add(this.grdPendientes);
        this.grpMaterias.Location = new System.Drawing.Point(4, 5);
        this.grpMaterias.Name = "grpMaterias";
        this.grpMaterias.Size = new System.Drawing.Size(630, 289);
        this.grpMaterias.TabIndex = 0;
        this.grpMaterias.TabStop = false;
        this.grpMaterias.Text = "Materias Pendientes";
        // 
        // cmdSalir
        // 
        this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
        this.cmdSalir.Location = new System.Drawing.Point(552, 300);
        this.cmdSalir.Name = "cmdSalir";
        this.cmdSalir.Size = new System.Drawing.Size(82, 32);
        this.cmdSalir.TabIndex = 5;
        this.cmdSalir.Text = "Salir";
        this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cmdSalir.UseVisualStyleBackColor = true;
        this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
        // 
        // frmLegajosMatPend
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.cmdSalir;
        this.ClientSize = new System.Drawing.Size(639, 336);
        this.ControlBox = false;
        this.Controls.Add(this.cmdSalir);
        this.Controls.Add(this.cmdEliminar);
        this.Controls.Add(this.grpMaterias);
        this.Controls.Add(this.cmdModificar);
        this.Controls.Add(this.cmdAgregar);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "frmLegajosMatPend";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "Materias Pendientes y Equivalencias";
        this.Load += new System.EventHandler(this.frmLegajosMatPend_Load);
        ((System.ComponentModel.ISupportInitialize)(this.grdPendientes)).EndInit();
        this.grpMaterias.ResumeLayout(false);
        this.ResumeLayout(false);
        }
#endregion        


        /// <summary>
        /// InitializeComponent runs before mat is assigned, but the grid is filled only in Load,
        /// which fires when the form is shown, so mat is already set by then.
        /// </summary>
        public frmLegajosMatPend(string matricula)
        {
            InitializeComponent();
            mat = matricula;
        }

        private void frmLegajosMatPend_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            //Cargar materias pendientes y equivalencias del alumno
            CargarMateriasPendientes();
        }

        private void cmdSalir_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            //Salir
            Close();
        }

        /// <summary>
        /// The editor is opened with orden 0 and flag true. The grid is reloaded whatever the
        /// dialog result, so a cancelled dialog only costs a requery.
        /// </summary>
        private void cmdAgregar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            //Agregar materia pendiente
            if (!PermisoAcceso("1031", "Legajos - Materias Pendientes - Agregar")) {
                return;
            }
            frmLegajosMatPendEdicion frm = new frmLegajosMatPendEdicion(mat, 0, true);
            frm.ShowDialog(this);
            frm.Dispose();
            CargarMateriasPendientes();
        }

        private void cmdModificar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            //Modificar materia previa seleccionada
            if (!PermisoAcceso("1032", "Legajos - Materias Pendientes - Modificar")) {
                return;
            }
            if (grdPendientes.SelectedRows.Count > 0) {
                // ORDEN was stored in the grid as a string, so it is converted back to an int
                // before being passed to the editor with flag false.
                int orden = System.Convert.ToInt32(grdPendientes.SelectedRows[0].Cells[4].Value);
                frmLegajosMatPendEdicion frm = new frmLegajosMatPendEdicion(mat, orden, false);
                frm.ShowDialog(this);
                frm.Dispose();
                CargarMateriasPendientes();
            }
            else {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmdEliminar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            //Eliminar materia previa
            if (!PermisoAcceso("1033", "Legajos - Materias Pendientes - Eliminar")) {
                return;
            }
            if (MessageBox.Show("¿Está seguro que desea eliminar la materia previa seleccionada?", "Confirmar eliminación", MessageBoxButtons.YesNo) == DialogResult.No) {
                return;
            }
            if (grdPendientes.SelectedRows.Count > 0) {
                string s_sql1;
                int orden = System.Convert.ToInt32(grdPendientes.SelectedRows[0].Cells[4].Value);
                // Curso and materia are taken from the grid's display text (code and description)
                // only to build the log message.
                string curso = System.Convert.ToString(grdPendientes.SelectedRows[0].Cells[1].Value);
                string materia = System.Convert.ToString(grdPendientes.SelectedRows[0].Cells[2].Value);
                // Both matricula and ORDEN go into the WHERE clause, so only the selected row of
                // this student matches.
                s_sql1 = "DELETE FROM previas WHERE MATRICULA = " + SqlStr(mat) + " AND ORDEN = " + SqlStr(orden.ToString()) + " ";
                if (!Init.bd.EjecutarSentencia(s_sql1)) {
                    MessageBox.Show("Error al eliminar materias previas", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                //Registrar la acción en bitácora
                RegistroAccion("Eliminación de Materia Pendiente por Legajo: '" + mat + "'. Curso: '" + curso + "'. Materia: '" + materia + "'.");
                //Actualizar grilla
                CargarMateriasPendientes();
            } 
            else {
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Keeps Modificar and Eliminar unusable when there is nothing to act on.
        /// </summary>
        private void validarBotonesMateriasPend()
        {
            // AllowUserToAddRows is false, so there is no placeholder new row and Count is exactly
            // the number of loaded records.
            if (grdPendientes.Rows.Count == 0) {
                cmdModificar.Enabled = false;
                cmdEliminar.Enabled = false;
            }
            else {
                cmdModificar.Enabled = true;
                cmdEliminar.Enabled = true;
            }
        }

        private void CargarMateriasPendientes()
        {
            //Cargar la grilla de materias previas
            MySqlDataReader dr;
            string s_sql = "SELECT P.ANIO, P.MATERIA, M.M_DESCRIP, P.CURSO, C.C_DESCRIP, P.TIPO_MAT, P.ORDEN ";
            s_sql = s_sql + "FROM previas P, cursos C, materias M WHERE P.CURSO = C.C_CODIGO AND P.MATERIA = M.M_CODIGO ";
            s_sql = s_sql + "AND P.MATRICULA = " + SqlStr(mat) + " ORDER BY P.ORDEN ";
            // Cleared before querying, so a failed query leaves an empty grid rather than stale
            // rows.
            grdPendientes.Rows.Clear();
            try {
                dr = Init.bd.consultar(s_sql);
                if (dr.HasRows) {
                    //Recorrer la lista de materias previas
                    string value;
                    int l_value;
                    // One array is refilled for every record, in the same order as the grid
                    // columns: Año, Curso, Materia, Tipo, ord.
                    object[] rowData = new object[5];
                    while (dr.Read()) {
                        //Asignar año
                        rowData[0] = System.Convert.ToString(dr["ANIO"]);
                        //Asignar curso
                        value = System.Convert.ToString(dr["CURSO"]) + " - " + System.Convert.ToString(dr["C_DESCRIP"]);
                        rowData[1] = value;
                        //Asignar materia
                        value = System.Convert.ToString(dr["MATERIA"]) + " - " + System.Convert.ToString(dr["M_DESCRIP"]);
                        rowData[2] = value;
                        //Asignar tipo de materia pendiente
                        l_value = System.Convert.ToInt32(dr["TIPO_MAT"]);
                        // Reset for each record so that a TIPO_MAT outside 1 to 3 shows an empty
                        // Tipo rather than the previous row's label.
                        value = "";
                        switch (l_value) {
                            case 1:
                                value = "Previa";
                                break;
                            case 2:
                                value = "Libre";
                                break;
                            case 3:
                                value = "Equivalencia";
                                break;
                        }
                        rowData[3] = value;
                        rowData[4] = System.Convert.ToString(dr["ORDEN"]);
                        grdPendientes.Rows.Add(rowData);
                    }
                }
                dr.Close();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs after the try/catch, so the button state matches the grid contents even when
            // loading failed.
            validarBotonesMateriasPend();
        }
    }
}
