namespace Secretaría_Alumnos {
    partial class frmNuevoCicloPasajeCursos {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpCursos = new System.Windows.Forms.GroupBox();
            this.grdCursos = new System.Windows.Forms.DataGridView();
            this.colMarca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrden = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPasaA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMensajeGrilla = new System.Windows.Forms.Label();
            this.grpEgreso = new System.Windows.Forms.GroupBox();
            this.lblFechaEgr = new System.Windows.Forms.Label();
            this.dtpFechaEgr = new System.Windows.Forms.DateTimePicker();
            this.lblCausaEgr = new System.Windows.Forms.Label();
            this.txtCausaEgr = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpCursos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).BeginInit();
            this.grpEgreso.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCursos
            // 
            this.grpCursos.Controls.Add(this.grdCursos);
            this.grpCursos.Controls.Add(this.lblMensajeGrilla);
            this.grpCursos.Location = new System.Drawing.Point(6, 6);
            this.grpCursos.Name = "grpCursos";
            this.grpCursos.Size = new System.Drawing.Size(508, 291);
            this.grpCursos.TabIndex = 1;
            this.grpCursos.TabStop = false;
            this.grpCursos.Text = "Cursos (en orden de pasaje)";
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
            this.colMarca,
            this.colCodigo,
            this.colDescripcion,
            this.colOrden,
            this.colPasaA});
            this.grdCursos.Location = new System.Drawing.Point(9, 19);
            this.grdCursos.MultiSelect = false;
            this.grdCursos.Name = "grdCursos";
            this.grdCursos.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCursos.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.grdCursos.RowTemplate.Height = 20;
            this.grdCursos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCursos.Size = new System.Drawing.Size(490, 236);
            this.grdCursos.TabIndex = 2;
            this.grdCursos.Leave += new System.EventHandler(this.grdCursos_Leave);
            this.grdCursos.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdCursos_ColumnHeaderMouseDoubleClick);
            // 
            // colMarca
            // 
            this.colMarca.HeaderText = "*";
            this.colMarca.Name = "colMarca";
            this.colMarca.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMarca.Width = 20;
            // 
            // colCodigo
            // 
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCodigo.Width = 50;
            // 
            // colDescripcion
            // 
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.ReadOnly = true;
            this.colDescripcion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDescripcion.Width = 150;
            // 
            // colOrden
            // 
            this.colOrden.HeaderText = "Orden";
            this.colOrden.Name = "colOrden";
            this.colOrden.ReadOnly = true;
            this.colOrden.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOrden.Width = 45;
            // 
            // colPasaA
            // 
            this.colPasaA.HeaderText = "Pasa a";
            this.colPasaA.Name = "colPasaA";
            this.colPasaA.ReadOnly = true;
            this.colPasaA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPasaA.Width = 205;
            // 
            // lblMensajeGrilla
            // 
            this.lblMensajeGrilla.AutoSize = true;
            this.lblMensajeGrilla.Location = new System.Drawing.Point(9, 264);
            this.lblMensajeGrilla.Name = "lblMensajeGrilla";
            this.lblMensajeGrilla.Size = new System.Drawing.Size(430, 13);
            this.lblMensajeGrilla.TabIndex = 3;
            this.lblMensajeGrilla.Text = "Doble clic en (*) para Marcar/Desmarcar todos. Sólo se listan los cursos con Nº de orden de pasaje.";
            // 
            // grpEgreso
            // 
            this.grpEgreso.Controls.Add(this.lblFechaEgr);
            this.grpEgreso.Controls.Add(this.dtpFechaEgr);
            this.grpEgreso.Controls.Add(this.lblCausaEgr);
            this.grpEgreso.Controls.Add(this.txtCausaEgr);
            this.grpEgreso.Location = new System.Drawing.Point(6, 303);
            this.grpEgreso.Name = "grpEgreso";
            this.grpEgreso.Size = new System.Drawing.Size(508, 52);
            this.grpEgreso.TabIndex = 4;
            this.grpEgreso.TabStop = false;
            this.grpEgreso.Text = "Egreso de los alumnos del último curso";
            // 
            // lblFechaEgr
            // 
            this.lblFechaEgr.AutoSize = true;
            this.lblFechaEgr.Location = new System.Drawing.Point(13, 23);
            this.lblFechaEgr.Name = "lblFechaEgr";
            this.lblFechaEgr.Size = new System.Drawing.Size(40, 13);
            this.lblFechaEgr.TabIndex = 5;
            this.lblFechaEgr.Text = "Fecha:";
            // 
            // dtpFechaEgr
            // 
            this.dtpFechaEgr.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaEgr.Location = new System.Drawing.Point(59, 19);
            this.dtpFechaEgr.Name = "dtpFechaEgr";
            this.dtpFechaEgr.Size = new System.Drawing.Size(90, 20);
            this.dtpFechaEgr.TabIndex = 6;
            // 
            // lblCausaEgr
            // 
            this.lblCausaEgr.AutoSize = true;
            this.lblCausaEgr.Location = new System.Drawing.Point(170, 23);
            this.lblCausaEgr.Name = "lblCausaEgr";
            this.lblCausaEgr.Size = new System.Drawing.Size(40, 13);
            this.lblCausaEgr.TabIndex = 7;
            this.lblCausaEgr.Text = "Causa:";
            // 
            // txtCausaEgr
            // 
            this.txtCausaEgr.Decimals = ((byte)(0));
            this.txtCausaEgr.DecSeparator = '.';
            this.txtCausaEgr.Format = TextBoxConFormato.tbFormats.None;
            this.txtCausaEgr.Location = new System.Drawing.Point(216, 19);
            this.txtCausaEgr.Name = "txtCausaEgr";
            this.txtCausaEgr.MaxLength = 40;
            this.txtCausaEgr.Size = new System.Drawing.Size(280, 20);
            this.txtCausaEgr.TabIndex = 8;
            this.txtCausaEgr.Text = "Egresado";
            this.txtCausaEgr.UserValues = "";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(344, 361);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(82, 32);
            this.cmdAceptar.TabIndex = 9;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(432, 361);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 10;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmNuevoCicloPasajeCursos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(520, 399);
            this.ControlBox = false;
            this.Text = "Pasaje de Cursos";
            this.Controls.Add(this.grpCursos);
            this.Controls.Add(this.grpEgreso);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNuevoCicloPasajeCursos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmNuevoCicloPasajeCursos_Load);
            this.grpEgreso.ResumeLayout(false);
            this.grpEgreso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCursos)).EndInit();
            this.grpCursos.ResumeLayout(false);
            this.grpCursos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCursos;
        private System.Windows.Forms.DataGridView grdCursos;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrden;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPasaA;
        private System.Windows.Forms.Label lblMensajeGrilla;
        private System.Windows.Forms.GroupBox grpEgreso;
        private System.Windows.Forms.Label lblFechaEgr;
        private System.Windows.Forms.DateTimePicker dtpFechaEgr;
        private System.Windows.Forms.Label lblCausaEgr;
        private TextBoxConFormato.FormattedTextBox txtCausaEgr;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdSalir;
    }
}
