namespace Secretaría_Alumnos
{
    partial class frmDocentesElegir
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdElegir = new System.Windows.Forms.Button();
            this.grpLegajos = new System.Windows.Forms.GroupBox();
            this.grdLegajos = new System.Windows.Forms.DataGridView();
            this.colLeg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.egr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.cboNombre = new FuncionesComunes.Combo();
            this.cboLegajo = new FuncionesComunes.Combo();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.grpLegajos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLegajos)).BeginInit();
            this.grpFiltros.SuspendLayout();
            this.SuspendLayout();

            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point( 401, 472 );
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size( 82, 32 );
            this.cmdSalir.TabIndex = 5;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler( this.cmdSalir_Click );

            this.cmdElegir.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdElegir.Location = new System.Drawing.Point( 313, 472 );
            this.cmdElegir.Name = "cmdElegir";
            this.cmdElegir.Size = new System.Drawing.Size( 82, 32 );
            this.cmdElegir.TabIndex = 4;
            this.cmdElegir.Text = "Elegir";
            this.cmdElegir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdElegir.UseVisualStyleBackColor = true;
            this.cmdElegir.Click += new System.EventHandler( this.cmdElegir_Click );

            this.grpLegajos.Controls.Add( this.grdLegajos );
            this.grpLegajos.Location = new System.Drawing.Point( 5, 91 );
            this.grpLegajos.Name = "grpLegajos";
            this.grpLegajos.Size = new System.Drawing.Size( 478, 375 );
            this.grpLegajos.TabIndex = 2;
            this.grpLegajos.TabStop = false;
            this.grpLegajos.Text = "Legajos";

            this.grdLegajos.AllowUserToAddRows = false;
            this.grdLegajos.AllowUserToDeleteRows = false;
            this.grdLegajos.AllowUserToResizeRows = false;
            this.grdLegajos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLegajos.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colLeg,
            this.colNombre,
            this.egr} );
            this.grdLegajos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdLegajos.Location = new System.Drawing.Point( 6, 19 );
            this.grdLegajos.MultiSelect = false;
            this.grdLegajos.Name = "grdLegajos";
            this.grdLegajos.ReadOnly = true;
            this.grdLegajos.RowHeadersVisible = false;
            this.grdLegajos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLegajos.Size = new System.Drawing.Size( 466, 350 );
            this.grdLegajos.StandardTab = true;
            this.grdLegajos.TabIndex = 0;
            this.grdLegajos.DoubleClick += new System.EventHandler( this.grdLegajos_DoubleClick );
            this.grdLegajos.KeyDown += new System.Windows.Forms.KeyEventHandler( this.grdLegajos_KeyDown );

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colLeg.DefaultCellStyle = dataGridViewCellStyle1;
            this.colLeg.HeaderText = "Legajo";
            this.colLeg.Name = "colLeg";
            this.colLeg.ReadOnly = true;
            this.colLeg.Width = 80;

            this.colNombre.HeaderText = "Apellido y Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Width = 365;
            
            this.egr.HeaderText = "colEgrOrd";
            this.egr.Name = "egr";
            this.egr.ReadOnly = true;
            this.egr.Visible = false;


            this.grpFiltros.Controls.Add( this.cboNombre );
            this.grpFiltros.Controls.Add( this.cboLegajo );
            this.grpFiltros.Controls.Add( this.lblNombre );
            this.grpFiltros.Controls.Add( this.lblLegajo );
            this.grpFiltros.Location = new System.Drawing.Point( 5, 5 );
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size( 478, 80 );
            this.grpFiltros.TabIndex = 1;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Filtros";

            this.cboNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNombre.FormattingEnabled = true;
            this.cboNombre.Location = new System.Drawing.Point( 82, 45 );
            this.cboNombre.Name = "cboNombre";
            this.cboNombre.Size = new System.Drawing.Size( 358, 21 );
            this.cboNombre.TabIndex = 2;
            this.cboNombre.Enter += new System.EventHandler( this.cboNombre_Enter );
            this.cboNombre.SelectedValueChanged += new System.EventHandler( this.cboNombre_SelectedValueChanged );
            this.cboNombre.KeyDown += new System.Windows.Forms.KeyEventHandler( this.cboNombre_KeyDown );

            this.cboLegajo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLegajo.FormattingEnabled = true;
            this.cboLegajo.Location = new System.Drawing.Point( 82, 18 );
            this.cboLegajo.Name = "cboLegajo";
            this.cboLegajo.Size = new System.Drawing.Size( 109, 21 );
            this.cboLegajo.TabIndex = 1;
            this.cboLegajo.Enter += new System.EventHandler( this.cboLegajo_Enter );
            this.cboLegajo.SelectedValueChanged += new System.EventHandler( this.cboLegajo_SelectedValueChanged );
            this.cboLegajo.KeyDown += new System.Windows.Forms.KeyEventHandler( this.cboLegajo_KeyDown );

            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point( 29, 48 );
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size( 47, 13 );
            this.lblNombre.TabIndex = 16;
            this.lblNombre.Text = "Nombre:";

            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point( 34, 21 );
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size( 42, 13 );
            this.lblLegajo.TabIndex = 15;
            this.lblLegajo.Text = "Legajo:";

            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size( 485, 506 );
            this.ControlBox = false;
            this.Controls.Add( this.cmdSalir );
            this.Controls.Add( this.cmdElegir );
            this.Controls.Add( this.grpLegajos );
            this.Controls.Add( this.grpFiltros );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDocentesElegir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elegir Docente";
            this.Load += new System.EventHandler( this.frmDocentesElegir_Load );
            this.grpLegajos.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(this.grdLegajos)).EndInit();
            this.grpFiltros.ResumeLayout( false );
            this.grpFiltros.PerformLayout();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.Button cmdSalir;
        private System.Windows.Forms.Button cmdElegir;
        private System.Windows.Forms.GroupBox grpLegajos;
        private System.Windows.Forms.DataGridView grdLegajos;
        private System.Windows.Forms.GroupBox grpFiltros;
        private FuncionesComunes.Combo cboNombre;
        private FuncionesComunes.Combo cboLegajo;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblLegajo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeg;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn egr;
    }
}
