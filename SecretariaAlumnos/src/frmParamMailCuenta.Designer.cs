namespace Secretaría_Alumnos
{
    partial class frmParamMailCuenta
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
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.cmdModificar = new System.Windows.Forms.Button();
            this.cmdAgregar = new System.Windows.Forms.Button();
            this.grpCuentas = new System.Windows.Forms.GroupBox();
            this.grdCuenta = new System.Windows.Forms.DataGridView();
            this.colDir = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSSL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdLimpiarClave = new System.Windows.Forms.Button();
            this.grpCuentas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCuenta)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(478, 217);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 6;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(181, 217);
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
            this.cmdModificar.Location = new System.Drawing.Point(93, 217);
            this.cmdModificar.Name = "cmdModificar";
            this.cmdModificar.Size = new System.Drawing.Size(82, 32);
            this.cmdModificar.TabIndex = 3;
            this.cmdModificar.Text = "Modificar";
            this.cmdModificar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdModificar.UseVisualStyleBackColor = true;
            this.cmdModificar.Click += new System.EventHandler(this.cmdModificar_Click);
            // 
            // cmdAgregar
            // 
            this.cmdAgregar.Image = global::Secretaría_Alumnos.Properties.Resources.add_24;
            this.cmdAgregar.Location = new System.Drawing.Point(5, 217);
            this.cmdAgregar.Name = "cmdAgregar";
            this.cmdAgregar.Size = new System.Drawing.Size(82, 32);
            this.cmdAgregar.TabIndex = 2;
            this.cmdAgregar.Text = "Agregar";
            this.cmdAgregar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAgregar.UseVisualStyleBackColor = true;
            this.cmdAgregar.Click += new System.EventHandler(this.cmdAgregar_Click);
            // 
            // grpCuentas
            // 
            this.grpCuentas.Controls.Add(this.grdCuenta);
            this.grpCuentas.Location = new System.Drawing.Point(5, 5);
            this.grpCuentas.Name = "grpCuentas";
            this.grpCuentas.Size = new System.Drawing.Size(555, 206);
            this.grpCuentas.TabIndex = 1;
            this.grpCuentas.TabStop = false;
            this.grpCuentas.Text = "Cuentas de Mail";
            // 
            // grdCuenta
            // 
            this.grdCuenta.AllowUserToAddRows = false;
            this.grdCuenta.AllowUserToDeleteRows = false;
            this.grdCuenta.AllowUserToResizeRows = false;
            this.grdCuenta.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdCuenta.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDir,
            this.colPort,
            this.colSSL,
            this.colClave});
            this.grdCuenta.Location = new System.Drawing.Point(6, 19);
            this.grdCuenta.MultiSelect = false;
            this.grdCuenta.Name = "grdCuenta";
            this.grdCuenta.ReadOnly = true;
            this.grdCuenta.RowHeadersVisible = false;
            this.grdCuenta.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdCuenta.Size = new System.Drawing.Size(543, 179);
            this.grdCuenta.TabIndex = 0;
            // 
            // colDir
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colDir.DefaultCellStyle = dataGridViewCellStyle1;
            this.colDir.HeaderText = "Dirección de Mail";
            this.colDir.Name = "colDir";
            this.colDir.ReadOnly = true;
            this.colDir.Width = 195;
            // 
            // colPort
            // 
            this.colPort.HeaderText = "Descripción";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            this.colPort.Width = 165;
            // 
            // colSSL
            // 
            this.colSSL.HeaderText = "Servidor";
            this.colSSL.Name = "colSSL";
            this.colSSL.ReadOnly = true;
            this.colSSL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSSL.Width = 118;
            // 
            // colClave
            // 
            this.colClave.HeaderText = "Clave";
            this.colClave.Name = "colClave";
            this.colClave.ReadOnly = true;
            this.colClave.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colClave.Width = 45;
            // 
            // cmdLimpiarClave
            // 
            this.cmdLimpiarClave.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdLimpiarClave.Location = new System.Drawing.Point(269, 217);
            this.cmdLimpiarClave.Name = "cmdLimpiarClave";
            this.cmdLimpiarClave.Size = new System.Drawing.Size(102, 32);
            this.cmdLimpiarClave.TabIndex = 5;
            this.cmdLimpiarClave.Text = "Limpiar Clave";
            this.cmdLimpiarClave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdLimpiarClave.UseVisualStyleBackColor = true;
            this.cmdLimpiarClave.Click += new System.EventHandler(this.cmdLimpiarClave_Click);
            // 
            // frmParamMailCuenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(564, 254);
            this.ControlBox = false;
            this.Controls.Add(this.cmdLimpiarClave);
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdModificar);
            this.Controls.Add(this.cmdAgregar);
            this.Controls.Add(this.grpCuentas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamMailCuenta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cuentas de Mail";
            this.Load += new System.EventHandler(this.frmParamMailCuenta_Load);
            this.grpCuentas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCuenta)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdEliminar;
        private System.Windows.Forms.Button cmdModificar;
        private System.Windows.Forms.Button cmdAgregar;
        private System.Windows.Forms.GroupBox grpCuentas;
        private System.Windows.Forms.DataGridView grdCuenta;
        private System.Windows.Forms.Button cmdLimpiarClave;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDir;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSSL;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClave;
    }
}
