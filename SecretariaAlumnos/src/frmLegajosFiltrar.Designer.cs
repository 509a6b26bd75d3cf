namespace Secretaría_Alumnos
{
    partial class frmLegajosFiltrar
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.grpOpciones = new System.Windows.Forms.GroupBox();
            this.optCurso = new System.Windows.Forms.RadioButton();
            this.optInactivos = new System.Windows.Forms.RadioButton();
            this.optActivos = new System.Windows.Forms.RadioButton();
            this.optNoMarcados = new System.Windows.Forms.RadioButton();
            this.optMarcados = new System.Windows.Forms.RadioButton();
            this.optTodos = new System.Windows.Forms.RadioButton();
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpSecciones = new System.Windows.Forms.GroupBox();
            this.grdSecciones = new System.Windows.Forms.DataGridView();
            this.optSeccion = new System.Windows.Forms.RadioButton();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpOpciones.SuspendLayout();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpSecciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(127, 237);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // grpOpciones
            // 
            this.grpOpciones.Controls.Add(this.optSeccion);
            this.grpOpciones.Controls.Add(this.optCurso);
            this.grpOpciones.Controls.Add(this.optInactivos);
            this.grpOpciones.Controls.Add(this.optActivos);
            this.grpOpciones.Controls.Add(this.optNoMarcados);
            this.grpOpciones.Controls.Add(this.optMarcados);
            this.grpOpciones.Controls.Add(this.optTodos);
            this.grpOpciones.Location = new System.Drawing.Point(5, 8);
            this.grpOpciones.Name = "grpOpciones";
            this.grpOpciones.Size = new System.Drawing.Size(205, 223);
            this.grpOpciones.TabIndex = 1;
            this.grpOpciones.TabStop = false;
            this.grpOpciones.Text = "Seleccionar Filtro";
            // 
            // optCurso
            // 
            this.optCurso.AutoSize = true;
            this.optCurso.Location = new System.Drawing.Point(22, 159);
            this.optCurso.Name = "optCurso";
            this.optCurso.Size = new System.Drawing.Size(147, 17);
            this.optCurso.TabIndex = 5;
            this.optCurso.Text = "Legajos del Curso a Elegir";
            this.optCurso.UseVisualStyleBackColor = true;
            this.optCurso.CheckedChanged += new System.EventHandler(this.optCurso_CheckedChanged);
            // 
            // optInactivos
            // 
            this.optInactivos.AutoSize = true;
            this.optInactivos.Location = new System.Drawing.Point(22, 133);
            this.optInactivos.Name = "optInactivos";
            this.optInactivos.Size = new System.Drawing.Size(108, 17);
            this.optInactivos.TabIndex = 4;
            this.optInactivos.Text = "Legajos Inactivos";
            this.optInactivos.UseVisualStyleBackColor = true;
            this.optInactivos.CheckedChanged += new System.EventHandler(this.optInactivos_CheckedChanged);
            // 
            // optActivos
            // 
            this.optActivos.AutoSize = true;
            this.optActivos.Location = new System.Drawing.Point(22, 107);
            this.optActivos.Name = "optActivos";
            this.optActivos.Size = new System.Drawing.Size(100, 17);
            this.optActivos.TabIndex = 3;
            this.optActivos.Text = "Legajos Activos";
            this.optActivos.UseVisualStyleBackColor = true;
            this.optActivos.CheckedChanged += new System.EventHandler(this.optActivos_CheckedChanged);
            // 
            // optNoMarcados
            // 
            this.optNoMarcados.AutoSize = true;
            this.optNoMarcados.Location = new System.Drawing.Point(22, 81);
            this.optNoMarcados.Name = "optNoMarcados";
            this.optNoMarcados.Size = new System.Drawing.Size(129, 17);
            this.optNoMarcados.TabIndex = 2;
            this.optNoMarcados.Text = "Legajos No Marcados";
            this.optNoMarcados.UseVisualStyleBackColor = true;
            this.optNoMarcados.CheckedChanged += new System.EventHandler(this.optNoMarcados_CheckedChanged);
            // 
            // optMarcados
            // 
            this.optMarcados.AutoSize = true;
            this.optMarcados.Location = new System.Drawing.Point(22, 55);
            this.optMarcados.Name = "optMarcados";
            this.optMarcados.Size = new System.Drawing.Size(112, 17);
            this.optMarcados.TabIndex = 1;
            this.optMarcados.Text = "Legajos Marcados";
            this.optMarcados.UseVisualStyleBackColor = true;
            this.optMarcados.CheckedChanged += new System.EventHandler(this.optMarcados_CheckedChanged);
            // 
            // optTodos
            // 
            this.optTodos.AutoSize = true;
            this.optTodos.Checked = true;
            this.optTodos.Location = new System.Drawing.Point(22, 29);
            this.optTodos.Name = "optTodos";
            this.optTodos.Size = new System.Drawing.Size(111, 17);
            this.optTodos.TabIndex = 0;
            this.optTodos.TabStop = true;
            this.optTodos.Text = "Todos los Legajos";
            this.optTodos.UseVisualStyleBackColor = true;
            this.optTodos.CheckedChanged += new System.EventHandler(this.optTodos_CheckedChanged);
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Location = new System.Drawing.Point(216, 8);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(332, 223);
            this.grpCursos.TabIndex = 2;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Listado de Cursos";
            this.grpCursos.Visible = false;
            // 
            // grdCursos
            // 
            this.grdCursos.AllowUserToAddRows = false;
            this.grdCursos.AllowUserToDeleteRows = false;
            this.grdCursos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdCursos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCursos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdCursos.Location = new System.Drawing.Point(9, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCursos.RowTemplate.Height = 20;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(315, 198);
            this.grdCursos.TabIndex = 0;
            this.grdCursos.Leave += new System.EventHandler(this.grdCursos_Leave);
            this.grdCursos.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdCursos_CellContentClick);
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
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 210;
            // 
            // grpSecciones
            // 
            this.grpSecciones.Controls.Add(this.grdSecciones);
            this.grpSecciones.Location = new System.Drawing.Point(216, 8);
            this.grpSecciones.Name = "grpSecciones";
            this.grpSecciones.Size = new System.Drawing.Size(332, 223);
            this.grpSecciones.TabIndex = 3;
            this.grpSecciones.TabStop = false;
            this.grpSecciones.Text = "Listado de Secciones";
            this.grpSecciones.Visible = false;
            // 
            // grdSecciones
            // 
            this.grdSecciones.AllowUserToAddRows = false;
            this.grdSecciones.AllowUserToDeleteRows = false;
            this.grdSecciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdSecciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSecciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSecciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdSecciones.Location = new System.Drawing.Point(9, 19);
            this.grdSecciones.MultiSelect = false;
            this.grdSecciones.Name = "grdSecciones";
            this.grdSecciones.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdSecciones.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdSecciones.RowTemplate.Height = 20;
            this.grdSecciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSecciones.Size = new System.Drawing.Size(315, 198);
            this.grdSecciones.TabIndex = 3;
            this.grdSecciones.Leave += new System.EventHandler(this.grdSecciones_Leave);
            this.grdSecciones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSecciones_CellContentClick);
            // 
            // optSeccion
            // 
            this.optSeccion.AutoSize = true;
            this.optSeccion.Location = new System.Drawing.Point(22, 185);
            this.optSeccion.Name = "optSeccion";
            this.optSeccion.Size = new System.Drawing.Size(168, 17);
            this.optSeccion.TabIndex = 6;
            this.optSeccion.TabStop = true;
            this.optSeccion.Text = "Legajos de la Sección a Elegir";
            this.optSeccion.UseVisualStyleBackColor = true;
            this.optSeccion.CheckedChanged += new System.EventHandler(this.optSeccion_CheckedChanged);
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "*";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.Width = 20;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 210;
            // 
            // frmLegajosFiltrar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(215, 275);
            this.ControlBox = false;
            this.Controls.Add(this.grpSecciones);
            this.Controls.Add(this.grpCursos);
            this.Controls.Add(this.grpOpciones);
            this.Controls.Add(this.cmdAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLegajosFiltrar";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtrar Legajos";
            this.Load += new System.EventHandler(this.frmLegajosFiltrar_Load);
            this.grpOpciones.ResumeLayout(false);
            this.grpOpciones.PerformLayout();
            this.grpCursos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpSecciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSecciones)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.GroupBox grpOpciones;
        private System.Windows.Forms.RadioButton optActivos;
        private System.Windows.Forms.RadioButton optNoMarcados;
        private System.Windows.Forms.RadioButton optMarcados;
        private System.Windows.Forms.RadioButton optTodos;
        private System.Windows.Forms.RadioButton optCurso;
        private System.Windows.Forms.RadioButton optInactivos;
        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.RadioButton optSeccion;
        private System.Windows.Forms.GroupBox grpSecciones;
        private System.Windows.Forms.DataGridView grdSecciones;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
