namespace Secretaría_Alumnos
{
    partial class frmInformesOtrosPermisoExamen
    {
        /// <summary>
        /// Variable del diseñador necesaria.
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
            this.cmdImprimir = new System.Windows.Forms.Button();
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.chkImpEgr = new System.Windows.Forms.CheckBox();
            this.chkEnumeraPermisos = new System.Windows.Forms.CheckBox();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lblFecha = new System.Windows.Forms.Label();
            this.lblLugar = new System.Windows.Forms.Label();
            this.lblProximo = new System.Windows.Forms.Label();
            this.txtLugar = new TextBoxConFormato.FormattedTextBox();
            this.txtProximo = new TextBoxConFormato.FormattedTextBox();
            this.txtCondicion = new TextBoxConFormato.FormattedTextBox();
            this.lblCondicion = new System.Windows.Forms.Label();
            this.grpParametros = new System.Windows.Forms.GroupBox();
            this.lblOrden = new System.Windows.Forms.Label();
            this.cboOrden = new FuncionesComunes.Combo();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboCurso = new System.Windows.Forms.ComboBox();
            this.cboTipo = new FuncionesComunes.Combo();
            this.cboPeriodo = new FuncionesComunes.Combo();
            this.lblPeriodos = new System.Windows.Forms.Label();
            this.lblCurso = new System.Windows.Forms.Label();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpDatos.SuspendLayout();
            this.grpParametros.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdImprimir
            // 
            this.cmdImprimir.Image = global::Secretaría_Alumnos.Properties.Resources.printer_24;
            this.cmdImprimir.Location = new System.Drawing.Point(203, 320);
            this.cmdImprimir.Name = "cmdImprimir";
            this.cmdImprimir.Size = new System.Drawing.Size(82, 32);
            this.cmdImprimir.TabIndex = 3;
            this.cmdImprimir.Text = "Imprimir";
            this.cmdImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdImprimir.UseVisualStyleBackColor = true;
            this.cmdImprimir.Click += new System.EventHandler(this.cmdImprimir_Click);
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.chkImpEgr);
            this.grpDatos.Controls.Add(this.chkEnumeraPermisos);
            this.grpDatos.Controls.Add(this.dtpFecha);
            this.grpDatos.Controls.Add(this.lblFecha);
            this.grpDatos.Controls.Add(this.lblLugar);
            this.grpDatos.Controls.Add(this.lblProximo);
            this.grpDatos.Controls.Add(this.txtLugar);
            this.grpDatos.Controls.Add(this.txtProximo);
            this.grpDatos.Controls.Add(this.txtCondicion);
            this.grpDatos.Controls.Add(this.lblCondicion);
            this.grpDatos.Location = new System.Drawing.Point(5, 144);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(368, 170);
            this.grpDatos.TabIndex = 2;
            this.grpDatos.TabStop = false;
            this.grpDatos.Text = "Datos";
            // 
            // chkImpEgr
            // 
            this.chkImpEgr.AutoSize = true;
            this.chkImpEgr.Location = new System.Drawing.Point(116, 145);
            this.chkImpEgr.Name = "chkImpEgr";
            this.chkImpEgr.Size = new System.Drawing.Size(206, 17);
            this.chkImpEgr.TabIndex = 6;
            this.chkImpEgr.Text = "Imprimir Legajos con Fecha de Egreso";
            this.chkImpEgr.UseVisualStyleBackColor = true;
            // 
            // chkEnumeraPermisos
            // 
            this.chkEnumeraPermisos.AutoSize = true;
            this.chkEnumeraPermisos.Location = new System.Drawing.Point(116, 70);
            this.chkEnumeraPermisos.Name = "chkEnumeraPermisos";
            this.chkEnumeraPermisos.Size = new System.Drawing.Size(169, 17);
            this.chkEnumeraPermisos.TabIndex = 3;
            this.chkEnumeraPermisos.Text = "Enumera Permisos de Examen";
            this.chkEnumeraPermisos.UseVisualStyleBackColor = true;
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Location = new System.Drawing.Point(116, 119);
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Size = new System.Drawing.Size(86, 20);
            this.dtpFecha.TabIndex = 5;
            this.dtpFecha.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(13, 121);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 6;
            this.lblFecha.Text = "Fecha:";
            // 
            // lblLugar
            // 
            this.lblLugar.AutoSize = true;
            this.lblLugar.Location = new System.Drawing.Point(13, 47);
            this.lblLugar.Name = "lblLugar";
            this.lblLugar.Size = new System.Drawing.Size(37, 13);
            this.lblLugar.TabIndex = 5;
            this.lblLugar.Text = "Lugar:";
            // 
            // lblProximo
            // 
            this.lblProximo.AutoSize = true;
            this.lblProximo.Location = new System.Drawing.Point(13, 96);
            this.lblProximo.Name = "lblProximo";
            this.lblProximo.Size = new System.Drawing.Size(47, 13);
            this.lblProximo.TabIndex = 4;
            this.lblProximo.Text = "Próximo:";
            // 
            // txtLugar
            // 
            this.txtLugar.Decimals = ((byte)(0));
            this.txtLugar.DecSeparator = '.';
            this.txtLugar.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtLugar.Location = new System.Drawing.Point(116, 44);
            this.txtLugar.MaxLength = 25;
            this.txtLugar.Name = "txtLugar";
            this.txtLugar.Size = new System.Drawing.Size(180, 20);
            this.txtLugar.TabIndex = 2;
            this.txtLugar.UserValues = "";
            // 
            // txtProximo
            // 
            this.txtProximo.Decimals = ((byte)(0));
            this.txtProximo.DecSeparator = '.';
            this.txtProximo.Format = TextBoxConFormato.tbFormats.Donum;
            this.txtProximo.Location = new System.Drawing.Point(116, 93);
            this.txtProximo.MaxLength = 8;
            this.txtProximo.Name = "txtProximo";
            this.txtProximo.Size = new System.Drawing.Size(62, 20);
            this.txtProximo.TabIndex = 4;
            this.txtProximo.Text = "0";
            this.txtProximo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProximo.UserValues = "";
            this.txtProximo.Validating += new System.ComponentModel.CancelEventHandler(this.txtProximo_Validating);
            // 
            // txtCondicion
            // 
            this.txtCondicion.Decimals = ((byte)(0));
            this.txtCondicion.DecSeparator = '.';
            this.txtCondicion.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCondicion.Location = new System.Drawing.Point(116, 18);
            this.txtCondicion.MaxLength = 25;
            this.txtCondicion.Name = "txtCondicion";
            this.txtCondicion.Size = new System.Drawing.Size(180, 20);
            this.txtCondicion.TabIndex = 1;
            this.txtCondicion.UserValues = "";
            // 
            // lblCondicion
            // 
            this.lblCondicion.AutoSize = true;
            this.lblCondicion.Location = new System.Drawing.Point(13, 21);
            this.lblCondicion.Name = "lblCondicion";
            this.lblCondicion.Size = new System.Drawing.Size(57, 13);
            this.lblCondicion.TabIndex = 0;
            this.lblCondicion.Text = "Condición:";
            // 
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.lblOrden);
            this.grpParametros.Controls.Add(this.cboOrden);
            this.grpParametros.Controls.Add(this.lblTipo);
            this.grpParametros.Controls.Add(this.cboCurso);
            this.grpParametros.Controls.Add(this.cboTipo);
            this.grpParametros.Controls.Add(this.cboPeriodo);
            this.grpParametros.Controls.Add(this.lblPeriodos);
            this.grpParametros.Controls.Add(this.lblCurso);
            this.grpParametros.Location = new System.Drawing.Point(5, 5);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(368, 133);
            this.grpParametros.TabIndex = 1;
            this.grpParametros.TabStop = false;
            this.grpParametros.Text = "Parámetros";
            // 
            // lblOrden
            // 
            this.lblOrden.AutoSize = true;
            this.lblOrden.Location = new System.Drawing.Point(13, 103);
            this.lblOrden.Name = "lblOrden";
            this.lblOrden.Size = new System.Drawing.Size(39, 13);
            this.lblOrden.TabIndex = 35;
            this.lblOrden.Text = "Orden:";
            // 
            // cboOrden
            // 
            this.cboOrden.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrden.FormattingEnabled = true;
            this.cboOrden.Location = new System.Drawing.Point(116, 100);
            this.cboOrden.Name = "cboOrden";
            this.cboOrden.Size = new System.Drawing.Size(180, 21);
            this.cboOrden.TabIndex = 4;
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(13, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(71, 13);
            this.lblTipo.TabIndex = 28;
            this.lblTipo.Text = "Tipo de Acta:";
            // 
            // cboCurso
            // 
            this.cboCurso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurso.FormattingEnabled = true;
            this.cboCurso.Location = new System.Drawing.Point(116, 46);
            this.cboCurso.Name = "cboCurso";
            this.cboCurso.Size = new System.Drawing.Size(241, 21);
            this.cboCurso.TabIndex = 2;
            this.cboCurso.SelectedValueChanged += new System.EventHandler(this.cboCurso_SelectedValueChanged);
            this.cboCurso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCurso_KeyDown);
            // 
            // cboTipo
            // 
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(116, 19);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(180, 21);
            this.cboTipo.TabIndex = 1;
            this.cboTipo.SelectedValueChanged += new System.EventHandler(this.cboTipo_SelectedValueChanged);
            // 
            // cboPeriodo
            // 
            this.cboPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPeriodo.FormattingEnabled = true;
            this.cboPeriodo.Location = new System.Drawing.Point(116, 73);
            this.cboPeriodo.Name = "cboPeriodo";
            this.cboPeriodo.Size = new System.Drawing.Size(180, 21);
            this.cboPeriodo.TabIndex = 3;
            this.cboPeriodo.SelectedValueChanged += new System.EventHandler(this.cboPeriodo_SelectedValueChanged);
            // 
            // lblPeriodos
            // 
            this.lblPeriodos.AutoSize = true;
            this.lblPeriodos.Location = new System.Drawing.Point(13, 76);
            this.lblPeriodos.Name = "lblPeriodos";
            this.lblPeriodos.Size = new System.Drawing.Size(97, 13);
            this.lblPeriodos.TabIndex = 13;
            this.lblPeriodos.Text = "Período Nota Def.:";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(13, 49);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 11;
            this.lblCurso.Text = "Curso:";
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(291, 320);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 4;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmInformesOtrosPermisoExamen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(379, 357);
            this.ControlBox = false;
            this.Controls.Add(this.cmdImprimir);
            this.Controls.Add(this.grpDatos);
            this.Controls.Add(this.grpParametros);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInformesOtrosPermisoExamen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Permisos de Examen";
            this.Load += new System.EventHandler(this.frmInformesOtrosPermisoExamen_Load);
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.grpParametros.ResumeLayout(false);
            this.grpParametros.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button cmdImprimir;
        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.CheckBox chkEnumeraPermisos;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label lblLugar;
        private System.Windows.Forms.Label lblProximo;
        private TextBoxConFormato.FormattedTextBox txtLugar;
        private TextBoxConFormato.FormattedTextBox txtProximo;
        private TextBoxConFormato.FormattedTextBox txtCondicion;
        private System.Windows.Forms.Label lblCondicion;
        private System.Windows.Forms.GroupBox grpParametros;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cboCurso;
        private FuncionesComunes.Combo cboTipo;
        private FuncionesComunes.Combo cboPeriodo;
        private System.Windows.Forms.Label lblPeriodos;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Label lblOrden;
        private FuncionesComunes.Combo cboOrden;
        private System.Windows.Forms.CheckBox chkImpEgr;
    }
}
