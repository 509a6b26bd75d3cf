namespace Secretaría_Alumnos
{
    partial class frmLegajosFamiliaUsuariosFWeb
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
            this.cmdSalir = new System.Windows.Forms.Button();
            this.grpPrincipal = new System.Windows.Forms.GroupBox();
            this.txtNombreWeb = new TextBoxConFormato.FormattedTextBox();
            this.lblNombreWeb = new System.Windows.Forms.Label();
            this.txtNroDocWeb = new TextBoxConFormato.FormattedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboTipoDocWeb = new FuncionesComunes.Combo();
            this.lblTipoDocWeb = new System.Windows.Forms.Label();
            this.lblMailWeb = new System.Windows.Forms.Label();
            this.txtMailFactuWeb = new TextBoxConFormato.FormattedTextBox();
            this.grpAdic1 = new System.Windows.Forms.GroupBox();
            this.cmdEliminar1 = new System.Windows.Forms.Button();
            this.cmdGrabar1 = new System.Windows.Forms.Button();
            this.txtNombre1 = new TextBoxConFormato.FormattedTextBox();
            this.lblNombre1 = new System.Windows.Forms.Label();
            this.txtNroDoc1 = new TextBoxConFormato.FormattedTextBox();
            this.lblNro1 = new System.Windows.Forms.Label();
            this.cboTipoDoc1 = new FuncionesComunes.Combo();
            this.lblDoc1 = new System.Windows.Forms.Label();
            this.lblMail1 = new System.Windows.Forms.Label();
            this.txtMail1 = new TextBoxConFormato.FormattedTextBox();
            this.grpAdic2 = new System.Windows.Forms.GroupBox();
            this.cmdEliminar2 = new System.Windows.Forms.Button();
            this.cmdGrabar2 = new System.Windows.Forms.Button();
            this.txtNombre2 = new TextBoxConFormato.FormattedTextBox();
            this.lblNombre2 = new System.Windows.Forms.Label();
            this.txtNroDoc2 = new TextBoxConFormato.FormattedTextBox();
            this.lblNro2 = new System.Windows.Forms.Label();
            this.cboTipoDoc2 = new FuncionesComunes.Combo();
            this.lblDoc2 = new System.Windows.Forms.Label();
            this.lblMail2 = new System.Windows.Forms.Label();
            this.txtMail2 = new TextBoxConFormato.FormattedTextBox();
            this.grpAdic3 = new System.Windows.Forms.GroupBox();
            this.cmdEliminar3 = new System.Windows.Forms.Button();
            this.cmdGrabar3 = new System.Windows.Forms.Button();
            this.txtNombre3 = new TextBoxConFormato.FormattedTextBox();
            this.lblNombre3 = new System.Windows.Forms.Label();
            this.txtNroDoc3 = new TextBoxConFormato.FormattedTextBox();
            this.lblNro3 = new System.Windows.Forms.Label();
            this.cboTipoDoc3 = new FuncionesComunes.Combo();
            this.lblDoc3 = new System.Windows.Forms.Label();
            this.lblMail3 = new System.Windows.Forms.Label();
            this.txtMail3 = new TextBoxConFormato.FormattedTextBox();
            this.grpPrincipal.SuspendLayout();
            this.grpAdic1.SuspendLayout();
            this.grpAdic2.SuspendLayout();
            this.grpAdic3.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(483, 461);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // grpPrincipal
            // 
            this.grpPrincipal.Controls.Add(this.txtNombreWeb);
            this.grpPrincipal.Controls.Add(this.lblNombreWeb);
            this.grpPrincipal.Controls.Add(this.txtNroDocWeb);
            this.grpPrincipal.Controls.Add(this.label1);
            this.grpPrincipal.Controls.Add(this.cboTipoDocWeb);
            this.grpPrincipal.Controls.Add(this.lblTipoDocWeb);
            this.grpPrincipal.Controls.Add(this.lblMailWeb);
            this.grpPrincipal.Controls.Add(this.txtMailFactuWeb);
            this.grpPrincipal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPrincipal.Location = new System.Drawing.Point(5, 5);
            this.grpPrincipal.Name = "grpPrincipal";
            this.grpPrincipal.Size = new System.Drawing.Size(584, 108);
            this.grpPrincipal.TabIndex = 1;
            this.grpPrincipal.TabStop = false;
            this.grpPrincipal.Text = "Usuario Principal (Sólo Lectura)";
            // 
            // txtNombreWeb
            // 
            this.txtNombreWeb.Decimals = ((byte)(0));
            this.txtNombreWeb.DecSeparator = '.';
            this.txtNombreWeb.Format = TextBoxConFormato.tbFormats.Text;
            this.txtNombreWeb.Location = new System.Drawing.Point(124, 24);
            this.txtNombreWeb.MaxLength = 100;
            this.txtNombreWeb.Name = "txtNombreWeb";
            this.txtNombreWeb.ReadOnly = true;
            this.txtNombreWeb.Size = new System.Drawing.Size(313, 21);
            this.txtNombreWeb.TabIndex = 1;
            this.txtNombreWeb.UserValues = "";
            // 
            // lblNombreWeb
            // 
            this.lblNombreWeb.AutoSize = true;
            this.lblNombreWeb.Location = new System.Drawing.Point(21, 27);
            this.lblNombreWeb.Name = "lblNombreWeb";
            this.lblNombreWeb.Size = new System.Drawing.Size(97, 13);
            this.lblNombreWeb.TabIndex = 33;
            this.lblNombreWeb.Text = "Nombre y Apellido:";
            // 
            // txtNroDocWeb
            // 
            this.txtNroDocWeb.Decimals = ((byte)(0));
            this.txtNroDocWeb.DecSeparator = '.';
            this.txtNroDocWeb.Format = TextBoxConFormato.tbFormats.Number;
            this.txtNroDocWeb.Location = new System.Drawing.Point(232, 78);
            this.txtNroDocWeb.MaxLength = 9;
            this.txtNroDocWeb.Name = "txtNroDocWeb";
            this.txtNroDocWeb.ReadOnly = true;
            this.txtNroDocWeb.Size = new System.Drawing.Size(74, 21);
            this.txtNroDocWeb.TabIndex = 4;
            this.txtNroDocWeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNroDocWeb.UserValues = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(203, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Nº:";
            // 
            // cboTipoDocWeb
            // 
            this.cboTipoDocWeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDocWeb.Enabled = false;
            this.cboTipoDocWeb.FormattingEnabled = true;
            this.cboTipoDocWeb.Location = new System.Drawing.Point(124, 78);
            this.cboTipoDocWeb.Name = "cboTipoDocWeb";
            this.cboTipoDocWeb.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDocWeb.TabIndex = 3;
            // 
            // lblTipoDocWeb
            // 
            this.lblTipoDocWeb.AutoSize = true;
            this.lblTipoDocWeb.Location = new System.Drawing.Point(21, 81);
            this.lblTipoDocWeb.Name = "lblTipoDocWeb";
            this.lblTipoDocWeb.Size = new System.Drawing.Size(65, 13);
            this.lblTipoDocWeb.TabIndex = 31;
            this.lblTipoDocWeb.Text = "Documento:";
            // 
            // lblMailWeb
            // 
            this.lblMailWeb.AutoSize = true;
            this.lblMailWeb.Location = new System.Drawing.Point(21, 54);
            this.lblMailWeb.Name = "lblMailWeb";
            this.lblMailWeb.Size = new System.Drawing.Size(90, 13);
            this.lblMailWeb.TabIndex = 2;
            this.lblMailWeb.Text = "Dirección de Mail:";
            // 
            // txtMailFactuWeb
            // 
            this.txtMailFactuWeb.Decimals = ((byte)(0));
            this.txtMailFactuWeb.DecSeparator = '.';
            this.txtMailFactuWeb.Format = TextBoxConFormato.tbFormats.EMail;
            this.txtMailFactuWeb.Location = new System.Drawing.Point(124, 51);
            this.txtMailFactuWeb.MaxLength = 100;
            this.txtMailFactuWeb.Name = "txtMailFactuWeb";
            this.txtMailFactuWeb.ReadOnly = true;
            this.txtMailFactuWeb.Size = new System.Drawing.Size(313, 21);
            this.txtMailFactuWeb.TabIndex = 2;
            this.txtMailFactuWeb.UserValues = "";
            // 
            // grpAdic1
            // 
            this.grpAdic1.Controls.Add(this.cmdEliminar1);
            this.grpAdic1.Controls.Add(this.cmdGrabar1);
            this.grpAdic1.Controls.Add(this.txtNombre1);
            this.grpAdic1.Controls.Add(this.lblNombre1);
            this.grpAdic1.Controls.Add(this.txtNroDoc1);
            this.grpAdic1.Controls.Add(this.lblNro1);
            this.grpAdic1.Controls.Add(this.cboTipoDoc1);
            this.grpAdic1.Controls.Add(this.lblDoc1);
            this.grpAdic1.Controls.Add(this.lblMail1);
            this.grpAdic1.Controls.Add(this.txtMail1);
            this.grpAdic1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAdic1.Location = new System.Drawing.Point(5, 119);
            this.grpAdic1.Name = "grpAdic1";
            this.grpAdic1.Size = new System.Drawing.Size(584, 108);
            this.grpAdic1.TabIndex = 2;
            this.grpAdic1.TabStop = false;
            this.grpAdic1.Text = "Usuario Adicional 1";
            // 
            // cmdEliminar1
            // 
            this.cmdEliminar1.Image = global::Secretaría_Alumnos.Properties.Resources.trash_24;
            this.cmdEliminar1.Location = new System.Drawing.Point(478, 62);
            this.cmdEliminar1.Name = "cmdEliminar1";
            this.cmdEliminar1.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar1.TabIndex = 6;
            this.cmdEliminar1.Text = "Eliminar";
            this.cmdEliminar1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar1.UseVisualStyleBackColor = true;
            this.cmdEliminar1.Click += new System.EventHandler(this.cmdEliminar1_Click);
            // 
            // cmdGrabar1
            // 
            this.cmdGrabar1.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdGrabar1.Location = new System.Drawing.Point(478, 24);
            this.cmdGrabar1.Name = "cmdGrabar1";
            this.cmdGrabar1.Size = new System.Drawing.Size(82, 32);
            this.cmdGrabar1.TabIndex = 5;
            this.cmdGrabar1.Text = "Guardar";
            this.cmdGrabar1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar1.UseVisualStyleBackColor = true;
            this.cmdGrabar1.Click += new System.EventHandler(this.cmdGrabar1_Click);
            // 
            // txtNombre1
            // 
            this.txtNombre1.Decimals = ((byte)(0));
            this.txtNombre1.DecSeparator = '.';
            this.txtNombre1.Format = TextBoxConFormato.tbFormats.Text;
            this.txtNombre1.Location = new System.Drawing.Point(124, 24);
            this.txtNombre1.MaxLength = 100;
            this.txtNombre1.Name = "txtNombre1";
            this.txtNombre1.Size = new System.Drawing.Size(313, 21);
            this.txtNombre1.TabIndex = 1;
            this.txtNombre1.UserValues = "";
            // 
            // lblNombre1
            // 
            this.lblNombre1.AutoSize = true;
            this.lblNombre1.Location = new System.Drawing.Point(21, 27);
            this.lblNombre1.Name = "lblNombre1";
            this.lblNombre1.Size = new System.Drawing.Size(97, 13);
            this.lblNombre1.TabIndex = 33;
            this.lblNombre1.Text = "Nombre y Apellido:";
            // 
            // txtNroDoc1
            // 
            this.txtNroDoc1.Decimals = ((byte)(0));
            this.txtNroDoc1.DecSeparator = '.';
            this.txtNroDoc1.Format = TextBoxConFormato.tbFormats.Number;
            this.txtNroDoc1.Location = new System.Drawing.Point(232, 78);
            this.txtNroDoc1.MaxLength = 9;
            this.txtNroDoc1.Name = "txtNroDoc1";
            this.txtNroDoc1.Size = new System.Drawing.Size(74, 21);
            this.txtNroDoc1.TabIndex = 4;
            this.txtNroDoc1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNroDoc1.UserValues = "";
            // 
            // lblNro1
            // 
            this.lblNro1.AutoSize = true;
            this.lblNro1.Location = new System.Drawing.Point(203, 81);
            this.lblNro1.Name = "lblNro1";
            this.lblNro1.Size = new System.Drawing.Size(23, 13);
            this.lblNro1.TabIndex = 32;
            this.lblNro1.Text = "Nº:";
            // 
            // cboTipoDoc1
            // 
            this.cboTipoDoc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDoc1.FormattingEnabled = true;
            this.cboTipoDoc1.Location = new System.Drawing.Point(124, 78);
            this.cboTipoDoc1.Name = "cboTipoDoc1";
            this.cboTipoDoc1.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDoc1.TabIndex = 3;
            // 
            // lblDoc1
            // 
            this.lblDoc1.AutoSize = true;
            this.lblDoc1.Location = new System.Drawing.Point(21, 81);
            this.lblDoc1.Name = "lblDoc1";
            this.lblDoc1.Size = new System.Drawing.Size(65, 13);
            this.lblDoc1.TabIndex = 31;
            this.lblDoc1.Text = "Documento:";
            // 
            // lblMail1
            // 
            this.lblMail1.AutoSize = true;
            this.lblMail1.Location = new System.Drawing.Point(21, 54);
            this.lblMail1.Name = "lblMail1";
            this.lblMail1.Size = new System.Drawing.Size(90, 13);
            this.lblMail1.TabIndex = 2;
            this.lblMail1.Text = "Dirección de Mail:";
            // 
            // txtMail1
            // 
            this.txtMail1.Decimals = ((byte)(0));
            this.txtMail1.DecSeparator = '.';
            this.txtMail1.Format = TextBoxConFormato.tbFormats.EMail;
            this.txtMail1.Location = new System.Drawing.Point(124, 51);
            this.txtMail1.MaxLength = 100;
            this.txtMail1.Name = "txtMail1";
            this.txtMail1.Size = new System.Drawing.Size(313, 21);
            this.txtMail1.TabIndex = 2;
            this.txtMail1.UserValues = "";
            // 
            // grpAdic2
            // 
            this.grpAdic2.Controls.Add(this.cmdEliminar2);
            this.grpAdic2.Controls.Add(this.cmdGrabar2);
            this.grpAdic2.Controls.Add(this.txtNombre2);
            this.grpAdic2.Controls.Add(this.lblNombre2);
            this.grpAdic2.Controls.Add(this.txtNroDoc2);
            this.grpAdic2.Controls.Add(this.lblNro2);
            this.grpAdic2.Controls.Add(this.cboTipoDoc2);
            this.grpAdic2.Controls.Add(this.lblDoc2);
            this.grpAdic2.Controls.Add(this.lblMail2);
            this.grpAdic2.Controls.Add(this.txtMail2);
            this.grpAdic2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAdic2.Location = new System.Drawing.Point(5, 233);
            this.grpAdic2.Name = "grpAdic2";
            this.grpAdic2.Size = new System.Drawing.Size(584, 108);
            this.grpAdic2.TabIndex = 3;
            this.grpAdic2.TabStop = false;
            this.grpAdic2.Text = "Usuario Adicional 2";
            // 
            // cmdEliminar2
            // 
            this.cmdEliminar2.Image = global::Secretaría_Alumnos.Properties.Resources.trash_24;
            this.cmdEliminar2.Location = new System.Drawing.Point(478, 62);
            this.cmdEliminar2.Name = "cmdEliminar2";
            this.cmdEliminar2.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar2.TabIndex = 6;
            this.cmdEliminar2.Text = "Eliminar";
            this.cmdEliminar2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar2.UseVisualStyleBackColor = true;
            this.cmdEliminar2.Click += new System.EventHandler(this.cmdEliminar2_Click);
            // 
            // cmdGrabar2
            // 
            this.cmdGrabar2.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdGrabar2.Location = new System.Drawing.Point(478, 24);
            this.cmdGrabar2.Name = "cmdGrabar2";
            this.cmdGrabar2.Size = new System.Drawing.Size(82, 32);
            this.cmdGrabar2.TabIndex = 5;
            this.cmdGrabar2.Text = "Guardar";
            this.cmdGrabar2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar2.UseVisualStyleBackColor = true;
            this.cmdGrabar2.Click += new System.EventHandler(this.cmdGrabar2_Click);
            // 
            // txtNombre2
            // 
            this.txtNombre2.Decimals = ((byte)(0));
            this.txtNombre2.DecSeparator = '.';
            this.txtNombre2.Format = TextBoxConFormato.tbFormats.Text;
            this.txtNombre2.Location = new System.Drawing.Point(124, 24);
            this.txtNombre2.MaxLength = 100;
            this.txtNombre2.Name = "txtNombre2";
            this.txtNombre2.Size = new System.Drawing.Size(313, 21);
            this.txtNombre2.TabIndex = 1;
            this.txtNombre2.UserValues = "";
            // 
            // lblNombre2
            // 
            this.lblNombre2.AutoSize = true;
            this.lblNombre2.Location = new System.Drawing.Point(21, 27);
            this.lblNombre2.Name = "lblNombre2";
            this.lblNombre2.Size = new System.Drawing.Size(97, 13);
            this.lblNombre2.TabIndex = 33;
            this.lblNombre2.Text = "Nombre y Apellido:";
            // 
            // txtNroDoc2
            // 
            this.txtNroDoc2.Decimals = ((byte)(0));
            this.txtNroDoc2.DecSeparator = '.';
            this.txtNroDoc2.Format = TextBoxConFormato.tbFormats.Number;
            this.txtNroDoc2.Location = new System.Drawing.Point(232, 78);
            this.txtNroDoc2.MaxLength = 9;
            this.txtNroDoc2.Name = "txtNroDoc2";
            this.txtNroDoc2.Size = new System.Drawing.Size(74, 21);
            this.txtNroDoc2.TabIndex = 4;
            this.txtNroDoc2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNroDoc2.UserValues = "";
            // 
            // lblNro2
            // 
            this.lblNro2.AutoSize = true;
            this.lblNro2.Location = new System.Drawing.Point(203, 81);
            this.lblNro2.Name = "lblNro2";
            this.lblNro2.Size = new System.Drawing.Size(23, 13);
            this.lblNro2.TabIndex = 32;
            this.lblNro2.Text = "Nº:";
            // 
            // cboTipoDoc2
            // 
            this.cboTipoDoc2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDoc2.FormattingEnabled = true;
            this.cboTipoDoc2.Location = new System.Drawing.Point(124, 78);
            this.cboTipoDoc2.Name = "cboTipoDoc2";
            this.cboTipoDoc2.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDoc2.TabIndex = 3;
            // 
            // lblDoc2
            // 
            this.lblDoc2.AutoSize = true;
            this.lblDoc2.Location = new System.Drawing.Point(21, 81);
            this.lblDoc2.Name = "lblDoc2";
            this.lblDoc2.Size = new System.Drawing.Size(65, 13);
            this.lblDoc2.TabIndex = 31;
            this.lblDoc2.Text = "Documento:";
            // 
            // lblMail2
            // 
            this.lblMail2.AutoSize = true;
            this.lblMail2.Location = new System.Drawing.Point(21, 54);
            this.lblMail2.Name = "lblMail2";
            this.lblMail2.Size = new System.Drawing.Size(90, 13);
            this.lblMail2.TabIndex = 2;
            this.lblMail2.Text = "Dirección de Mail:";
            // 
            // txtMail2
            // 
            this.txtMail2.Decimals = ((byte)(0));
            this.txtMail2.DecSeparator = '.';
            this.txtMail2.Format = TextBoxConFormato.tbFormats.EMail;
            this.txtMail2.Location = new System.Drawing.Point(124, 51);
            this.txtMail2.MaxLength = 100;
            this.txtMail2.Name = "txtMail2";
            this.txtMail2.Size = new System.Drawing.Size(313, 21);
            this.txtMail2.TabIndex = 2;
            this.txtMail2.UserValues = "";
            // 
            // grpAdic3
            // 
            this.grpAdic3.Controls.Add(this.cmdEliminar3);
            this.grpAdic3.Controls.Add(this.cmdGrabar3);
            this.grpAdic3.Controls.Add(this.txtNombre3);
            this.grpAdic3.Controls.Add(this.lblNombre3);
            this.grpAdic3.Controls.Add(this.txtNroDoc3);
            this.grpAdic3.Controls.Add(this.lblNro3);
            this.grpAdic3.Controls.Add(this.cboTipoDoc3);
            this.grpAdic3.Controls.Add(this.lblDoc3);
            this.grpAdic3.Controls.Add(this.lblMail3);
            this.grpAdic3.Controls.Add(this.txtMail3);
            this.grpAdic3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAdic3.Location = new System.Drawing.Point(5, 347);
            this.grpAdic3.Name = "grpAdic3";
            this.grpAdic3.Size = new System.Drawing.Size(584, 108);
            this.grpAdic3.TabIndex = 4;
            this.grpAdic3.TabStop = false;
            this.grpAdic3.Text = "Usuario Adicional 3";
            // 
            // cmdEliminar3
            // 
            this.cmdEliminar3.Image = global::Secretaría_Alumnos.Properties.Resources.trash_24;
            this.cmdEliminar3.Location = new System.Drawing.Point(478, 62);
            this.cmdEliminar3.Name = "cmdEliminar3";
            this.cmdEliminar3.Size = new System.Drawing.Size(82, 32);
            this.cmdEliminar3.TabIndex = 6;
            this.cmdEliminar3.Text = "Eliminar";
            this.cmdEliminar3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdEliminar3.UseVisualStyleBackColor = true;
            this.cmdEliminar3.Click += new System.EventHandler(this.cmdEliminar3_Click);
            // 
            // cmdGrabar3
            // 
            this.cmdGrabar3.Image = global::Secretaría_Alumnos.Properties.Resources.save_24;
            this.cmdGrabar3.Location = new System.Drawing.Point(478, 24);
            this.cmdGrabar3.Name = "cmdGrabar3";
            this.cmdGrabar3.Size = new System.Drawing.Size(82, 32);
            this.cmdGrabar3.TabIndex = 5;
            this.cmdGrabar3.Text = "Guardar";
            this.cmdGrabar3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdGrabar3.UseVisualStyleBackColor = true;
            this.cmdGrabar3.Click += new System.EventHandler(this.cmdGrabar3_Click);
            // 
            // txtNombre3
            // 
            this.txtNombre3.Decimals = ((byte)(0));
            this.txtNombre3.DecSeparator = '.';
            this.txtNombre3.Format = TextBoxConFormato.tbFormats.Text;
            this.txtNombre3.Location = new System.Drawing.Point(124, 24);
            this.txtNombre3.MaxLength = 100;
            this.txtNombre3.Name = "txtNombre3";
            this.txtNombre3.Size = new System.Drawing.Size(313, 21);
            this.txtNombre3.TabIndex = 1;
            this.txtNombre3.UserValues = "";
            // 
            // lblNombre3
            // 
            this.lblNombre3.AutoSize = true;
            this.lblNombre3.Location = new System.Drawing.Point(21, 27);
            this.lblNombre3.Name = "lblNombre3";
            this.lblNombre3.Size = new System.Drawing.Size(97, 13);
            this.lblNombre3.TabIndex = 33;
            this.lblNombre3.Text = "Nombre y Apellido:";
            // 
            // txtNroDoc3
            // 
            this.txtNroDoc3.Decimals = ((byte)(0));
            this.txtNroDoc3.DecSeparator = '.';
            this.txtNroDoc3.Format = TextBoxConFormato.tbFormats.Number;
            this.txtNroDoc3.Location = new System.Drawing.Point(232, 78);
            this.txtNroDoc3.MaxLength = 9;
            this.txtNroDoc3.Name = "txtNroDoc3";
            this.txtNroDoc3.Size = new System.Drawing.Size(74, 21);
            this.txtNroDoc3.TabIndex = 4;
            this.txtNroDoc3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNroDoc3.UserValues = "";
            // 
            // lblNro3
            // 
            this.lblNro3.AutoSize = true;
            this.lblNro3.Location = new System.Drawing.Point(203, 81);
            this.lblNro3.Name = "lblNro3";
            this.lblNro3.Size = new System.Drawing.Size(23, 13);
            this.lblNro3.TabIndex = 32;
            this.lblNro3.Text = "Nº:";
            // 
            // cboTipoDoc3
            // 
            this.cboTipoDoc3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDoc3.FormattingEnabled = true;
            this.cboTipoDoc3.Location = new System.Drawing.Point(124, 78);
            this.cboTipoDoc3.Name = "cboTipoDoc3";
            this.cboTipoDoc3.Size = new System.Drawing.Size(63, 21);
            this.cboTipoDoc3.TabIndex = 3;
            // 
            // lblDoc3
            // 
            this.lblDoc3.AutoSize = true;
            this.lblDoc3.Location = new System.Drawing.Point(21, 81);
            this.lblDoc3.Name = "lblDoc3";
            this.lblDoc3.Size = new System.Drawing.Size(65, 13);
            this.lblDoc3.TabIndex = 31;
            this.lblDoc3.Text = "Documento:";
            // 
            // lblMail3
            // 
            this.lblMail3.AutoSize = true;
            this.lblMail3.Location = new System.Drawing.Point(21, 54);
            this.lblMail3.Name = "lblMail3";
            this.lblMail3.Size = new System.Drawing.Size(90, 13);
            this.lblMail3.TabIndex = 2;
            this.lblMail3.Text = "Dirección de Mail:";
            // 
            // txtMail3
            // 
            this.txtMail3.Decimals = ((byte)(0));
            this.txtMail3.DecSeparator = '.';
            this.txtMail3.Format = TextBoxConFormato.tbFormats.EMail;
            this.txtMail3.Location = new System.Drawing.Point(124, 51);
            this.txtMail3.MaxLength = 100;
            this.txtMail3.Name = "txtMail3";
            this.txtMail3.Size = new System.Drawing.Size(313, 21);
            this.txtMail3.TabIndex = 2;
            this.txtMail3.UserValues = "";
            // 
            // frmLegajosFamiliaUsuariosFWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 497);
            this.ControlBox = false;
            this.Controls.Add(this.grpAdic3);
            this.Controls.Add(this.grpAdic2);
            this.Controls.Add(this.grpAdic1);
            this.Controls.Add(this.grpPrincipal);
            this.Controls.Add(this.cmdSalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLegajosFamiliaUsuariosFWeb";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuarios FactuWeb";
            this.Load += new System.EventHandler(this.frmLegajosFamiliaUsuariosFWeb_Load);
            this.grpPrincipal.ResumeLayout(false);
            this.grpPrincipal.PerformLayout();
            this.grpAdic1.ResumeLayout(false);
            this.grpAdic1.PerformLayout();
            this.grpAdic2.ResumeLayout(false);
            this.grpAdic2.PerformLayout();
            this.grpAdic3.ResumeLayout(false);
            this.grpAdic3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.GroupBox grpPrincipal;
        private TextBoxConFormato.FormattedTextBox txtNombreWeb;
        private System.Windows.Forms.Label lblNombreWeb;
        private TextBoxConFormato.FormattedTextBox txtNroDocWeb;
        private System.Windows.Forms.Label label1;
        private FuncionesComunes.Combo cboTipoDocWeb;
        private System.Windows.Forms.Label lblTipoDocWeb;
        private System.Windows.Forms.Label lblMailWeb;
        private TextBoxConFormato.FormattedTextBox txtMailFactuWeb;
        private System.Windows.Forms.GroupBox grpAdic1;
        private TextBoxConFormato.FormattedTextBox txtNombre1;
        private System.Windows.Forms.Label lblNombre1;
        private TextBoxConFormato.FormattedTextBox txtNroDoc1;
        private System.Windows.Forms.Label lblNro1;
        private FuncionesComunes.Combo cboTipoDoc1;
        private System.Windows.Forms.Label lblDoc1;
        private System.Windows.Forms.Label lblMail1;
        private TextBoxConFormato.FormattedTextBox txtMail1;
        private System.Windows.Forms.Button cmdEliminar1;
        private System.Windows.Forms.Button cmdGrabar1;
        private System.Windows.Forms.GroupBox grpAdic2;
        private System.Windows.Forms.Button cmdEliminar2;
        private System.Windows.Forms.Button cmdGrabar2;
        private TextBoxConFormato.FormattedTextBox txtNombre2;
        private System.Windows.Forms.Label lblNombre2;
        private TextBoxConFormato.FormattedTextBox txtNroDoc2;
        private System.Windows.Forms.Label lblNro2;
        private FuncionesComunes.Combo cboTipoDoc2;
        private System.Windows.Forms.Label lblDoc2;
        private System.Windows.Forms.Label lblMail2;
        private TextBoxConFormato.FormattedTextBox txtMail2;
        private System.Windows.Forms.GroupBox grpAdic3;
        private System.Windows.Forms.Button cmdEliminar3;
        private System.Windows.Forms.Button cmdGrabar3;
        private TextBoxConFormato.FormattedTextBox txtNombre3;
        private System.Windows.Forms.Label lblNombre3;
        private TextBoxConFormato.FormattedTextBox txtNroDoc3;
        private System.Windows.Forms.Label lblNro3;
        private FuncionesComunes.Combo cboTipoDoc3;
        private System.Windows.Forms.Label lblDoc3;
        private System.Windows.Forms.Label lblMail3;
        private TextBoxConFormato.FormattedTextBox txtMail3;
    }
}
