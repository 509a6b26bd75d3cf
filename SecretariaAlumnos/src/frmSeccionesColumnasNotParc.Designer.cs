namespace Secretaría_Alumnos
{
    partial class frmSeccionesColumnasNotParc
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

        private void InitializeComponent()
        {
            this.grpTitulos = new System.Windows.Forms.GroupBox();
            this.lblDescripcion2 = new System.Windows.Forms.Label();
            this.txtAbrev20 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev19 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev18 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev17 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev16 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev15 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev14 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev13 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev12 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev11 = new TextBoxConFormato.FormattedTextBox();
            this.lblAbrev2 = new System.Windows.Forms.Label();
            this.txtAbrev10 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev09 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev08 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev07 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev06 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev05 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev04 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev03 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev02 = new TextBoxConFormato.FormattedTextBox();
            this.txtAbrev01 = new TextBoxConFormato.FormattedTextBox();
            this.lblAbrev1 = new System.Windows.Forms.Label();
            this.lblDescripcion1 = new System.Windows.Forms.Label();
            this.lblCol20 = new System.Windows.Forms.Label();
            this.lblCol19 = new System.Windows.Forms.Label();
            this.lblCol18 = new System.Windows.Forms.Label();
            this.lblCol17 = new System.Windows.Forms.Label();
            this.lblCol16 = new System.Windows.Forms.Label();
            this.lblCol15 = new System.Windows.Forms.Label();
            this.lblCol14 = new System.Windows.Forms.Label();
            this.lblCol13 = new System.Windows.Forms.Label();
            this.lblCol12 = new System.Windows.Forms.Label();
            this.txtCol20 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol19 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol18 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol17 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol16 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol15 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol14 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol13 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol12 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol11 = new TextBoxConFormato.FormattedTextBox();
            this.lblCol11 = new System.Windows.Forms.Label();
            this.lblCol10 = new System.Windows.Forms.Label();
            this.lblCol09 = new System.Windows.Forms.Label();
            this.lblCol08 = new System.Windows.Forms.Label();
            this.lblCol07 = new System.Windows.Forms.Label();
            this.lblCol06 = new System.Windows.Forms.Label();
            this.lblCol05 = new System.Windows.Forms.Label();
            this.lblCol04 = new System.Windows.Forms.Label();
            this.lblCol03 = new System.Windows.Forms.Label();
            this.lblCol02 = new System.Windows.Forms.Label();
            this.txtCol10 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol09 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol08 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol07 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol06 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol05 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol04 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol03 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol02 = new TextBoxConFormato.FormattedTextBox();
            this.txtCol01 = new TextBoxConFormato.FormattedTextBox();
            this.lblCol01 = new System.Windows.Forms.Label();
            this.cmdAceptar = new System.Windows.Forms.Button();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.grpSeccion = new System.Windows.Forms.GroupBox();
            this.lblCantCols = new System.Windows.Forms.Label();
            this.cboColumnas = new FuncionesComunes.Combo();
            this.lblSeccion = new System.Windows.Forms.Label();
            this.txtSeccion = new TextBoxConFormato.FormattedTextBox();
            this.grpTitulos.SuspendLayout();
            this.grpSeccion.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTitulos
            // 
            this.grpTitulos.Controls.Add(this.lblDescripcion2);
            this.grpTitulos.Controls.Add(this.txtAbrev20);
            this.grpTitulos.Controls.Add(this.txtAbrev19);
            this.grpTitulos.Controls.Add(this.txtAbrev18);
            this.grpTitulos.Controls.Add(this.txtAbrev17);
            this.grpTitulos.Controls.Add(this.txtAbrev16);
            this.grpTitulos.Controls.Add(this.txtAbrev15);
            this.grpTitulos.Controls.Add(this.txtAbrev14);
            this.grpTitulos.Controls.Add(this.txtAbrev13);
            this.grpTitulos.Controls.Add(this.txtAbrev12);
            this.grpTitulos.Controls.Add(this.txtAbrev11);
            this.grpTitulos.Controls.Add(this.lblAbrev2);
            this.grpTitulos.Controls.Add(this.txtAbrev10);
            this.grpTitulos.Controls.Add(this.txtAbrev09);
            this.grpTitulos.Controls.Add(this.txtAbrev08);
            this.grpTitulos.Controls.Add(this.txtAbrev07);
            this.grpTitulos.Controls.Add(this.txtAbrev06);
            this.grpTitulos.Controls.Add(this.txtAbrev05);
            this.grpTitulos.Controls.Add(this.txtAbrev04);
            this.grpTitulos.Controls.Add(this.txtAbrev03);
            this.grpTitulos.Controls.Add(this.txtAbrev02);
            this.grpTitulos.Controls.Add(this.txtAbrev01);
            this.grpTitulos.Controls.Add(this.lblAbrev1);
            this.grpTitulos.Controls.Add(this.lblDescripcion1);
            this.grpTitulos.Controls.Add(this.lblCol20);
            this.grpTitulos.Controls.Add(this.lblCol19);
            this.grpTitulos.Controls.Add(this.lblCol18);
            this.grpTitulos.Controls.Add(this.lblCol17);
            this.grpTitulos.Controls.Add(this.lblCol16);
            this.grpTitulos.Controls.Add(this.lblCol15);
            this.grpTitulos.Controls.Add(this.lblCol14);
            this.grpTitulos.Controls.Add(this.lblCol13);
            this.grpTitulos.Controls.Add(this.lblCol12);
            this.grpTitulos.Controls.Add(this.txtCol20);
            this.grpTitulos.Controls.Add(this.txtCol19);
            this.grpTitulos.Controls.Add(this.txtCol18);
            this.grpTitulos.Controls.Add(this.txtCol17);
            this.grpTitulos.Controls.Add(this.txtCol16);
            this.grpTitulos.Controls.Add(this.txtCol15);
            this.grpTitulos.Controls.Add(this.txtCol14);
            this.grpTitulos.Controls.Add(this.txtCol13);
            this.grpTitulos.Controls.Add(this.txtCol12);
            this.grpTitulos.Controls.Add(this.txtCol11);
            this.grpTitulos.Controls.Add(this.lblCol11);
            this.grpTitulos.Controls.Add(this.lblCol10);
            this.grpTitulos.Controls.Add(this.lblCol09);
            this.grpTitulos.Controls.Add(this.lblCol08);
            this.grpTitulos.Controls.Add(this.lblCol07);
            this.grpTitulos.Controls.Add(this.lblCol06);
            this.grpTitulos.Controls.Add(this.lblCol05);
            this.grpTitulos.Controls.Add(this.lblCol04);
            this.grpTitulos.Controls.Add(this.lblCol03);
            this.grpTitulos.Controls.Add(this.lblCol02);
            this.grpTitulos.Controls.Add(this.txtCol10);
            this.grpTitulos.Controls.Add(this.txtCol09);
            this.grpTitulos.Controls.Add(this.txtCol08);
            this.grpTitulos.Controls.Add(this.txtCol07);
            this.grpTitulos.Controls.Add(this.txtCol06);
            this.grpTitulos.Controls.Add(this.txtCol05);
            this.grpTitulos.Controls.Add(this.txtCol04);
            this.grpTitulos.Controls.Add(this.txtCol03);
            this.grpTitulos.Controls.Add(this.txtCol02);
            this.grpTitulos.Controls.Add(this.txtCol01);
            this.grpTitulos.Controls.Add(this.lblCol01);
            this.grpTitulos.Location = new System.Drawing.Point(5, 55);
            this.grpTitulos.Name = "grpTitulos";
            this.grpTitulos.Size = new System.Drawing.Size(632, 302);
            this.grpTitulos.TabIndex = 1;
            this.grpTitulos.TabStop = false;
            // 
            // lblDescripcion2
            // 
            this.lblDescripcion2.AutoSize = true;
            this.lblDescripcion2.Location = new System.Drawing.Point(512, 19);
            this.lblDescripcion2.Name = "lblDescripcion2";
            this.lblDescripcion2.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion2.TabIndex = 63;
            this.lblDescripcion2.Text = "Descripción";
            // 
            // txtAbrev20
            // 
            this.txtAbrev20.Decimals = ((byte)(0));
            this.txtAbrev20.DecSeparator = '.';
            this.txtAbrev20.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev20.Location = new System.Drawing.Point(405, 269);
            this.txtAbrev20.MaxLength = 10;
            this.txtAbrev20.Name = "txtAbrev20";
            this.txtAbrev20.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev20.TabIndex = 39;
            this.txtAbrev20.Text = "20";
            this.txtAbrev20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev20.UserValues = "";
            // 
            // txtAbrev19
            // 
            this.txtAbrev19.Decimals = ((byte)(0));
            this.txtAbrev19.DecSeparator = '.';
            this.txtAbrev19.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev19.Location = new System.Drawing.Point(405, 243);
            this.txtAbrev19.MaxLength = 10;
            this.txtAbrev19.Name = "txtAbrev19";
            this.txtAbrev19.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev19.TabIndex = 37;
            this.txtAbrev19.Text = "19";
            this.txtAbrev19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev19.UserValues = "";
            // 
            // txtAbrev18
            // 
            this.txtAbrev18.Decimals = ((byte)(0));
            this.txtAbrev18.DecSeparator = '.';
            this.txtAbrev18.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev18.Location = new System.Drawing.Point(405, 217);
            this.txtAbrev18.MaxLength = 10;
            this.txtAbrev18.Name = "txtAbrev18";
            this.txtAbrev18.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev18.TabIndex = 35;
            this.txtAbrev18.Text = "18";
            this.txtAbrev18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev18.UserValues = "";
            // 
            // txtAbrev17
            // 
            this.txtAbrev17.Decimals = ((byte)(0));
            this.txtAbrev17.DecSeparator = '.';
            this.txtAbrev17.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev17.Location = new System.Drawing.Point(405, 191);
            this.txtAbrev17.MaxLength = 10;
            this.txtAbrev17.Name = "txtAbrev17";
            this.txtAbrev17.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev17.TabIndex = 33;
            this.txtAbrev17.Text = "17";
            this.txtAbrev17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev17.UserValues = "";
            // 
            // txtAbrev16
            // 
            this.txtAbrev16.Decimals = ((byte)(0));
            this.txtAbrev16.DecSeparator = '.';
            this.txtAbrev16.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev16.Location = new System.Drawing.Point(405, 165);
            this.txtAbrev16.MaxLength = 10;
            this.txtAbrev16.Name = "txtAbrev16";
            this.txtAbrev16.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev16.TabIndex = 31;
            this.txtAbrev16.Text = "16";
            this.txtAbrev16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev16.UserValues = "";
            // 
            // txtAbrev15
            // 
            this.txtAbrev15.Decimals = ((byte)(0));
            this.txtAbrev15.DecSeparator = '.';
            this.txtAbrev15.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev15.Location = new System.Drawing.Point(405, 139);
            this.txtAbrev15.MaxLength = 10;
            this.txtAbrev15.Name = "txtAbrev15";
            this.txtAbrev15.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev15.TabIndex = 29;
            this.txtAbrev15.Text = "15";
            this.txtAbrev15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev15.UserValues = "";
            // 
            // txtAbrev14
            // 
            this.txtAbrev14.Decimals = ((byte)(0));
            this.txtAbrev14.DecSeparator = '.';
            this.txtAbrev14.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev14.Location = new System.Drawing.Point(405, 113);
            this.txtAbrev14.MaxLength = 10;
            this.txtAbrev14.Name = "txtAbrev14";
            this.txtAbrev14.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev14.TabIndex = 27;
            this.txtAbrev14.Text = "14";
            this.txtAbrev14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev14.UserValues = "";
            // 
            // txtAbrev13
            // 
            this.txtAbrev13.Decimals = ((byte)(0));
            this.txtAbrev13.DecSeparator = '.';
            this.txtAbrev13.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev13.Location = new System.Drawing.Point(405, 87);
            this.txtAbrev13.MaxLength = 10;
            this.txtAbrev13.Name = "txtAbrev13";
            this.txtAbrev13.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev13.TabIndex = 25;
            this.txtAbrev13.Text = "13";
            this.txtAbrev13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev13.UserValues = "";
            // 
            // txtAbrev12
            // 
            this.txtAbrev12.Decimals = ((byte)(0));
            this.txtAbrev12.DecSeparator = '.';
            this.txtAbrev12.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev12.Location = new System.Drawing.Point(405, 61);
            this.txtAbrev12.MaxLength = 10;
            this.txtAbrev12.Name = "txtAbrev12";
            this.txtAbrev12.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev12.TabIndex = 23;
            this.txtAbrev12.Text = "12";
            this.txtAbrev12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev12.UserValues = "";
            // 
            // txtAbrev11
            // 
            this.txtAbrev11.Decimals = ((byte)(0));
            this.txtAbrev11.DecSeparator = '.';
            this.txtAbrev11.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev11.Location = new System.Drawing.Point(405, 35);
            this.txtAbrev11.MaxLength = 10;
            this.txtAbrev11.Name = "txtAbrev11";
            this.txtAbrev11.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev11.TabIndex = 21;
            this.txtAbrev11.Text = "11";
            this.txtAbrev11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev11.UserValues = "";
            // 
            // lblAbrev2
            // 
            this.lblAbrev2.AutoSize = true;
            this.lblAbrev2.Location = new System.Drawing.Point(415, 19);
            this.lblAbrev2.Name = "lblAbrev2";
            this.lblAbrev2.Size = new System.Drawing.Size(38, 13);
            this.lblAbrev2.TabIndex = 52;
            this.lblAbrev2.Text = "Abrev.";
            // 
            // txtAbrev10
            // 
            this.txtAbrev10.Decimals = ((byte)(0));
            this.txtAbrev10.DecSeparator = '.';
            this.txtAbrev10.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev10.Location = new System.Drawing.Point(86, 269);
            this.txtAbrev10.MaxLength = 10;
            this.txtAbrev10.Name = "txtAbrev10";
            this.txtAbrev10.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev10.TabIndex = 19;
            this.txtAbrev10.Text = "10";
            this.txtAbrev10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev10.UserValues = "";
            // 
            // txtAbrev09
            // 
            this.txtAbrev09.Decimals = ((byte)(0));
            this.txtAbrev09.DecSeparator = '.';
            this.txtAbrev09.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev09.Location = new System.Drawing.Point(86, 243);
            this.txtAbrev09.MaxLength = 10;
            this.txtAbrev09.Name = "txtAbrev09";
            this.txtAbrev09.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev09.TabIndex = 17;
            this.txtAbrev09.Text = "9";
            this.txtAbrev09.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev09.UserValues = "";
            // 
            // txtAbrev08
            // 
            this.txtAbrev08.Decimals = ((byte)(0));
            this.txtAbrev08.DecSeparator = '.';
            this.txtAbrev08.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev08.Location = new System.Drawing.Point(86, 217);
            this.txtAbrev08.MaxLength = 10;
            this.txtAbrev08.Name = "txtAbrev08";
            this.txtAbrev08.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev08.TabIndex = 15;
            this.txtAbrev08.Text = "8";
            this.txtAbrev08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev08.UserValues = "";
            // 
            // txtAbrev07
            // 
            this.txtAbrev07.Decimals = ((byte)(0));
            this.txtAbrev07.DecSeparator = '.';
            this.txtAbrev07.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev07.Location = new System.Drawing.Point(86, 191);
            this.txtAbrev07.MaxLength = 10;
            this.txtAbrev07.Name = "txtAbrev07";
            this.txtAbrev07.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev07.TabIndex = 13;
            this.txtAbrev07.Text = "7";
            this.txtAbrev07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev07.UserValues = "";
            // 
            // txtAbrev06
            // 
            this.txtAbrev06.Decimals = ((byte)(0));
            this.txtAbrev06.DecSeparator = '.';
            this.txtAbrev06.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev06.Location = new System.Drawing.Point(86, 165);
            this.txtAbrev06.MaxLength = 10;
            this.txtAbrev06.Name = "txtAbrev06";
            this.txtAbrev06.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev06.TabIndex = 11;
            this.txtAbrev06.Text = "6";
            this.txtAbrev06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev06.UserValues = "";
            // 
            // txtAbrev05
            // 
            this.txtAbrev05.Decimals = ((byte)(0));
            this.txtAbrev05.DecSeparator = '.';
            this.txtAbrev05.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev05.Location = new System.Drawing.Point(86, 139);
            this.txtAbrev05.MaxLength = 10;
            this.txtAbrev05.Name = "txtAbrev05";
            this.txtAbrev05.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev05.TabIndex = 9;
            this.txtAbrev05.Text = "5";
            this.txtAbrev05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev05.UserValues = "";
            // 
            // txtAbrev04
            // 
            this.txtAbrev04.Decimals = ((byte)(0));
            this.txtAbrev04.DecSeparator = '.';
            this.txtAbrev04.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev04.Location = new System.Drawing.Point(86, 113);
            this.txtAbrev04.MaxLength = 10;
            this.txtAbrev04.Name = "txtAbrev04";
            this.txtAbrev04.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev04.TabIndex = 7;
            this.txtAbrev04.Text = "4";
            this.txtAbrev04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev04.UserValues = "";
            // 
            // txtAbrev03
            // 
            this.txtAbrev03.Decimals = ((byte)(0));
            this.txtAbrev03.DecSeparator = '.';
            this.txtAbrev03.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev03.Location = new System.Drawing.Point(86, 87);
            this.txtAbrev03.MaxLength = 10;
            this.txtAbrev03.Name = "txtAbrev03";
            this.txtAbrev03.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev03.TabIndex = 5;
            this.txtAbrev03.Text = "3";
            this.txtAbrev03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev03.UserValues = "";
            // 
            // txtAbrev02
            // 
            this.txtAbrev02.Decimals = ((byte)(0));
            this.txtAbrev02.DecSeparator = '.';
            this.txtAbrev02.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev02.Location = new System.Drawing.Point(86, 61);
            this.txtAbrev02.MaxLength = 10;
            this.txtAbrev02.Name = "txtAbrev02";
            this.txtAbrev02.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev02.TabIndex = 3;
            this.txtAbrev02.Text = "2";
            this.txtAbrev02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev02.UserValues = "";
            // 
            // txtAbrev01
            // 
            this.txtAbrev01.Decimals = ((byte)(0));
            this.txtAbrev01.DecSeparator = '.';
            this.txtAbrev01.Format = TextBoxConFormato.tbFormats.None;
            this.txtAbrev01.Location = new System.Drawing.Point(86, 35);
            this.txtAbrev01.MaxLength = 10;
            this.txtAbrev01.Name = "txtAbrev01";
            this.txtAbrev01.Size = new System.Drawing.Size(60, 20);
            this.txtAbrev01.TabIndex = 1;
            this.txtAbrev01.Text = "1";
            this.txtAbrev01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAbrev01.UserValues = "";
            // 
            // lblAbrev1
            // 
            this.lblAbrev1.AutoSize = true;
            this.lblAbrev1.Location = new System.Drawing.Point(97, 19);
            this.lblAbrev1.Name = "lblAbrev1";
            this.lblAbrev1.Size = new System.Drawing.Size(38, 13);
            this.lblAbrev1.TabIndex = 41;
            this.lblAbrev1.Text = "Abrev.";
            // 
            // lblDescripcion1
            // 
            this.lblDescripcion1.AutoSize = true;
            this.lblDescripcion1.Location = new System.Drawing.Point(193, 19);
            this.lblDescripcion1.Name = "lblDescripcion1";
            this.lblDescripcion1.Size = new System.Drawing.Size(63, 13);
            this.lblDescripcion1.TabIndex = 40;
            this.lblDescripcion1.Text = "Descripción";
            // 
            // lblCol20
            // 
            this.lblCol20.AutoSize = true;
            this.lblCol20.Location = new System.Drawing.Point(333, 269);
            this.lblCol20.Name = "lblCol20";
            this.lblCol20.Size = new System.Drawing.Size(66, 13);
            this.lblCol20.TabIndex = 39;
            this.lblCol20.Text = "Columna 20:";
            // 
            // lblCol19
            // 
            this.lblCol19.AutoSize = true;
            this.lblCol19.Location = new System.Drawing.Point(333, 246);
            this.lblCol19.Name = "lblCol19";
            this.lblCol19.Size = new System.Drawing.Size(66, 13);
            this.lblCol19.TabIndex = 38;
            this.lblCol19.Text = "Columna 19:";
            // 
            // lblCol18
            // 
            this.lblCol18.AutoSize = true;
            this.lblCol18.Location = new System.Drawing.Point(333, 220);
            this.lblCol18.Name = "lblCol18";
            this.lblCol18.Size = new System.Drawing.Size(66, 13);
            this.lblCol18.TabIndex = 37;
            this.lblCol18.Text = "Columna 18:";
            // 
            // lblCol17
            // 
            this.lblCol17.AutoSize = true;
            this.lblCol17.Location = new System.Drawing.Point(333, 194);
            this.lblCol17.Name = "lblCol17";
            this.lblCol17.Size = new System.Drawing.Size(66, 13);
            this.lblCol17.TabIndex = 36;
            this.lblCol17.Text = "Columna 17:";
            // 
            // lblCol16
            // 
            this.lblCol16.AutoSize = true;
            this.lblCol16.Location = new System.Drawing.Point(333, 168);
            this.lblCol16.Name = "lblCol16";
            this.lblCol16.Size = new System.Drawing.Size(66, 13);
            this.lblCol16.TabIndex = 35;
            this.lblCol16.Text = "Columna 16:";
            // 
            // lblCol15
            // 
            this.lblCol15.AutoSize = true;
            this.lblCol15.Location = new System.Drawing.Point(333, 142);
            this.lblCol15.Name = "lblCol15";
            this.lblCol15.Size = new System.Drawing.Size(66, 13);
            this.lblCol15.TabIndex = 34;
            this.lblCol15.Text = "Columna 15:";
            // 
            // lblCol14
            // 
            this.lblCol14.AutoSize = true;
            this.lblCol14.Location = new System.Drawing.Point(333, 116);
            this.lblCol14.Name = "lblCol14";
            this.lblCol14.Size = new System.Drawing.Size(66, 13);
            this.lblCol14.TabIndex = 33;
            this.lblCol14.Text = "Columna 14:";
            // 
            // lblCol13
            // 
            this.lblCol13.AutoSize = true;
            this.lblCol13.Location = new System.Drawing.Point(333, 90);
            this.lblCol13.Name = "lblCol13";
            this.lblCol13.Size = new System.Drawing.Size(66, 13);
            this.lblCol13.TabIndex = 32;
            this.lblCol13.Text = "Columna 13:";
            // 
            // lblCol12
            // 
            this.lblCol12.AutoSize = true;
            this.lblCol12.Location = new System.Drawing.Point(333, 64);
            this.lblCol12.Name = "lblCol12";
            this.lblCol12.Size = new System.Drawing.Size(66, 13);
            this.lblCol12.TabIndex = 31;
            this.lblCol12.Text = "Columna 12:";
            // 
            // txtCol20
            // 
            this.txtCol20.Decimals = ((byte)(0));
            this.txtCol20.DecSeparator = '.';
            this.txtCol20.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol20.Location = new System.Drawing.Point(471, 269);
            this.txtCol20.MaxLength = 20;
            this.txtCol20.Name = "txtCol20";
            this.txtCol20.Size = new System.Drawing.Size(145, 20);
            this.txtCol20.TabIndex = 40;
            this.txtCol20.Text = "20";
            this.txtCol20.UserValues = "";
            // 
            // txtCol19
            // 
            this.txtCol19.Decimals = ((byte)(0));
            this.txtCol19.DecSeparator = '.';
            this.txtCol19.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol19.Location = new System.Drawing.Point(471, 243);
            this.txtCol19.MaxLength = 20;
            this.txtCol19.Name = "txtCol19";
            this.txtCol19.Size = new System.Drawing.Size(145, 20);
            this.txtCol19.TabIndex = 38;
            this.txtCol19.Text = "19";
            this.txtCol19.UserValues = "";
            // 
            // txtCol18
            // 
            this.txtCol18.Decimals = ((byte)(0));
            this.txtCol18.DecSeparator = '.';
            this.txtCol18.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol18.Location = new System.Drawing.Point(471, 217);
            this.txtCol18.MaxLength = 20;
            this.txtCol18.Name = "txtCol18";
            this.txtCol18.Size = new System.Drawing.Size(145, 20);
            this.txtCol18.TabIndex = 36;
            this.txtCol18.Text = "18";
            this.txtCol18.UserValues = "";
            // 
            // txtCol17
            // 
            this.txtCol17.Decimals = ((byte)(0));
            this.txtCol17.DecSeparator = '.';
            this.txtCol17.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol17.Location = new System.Drawing.Point(471, 191);
            this.txtCol17.MaxLength = 20;
            this.txtCol17.Name = "txtCol17";
            this.txtCol17.Size = new System.Drawing.Size(145, 20);
            this.txtCol17.TabIndex = 34;
            this.txtCol17.Text = "17";
            this.txtCol17.UserValues = "";
            // 
            // txtCol16
            // 
            this.txtCol16.Decimals = ((byte)(0));
            this.txtCol16.DecSeparator = '.';
            this.txtCol16.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol16.Location = new System.Drawing.Point(471, 165);
            this.txtCol16.MaxLength = 20;
            this.txtCol16.Name = "txtCol16";
            this.txtCol16.Size = new System.Drawing.Size(145, 20);
            this.txtCol16.TabIndex = 32;
            this.txtCol16.Text = "16";
            this.txtCol16.UserValues = "";
            // 
            // txtCol15
            // 
            this.txtCol15.Decimals = ((byte)(0));
            this.txtCol15.DecSeparator = '.';
            this.txtCol15.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol15.Location = new System.Drawing.Point(471, 139);
            this.txtCol15.MaxLength = 20;
            this.txtCol15.Name = "txtCol15";
            this.txtCol15.Size = new System.Drawing.Size(145, 20);
            this.txtCol15.TabIndex = 30;
            this.txtCol15.Text = "15";
            this.txtCol15.UserValues = "";
            // 
            // txtCol14
            // 
            this.txtCol14.Decimals = ((byte)(0));
            this.txtCol14.DecSeparator = '.';
            this.txtCol14.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol14.Location = new System.Drawing.Point(471, 113);
            this.txtCol14.MaxLength = 20;
            this.txtCol14.Name = "txtCol14";
            this.txtCol14.Size = new System.Drawing.Size(145, 20);
            this.txtCol14.TabIndex = 28;
            this.txtCol14.Text = "14";
            this.txtCol14.UserValues = "";
            // 
            // txtCol13
            // 
            this.txtCol13.Decimals = ((byte)(0));
            this.txtCol13.DecSeparator = '.';
            this.txtCol13.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol13.Location = new System.Drawing.Point(471, 87);
            this.txtCol13.MaxLength = 20;
            this.txtCol13.Name = "txtCol13";
            this.txtCol13.Size = new System.Drawing.Size(145, 20);
            this.txtCol13.TabIndex = 26;
            this.txtCol13.Text = "13";
            this.txtCol13.UserValues = "";
            // 
            // txtCol12
            // 
            this.txtCol12.Decimals = ((byte)(0));
            this.txtCol12.DecSeparator = '.';
            this.txtCol12.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol12.Location = new System.Drawing.Point(471, 61);
            this.txtCol12.MaxLength = 20;
            this.txtCol12.Name = "txtCol12";
            this.txtCol12.Size = new System.Drawing.Size(145, 20);
            this.txtCol12.TabIndex = 24;
            this.txtCol12.Text = "12";
            this.txtCol12.UserValues = "";
            // 
            // txtCol11
            // 
            this.txtCol11.Decimals = ((byte)(0));
            this.txtCol11.DecSeparator = '.';
            this.txtCol11.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol11.Location = new System.Drawing.Point(471, 35);
            this.txtCol11.MaxLength = 20;
            this.txtCol11.Name = "txtCol11";
            this.txtCol11.Size = new System.Drawing.Size(145, 20);
            this.txtCol11.TabIndex = 22;
            this.txtCol11.Text = "11";
            this.txtCol11.UserValues = "";
            // 
            // lblCol11
            // 
            this.lblCol11.AutoSize = true;
            this.lblCol11.Location = new System.Drawing.Point(333, 38);
            this.lblCol11.Name = "lblCol11";
            this.lblCol11.Size = new System.Drawing.Size(66, 13);
            this.lblCol11.TabIndex = 20;
            this.lblCol11.Text = "Columna 11:";
            // 
            // lblCol10
            // 
            this.lblCol10.AutoSize = true;
            this.lblCol10.Location = new System.Drawing.Point(14, 272);
            this.lblCol10.Name = "lblCol10";
            this.lblCol10.Size = new System.Drawing.Size(66, 13);
            this.lblCol10.TabIndex = 19;
            this.lblCol10.Text = "Columna 10:";
            // 
            // lblCol09
            // 
            this.lblCol09.AutoSize = true;
            this.lblCol09.Location = new System.Drawing.Point(20, 246);
            this.lblCol09.Name = "lblCol09";
            this.lblCol09.Size = new System.Drawing.Size(60, 13);
            this.lblCol09.TabIndex = 18;
            this.lblCol09.Text = "Columna 9:";
            // 
            // lblCol08
            // 
            this.lblCol08.AutoSize = true;
            this.lblCol08.Location = new System.Drawing.Point(20, 220);
            this.lblCol08.Name = "lblCol08";
            this.lblCol08.Size = new System.Drawing.Size(60, 13);
            this.lblCol08.TabIndex = 17;
            this.lblCol08.Text = "Columna 8:";
            // 
            // lblCol07
            // 
            this.lblCol07.AutoSize = true;
            this.lblCol07.Location = new System.Drawing.Point(20, 194);
            this.lblCol07.Name = "lblCol07";
            this.lblCol07.Size = new System.Drawing.Size(60, 13);
            this.lblCol07.TabIndex = 16;
            this.lblCol07.Text = "Columna 7:";
            // 
            // lblCol06
            // 
            this.lblCol06.AutoSize = true;
            this.lblCol06.Location = new System.Drawing.Point(20, 168);
            this.lblCol06.Name = "lblCol06";
            this.lblCol06.Size = new System.Drawing.Size(60, 13);
            this.lblCol06.TabIndex = 15;
            this.lblCol06.Text = "Columna 6:";
            // 
            // lblCol05
            // 
            this.lblCol05.AutoSize = true;
            this.lblCol05.Location = new System.Drawing.Point(20, 142);
            this.lblCol05.Name = "lblCol05";
            this.lblCol05.Size = new System.Drawing.Size(60, 13);
            this.lblCol05.TabIndex = 14;
            this.lblCol05.Text = "Columna 5:";
            // 
            // lblCol04
            // 
            this.lblCol04.AutoSize = true;
            this.lblCol04.Location = new System.Drawing.Point(20, 116);
            this.lblCol04.Name = "lblCol04";
            this.lblCol04.Size = new System.Drawing.Size(60, 13);
            this.lblCol04.TabIndex = 13;
            this.lblCol04.Text = "Columna 4:";
            // 
            // lblCol03
            // 
            this.lblCol03.AutoSize = true;
            this.lblCol03.Location = new System.Drawing.Point(20, 90);
            this.lblCol03.Name = "lblCol03";
            this.lblCol03.Size = new System.Drawing.Size(60, 13);
            this.lblCol03.TabIndex = 12;
            this.lblCol03.Text = "Columna 3:";
            // 
            // lblCol02
            // 
            this.lblCol02.AutoSize = true;
            this.lblCol02.Location = new System.Drawing.Point(20, 64);
            this.lblCol02.Name = "lblCol02";
            this.lblCol02.Size = new System.Drawing.Size(60, 13);
            this.lblCol02.TabIndex = 11;
            this.lblCol02.Text = "Columna 2:";
            // 
            // txtCol10
            // 
            this.txtCol10.Decimals = ((byte)(0));
            this.txtCol10.DecSeparator = '.';
            this.txtCol10.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol10.Location = new System.Drawing.Point(152, 269);
            this.txtCol10.MaxLength = 20;
            this.txtCol10.Name = "txtCol10";
            this.txtCol10.Size = new System.Drawing.Size(145, 20);
            this.txtCol10.TabIndex = 20;
            this.txtCol10.Text = "10";
            this.txtCol10.UserValues = "";
            // 
            // txtCol09
            // 
            this.txtCol09.Decimals = ((byte)(0));
            this.txtCol09.DecSeparator = '.';
            this.txtCol09.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol09.Location = new System.Drawing.Point(152, 243);
            this.txtCol09.MaxLength = 20;
            this.txtCol09.Name = "txtCol09";
            this.txtCol09.Size = new System.Drawing.Size(145, 20);
            this.txtCol09.TabIndex = 18;
            this.txtCol09.Text = "9";
            this.txtCol09.UserValues = "";
            // 
            // txtCol08
            // 
            this.txtCol08.Decimals = ((byte)(0));
            this.txtCol08.DecSeparator = '.';
            this.txtCol08.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol08.Location = new System.Drawing.Point(152, 217);
            this.txtCol08.MaxLength = 20;
            this.txtCol08.Name = "txtCol08";
            this.txtCol08.Size = new System.Drawing.Size(145, 20);
            this.txtCol08.TabIndex = 16;
            this.txtCol08.Text = "8";
            this.txtCol08.UserValues = "";
            // 
            // txtCol07
            // 
            this.txtCol07.Decimals = ((byte)(0));
            this.txtCol07.DecSeparator = '.';
            this.txtCol07.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol07.Location = new System.Drawing.Point(152, 191);
            this.txtCol07.MaxLength = 20;
            this.txtCol07.Name = "txtCol07";
            this.txtCol07.Size = new System.Drawing.Size(145, 20);
            this.txtCol07.TabIndex = 14;
            this.txtCol07.Text = "7";
            this.txtCol07.UserValues = "";
            // 
            // txtCol06
            // 
            this.txtCol06.Decimals = ((byte)(0));
            this.txtCol06.DecSeparator = '.';
            this.txtCol06.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol06.Location = new System.Drawing.Point(152, 165);
            this.txtCol06.MaxLength = 20;
            this.txtCol06.Name = "txtCol06";
            this.txtCol06.Size = new System.Drawing.Size(145, 20);
            this.txtCol06.TabIndex = 12;
            this.txtCol06.Text = "6";
            this.txtCol06.UserValues = "";
            // 
            // txtCol05
            // 
            this.txtCol05.Decimals = ((byte)(0));
            this.txtCol05.DecSeparator = '.';
            this.txtCol05.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol05.Location = new System.Drawing.Point(152, 139);
            this.txtCol05.MaxLength = 20;
            this.txtCol05.Name = "txtCol05";
            this.txtCol05.Size = new System.Drawing.Size(145, 20);
            this.txtCol05.TabIndex = 10;
            this.txtCol05.Text = "5";
            this.txtCol05.UserValues = "";
            // 
            // txtCol04
            // 
            this.txtCol04.Decimals = ((byte)(0));
            this.txtCol04.DecSeparator = '.';
            this.txtCol04.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol04.Location = new System.Drawing.Point(152, 113);
            this.txtCol04.MaxLength = 20;
            this.txtCol04.Name = "txtCol04";
            this.txtCol04.Size = new System.Drawing.Size(145, 20);
            this.txtCol04.TabIndex = 8;
            this.txtCol04.Text = "4";
            this.txtCol04.UserValues = "";
            // 
            // txtCol03
            // 
            this.txtCol03.Decimals = ((byte)(0));
            this.txtCol03.DecSeparator = '.';
            this.txtCol03.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol03.Location = new System.Drawing.Point(152, 87);
            this.txtCol03.MaxLength = 20;
            this.txtCol03.Name = "txtCol03";
            this.txtCol03.Size = new System.Drawing.Size(145, 20);
            this.txtCol03.TabIndex = 6;
            this.txtCol03.Text = "3";
            this.txtCol03.UserValues = "";
            // 
            // txtCol02
            // 
            this.txtCol02.Decimals = ((byte)(0));
            this.txtCol02.DecSeparator = '.';
            this.txtCol02.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol02.Location = new System.Drawing.Point(152, 61);
            this.txtCol02.MaxLength = 20;
            this.txtCol02.Name = "txtCol02";
            this.txtCol02.Size = new System.Drawing.Size(145, 20);
            this.txtCol02.TabIndex = 4;
            this.txtCol02.Text = "2";
            this.txtCol02.UserValues = "";
            // 
            // txtCol01
            // 
            this.txtCol01.Decimals = ((byte)(0));
            this.txtCol01.DecSeparator = '.';
            this.txtCol01.Format = TextBoxConFormato.tbFormats.None;
            this.txtCol01.Location = new System.Drawing.Point(152, 35);
            this.txtCol01.MaxLength = 20;
            this.txtCol01.Name = "txtCol01";
            this.txtCol01.Size = new System.Drawing.Size(145, 20);
            this.txtCol01.TabIndex = 2;
            this.txtCol01.Text = "1";
            this.txtCol01.UserValues = "";
            // 
            // lblCol01
            // 
            this.lblCol01.AutoSize = true;
            this.lblCol01.Location = new System.Drawing.Point(20, 38);
            this.lblCol01.Name = "lblCol01";
            this.lblCol01.Size = new System.Drawing.Size(60, 13);
            this.lblCol01.TabIndex = 0;
            this.lblCol01.Text = "Columna 1:";
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdAceptar.Location = new System.Drawing.Point(465, 363);
            this.cmdAceptar.Name = "cmdAceptar";
            this.cmdAceptar.Size = new System.Drawing.Size(83, 33);
            this.cmdAceptar.TabIndex = 2;
            this.cmdAceptar.Text = "Aceptar";
            this.cmdAceptar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdAceptar.UseVisualStyleBackColor = true;
            this.cmdAceptar.Click += new System.EventHandler(this.cmdAceptar_Click);
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(554, 363);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdCancelar_Click);
            // 
            // grpSeccion
            // 
            this.grpSeccion.Controls.Add(this.lblCantCols);
            this.grpSeccion.Controls.Add(this.cboColumnas);
            this.grpSeccion.Controls.Add(this.lblSeccion);
            this.grpSeccion.Controls.Add(this.txtSeccion);
            this.grpSeccion.Location = new System.Drawing.Point(5, 5);
            this.grpSeccion.Name = "grpSeccion";
            this.grpSeccion.Size = new System.Drawing.Size(632, 48);
            this.grpSeccion.TabIndex = 0;
            this.grpSeccion.TabStop = false;
            // 
            // lblCantCols
            // 
            this.lblCantCols.AutoSize = true;
            this.lblCantCols.Location = new System.Drawing.Point(333, 19);
            this.lblCantCols.Name = "lblCantCols";
            this.lblCantCols.Size = new System.Drawing.Size(157, 13);
            this.lblCantCols.TabIndex = 38;
            this.lblCantCols.Text = "Cantidad de Columnas a utilizar:";
            // 
            // cboColumnas
            // 
            this.cboColumnas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboColumnas.FormattingEnabled = true;
            this.cboColumnas.Location = new System.Drawing.Point(496, 16);
            this.cboColumnas.Name = "cboColumnas";
            this.cboColumnas.Size = new System.Drawing.Size(120, 21);
            this.cboColumnas.TabIndex = 37;
            this.cboColumnas.SelectedValueChanged += new System.EventHandler(this.cboColumnas_SelectedValueChanged);
            // 
            // lblSeccion
            // 
            this.lblSeccion.AutoSize = true;
            this.lblSeccion.Location = new System.Drawing.Point(31, 19);
            this.lblSeccion.Name = "lblSeccion";
            this.lblSeccion.Size = new System.Drawing.Size(49, 13);
            this.lblSeccion.TabIndex = 33;
            this.lblSeccion.Text = "Sección:";
            // 
            // txtSeccion
            // 
            this.txtSeccion.Decimals = ((byte)(0));
            this.txtSeccion.DecSeparator = '.';
            this.txtSeccion.Enabled = false;
            this.txtSeccion.Format = TextBoxConFormato.tbFormats.None;
            this.txtSeccion.Location = new System.Drawing.Point(86, 16);
            this.txtSeccion.Name = "txtSeccion";
            this.txtSeccion.Size = new System.Drawing.Size(211, 20);
            this.txtSeccion.TabIndex = 32;
            this.txtSeccion.UserValues = "";
            // 
            // frmSeccionesColumnasNotParc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(643, 402);
            this.ControlBox = false;
            this.Controls.Add(this.grpSeccion);
            this.Controls.Add(this.cmdAceptar);
            this.Controls.Add(this.cmdCancelar);
            this.Controls.Add(this.grpTitulos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSeccionesColumnasNotParc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Títulos de Columnas en Notas Parciales";
            this.Load += new System.EventHandler(this.frmSeccionesColumnasNotParc_Load);
            this.grpTitulos.ResumeLayout(false);
            this.grpTitulos.PerformLayout();
            this.grpSeccion.ResumeLayout(false);
            this.grpSeccion.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpTitulos;
        private TextBoxConFormato.FormattedTextBox txtCol01;
        private System.Windows.Forms.Label lblCol01;
        private System.Windows.Forms.Label lblCol10;
        private System.Windows.Forms.Label lblCol09;
        private System.Windows.Forms.Label lblCol08;
        private System.Windows.Forms.Label lblCol07;
        private System.Windows.Forms.Label lblCol06;
        private System.Windows.Forms.Label lblCol05;
        private System.Windows.Forms.Label lblCol04;
        private System.Windows.Forms.Label lblCol03;
        private System.Windows.Forms.Label lblCol02;
        private TextBoxConFormato.FormattedTextBox txtCol10;
        private TextBoxConFormato.FormattedTextBox txtCol09;
        private TextBoxConFormato.FormattedTextBox txtCol08;
        private TextBoxConFormato.FormattedTextBox txtCol07;
        private TextBoxConFormato.FormattedTextBox txtCol06;
        private TextBoxConFormato.FormattedTextBox txtCol05;
        private TextBoxConFormato.FormattedTextBox txtCol04;
        private TextBoxConFormato.FormattedTextBox txtCol03;
        private TextBoxConFormato.FormattedTextBox txtCol02;
        private System.Windows.Forms.Label lblCol14;
        private System.Windows.Forms.Label lblCol13;
        private System.Windows.Forms.Label lblCol12;
        private TextBoxConFormato.FormattedTextBox txtCol20;
        private TextBoxConFormato.FormattedTextBox txtCol19;
        private TextBoxConFormato.FormattedTextBox txtCol18;
        private TextBoxConFormato.FormattedTextBox txtCol17;
        private TextBoxConFormato.FormattedTextBox txtCol16;
        private TextBoxConFormato.FormattedTextBox txtCol15;
        private TextBoxConFormato.FormattedTextBox txtCol14;
        private TextBoxConFormato.FormattedTextBox txtCol13;
        private TextBoxConFormato.FormattedTextBox txtCol12;
        private TextBoxConFormato.FormattedTextBox txtCol11;
        private System.Windows.Forms.Label lblCol11;
        private System.Windows.Forms.Label lblCol20;
        private System.Windows.Forms.Label lblCol19;
        private System.Windows.Forms.Label lblCol18;
        private System.Windows.Forms.Label lblCol17;
        private System.Windows.Forms.Label lblCol16;
        private System.Windows.Forms.Label lblCol15;
        private System.Windows.Forms.Button cmdAceptar;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.GroupBox grpSeccion;
        private System.Windows.Forms.Label lblSeccion;
        private TextBoxConFormato.FormattedTextBox txtSeccion;
        private TextBoxConFormato.FormattedTextBox txtAbrev05;
        private TextBoxConFormato.FormattedTextBox txtAbrev04;
        private TextBoxConFormato.FormattedTextBox txtAbrev03;
        private TextBoxConFormato.FormattedTextBox txtAbrev02;
        private TextBoxConFormato.FormattedTextBox txtAbrev01;
        private System.Windows.Forms.Label lblAbrev1;
        private System.Windows.Forms.Label lblDescripcion1;
        private System.Windows.Forms.Label lblDescripcion2;
        private TextBoxConFormato.FormattedTextBox txtAbrev20;
        private TextBoxConFormato.FormattedTextBox txtAbrev19;
        private TextBoxConFormato.FormattedTextBox txtAbrev18;
        private TextBoxConFormato.FormattedTextBox txtAbrev17;
        private TextBoxConFormato.FormattedTextBox txtAbrev16;
        private TextBoxConFormato.FormattedTextBox txtAbrev15;
        private TextBoxConFormato.FormattedTextBox txtAbrev14;
        private TextBoxConFormato.FormattedTextBox txtAbrev13;
        private TextBoxConFormato.FormattedTextBox txtAbrev12;
        private TextBoxConFormato.FormattedTextBox txtAbrev11;
        private System.Windows.Forms.Label lblAbrev2;
        private TextBoxConFormato.FormattedTextBox txtAbrev10;
        private TextBoxConFormato.FormattedTextBox txtAbrev09;
        private TextBoxConFormato.FormattedTextBox txtAbrev08;
        private TextBoxConFormato.FormattedTextBox txtAbrev07;
        private TextBoxConFormato.FormattedTextBox txtAbrev06;
        private System.Windows.Forms.Label lblCantCols;
        private FuncionesComunes.Combo cboColumnas;
    }
}
