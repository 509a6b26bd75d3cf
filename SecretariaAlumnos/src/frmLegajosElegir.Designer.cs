using System.ComponentModel;
using System.Windows.Forms;


namespace Secretaría_Alumnos {
    partial class frmLegajosElegir {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpFiltros = new System.Windows.Forms.GroupBox();
            this.cboNombre = new FuncionesComunes.Combo();
            this.cboLegajo = new FuncionesComunes.Combo();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblLegajo = new System.Windows.Forms.Label();
            this.grpLegajos = new System.Windows.Forms.GroupBox();
            this.grdLegajos = new System.Windows.Forms.DataGridView();
            this.colLeg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEgr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.egr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdSalir = new System.Windows.Forms.Button();
            this.cmdElegir = new System.Windows.Forms.Button();
            this.grpFiltros.SuspendLayout();
            this.grpLegajos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLegajos)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFiltros
            // 
            this.grpFiltros.Controls.Add(this.cboNombre);
            this.grpFiltros.Controls.Add(this.cboLegajo);
            this.grpFiltros.Controls.Add(this.lblNombre);
            this.grpFiltros.Controls.Add(this.lblLegajo);
            this.grpFiltros.Location = new System.Drawing.Point(5, 5);
            this.grpFiltros.Name = "grpFiltros";
            this.grpFiltros.Size = new System.Drawing.Size(601, 80);
            this.grpFiltros.TabIndex = 0;
            this.grpFiltros.TabStop = false;
            this.grpFiltros.Text = "Filtros";
            // 
            // cboNombre
            // 
            this.cboNombre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboNombre.FormattingEnabled = true;
            this.cboNombre.Location = new System.Drawing.Point(164, 45);
            this.cboNombre.Name = "cboNombre";
            this.cboNombre.Size = new System.Drawing.Size(358, 21);
            this.cboNombre.TabIndex = 1;
            this.cboNombre.Enter += new System.EventHandler(this.cboNombre_Enter);
            this.cboNombre.SelectedValueChanged += new System.EventHandler(this.cboNombre_SelectedValueChanged);
            this.cboNombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboNombre_KeyDown);
            // 
            // cboLegajo
            // 
            this.cboLegajo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cboLegajo.FormattingEnabled = true;
            this.cboLegajo.Location = new System.Drawing.Point(164, 18);
            this.cboLegajo.Name = "cboLegajo";
            this.cboLegajo.Size = new System.Drawing.Size(109, 21);
            this.cboLegajo.TabIndex = 17;
            this.cboLegajo.Enter += new System.EventHandler(this.cboLegajo_Enter);
            this.cboLegajo.SelectedValueChanged += new System.EventHandler(this.cboLegajo_SelectedValueChanged);
            this.cboLegajo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboLegajo_KeyDown);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(111, 48);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(47, 13);
            this.lblNombre.TabIndex = 16;
            this.lblNombre.Text = "Nombre:";
            // 
            // lblLegajo
            // 
            this.lblLegajo.AutoSize = true;
            this.lblLegajo.Location = new System.Drawing.Point(116, 21);
            this.lblLegajo.Name = "lblLegajo";
            this.lblLegajo.Size = new System.Drawing.Size(42, 13);
            this.lblLegajo.TabIndex = 15;
            this.lblLegajo.Text = "Legajo:";
            // 
            // grpLegajos
            // 
            this.grpLegajos.Controls.Add(this.grdLegajos);
            this.grpLegajos.Location = new System.Drawing.Point(5, 91);
            this.grpLegajos.Name = "grpLegajos";
            this.grpLegajos.Size = new System.Drawing.Size(601, 375);
            this.grpLegajos.TabIndex = 4;
            this.grpLegajos.TabStop = false;
            this.grpLegajos.Text = "Legajos";
            // 
            // grdLegajos
            // 
            this.grdLegajos.AllowUserToAddRows = false;
            this.grdLegajos.AllowUserToDeleteRows = false;
            this.grdLegajos.AllowUserToResizeRows = false;
            this.grdLegajos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLegajos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLeg,
            this.colNombre,
            this.colCurso,
            this.colEgr,
            this.egr});
            this.grdLegajos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdLegajos.Location = new System.Drawing.Point(6, 19);
            this.grdLegajos.MultiSelect = false;
            this.grdLegajos.Name = "grdLegajos";
            this.grdLegajos.ReadOnly = true;
            this.grdLegajos.RowHeadersVisible = false;
            this.grdLegajos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLegajos.Size = new System.Drawing.Size(589, 350);
            this.grdLegajos.StandardTab = true;
            this.grdLegajos.TabIndex = 0;
            this.grdLegajos.DoubleClick += new System.EventHandler(this.grdLegajos_DoubleClick);
            this.grdLegajos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdLegajos_KeyDown);
            // 
            // colLeg
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colLeg.DefaultCellStyle = dataGridViewCellStyle1;
            this.colLeg.HeaderText = "Legajo";
            this.colLeg.Name = "colLeg";
            this.colLeg.ReadOnly = true;
            this.colLeg.Width = 80;
            // 
            // colNombre
            // 
            this.colNombre.HeaderText = "Apellido y Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.ReadOnly = true;
            this.colNombre.Width = 365;
            // 
            // colCurso
            // 
            this.colCurso.HeaderText = "Curso";
            this.colCurso.Name = "colCurso";
            this.colCurso.ReadOnly = true;
            this.colCurso.Width = 50;
            // 
            // colEgr
            // 
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.colEgr.DefaultCellStyle = dataGridViewCellStyle2;
            this.colEgr.HeaderText = "Egreso";
            this.colEgr.Name = "colEgr";
            this.colEgr.ReadOnly = true;
            this.colEgr.Width = 73;
            // 
            // egr
            // 
            this.egr.HeaderText = "colEgrOrd";
            this.egr.Name = "egr";
            this.egr.ReadOnly = true;
            this.egr.Visible = false;
            // 
            // cmdSalir
            // 
            this.cmdSalir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdSalir.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdSalir.Location = new System.Drawing.Point(524, 472);
            this.cmdSalir.Name = "cmdSalir";
            this.cmdSalir.Size = new System.Drawing.Size(82, 32);
            this.cmdSalir.TabIndex = 21;
            this.cmdSalir.Text = "Salir";
            this.cmdSalir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdSalir.UseVisualStyleBackColor = true;
            this.cmdSalir.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdElegir
            // 
            this.cmdElegir.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdElegir.Location = new System.Drawing.Point(436, 472);
            this.cmdElegir.Name = "cmdElegir";
            this.cmdElegir.Size = new System.Drawing.Size(82, 32);
            this.cmdElegir.TabIndex = 20;
            this.cmdElegir.Text = "Elegir";
            this.cmdElegir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdElegir.UseVisualStyleBackColor = true;
            this.cmdElegir.Click += new System.EventHandler(this.cmdElegir_Click);
            // 
            // frmLegajosElegir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdSalir;
            this.ClientSize = new System.Drawing.Size(611, 509);
            this.ControlBox = false;
            this.Controls.Add(this.cmdSalir);
            this.Controls.Add(this.cmdElegir);
            this.Controls.Add(this.grpLegajos);
            this.Controls.Add(this.grpFiltros);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLegajosElegir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Elegir Legajo";
            this.Load += new System.EventHandler(this.frmLegajosElegir_Load);
            this.grpFiltros.ResumeLayout(false);
            this.grpFiltros.PerformLayout();
            this.grpLegajos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLegajos)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox grpFiltros;
        private GroupBox grpLegajos;
        private DataGridView grdLegajos;
        private Label lblNombre;
        private Label lblLegajo;
        private Button cmdSalir;
        private Button cmdElegir;
        private FuncionesComunes.Combo cboNombre;
        private FuncionesComunes.Combo cboLegajo;
        private DataGridViewTextBoxColumn colLeg;
        private DataGridViewTextBoxColumn colNombre;
        private DataGridViewTextBoxColumn colCurso;
        private DataGridViewTextBoxColumn colEgr;
        private DataGridViewTextBoxColumn egr;
    }
}
