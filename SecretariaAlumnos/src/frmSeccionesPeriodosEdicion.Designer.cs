namespace Secretaría_Alumnos
{
    partial class frmSeccionesPeriodosEdicion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.lblFin = new System.Windows.Forms.Label();
            this.lblInicio = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.chkCond3 = new System.Windows.Forms.CheckBox();
            this.cboCond3 = new System.Windows.Forms.ComboBox();
            this.txtCond3 = new TextBoxConFormato.FormattedTextBox();
            this.lblCond3 = new System.Windows.Forms.Label();
            this.txtCond2 = new TextBoxConFormato.FormattedTextBox();
            this.cboCond2 = new System.Windows.Forms.ComboBox();
            this.lblCond2 = new System.Windows.Forms.Label();
            this.chkCond2 = new System.Windows.Forms.CheckBox();
            this.txtCond1 = new TextBoxConFormato.FormattedTextBox();
            this.cboCond1 = new System.Windows.Forms.ComboBox();
            this.lblCond1 = new System.Windows.Forms.Label();
            this.chkCond1 = new System.Windows.Forms.CheckBox();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new TextBoxConFormato.FormattedTextBox();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.txtCodigo = new TextBoxConFormato.FormattedTextBox();
            this.cmdAplicar = new System.Windows.Forms.Button();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point( 101, 215 );
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size( 83, 33 );
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler( this.cmdAceptar_Click );
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point( 190, 215 );
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size( 83, 33 );
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler( this.cmdCancelar_Click );
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add( this.dtpFin );
            this.grpDatos.Controls.Add( this.lblFin );
            this.grpDatos.Controls.Add( this.lblInicio );
            this.grpDatos.Controls.Add( this.dtpInicio );
            this.grpDatos.Controls.Add( this.chkCond3 );
            this.grpDatos.Controls.Add( this.cboCond3 );
            this.grpDatos.Controls.Add( this.txtCond3 );
            this.grpDatos.Controls.Add( this.lblCond3 );
            this.grpDatos.Controls.Add( this.txtCond2 );
            this.grpDatos.Controls.Add( this.cboCond2 );
            this.grpDatos.Controls.Add( this.lblCond2 );
            this.grpDatos.Controls.Add( this.chkCond2 );
            this.grpDatos.Controls.Add( this.txtCond1 );
            this.grpDatos.Controls.Add( this.cboCond1 );
            this.grpDatos.Controls.Add( this.lblCond1 );
            this.grpDatos.Controls.Add( this.chkCond1 );
            this.grpDatos.Controls.Add( this.lblDescripcion );
            this.grpDatos.Controls.Add( this.txtDescripcion );
            this.grpDatos.Controls.Add( this.lblCodigo );
            this.grpDatos.Controls.Add( this.txtCodigo );
            this.grpDatos.Location = new System.Drawing.Point( 5, 1 );
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size( 268, 208 );
            this.grpDatos.TabIndex = 1;
            this.grpDatos.TabStop = false;
            // 
            // dtpFin
            // 
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point( 114, 177 );
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Size = new System.Drawing.Size( 87, 20 );
            this.dtpFin.TabIndex = 12;
            // 
            // lblFin
            // 
            this.lblFin.AutoSize = true;
            this.lblFin.Location = new System.Drawing.Point( 36, 181 );
            this.lblFin.Name = "lblFin";
            this.lblFin.Size = new System.Drawing.Size( 72, 13 );
            this.lblFin.TabIndex = 26;
            this.lblFin.Text = "Fecha de Fin:";
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Location = new System.Drawing.Point( 25, 155 );
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size( 83, 13 );
            this.lblInicio.TabIndex = 25;
            this.lblInicio.Text = "Fecha de Inicio:";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point( 114, 151 );
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size( 87, 20 );
            this.dtpInicio.TabIndex = 11;
            // 
            // chkCond3
            // 
            this.chkCond3.AutoSize = true;
            this.chkCond3.Location = new System.Drawing.Point( 114, 127 );
            this.chkCond3.Name = "chkCond3";
            this.chkCond3.Size = new System.Drawing.Size( 15, 14 );
            this.chkCond3.TabIndex = 8;
            this.chkCond3.UseVisualStyleBackColor = true;
            this.chkCond3.CheckedChanged += new System.EventHandler( this.chkCond3_CheckedChanged );
            // 
            // cboCond3
            // 
            this.cboCond3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCond3.Enabled = false;
            this.cboCond3.FormattingEnabled = true;
            this.cboCond3.Location = new System.Drawing.Point( 133, 124 );
            this.cboCond3.Name = "cboCond3";
            this.cboCond3.Size = new System.Drawing.Size( 38, 21 );
            this.cboCond3.TabIndex = 9;
            // 
            // txtCond3
            // 
            this.txtCond3.Decimals = ( (byte)( 0 ) );
            this.txtCond3.DecSeparator = '.';
            this.txtCond3.Enabled = false;
            this.txtCond3.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtCond3.Location = new System.Drawing.Point( 177, 124 );
            this.txtCond3.MaxLength = 5;
            this.txtCond3.Name = "txtCond3";
            this.txtCond3.Size = new System.Drawing.Size( 44, 20 );
            this.txtCond3.TabIndex = 10;
            this.txtCond3.UserValues = "";
            // 
            // lblCond3
            // 
            this.lblCond3.AutoSize = true;
            this.lblCond3.Location = new System.Drawing.Point( 42, 128 );
            this.lblCond3.Name = "lblCond3";
            this.lblCond3.Size = new System.Drawing.Size( 66, 13 );
            this.lblCond3.TabIndex = 20;
            this.lblCond3.Text = "Condición 3:";
            // 
            // txtCond2
            // 
            this.txtCond2.Decimals = ( (byte)( 0 ) );
            this.txtCond2.DecSeparator = '.';
            this.txtCond2.Enabled = false;
            this.txtCond2.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtCond2.Location = new System.Drawing.Point( 177, 97 );
            this.txtCond2.MaxLength = 5;
            this.txtCond2.Name = "txtCond2";
            this.txtCond2.Size = new System.Drawing.Size( 44, 20 );
            this.txtCond2.TabIndex = 7;
            this.txtCond2.UserValues = "";
            // 
            // cboCond2
            // 
            this.cboCond2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCond2.Enabled = false;
            this.cboCond2.FormattingEnabled = true;
            this.cboCond2.Location = new System.Drawing.Point( 133, 97 );
            this.cboCond2.Name = "cboCond2";
            this.cboCond2.Size = new System.Drawing.Size( 38, 21 );
            this.cboCond2.TabIndex = 6;
            // 
            // lblCond2
            // 
            this.lblCond2.AutoSize = true;
            this.lblCond2.Location = new System.Drawing.Point( 42, 101 );
            this.lblCond2.Name = "lblCond2";
            this.lblCond2.Size = new System.Drawing.Size( 66, 13 );
            this.lblCond2.TabIndex = 17;
            this.lblCond2.Text = "Condición 2:";
            // 
            // chkCond2
            // 
            this.chkCond2.AutoSize = true;
            this.chkCond2.Location = new System.Drawing.Point( 114, 100 );
            this.chkCond2.Name = "chkCond2";
            this.chkCond2.Size = new System.Drawing.Size( 15, 14 );
            this.chkCond2.TabIndex = 5;
            this.chkCond2.UseVisualStyleBackColor = true;
            this.chkCond2.CheckedChanged += new System.EventHandler( this.chkCond2_CheckedChanged );
            // 
            // txtCond1
            // 
            this.txtCond1.Decimals = ( (byte)( 0 ) );
            this.txtCond1.DecSeparator = '.';
            this.txtCond1.Enabled = false;
            this.txtCond1.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtCond1.Location = new System.Drawing.Point( 177, 71 );
            this.txtCond1.MaxLength = 5;
            this.txtCond1.Name = "txtCond1";
            this.txtCond1.Size = new System.Drawing.Size( 44, 20 );
            this.txtCond1.TabIndex = 4;
            this.txtCond1.UserValues = "";
            // 
            // cboCond1
            // 
            this.cboCond1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCond1.Enabled = false;
            this.cboCond1.FormattingEnabled = true;
            this.cboCond1.Location = new System.Drawing.Point( 133, 71 );
            this.cboCond1.Name = "cboCond1";
            this.cboCond1.Size = new System.Drawing.Size( 38, 21 );
            this.cboCond1.TabIndex = 3;
            // 
            // lblCond1
            // 
            this.lblCond1.AutoSize = true;
            this.lblCond1.Location = new System.Drawing.Point( 42, 74 );
            this.lblCond1.Name = "lblCond1";
            this.lblCond1.Size = new System.Drawing.Size( 66, 13 );
            this.lblCond1.TabIndex = 13;
            this.lblCond1.Text = "Condición 1:";
            // 
            // chkCond1
            // 
            this.chkCond1.AutoSize = true;
            this.chkCond1.Location = new System.Drawing.Point( 114, 74 );
            this.chkCond1.Name = "chkCond1";
            this.chkCond1.Size = new System.Drawing.Size( 15, 14 );
            this.chkCond1.TabIndex = 2;
            this.chkCond1.UseVisualStyleBackColor = true;
            this.chkCond1.CheckedChanged += new System.EventHandler( this.chkCond1_CheckedChanged );
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Location = new System.Drawing.Point( 42, 48 );
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size( 66, 13 );
            this.lblDescripcion.TabIndex = 11;
            this.lblDescripcion.Text = "Descripción:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Decimals = ( (byte)( 0 ) );
            this.txtDescripcion.DecSeparator = '.';
            this.txtDescripcion.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDescripcion.Location = new System.Drawing.Point( 114, 45 );
            this.txtDescripcion.MaxLength = 15;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size( 139, 20 );
            this.txtDescripcion.TabIndex = 1;
            this.txtDescripcion.UserValues = "";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point( 65, 22 );
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size( 43, 13 );
            this.lblCodigo.TabIndex = 10;
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Decimals = ( (byte)( 0 ) );
            this.txtCodigo.DecSeparator = '.';
            this.txtCodigo.Format = TextBoxConFormato.tbFormats.UpperCase;
            this.txtCodigo.Location = new System.Drawing.Point( 114, 19 );
            this.txtCodigo.MaxLength = 4;
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size( 57, 20 );
            this.txtCodigo.TabIndex = 0;
            this.txtCodigo.UserValues = "";
            // 
            // cmdAplicar
            // 
            this.cmdAplicar.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAplicar.Location = new System.Drawing.Point( 12, 215 );
            this.cmdAplicar.Name = "cmdAplicar";
            this.cmdAplicar.Size = new System.Drawing.Size( 83, 33 );
            this.cmdAplicar.TabIndex = 2;
            this.cmdAplicar.Text = "Aplicar";
            this.cmdAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAplicar.UseVisualStyleBackColor = true;
            this.cmdAplicar.Click += new System.EventHandler( this.cmdAplicar_Click );
            // 
            // frmSeccionesPeriodosEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size( 278, 253 );
            this.ControlBox = false;
            this.Controls.Add( this.cmdAplicar );
            this.Controls.Add( this.grpDatos );
            this.Controls.Add( this.cmdAceptar );
            this.Controls.Add( this.cmdCancelar );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSeccionesPeriodosEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Períodos por Sección";
            this.Load += new System.EventHandler( this.frmSeccionesPeriodosEdicion_Load );
            this.grpDatos.ResumeLayout( false );
            this.grpDatos.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion

        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Label lblDescripcion;
        private TextBoxConFormato.FormattedTextBox txtDescripcion;
        private System.Windows.Forms.Label lblCodigo;
        private TextBoxConFormato.FormattedTextBox txtCodigo;
        private System.Windows.Forms.Label lblCond1;
        private System.Windows.Forms.CheckBox chkCond1;
        private System.Windows.Forms.ComboBox cboCond1;
        private TextBoxConFormato.FormattedTextBox txtCond2;
        private System.Windows.Forms.ComboBox cboCond2;
        private System.Windows.Forms.Label lblCond2;
        private System.Windows.Forms.CheckBox chkCond2;
        private TextBoxConFormato.FormattedTextBox txtCond1;
        private System.Windows.Forms.CheckBox chkCond3;
        private System.Windows.Forms.ComboBox cboCond3;
        private TextBoxConFormato.FormattedTextBox txtCond3;
        private System.Windows.Forms.Label lblCond3;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.Label lblFin;
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.Button cmdAplicar;
    }
}
