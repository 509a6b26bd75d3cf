namespace Secretaría_Alumnos
{
    partial class frmParamMailGuiaFormulas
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
            this.grpDatos = new System.Windows.Forms.GroupBox();
            this.cmdCurso = new System.Windows.Forms.Button();
            this.cmdResponsable = new System.Windows.Forms.Button();
            this.cmdDNI = new System.Windows.Forms.Button();
            this.cmdFormulaDetalleInasist = new System.Windows.Forms.Button();
            this.cmdFormulaAlumno = new System.Windows.Forms.Button();
            this.txtAlumno = new TextBoxConFormato.FormattedTextBox();
            this.txtInasist = new TextBoxConFormato.FormattedTextBox();
            this.txtDni = new TextBoxConFormato.FormattedTextBox();
            this.txtResp = new TextBoxConFormato.FormattedTextBox();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDatos
            // 
            this.grpDatos.Controls.Add(this.txtCurso);
            this.grpDatos.Controls.Add(this.txtResp);
            this.grpDatos.Controls.Add(this.txtDni);
            this.grpDatos.Controls.Add(this.txtInasist);
            this.grpDatos.Controls.Add(this.txtAlumno);
            this.grpDatos.Controls.Add(this.cmdCurso);
            this.grpDatos.Controls.Add(this.cmdResponsable);
            this.grpDatos.Controls.Add(this.cmdDNI);
            this.grpDatos.Controls.Add(this.cmdFormulaDetalleInasist);
            this.grpDatos.Controls.Add(this.cmdFormulaAlumno);
            this.grpDatos.Location = new System.Drawing.Point(7, 2);
            this.grpDatos.Name = "grpDatos";
            this.grpDatos.Size = new System.Drawing.Size(408, 219);
            this.grpDatos.TabIndex = 0;
            this.grpDatos.TabStop = false;
            // 
            // cmdCurso
            // 
            this.cmdCurso.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdCurso.Location = new System.Drawing.Point(16, 175);
            this.cmdCurso.Name = "cmdCurso";
            this.cmdCurso.Size = new System.Drawing.Size(75, 33);
            this.cmdCurso.TabIndex = 9;
            this.cmdCurso.Text = "Curso";
            this.cmdCurso.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCurso.UseVisualStyleBackColor = true;
            // 
            // cmdResponsable
            // 
            this.cmdResponsable.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdResponsable.Location = new System.Drawing.Point(16, 136);
            this.cmdResponsable.Name = "cmdResponsable";
            this.cmdResponsable.Size = new System.Drawing.Size(75, 33);
            this.cmdResponsable.TabIndex = 7;
            this.cmdResponsable.Text = "Resp.";
            this.cmdResponsable.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdResponsable.UseVisualStyleBackColor = true;
            // 
            // cmdDNI
            // 
            this.cmdDNI.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdDNI.Location = new System.Drawing.Point(16, 97);
            this.cmdDNI.Name = "cmdDNI";
            this.cmdDNI.Size = new System.Drawing.Size(75, 33);
            this.cmdDNI.TabIndex = 5;
            this.cmdDNI.Text = "DNI";
            this.cmdDNI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdDNI.UseVisualStyleBackColor = true;
            // 
            // cmdFormulaDetalleInasist
            // 
            this.cmdFormulaDetalleInasist.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdFormulaDetalleInasist.Location = new System.Drawing.Point(16, 58);
            this.cmdFormulaDetalleInasist.Name = "cmdFormulaDetalleInasist";
            this.cmdFormulaDetalleInasist.Size = new System.Drawing.Size(75, 33);
            this.cmdFormulaDetalleInasist.TabIndex = 3;
            this.cmdFormulaDetalleInasist.Text = "Inasist.";
            this.cmdFormulaDetalleInasist.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFormulaDetalleInasist.UseVisualStyleBackColor = true;
            // 
            // cmdFormulaAlumno
            // 
            this.cmdFormulaAlumno.Image = global::Secretaría_Alumnos.Properties.Resources.type_list;
            this.cmdFormulaAlumno.Location = new System.Drawing.Point(16, 19);
            this.cmdFormulaAlumno.Name = "cmdFormulaAlumno";
            this.cmdFormulaAlumno.Size = new System.Drawing.Size(75, 33);
            this.cmdFormulaAlumno.TabIndex = 1;
            this.cmdFormulaAlumno.Text = "Alumno";
            this.cmdFormulaAlumno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdFormulaAlumno.UseVisualStyleBackColor = true;
            // 
            // txtAlumno
            // 
            this.txtAlumno.Decimals = ((byte)(0));
            this.txtAlumno.DecSeparator = '.';
            this.txtAlumno.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtAlumno.Location = new System.Drawing.Point(108, 19);
            this.txtAlumno.Multiline = true;
            this.txtAlumno.Name = "txtAlumno";
            this.txtAlumno.ReadOnly = true;
            this.txtAlumno.Size = new System.Drawing.Size(284, 33);
            this.txtAlumno.TabIndex = 2;
            this.txtAlumno.Text = "Apellido y Nombre del alumno";
            this.txtAlumno.UserValues = "";
            // 
            // txtInasist
            // 
            this.txtInasist.Decimals = ((byte)(0));
            this.txtInasist.DecSeparator = '.';
            this.txtInasist.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtInasist.Location = new System.Drawing.Point(108, 58);
            this.txtInasist.Multiline = true;
            this.txtInasist.Name = "txtInasist";
            this.txtInasist.ReadOnly = true;
            this.txtInasist.Size = new System.Drawing.Size(284, 33);
            this.txtInasist.TabIndex = 4;
            this.txtInasist.Text = "Detalle de Inasistencias (sólo para Parte de Inasistencias)";
            this.txtInasist.UserValues = "";
            // 
            // txtDni
            // 
            this.txtDni.Decimals = ((byte)(0));
            this.txtDni.DecSeparator = '.';
            this.txtDni.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtDni.Location = new System.Drawing.Point(108, 97);
            this.txtDni.Multiline = true;
            this.txtDni.Name = "txtDni";
            this.txtDni.ReadOnly = true;
            this.txtDni.Size = new System.Drawing.Size(284, 33);
            this.txtDni.TabIndex = 6;
            this.txtDni.Text = "Número de Documento del Alumno";
            this.txtDni.UserValues = "";
            // 
            // txtResp
            // 
            this.txtResp.Decimals = ((byte)(0));
            this.txtResp.DecSeparator = '.';
            this.txtResp.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtResp.Location = new System.Drawing.Point(108, 136);
            this.txtResp.Multiline = true;
            this.txtResp.Name = "txtResp";
            this.txtResp.ReadOnly = true;
            this.txtResp.Size = new System.Drawing.Size(284, 33);
            this.txtResp.TabIndex = 8;
            this.txtResp.Text = "Apellido y Nombre del Responsable del Alumno ";
            this.txtResp.UserValues = "";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.Normal;
            this.txtCurso.Location = new System.Drawing.Point(108, 175);
            this.txtCurso.Multiline = true;
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(284, 33);
            this.txtCurso.TabIndex = 10;
            this.txtCurso.Text = "Curso del Alumno";
            this.txtCurso.UserValues = "";
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(332, 227);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(83, 33);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // frmParamMailGuiaFormulas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 265);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.grpDatos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmParamMailGuiaFormulas";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guía de Fórmulas";
            this.grpDatos.ResumeLayout(false);
            this.grpDatos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDatos;
        private System.Windows.Forms.Button cmdCurso;
        private System.Windows.Forms.Button cmdResponsable;
        private System.Windows.Forms.Button cmdDNI;
        private System.Windows.Forms.Button cmdFormulaDetalleInasist;
        private System.Windows.Forms.Button cmdFormulaAlumno;
        private TextBoxConFormato.FormattedTextBox txtInasist;
        private TextBoxConFormato.FormattedTextBox txtAlumno;
        private TextBoxConFormato.FormattedTextBox txtDni;
        private TextBoxConFormato.FormattedTextBox txtResp;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private System.Windows.Forms.Button cmdSalir;

    }
}
