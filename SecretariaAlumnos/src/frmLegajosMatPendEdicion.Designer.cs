namespace Secretaría_Alumnos
{
    partial class frmLegajosMatPendEdicion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLegajosMatPendEdicion));
            this.grpPendientes = new System.Windows.Forms.GroupBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cboTipoMat = new System.Windows.Forms.ComboBox();
            this.lblMateriaPend = new System.Windows.Forms.Label();
            this.cmdCurso = new System.Windows.Forms.Button();
            this.cmdMateria = new System.Windows.Forms.Button();
            this.lblCursoPend = new System.Windows.Forms.Label();
            this.lblAnioPend = new System.Windows.Forms.Label();
            this.txtMateria = new TextBoxConFormato.FormattedTextBox();
            this.txtCurso = new TextBoxConFormato.FormattedTextBox();
            this.txtAnio = new TextBoxConFormato.FormattedTextBox();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpPendientes.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPendientes
            // 
            this.grpPendientes.Controls.Add(this.lblTipo);
            this.grpPendientes.Controls.Add(this.cboTipoMat);
            this.grpPendientes.Controls.Add(this.lblMateriaPend);
            this.grpPendientes.Controls.Add(this.cmdCurso);
            this.grpPendientes.Controls.Add(this.cmdMateria);
            this.grpPendientes.Controls.Add(this.lblCursoPend);
            this.grpPendientes.Controls.Add(this.lblAnioPend);
            this.grpPendientes.Controls.Add(this.txtMateria);
            this.grpPendientes.Controls.Add(this.txtCurso);
            this.grpPendientes.Controls.Add(this.txtAnio);
            this.grpPendientes.Location = new System.Drawing.Point(12, 12);
            this.grpPendientes.Name = "grpPendientes";
            this.grpPendientes.Size = new System.Drawing.Size(410, 143);
            this.grpPendientes.TabIndex = 1;
            this.grpPendientes.TabStop = false;
            this.grpPendientes.Text = "Materias Pendientes (Previas)";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(18, 108);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(64, 13);
            this.lblTipo.TabIndex = 18;
            this.lblTipo.Text = "Tipo Previa:";
            // 
            // cboTipoMat
            // 
            this.cboTipoMat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoMat.FormattingEnabled = true;
            this.cboTipoMat.Location = new System.Drawing.Point(96, 105);
            this.cboTipoMat.Name = "cboTipoMat";
            this.cboTipoMat.Size = new System.Drawing.Size(136, 21);
            this.cboTipoMat.TabIndex = 17;
            // 
            // lblMateriaPend
            // 
            this.lblMateriaPend.AutoSize = true;
            this.lblMateriaPend.Location = new System.Drawing.Point(37, 81);
            this.lblMateriaPend.Name = "lblMateriaPend";
            this.lblMateriaPend.Size = new System.Drawing.Size(45, 13);
            this.lblMateriaPend.TabIndex = 16;
            this.lblMateriaPend.Text = "Materia:";
            // 
            // cmdCurso
            // 
            this.cmdCurso.Image = ((System.Drawing.Image)(resources.GetObject("cmdCurso.Image")));
            this.cmdCurso.Location = new System.Drawing.Point(96, 49);
            this.cmdCurso.Name = "cmdCurso";
            this.cmdCurso.Size = new System.Drawing.Size(24, 22);
            this.cmdCurso.TabIndex = 1;
            this.cmdCurso.UseVisualStyleBackColor = true;
            this.cmdCurso.Click += new System.EventHandler(this.cmdCurso_Click);
            // 
            // cmdMateria
            // 
            this.cmdMateria.Image = global::Secretaría_Alumnos.Properties.Resources.redo16;
            this.cmdMateria.Location = new System.Drawing.Point(96, 77);
            this.cmdMateria.Name = "cmdMateria";
            this.cmdMateria.Size = new System.Drawing.Size(24, 22);
            this.cmdMateria.TabIndex = 3;
            this.cmdMateria.UseVisualStyleBackColor = true;
            this.cmdMateria.Click += new System.EventHandler(this.cmdMateria_Click);
            // 
            // lblCursoPend
            // 
            this.lblCursoPend.AutoSize = true;
            this.lblCursoPend.Location = new System.Drawing.Point(45, 53);
            this.lblCursoPend.Name = "lblCursoPend";
            this.lblCursoPend.Size = new System.Drawing.Size(37, 13);
            this.lblCursoPend.TabIndex = 5;
            this.lblCursoPend.Text = "Curso:";
            // 
            // lblAnioPend
            // 
            this.lblAnioPend.AutoSize = true;
            this.lblAnioPend.Location = new System.Drawing.Point(53, 26);
            this.lblAnioPend.Name = "lblAnioPend";
            this.lblAnioPend.Size = new System.Drawing.Size(29, 13);
            this.lblAnioPend.TabIndex = 4;
            this.lblAnioPend.Text = "Año:";
            // 
            // txtMateria
            // 
            this.txtMateria.Decimals = ((byte)(0));
            this.txtMateria.DecSeparator = '.';
            this.txtMateria.Format = TextBoxConFormato.tbFormats.Text;
            this.txtMateria.Location = new System.Drawing.Point(122, 78);
            this.txtMateria.Name = "txtMateria";
            this.txtMateria.ReadOnly = true;
            this.txtMateria.Size = new System.Drawing.Size(268, 20);
            this.txtMateria.TabIndex = 4;
            this.txtMateria.UserValues = "";
            // 
            // txtCurso
            // 
            this.txtCurso.Decimals = ((byte)(0));
            this.txtCurso.DecSeparator = '.';
            this.txtCurso.Format = TextBoxConFormato.tbFormats.Text;
            this.txtCurso.Location = new System.Drawing.Point(122, 50);
            this.txtCurso.Name = "txtCurso";
            this.txtCurso.ReadOnly = true;
            this.txtCurso.Size = new System.Drawing.Size(268, 20);
            this.txtCurso.TabIndex = 2;
            this.txtCurso.UserValues = "";
            // 
            // txtAnio
            // 
            this.txtAnio.Decimals = ((byte)(0));
            this.txtAnio.DecSeparator = '.';
            this.txtAnio.Format = TextBoxConFormato.tbFormats.Integer;
            this.txtAnio.Location = new System.Drawing.Point(96, 23);
            this.txtAnio.MaxLength = 4;
            this.txtAnio.Name = "txtAnio";
            this.txtAnio.Size = new System.Drawing.Size(37, 20);
            this.txtAnio.TabIndex = 0;
            this.txtAnio.UserValues = "";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(250, 161);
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
            this.cmdCancelar.Location = new System.Drawing.Point(339, 161);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 5;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // frmLegajosMatPendEdicion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(433, 199);
            this.ControlBox = false;
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpPendientes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLegajosMatPendEdicion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Materias Pendientes y Equivalencias - Alta y Modificación";
            this.Load += new System.EventHandler(this.frmLegajosMatPendEdicion_Load);
            this.grpPendientes.ResumeLayout(false);
            this.grpPendientes.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion        
        private System.Windows.Forms.GroupBox grpPendientes;
        private System.Windows.Forms.Label lblMateriaPend;
        private System.Windows.Forms.Button cmdCurso;
        private System.Windows.Forms.Button cmdMateria;
        private System.Windows.Forms.Label lblCursoPend;
        private System.Windows.Forms.Label lblAnioPend;
        private TextBoxConFormato.FormattedTextBox txtMateria;
        private TextBoxConFormato.FormattedTextBox txtCurso;
        private TextBoxConFormato.FormattedTextBox txtAnio;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cboTipoMat;
    }
}
