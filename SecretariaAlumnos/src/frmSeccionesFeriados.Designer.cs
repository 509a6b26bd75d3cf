namespace Secretaría_Alumnos
{
    partial class frmSeccionesFeriados
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpFeriados;
        private System.Windows.Forms.DataGridView grdFeriados;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.GroupBox grpNuevo;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.DateTimePicker dtpFeriado;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdEliminar;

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
            this.grpFeriados = new System.Windows.Forms.GroupBox();
            this.grdFeriados = new System.Windows.Forms.DataGridView();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpNuevo = new System.Windows.Forms.GroupBox();
            this.lblInicio = new System.Windows.Forms.Label();
            this.dtpFeriado = new System.Windows.Forms.DateTimePicker();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grpFeriados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFeriados)).BeginInit();
            this.grpNuevo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFeriados
            // 
            this.grpFeriados.Controls.Add(this.grdFeriados);
            this.grpFeriados.Location = new System.Drawing.Point(12, 105);
            this.grpFeriados.Name = "grpFeriados";
            this.grpFeriados.Size = new System.Drawing.Size(180, 254);
            this.grpFeriados.TabIndex = 1;
            this.grpFeriados.TabStop = false;
            this.grpFeriados.Text = "Lista de Feriados y Asuetos";
            // 
            // grdFeriados
            // 
            this.grdFeriados.AllowUserToAddRows = false;
            this.grdFeriados.AllowUserToDeleteRows = false;
            this.grdFeriados.AllowUserToResizeRows = false;
            this.grdFeriados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdFeriados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod});
            this.grdFeriados.Location = new System.Drawing.Point(15, 19);
            this.grdFeriados.MultiSelect = false;
            this.grdFeriados.Name = "grdFeriados";
            this.grdFeriados.ReadOnly = true;
            this.grdFeriados.RowHeadersVisible = false;
            this.grdFeriados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdFeriados.Size = new System.Drawing.Size(150, 218);
            this.grdFeriados.TabIndex = 2;
            // 
            // colCod
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCod.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCod.HeaderText = "Fecha";
            this.colCod.Name = "colCod";
            this.colCod.ReadOnly = true;
            this.colCod.Width = 120;
            // 
            // grpNuevo
            // 
            this.grpNuevo.Controls.Add(this.lblInicio);
            this.grpNuevo.Controls.Add(this.dtpFeriado);
            this.grpNuevo.Location = new System.Drawing.Point(12, 12);
            this.grpNuevo.Name = "grpNuevo";
            this.grpNuevo.Size = new System.Drawing.Size(180, 49);
            this.grpNuevo.TabIndex = 12;
            this.grpNuevo.TabStop = false;
            this.grpNuevo.Text = "Agregar Feriado";
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Location = new System.Drawing.Point(30, 23);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(40, 13);
            this.lblInicio.TabIndex = 25;
            this.lblInicio.Text = "Fecha:";
            // 
            // dtpFeriado
            // 
            this.dtpFeriado.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFeriado.Location = new System.Drawing.Point(76, 19);
            this.dtpFeriado.Name = "dtpFeriado";
            this.dtpFeriado.Size = new System.Drawing.Size(87, 20);
            this.dtpFeriado.TabIndex = 0;
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(110, 67);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 1;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(110, 365);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(22, 365);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 3;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // frmSeccionesFeriados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(205, 407);
            this.ControlBox = false;
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.grpNuevo);
            this.Controls.Add(this.grpFeriados);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSeccionesFeriados";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feriados y Asuetos";
            this.Load += new System.EventHandler(this.frmSeccionesFeriados_Load);
            this.grpFeriados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFeriados)).EndInit();
            this.grpNuevo.ResumeLayout(false);
            this.grpNuevo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
