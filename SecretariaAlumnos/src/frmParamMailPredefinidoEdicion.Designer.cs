namespace Secretaría_Alumnos
{
    partial class frmParamMailPredefinidoEdicion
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
            this.components = new System.ComponentModel.Container();
            this.grpNombre = new System.Windows.Forms.GroupBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.txtNombre = new TextBoxConFormato.FormattedTextBox();
            this.txtAsunto = new TextBoxConFormato.FormattedTextBox();
            this.lblAsunto = new System.Windows.Forms.Label();
            this.grpMail = new System.Windows.Forms.GroupBox();
            this.cmdCurso = new System.Windows.Forms.Button();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.cmdResponsable = new System.Windows.Forms.Button();
            this.cmdDNI = new System.Windows.Forms.Button();
            this.txtMensaje = new TextBoxConFormato.FormattedTextBox();
            this.cmdFormulaDetalleInasist = new System.Windows.Forms.Button();
            this.cmdFormulaAlumno = new System.Windows.Forms.Button();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.toolTipMailPredef = new System.Windows.Forms.ToolTip(this.components);
            this.cmdGuia = new System.Windows.Forms.Button();
            this.grpNombre.SuspendLayout();
            this.grpMail.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNombre
            // 
            this.grpNombre.Controls.Add(this.lblNombre);
            this.grpNombre.Controls.Add(this.txtNombre);
            this.grpNombre.Location = new System.Drawing.Point(5, 5);
            this.grpNombre.Name = "grpNombre";
            this.grpNombre.Size = new System.Drawing.Size(492, 51);
            this.grpNombre.TabIndex = 1;
            this.grpNombre.TabStop = false;
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(31, 22);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 6;
            this.lblNombre.Text = "Nombre:";
            // 
            // txtNombre
            // 
            this.txtNombre.Decimals = ((byte)(0));
            this.txtNombre.DecSeparator = '.';
            this.txtNombre.Format = TextBoxConFormato.tbFormats.None;
            this.txtNombre.Location = new System.Drawing.Point(84, 19);
            this.txtNombre.MaxLength = 30;
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(243, 20);
            this.txtNombre.TabIndex = 1;
            this.txtNombre.UserValues = "";
            // 
            // txtAsunto
            // 
            this.txtAsunto.Decimals = ((byte)(0));
            this.txtAsunto.DecSeparator = '.';
            this.txtAsunto.Format = TextBoxConFormato.tbFormats.None;
            this.txtAsunto.Location = new System.Drawing.Point(84, 25);
            this.txtAsunto.MaxLength = 50;
            this.txtAsunto.Name = "txtAsunto";
            this.txtAsunto.Size = new System.Drawing.Size(399, 20);
            this.txtAsunto.TabIndex = 1;
            this.txtAsunto.UserValues = "";
            // 
            // lblAsunto
            // 
            this.lblAsunto.AutoSize = true;
            this.lblAsunto.Location = new System.Drawing.Point(35, 28);
            this.lblAsunto.Name = "lblAsunto";
            this.lblAsunto.Size = new System.Drawing.Size(43, 13);
            this.lblAsunto.TabIndex = 25;
            this.lblAsunto.Text = "Asunto:";
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.cmdCurso);
            this.grpMail.Controls.Add(this.lblMensaje);
            this.grpMail.Controls.Add(this.cmdResponsable);
            this.grpMail.Controls.Add(this.txtAsunto);
            this.grpMail.Controls.Add(this.cmdDNI);
            this.grpMail.Controls.Add(this.lblAsunto);
            this.grpMail.Controls.Add(this.txtMensaje);
            this.grpMail.Controls.Add(this.cmdFormulaDetalleInasist);
            this.grpMail.Controls.Add(this.cmdFormulaAlumno);
            this.grpMail.Location = new System.Drawing.Point(5, 62);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(492, 329);
            this.grpMail.TabIndex = 2;
            this.grpMail.TabStop = false;
            this.grpMail.Text = "Datos del Mail";
            // 
            // cmdCurso
            // 
            this.cmdCurso.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdCurso.Location = new System.Drawing.Point(408, 285);
            this.cmdCurso.Name = "cmdCurso";
            this.cmdCurso.Size = new System.Drawing.Size(75, 33);
            this.cmdCurso.TabIndex = 15;
            this.cmdCurso.Text = "Curso";
            this.cmdCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipMailPredef.SetToolTip(this.cmdCurso, "Curso del Alumno");
            this.cmdCurso.UseVisualStyleBackColor = true;
            this.cmdCurso.Click += new System.EventHandler(this.cmdCurso_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Location = new System.Drawing.Point(28, 54);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(50, 13);
            this.lblMensaje.TabIndex = 26;
            this.lblMensaje.Text = "Mensaje:";
            // 
            // cmdResponsable
            // 
            this.cmdResponsable.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdResponsable.Location = new System.Drawing.Point(327, 285);
            this.cmdResponsable.Name = "cmdResponsable";
            this.cmdResponsable.Size = new System.Drawing.Size(75, 33);
            this.cmdResponsable.TabIndex = 14;
            this.cmdResponsable.Text = "Resp.";
            this.cmdResponsable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipMailPredef.SetToolTip(this.cmdResponsable, "Apellido y Nombre del Responsable");
            this.cmdResponsable.UseVisualStyleBackColor = true;
            this.cmdResponsable.Click += new System.EventHandler(this.cmdResponsable_Click);
            // 
            // cmdDNI
            // 
            this.cmdDNI.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdDNI.Location = new System.Drawing.Point(246, 285);
            this.cmdDNI.Name = "cmdDNI";
            this.cmdDNI.Size = new System.Drawing.Size(75, 33);
            this.cmdDNI.TabIndex = 13;
            this.cmdDNI.Text = "DNI";
            this.cmdDNI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipMailPredef.SetToolTip(this.cmdDNI, "Número de Documento del Alumno");
            this.cmdDNI.UseVisualStyleBackColor = true;
            this.cmdDNI.Click += new System.EventHandler(this.cmdDNI_Click);
            // 
            // txtMensaje
            // 
            this.txtMensaje.Decimals = ((byte)(0));
            this.txtMensaje.DecSeparator = '.';
            this.txtMensaje.Format = TextBoxConFormato.tbFormats.None;
            this.txtMensaje.Location = new System.Drawing.Point(84, 51);
            this.txtMensaje.MaxLength = 2000;
            this.txtMensaje.Multiline = true;
            this.txtMensaje.Name = "txtMensaje";
            this.txtMensaje.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMensaje.Size = new System.Drawing.Size(399, 228);
            this.txtMensaje.TabIndex = 2;
            this.txtMensaje.UserValues = "";
            // 
            // cmdFormulaDetalleInasist
            // 
            this.cmdFormulaDetalleInasist.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdFormulaDetalleInasist.Location = new System.Drawing.Point(165, 285);
            this.cmdFormulaDetalleInasist.Name = "cmdFormulaDetalleInasist";
            this.cmdFormulaDetalleInasist.Size = new System.Drawing.Size(75, 33);
            this.cmdFormulaDetalleInasist.TabIndex = 11;
            this.cmdFormulaDetalleInasist.Text = "Inasist.";
            this.cmdFormulaDetalleInasist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipMailPredef.SetToolTip(this.cmdFormulaDetalleInasist, "Detalle de Inasistencias (sólo para Parte de Inasistencias)");
            this.cmdFormulaDetalleInasist.UseVisualStyleBackColor = true;
            this.cmdFormulaDetalleInasist.Click += new System.EventHandler(this.cmdFormulaDetalleInasist_Click);
            // 
            // cmdFormulaAlumno
            // 
            this.cmdFormulaAlumno.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdFormulaAlumno.Location = new System.Drawing.Point(84, 285);
            this.cmdFormulaAlumno.Name = "cmdFormulaAlumno";
            this.cmdFormulaAlumno.Size = new System.Drawing.Size(75, 33);
            this.cmdFormulaAlumno.TabIndex = 10;
            this.cmdFormulaAlumno.Text = "Alumno";
            this.cmdFormulaAlumno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTipMailPredef.SetToolTip(this.cmdFormulaAlumno, "Apellido y Nombre del Alumno");
            this.cmdFormulaAlumno.UseVisualStyleBackColor = true;
            this.cmdFormulaAlumno.Click += new System.EventHandler(this.cmdFormulaAlumno_Click);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(325, 397);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 4;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(414, 397);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // cmdGuia
            // 
            this.cmdGuia.Image = global::Secretaría_Alumnos.Properties.Resources.help2_24;
            this.cmdGuia.Location = new System.Drawing.Point(5, 397);
            this.cmdGuia.Name = "cmdGuia";
            this.cmdGuia.Size = new System.Drawing.Size(30, 33);
            this.cmdGuia.TabIndex = 3;
            this.cmdGuia.UseVisualStyleBackColor = true;
            this.cmdGuia.Click += new System.EventHandler(this.cmdGuia_Click);
            // 
            // frmParamMailPredefinidoEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(501, 434);
            this.ControlBox = false;
            this.Controls.Add(this.cmdGuia);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpMail);
            this.Controls.Add(this.grpNombre);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamMailPredefinidoEdicion";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edición de Mails Predefinidos";
            this.Load += new System.EventHandler(this.frmParamMailPredefinidoEdicion_Load);
            this.grpNombre.ResumeLayout(false);
            this.grpNombre.PerformLayout();
            this.grpMail.ResumeLayout(false);
            this.grpMail.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpNombre;
        private TextBoxConFormato.FormattedTextBox txtAsunto;
        private System.Windows.Forms.Label lblAsunto;
        private System.Windows.Forms.Label lblNombre;
        private TextBoxConFormato.FormattedTextBox txtNombre;
        private System.Windows.Forms.GroupBox grpMail;
        private System.Windows.Forms.Label lblMensaje;
        private TextBoxConFormato.FormattedTextBox txtMensaje;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdFormulaAlumno;
        private System.Windows.Forms.Button cmdFormulaDetalleInasist;
        private System.Windows.Forms.ToolTip toolTipMailPredef;
        private System.Windows.Forms.Button cmdGuia;
        private System.Windows.Forms.Button cmdDNI;
        private System.Windows.Forms.Button cmdResponsable;
        private System.Windows.Forms.Button cmdCurso;
    }
}
