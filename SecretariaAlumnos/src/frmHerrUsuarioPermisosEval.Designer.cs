namespace Secretaría_Alumnos
{
    partial class frmHerrUsuarioPermisosEval
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpUsuario = new System.Windows.Forms.GroupBox();
            this.lblOpcion = new System.Windows.Forms.Label();
            this.cboOpcion = new FuncionesComunes.Combo();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.cboUsuario = new FuncionesComunes.Combo();
            this.cmdAgregarTodos = new System.Windows.Forms.Button();
            this.grpCursosSi = new System.Windows.Forms.GroupBox();
            this.grdCursosSi = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdQuitar = new System.Windows.Forms.Button();
            this.cmdQuitarTodos = new System.Windows.Forms.Button();
            this.grpCursosNo = new System.Windows.Forms.GroupBox();
            this.grdCursosNo = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpUsuario.SuspendLayout();
            this.grpCursosSi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursosSi)).BeginInit();
            this.grpCursosNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursosNo)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUsuario
            // 
            this.grpUsuario.Controls.Add(this.lblOpcion);
            this.grpUsuario.Controls.Add(this.cboOpcion);
            this.grpUsuario.Controls.Add(this.lblUsuario);
            this.grpUsuario.Controls.Add(this.cboUsuario);
            this.grpUsuario.Location = new System.Drawing.Point(5, 5);
            this.grpUsuario.Name = "grpUsuario";
            this.grpUsuario.Size = new System.Drawing.Size(714, 62);
            this.grpUsuario.TabIndex = 0;
            this.grpUsuario.TabStop = false;
            // 
            // lblOpcion
            // 
            this.lblOpcion.AutoSize = true;
            this.lblOpcion.Location = new System.Drawing.Point(384, 25);
            this.lblOpcion.Name = "lblOpcion";
            this.lblOpcion.Size = new System.Drawing.Size(89, 13);
            this.lblOpcion.TabIndex = 3;
            this.lblOpcion.Text = "Opción de Menú:";
            // 
            // cboOpcion
            // 
            this.cboOpcion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOpcion.FormattingEnabled = true;
            this.cboOpcion.Location = new System.Drawing.Point(479, 22);
            this.cboOpcion.Name = "cboOpcion";
            this.cboOpcion.Size = new System.Drawing.Size(207, 21);
            this.cboOpcion.TabIndex = 2;
            this.cboOpcion.SelectedValueChanged += new System.EventHandler(this.cboOpcion_SelectedValueChanged);
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.Location = new System.Drawing.Point(55, 25);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(46, 13);
            this.lblUsuario.TabIndex = 1;
            this.lblUsuario.Text = "Usuario:";
            // 
            // cboUsuario
            // 
            this.cboUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUsuario.FormattingEnabled = true;
            this.cboUsuario.Location = new System.Drawing.Point(107, 22);
            this.cboUsuario.Name = "cboUsuario";
            this.cboUsuario.Size = new System.Drawing.Size(164, 21);
            this.cboUsuario.TabIndex = 1;
            this.cboUsuario.SelectedValueChanged += new System.EventHandler(this.cboUsuario_SelectedValueChanged);
            // 
            // cmdAgregarTodos
            // 
            this.cmdAgregarTodos.Enabled = false;
            this.cmdAgregarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregarTodos.Location = new System.Drawing.Point(344, 139);
            this.cmdAgregarTodos.Name = "cmdAgregarTodos";
            this.cmdAgregarTodos.Size = new System.Drawing.Size(36, 24);
            this.cmdAgregarTodos.TabIndex = 4;
            this.cmdAgregarTodos.Text = "<<";
            this.cmdAgregarTodos.UseVisualStyleBackColor = true;
            this.cmdAgregarTodos.Click += new System.EventHandler(this.cmdAgregarTodos_Click);
            // 
            // grpCursosSi
            // 
            this.grpCursosSi.Controls.Add(this.grdCursosSi);
            this.grpCursosSi.Location = new System.Drawing.Point(5, 73);
            this.grpCursosSi.Name = "grpCursosSi";
            this.grpCursosSi.Size = new System.Drawing.Size(333, 291);
            this.grpCursosSi.TabIndex = 3;
            this.grpCursosSi.TabStop = false;
            this.grpCursosSi.Text = "Cursos Permitidos";
            // 
            // grdCursosSi
            // 
            this.grdCursosSi.AllowUserToAddRows = false;
            this.grdCursosSi.AllowUserToDeleteRows = false;
            this.grdCursosSi.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdCursosSi.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdCursosSi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursosSi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.grdCursosSi.Location = new System.Drawing.Point(9, 19);
            this.grdCursosSi.MultiSelect = false;
            this.grdCursosSi.Name = "grdCursosSi";
            this.grdCursosSi.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursosSi.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCursosSi.RowTemplate.Height = 20;
            this.grdCursosSi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursosSi.Size = new System.Drawing.Size(315, 266);
            this.grdCursosSi.StandardTab = true;
            this.grdCursosSi.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 240;
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Enabled = false;
            this.cmdAgregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAgregar.Location = new System.Drawing.Point(344, 169);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(36, 24);
            this.cmdAgregar.TabIndex = 5;
            this.cmdAgregar.Text = "<";
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdQuitar
            // 
            this.cmdQuitar.Enabled = false;
            this.cmdQuitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdQuitar.Location = new System.Drawing.Point(344, 249);
            this.cmdQuitar.Name = "cmdQuitar";
            this.cmdQuitar.Size = new System.Drawing.Size(36, 24);
            this.cmdQuitar.TabIndex = 6;
            this.cmdQuitar.Text = ">";
            this.cmdQuitar.UseVisualStyleBackColor = true;
            this.cmdQuitar.Click += new System.EventHandler(this.cmdQuitar_Click);
            // 
            // cmdQuitarTodos
            // 
            this.cmdQuitarTodos.Enabled = false;
            this.cmdQuitarTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdQuitarTodos.Location = new System.Drawing.Point(344, 279);
            this.cmdQuitarTodos.Name = "cmdQuitarTodos";
            this.cmdQuitarTodos.Size = new System.Drawing.Size(36, 24);
            this.cmdQuitarTodos.TabIndex = 7;
            this.cmdQuitarTodos.Text = ">>";
            this.cmdQuitarTodos.UseVisualStyleBackColor = true;
            this.cmdQuitarTodos.Click += new System.EventHandler(this.cmdQuitarTodos_Click);
            // 
            // grpCursosNo
            // 
            this.grpCursosNo.Controls.Add(this.grdCursosNo);
            this.grpCursosNo.Location = new System.Drawing.Point(386, 73);
            this.grpCursosNo.Name = "grpCursosNo";
            this.grpCursosNo.Size = new System.Drawing.Size(333, 291);
            this.grpCursosNo.TabIndex = 8;
            this.grpCursosNo.TabStop = false;
            this.grpCursosNo.Text = "Cursos No Permitidos";
            // 
            // grdCursosNo
            // 
            this.grdCursosNo.AllowUserToAddRows = false;
            this.grdCursosNo.AllowUserToDeleteRows = false;
            this.grdCursosNo.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdCursosNo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grdCursosNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCursosNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.grdCursosNo.Location = new System.Drawing.Point(9, 19);
            this.grdCursosNo.MultiSelect = false;
            this.grdCursosNo.Name = "grdCursosNo";
            this.grdCursosNo.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursosNo.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdCursosNo.RowTemplate.Height = 20;
            this.grdCursosNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursosNo.Size = new System.Drawing.Size(315, 266);
            this.grdCursosNo.StandardTab = true;
            this.grdCursosNo.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descripción";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 240;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(637, 370);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 12;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdModificar
            // 
            this.cmdModificar.Image = global::Secretaría_Alumnos.Properties.Resources.refresh_24;
            this.cmdModificar.Location = new System.Drawing.Point(5, 370);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 9;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(549, 370);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 10;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Visible = false;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(637, 370);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(82, 32);
            this.cmdCancelar.TabIndex = 11;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Visible = false;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmHerrUsuarioPermisosEval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(725, 407);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpCursosNo);
            this.Controls.Add(this.cmdQuitarTodos);
            this.Controls.Add(this.cmdAgregarTodos);
            this.Controls.Add(this.grpCursosSi);
            this.Controls.Add(this.cmdQuitar);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.grpUsuario);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrUsuarioPermisosEval";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Permisos de Evaluaciones";
            this.Load += new System.EventHandler(this.frmHerrUsuarioPermisosEval_Load);
            this.grpUsuario.ResumeLayout(false);
            this.grpUsuario.PerformLayout();
            this.grpCursosSi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursosSi)).EndInit();
            this.grpCursosNo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCursosNo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpUsuario;
        private FuncionesComunes.Combo cboUsuario;
        private System.Windows.Forms.Label lblUsuario;
        private System.Windows.Forms.Label lblOpcion;
        private FuncionesComunes.Combo cboOpcion;
        private System.Windows.Forms.Button cmdAgregarTodos;
        private System.Windows.Forms.GroupBox grpCursosSi;
        private System.Windows.Forms.DataGridView grdCursosSi;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdQuitar;
        private System.Windows.Forms.Button cmdQuitarTodos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.GroupBox grpCursosNo;
        private System.Windows.Forms.DataGridView grdCursosNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;

    }
}
