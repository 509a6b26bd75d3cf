namespace Secretaría_Alumnos
{
    partial class frmEvalPendientesEdicion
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
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpEvalPend = new System.Windows.Forms.GroupBox();
            this.txtMateria = new TextBoxConFormato.FormattedTextBox();
            this.lblMateria = new System.Windows.Forms.Label();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.lblCurso = new System.Windows.Forms.Label();
            this.lblAnio = new System.Windows.Forms.Label();
            this.txtAnio = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.lblFecha = new System.Windows.Forms.Label();
            this.grpDatosEval = new System.Windows.Forms.GroupBox();
            this.txtFolio = new TextBoxConFormato.FormattedTextBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.txtLibro = new TextBoxConFormato.FormattedTextBox();
            this.lblLibro = new System.Windows.Forms.Label();
            this.chkEliminarPend = new System.Windows.Forms.CheckBox();
            this.txtNota = new TextBoxConFormato.FormattedTextBox();
            this.lblNota = new System.Windows.Forms.Label();
            this.dtpEval = new System.Windows.Forms.DateTimePicker();
            this.grpBotones = new System.Windows.Forms.GroupBox();
            this.cmdEP = new System.Windows.Forms.Button();
            this.cmdEXC = new System.Windows.Forms.Button();
            this.cmdEXIM = new System.Windows.Forms.Button();
            this.cmdAUS = new System.Windows.Forms.Button();
            this.toolTipEvalMatPend = new System.Windows.Forms.ToolTip(this.components);
            this.grpEvalPend.SuspendLayout();
            this.grpDatosEval.SuspendLayout();
            this.grpBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEvalPend
            // 
            this.grpEvalPend.Controls.Add(this.txtMateria);
            this.grpEvalPend.Controls.Add(this.lblMateria);
            this.grpEvalPend.Controls.Add(this.txtCurso);
            this.grpEvalPend.Controls.Add(this.lblCurso);
            this.grpEvalPend.Controls.Add(this.lblAnio);
            this.grpEvalPend.Controls.Add(this.txtAnio);
            this.grpEvalPend.Location = new System.Drawing.Point(6, 1);
            this.grpEvalPend.Name = "grpEvalPend";
            this.grpEvalPend.Size = new System.Drawing.Size(381, 69);
            this.grpEvalPend.TabIndex = 0;
            this.grpEvalPend.TabStop = false;
            // 
            // txtMateria
            // 
            this.txtMateria.Decimals = ((byte)(0));
            this.txtMateria.DecSeparator = '.';
            this.txtMateria.Format = TextBoxConFormato.tbFormats.NONE;
            this.txtMateria.Location = new System.Drawing.Point(68, 39);
            this.txtMateria.Name = "txtMateria";
            this.txtMateria.ReadOnly = true;
            this.txtMateria.Size = new System.Drawing.Size(291, 20);
            this.txtMateria.TabIndex = 5;
            this.txtMateria.UserValues = "";
            // 
            // lblMateria
            // 
            this.lblMateria.AutoSize = true;
            this.lblMateria.Location = new System.Drawing.Point(17, 42);
            this.lblMateria.Name = "lblMateria";
            this.lblMateria.Size = new System.Drawing.Size(45, 13);
            this.lblMateria.TabIndex = 4;
            this.lblMateria.Text = "Materia:";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.NONE;
            this.txtCurso.Location = new System.Drawing.Point(172, 13);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(187, 20);
            this.txtCurso.TabIndex = 3;
            this.txtCurso.UserValues = "";
            // 
            // lblCurso
            // 
            this.lblCurso.AutoSize = true;
            this.lblCurso.Location = new System.Drawing.Point(129, 16);
            this.lblCurso.Name = "lblCurso";
            this.lblCurso.Size = new System.Drawing.Size(37, 13);
            this.lblCurso.TabIndex = 2;
            this.lblCurso.Text = "Curso:";
            // 
            // lblAnio
            // 
            this.lblAnio.AutoSize = true;
            this.lblAnio.Location = new System.Drawing.Point(33, 16);
            this.lblAnio.Name = "lblAnio";
            this.lblAnio.Size = new System.Drawing.Size(29, 13);
            this.lblAnio.TabIndex = 1;
            this.lblAnio.Text = "Año:";
            // 
            // txtAnio
            // 
            this.txtAnio.Decimals = ((byte)(0));
            this.txtAnio.DecSeparator = '.';
            this.txtAnio.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtAnio.Location = new System.Drawing.Point(68, 13);
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.ReadOnly = true;
            this.txtAnio.Size = new System.Drawing.Size(50, 20);
            this.txtAnio.TabIndex = 0;
            this.txtAnio.UserValues = "";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(215, 254);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 9;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(304, 254);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 10;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // lblFecha
            // 
            this.lblFecha.AutoSize = true;
            this.lblFecha.Location = new System.Drawing.Point(22, 22);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(40, 13);
            this.lblFecha.TabIndex = 6;
            this.lblFecha.Text = "Fecha:";
            // 
            // grpDatosEval
            // 
            this.grpDatosEval.Controls.Add(this.txtFolio);
            this.grpDatosEval.Controls.Add(this.lblFolio);
            this.grpDatosEval.Controls.Add(this.txtLibro);
            this.grpDatosEval.Controls.Add(this.lblLibro);
            this.grpDatosEval.Controls.Add(this.chkEliminarPend);
            this.grpDatosEval.Controls.Add(this.txtNota);
            this.grpDatosEval.Controls.Add(this.lblNota);
            this.grpDatosEval.Controls.Add(this.dtpEval);
            this.grpDatosEval.Controls.Add(this.lblFecha);
            this.grpDatosEval.Location = new System.Drawing.Point(6, 76);
            this.grpDatosEval.Name = "grpDatosEval";
            this.grpDatosEval.Size = new System.Drawing.Size(381, 118);
            this.grpDatosEval.TabIndex = 1;
            this.grpDatosEval.TabStop = false;
            // 
            // txtFolio
            // 
            this.txtFolio.Decimals = ((byte)(0));
            this.txtFolio.DecSeparator = '.';
            this.txtFolio.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtFolio.Location = new System.Drawing.Point(284, 45);
            this.txtFolio.MaxLength = 6;
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(75, 20);
            this.txtFolio.TabIndex = 4;
            this.txtFolio.UserValues = "";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Location = new System.Drawing.Point(246, 48);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(32, 13);
            this.lblFolio.TabIndex = 27;
            this.lblFolio.Text = "Folio:";
            // 
            // txtLibro
            // 
            this.txtLibro.Decimals = ((byte)(0));
            this.txtLibro.DecSeparator = '.';
            this.txtLibro.Format = TextBoxConFormato.tbFormats.Numeric;
            this.txtLibro.Location = new System.Drawing.Point(68, 45);
            this.txtLibro.MaxLength = 6;
            this.txtLibro.Name = "txtLibro";
            this.txtLibro.Size = new System.Drawing.Size(80, 20);
            this.txtLibro.TabIndex = 3;
            this.txtLibro.UserValues = "";
            // 
            // lblLibro
            // 
            this.lblLibro.AutoSize = true;
            this.lblLibro.Location = new System.Drawing.Point(29, 48);
            this.lblLibro.Name = "lblLibro";
            this.lblLibro.Size = new System.Drawing.Size(33, 13);
            this.lblLibro.TabIndex = 25;
            this.lblLibro.Text = "Libro:";
            // 
            // chkEliminarPend
            // 
            this.chkEliminarPend.AutoSize = true;
            this.chkEliminarPend.Location = new System.Drawing.Point(25, 93);
            this.chkEliminarPend.Name = "chkEliminarPend";
            this.chkEliminarPend.Size = new System.Drawing.Size(203, 17);
            this.chkEliminarPend.TabIndex = 5;
            this.chkEliminarPend.Text = "Eliminar Materia Pendiente del Legajo";
            this.chkEliminarPend.UseVisualStyleBackColor = true;
            // 
            // txtNota
            // 
            this.txtNota.Decimals = ((byte)(0));
            this.txtNota.DecSeparator = '.';
            this.txtNota.Format = TextBoxConFormato.tbFormats.DoubleFloating;
            this.txtNota.Location = new System.Drawing.Point(284, 19);
            this.txtNota.MaxLength = 4;
            this.txtNota.Name = "txtNota";
            this.txtNota.Size = new System.Drawing.Size(75, 20);
            this.txtNota.TabIndex = 2;
            this.txtNota.UserValues = "";
            this.txtNota.Validating += new System.ComponentModel.CancelEventHandler(this.txtNota_Validating);
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.Location = new System.Drawing.Point(245, 22);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(33, 13);
            this.lblNota.TabIndex = 23;
            this.lblNota.Text = "Nota:";
            // 
            // dtpEval
            // 
            this.dtpEval.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEval.Location = new System.Drawing.Point(68, 19);
            this.dtpEval.Name = "dtpEval";
            this.dtpEval.Size = new System.Drawing.Size(80, 20);
            this.dtpEval.TabIndex = 1;
            this.dtpEval.Value = new System.DateTime(2015, 3, 27, 0, 0, 0, 0);
            // 
            // grpBotones
            // 
            this.grpBotones.Controls.Add(this.cmdEP);
            this.grpBotones.Controls.Add(this.cmdEXC);
            this.grpBotones.Controls.Add(this.cmdEXIM);
            this.grpBotones.Controls.Add(this.cmdAUS);
            this.grpBotones.Location = new System.Drawing.Point(6, 194);
            this.grpBotones.Name = "grpBotones";
            this.grpBotones.Size = new System.Drawing.Size(381, 54);
            this.grpBotones.TabIndex = 2;
            this.grpBotones.TabStop = false;
            // 
            // cmdEP
            // 
            this.cmdEP.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEP.Location = new System.Drawing.Point(233, 13);
            this.cmdEP.Name = "cmdEP";
            this.cmdEP.Size = new System.Drawing.Size(65, 32);
            this.cmdEP.TabIndex = 4;
            this.cmdEP.Text = "EP";
            this.cmdEP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipEvalMatPend.SetToolTip(this.cmdEP, "En Proceso");
            this.cmdEP.UseVisualStyleBackColor = true;
            this.cmdEP.Click += new System.EventHandler(this.cmdEP_Click);
            // 
            // cmdEXC
            // 
            this.cmdEXC.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEXC.Location = new System.Drawing.Point(162, 13);
            this.cmdEXC.Name = "cmdEXC";
            this.cmdEXC.Size = new System.Drawing.Size(65, 32);
            this.cmdEXC.TabIndex = 3;
            this.cmdEXC.Text = "EXC.";
            this.cmdEXC.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipEvalMatPend.SetToolTip(this.cmdEXC, "Exceptuado");
            this.cmdEXC.UseVisualStyleBackColor = true;
            this.cmdEXC.Click += new System.EventHandler(this.cmdEXC_Click);
            // 
            // cmdEXIM
            // 
            this.cmdEXIM.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdEXIM.Location = new System.Drawing.Point(91, 13);
            this.cmdEXIM.Name = "cmdEXIM";
            this.cmdEXIM.Size = new System.Drawing.Size(65, 32);
            this.cmdEXIM.TabIndex = 2;
            this.cmdEXIM.Text = "EXIM";
            this.cmdEXIM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipEvalMatPend.SetToolTip(this.cmdEXIM, "Eximido");
            this.cmdEXIM.UseVisualStyleBackColor = true;
            this.cmdEXIM.Click += new System.EventHandler(this.cmdEXIM_Click);
            // 
            // cmdAUS
            // 
            this.cmdAUS.Image = global::Secretaría_Alumnos.Properties.Resources.Asign_24;
            this.cmdAUS.Location = new System.Drawing.Point(20, 13);
            this.cmdAUS.Name = "cmdAUS";
            this.cmdAUS.Size = new System.Drawing.Size(65, 32);
            this.cmdAUS.TabIndex = 1;
            this.cmdAUS.Text = "AUS.";
            this.cmdAUS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipEvalMatPend.SetToolTip(this.cmdAUS, "Ausente");
            this.cmdAUS.UseVisualStyleBackColor = true;
            this.cmdAUS.Click += new System.EventHandler(this.cmdAUS_Click);
            // 
            // frmEvalPendientesEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(394, 293);
            this.ControlBox = false;
            this.Controls.Add(this.grpBotones);
            this.Controls.Add(this.grpDatosEval);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpEvalPend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEvalPendientesEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agregar Evaluación de Materias Pendientes";
            this.Load += new System.EventHandler(this.frmEvalPendientesEdicion_Load);
            this.grpEvalPend.ResumeLayout(false);
            this.grpEvalPend.PerformLayout();
            this.grpDatosEval.ResumeLayout(false);
            this.grpDatosEval.PerformLayout();
            this.grpBotones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEvalPend;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private System.Windows.Forms.Label lblCurso;
        private System.Windows.Forms.Label lblAnio;
        private TextBoxConFormato.FormattedTextBox txtAnio;
        private System.Windows.Forms.Label lblFecha;
        private TextBoxConFormato.FormattedTextBox txtMateria;
        private System.Windows.Forms.Label lblMateria;
        private System.Windows.Forms.GroupBox grpDatosEval;
        private TextBoxConFormato.FormattedTextBox txtNota;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.DateTimePicker dtpEval;
        private TextBoxConFormato.FormattedTextBox txtFolio;
        private System.Windows.Forms.Label lblFolio;
        private TextBoxConFormato.FormattedTextBox txtLibro;
        private System.Windows.Forms.Label lblLibro;
        private System.Windows.Forms.CheckBox chkEliminarPend;
        private System.Windows.Forms.GroupBox grpBotones;
        private System.Windows.Forms.Button cmdEP;
        private System.Windows.Forms.Button cmdEXC;
        private System.Windows.Forms.Button cmdEXIM;
        private System.Windows.Forms.Button cmdAUS;
        private System.Windows.Forms.ToolTip toolTipEvalMatPend;

    }
}
