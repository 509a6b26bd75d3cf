namespace Secretaría_Alumnos
{
    partial class frmInformesGeneradorListadosFiltro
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
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.dtpValor = new System.Windows.Forms.DateTimePicker();
            this.chkVacio = new System.Windows.Forms.CheckBox();
            this.txtValorNumDouble = new TextBoxConFormato.FormattedTextBox();
            this.txtValorNumInt = new TextBoxConFormato.FormattedTextBox();
            this.txtValorTexto = new TextBoxConFormato.FormattedTextBox();
            this.cboOper = new FuncionesComunes.Combo();
            this.lblOper = new System.Windows.Forms.Label();
            this.txtCampo = new TextBoxConFormato.FormattedTextBox();
            this.lblCampo = new System.Windows.Forms.Label();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboValor = new FuncionesComunes.Combo();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdEliminar = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.dtpValor);
            this.grpFiltros.Controls.Add(this.chkVacio);
            this.grpFiltros.Controls.Add(this.txtValorNumDouble);
            this.grpFiltros.Controls.Add(this.txtValorNumInt);
            this.grpFiltros.Controls.Add(this.txtValorTexto);
            this.grpFiltros.Controls.Add(this.cboOper);
            this.grpFiltros.Controls.Add(this.lblOper);
            this.grpFiltros.Controls.Add(this.txtCampo);
            this.grpFiltros.Controls.Add(this.lblCampo);
            this.grpFiltros.Controls.Add(this.lblOrden);
            this.grpFiltros.Controls.Add(this.cboValor);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(372, 108);
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            // 
            // dtpValor
            // 
            this.dtpValor.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValor.Location = new System.Drawing.Point(85, 72);
            this.dtpValor.Name = "dtpValor";
            this.dtpValor.Size = new System.Drawing.Size(86, 20);
            this.dtpValor.TabIndex = 2;
            this.dtpValor.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // chkVacio
            // 
            this.chkVacio.AutoSize = true;
            this.chkVacio.Location = new System.Drawing.Point(177, 74);
            this.chkVacio.Name = "chkVacio";
            this.chkVacio.Size = new System.Drawing.Size(55, 17);
            this.chkVacio.TabIndex = 3;
            this.chkVacio.Text = "Vacío";
            this.chkVacio.UseVisualStyleBackColor = true;
            this.chkVacio.CheckedChanged += new System.EventHandler(this.chkVacio_CheckedChanged);
            // 
            // txtValorNumDouble
            // 
            this.txtValorNumDouble.Decimals = ((byte)(0));
            this.txtValorNumDouble.DecSeparator = '.';
            this.txtValorNumDouble.Format = TextBoxConFormato.tbFormats.FLOAT;
            this.txtValorNumDouble.Location = new System.Drawing.Point(85, 72);
            this.txtValorNumDouble.MaxLength = 80;
            this.txtValorNumDouble.Name = "txtValorNumDouble";
            this.txtValorNumDouble.Size = new System.Drawing.Size(83, 20);
            this.txtValorNumDouble.TabIndex = 6;
            this.txtValorNumDouble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorNumDouble.UserValues = "";
            // 
            // txtValorNumInt
            // 
            this.txtValorNumInt.Decimals = ((byte)(0));
            this.txtValorNumInt.DecSeparator = '.';
            this.txtValorNumInt.Format = TextBoxConFormato.tbFormats.NUMBER;
            this.txtValorNumInt.Location = new System.Drawing.Point(85, 72);
            this.txtValorNumInt.MaxLength = 80;
            this.txtValorNumInt.Name = "txtValorNumInt";
            this.txtValorNumInt.Size = new System.Drawing.Size(83, 20);
            this.txtValorNumInt.TabIndex = 5;
            this.txtValorNumInt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorNumInt.UserValues = "";
            // 
            // txtValorTexto
            // 
            this.txtValorTexto.Decimals = ((byte)(0));
            this.txtValorTexto.DecSeparator = '.';
            this.txtValorTexto.Format = TextBoxConFormato.tbFormats.NONE;
            this.txtValorTexto.Location = new System.Drawing.Point(85, 72);
            this.txtValorTexto.MaxLength = 80;
            this.txtValorTexto.Name = "txtValorTexto";
            this.txtValorTexto.Size = new System.Drawing.Size(274, 20);
            this.txtValorTexto.TabIndex = 4;
            this.txtValorTexto.UserValues = "";
            // 
            // cboOper
            // 
            this.cboOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOper.FormattingEnabled = true;
            this.cboOper.Location = new System.Drawing.Point(21, 72);
            this.cboOper.Name = "cboOper";
            this.cboOper.Size = new System.Drawing.Size(45, 21);
            this.cboOper.TabIndex = 1;
            // 
            // lblOper
            // 
            this.lblOper.AutoSize = true;
            this.lblOper.Location = new System.Drawing.Point(18, 56);
            this.lblOper.Name = "lblOper";
            this.lblOper.Size = new System.Drawing.Size(51, 13);
            this.lblOper.TabIndex = 38;
            this.lblOper.Text = "Operador";
            // 
            // txtCampo
            // 
            this.txtCampo.Decimals = ((byte)(0));
            this.txtCampo.DecSeparator = '.';
            this.txtCampo.Format = TextBoxConFormato.tbFormats.NONE;
            this.txtCampo.Location = new System.Drawing.Point(85, 25);
            this.txtCampo.MaxLength = 200;
            this.txtCampo.Name = "txtCampo";
            this.txtCampo.ReadOnly = true;
            this.txtCampo.Size = new System.Drawing.Size(274, 20);
            this.txtCampo.TabIndex = 10;
            this.txtCampo.UserValues = "";
            // 
            // lblCampo
            // 
            this.lblCampo.AutoSize = true;
            this.lblCampo.Location = new System.Drawing.Point(18, 28);
            this.lblCampo.Name = "lblCampo";
            this.lblCampo.Size = new System.Drawing.Size(40, 13);
            this.lblCampo.TabIndex = 36;
            this.lblCampo.Text = "Campo";
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(82, 56);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(31, 13);
            this.lblOrden.TabIndex = 35;
            this.lblOrden.Text = "Valor";
            // 
            // cboValor
            // 
            this.cboValor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValor.FormattingEnabled = true;
            this.cboValor.Location = new System.Drawing.Point(85, 72);
            this.cboValor.Name = "cboValor";
            this.cboValor.Size = new System.Drawing.Size(274, 21);
            this.cboValor.TabIndex = 3;
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(205, 119);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 3;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(294, 119);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 4;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdEliminar
            // 
            this.cmdEliminar.Image = global::Secretaría_Alumnos.Properties.Resources.restricted_24;
            this.cmdEliminar.Location = new System.Drawing.Point(5, 119);
            this.cmdEliminar.Name = "cmdEliminar";
            this.cmdEliminar.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar.TabIndex = 2;
            this.cmdEliminar.Text = "Eliminar";
            this.cmdEliminar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar.UseVisualStyleBackColor = true;
            this.cmdEliminar.Click += new System.EventHandler(this.cmdEliminar_Click);
            // 
            // frmInformesGeneradorListadosFiltro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 157);
            this.ControlBox = false;
            this.Controls.Add(this.cmdEliminar);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpFiltros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesGeneradorListadosFiltro";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filtro - Generador de Listados";
            this.Load += new System.EventHandler(this.frmInformesGeneradorListadosFiltro_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpFiltros;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboValor;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Label lblCampo;
        private TextBoxConFormato.FormattedTextBox txtCampo;
        private FuncionesComunes.Combo cboOper;
        private System.Windows.Forms.Label lblOper;
        private TextBoxConFormato.FormattedTextBox txtValorTexto;
        private System.Windows.Forms.Button cmdEliminar;
        private TextBoxConFormato.FormattedTextBox txtValorNumInt;
        private TextBoxConFormato.FormattedTextBox txtValorNumDouble;
        private System.Windows.Forms.CheckBox chkVacio;
        private System.Windows.Forms.DateTimePicker dtpValor;
    }
}
