namespace Secretaría_Alumnos
{
    partial class frmSeccionesPeriodos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.cmdAbajo = new System.Windows.Forms.Button();
            this.cmdArriba = new System.Windows.Forms.Button();
            this.grdPeriodos = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCond2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCond3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMarzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInicio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodos)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.cmdAbajo);
            this.grpCursos.Controls.Add(this.cmdArriba);
            this.grpCursos.Controls.Add(this.grdPeriodos);
            this.grpCursos.Location = new System.Drawing.Point(5, 5);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(641, 295);
            this.grpCursos.TabIndex = 1;
            this.grpCursos.TabStop = false;
            // 
            // cmdAbajo
            // 
            this.cmdAbajo.Image = global::Secretaría_Alumnos.Properties.Resources.arrow_down_24;
            this.cmdAbajo.Location = new System.Drawing.Point(603, 143);
            this.cmdAbajo.Name = "cmdAbajo";
            this.cmdAbajo.Size = new System.Drawing.Size(31, 32);
            this.cmdAbajo.TabIndex = 3;
            this.cmdAbajo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAbajo.UseVisualStyleBackColor = true;
            this.cmdAbajo.Click += new System.EventHandler(this.cmdAbajo_Click);
            // 
            // cmdArriba
            // 
            this.cmdArriba.Image = global::Secretaría_Alumnos.Properties.Resources.arrow_up_24;
            this.cmdArriba.Location = new System.Drawing.Point(603, 105);
            this.cmdArriba.Name = "cmdArriba";
            this.cmdArriba.Size = new System.Drawing.Size(31, 32);
            this.cmdArriba.TabIndex = 2;
            this.cmdArriba.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdArriba.UseVisualStyleBackColor = true;
            this.cmdArriba.Click += new System.EventHandler(this.cmdArriba_Click);
            // 
            // grdPeriodos
            // 
            this.grdPeriodos.AllowUserToAddRows = false;
            this.grdPeriodos.AllowUserToDeleteRows = false;
            this.grdPeriodos.AllowUserToResizeRows = false;
            this.grdPeriodos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdPeriodos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.colOrd,
            this.colCond2,
            this.colDic,
            this.colCond3,
            this.colMarzo,
            this.colInicio,
            this.colFinal,
            this.colOrden});
            this.grdPeriodos.Location = new System.Drawing.Point(6, 19);
            this.grdPeriodos.MultiSelect = false;
            this.grdPeriodos.Name = "grdPeriodos";
            this.grdPeriodos.ReadOnly = true;
            this.grdPeriodos.RowHeadersVisible = false;
            this.grdPeriodos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdPeriodos.Size = new System.Drawing.Size(591, 268);
            this.grdPeriodos.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 47;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 141;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn3.HeaderText = "Cond.";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 40;
            // 
            // colOrd
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOrd.DefaultCellStyle = dataGridViewCellStyle3;
            this.colOrd.HeaderText = "Defin.";
            this.colOrd.Name = "colOrd";
            this.colOrd.ReadOnly = true;
            this.colOrd.Width = 40;
            // 
            // colCond2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCond2.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCond2.HeaderText = "Cond.";
            this.colCond2.Name = "colCond2";
            this.colCond2.ReadOnly = true;
            this.colCond2.Width = 40;
            // 
            // colDic
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDic.DefaultCellStyle = dataGridViewCellStyle5;
            this.colDic.HeaderText = "Dic.";
            this.colDic.Name = "colDic";
            this.colDic.ReadOnly = true;
            this.colDic.Width = 40;
            // 
            // colCond3
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCond3.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCond3.HeaderText = "Cond.";
            this.colCond3.Name = "colCond3";
            this.colCond3.ReadOnly = true;
            this.colCond3.Width = 40;
            // 
            // colMarzo
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMarzo.DefaultCellStyle = dataGridViewCellStyle7;
            this.colMarzo.HeaderText = "Marzo";
            this.colMarzo.Name = "colMarzo";
            this.colMarzo.ReadOnly = true;
            this.colMarzo.Width = 40;
            // 
            // colInicio
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colInicio.DefaultCellStyle = dataGridViewCellStyle8;
            this.colInicio.HeaderText = "Inicio";
            this.colInicio.Name = "colInicio";
            this.colInicio.ReadOnly = true;
            this.colInicio.Width = 71;
            // 
            // colFinal
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFinal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colFinal.HeaderText = "Final";
            this.colFinal.Name = "colFinal";
            this.colFinal.ReadOnly = true;
            this.colFinal.Width = 71;
            // 
            // colOrden
            // 
            this.colOrden.HeaderText = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.ReadOnly = true;
            this.colOrden.Visible = false;
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(5, 306);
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
            this.cmdEliminar.Location = new System.Drawing.Point(181, 306);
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
            this.cmdModificar.Location = new System.Drawing.Point(93, 306);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 3;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(564, 306);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmSeccionesPeriodos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(651, 343);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.grpCursos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSeccionesPeriodos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Períodos por Sección";
            this.Load += new System.EventHandler(this.frmSeccionesPeriodos_Load);
            this.grpCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdPeriodos;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdAbajo;
        private System.Windows.Forms.Button cmdArriba;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCond2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDic;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCond3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarzo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInicio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrden;
    }
}
