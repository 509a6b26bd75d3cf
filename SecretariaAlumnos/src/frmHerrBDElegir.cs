// *************************************************
// FrmHerrBDElegir: Herramientas/ Elegir Base
// *************************************************

namespace Secretaría_Alumnos
{
    using System;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Elección de la base de datos actual.
    /// </summary>
    public class frmHerrBDElegir : Form
    {
        #region [Controles]
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpUsuarios;
        private System.Windows.Forms.DataGridView grdBases;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNom;
        private System.Windows.Forms.Button cmdCancelar;
        private System.Windows.Forms.Button cmdElegir;
        #endregion

        #region [Métodos]
        /// <summary>
        /// Constructor.
        /// </summary>
        public frmHerrBDElegir()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpUsuarios = new System.Windows.Forms.GroupBox();
            this.grdBases = new System.Windows.Forms.DataGridView();
            this.colCod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmdCancelar = new System.Windows.Forms.Button();
            this.cmdElegir = new System.Windows.Forms.Button();
            this.grpUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBases)).BeginInit();
            this.SuspendLayout();
            // 
            // grpUsuarios
            // 
            this.grpUsuarios.Controls.Add(this.grdBases);
            this.grpUsuarios.Location = new System.Drawing.Point(5, 5);
            this.grpUsuarios.Name = "grpUsuarios";
            this.grpUsuarios.Size = new System.Drawing.Size(618, 257);
            this.grpUsuarios.TabIndex = 1;
            this.grpUsuarios.TabStop = false;
            // 
            // grdBases
            // 
            this.grdBases.AllowUserToAddRows = false;
            this.grdBases.AllowUserToDeleteRows = false;
            this.grdBases.AllowUserToResizeRows = false;
            this.grdBases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdBases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCod,
            this.colDesc,
            this.colNom});
            this.grdBases.Location = new System.Drawing.Point(6, 12);
            this.grdBases.MultiSelect = false;
            this.grdBases.Name = "grdBases";
            this.grdBases.ReadOnly = true;
            this.grdBases.RowHeadersVisible = false;
            this.grdBases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdBases.Size = new System.Drawing.Size(606, 239);
            this.grdBases.TabIndex = 1;
            // 
            // colCod
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colCod.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCod.HeaderText = "Nombre";
            this.colCod.Name = "colCod";
            this.colCod.ReadOnly = true;
            this.colCod.Width = 180;
            // 
            // colDesc
            // 
            this.colDesc.HeaderText = "Servidor";
            this.colDesc.Name = "colDesc";
            this.colDesc.ReadOnly = true;
            this.colDesc.Width = 180;
            // 
            // colNom
            // 
            this.colNom.HeaderText = "Descripción";
            this.colNom.Name = "colNom";
            this.colNom.ReadOnly = true;
            this.colNom.Width = 220;
            // 
            // cmdCancelar
            // 
            this.cmdCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancelar.Image = global::Secretaría_Alumnos.Properties.Resources.cancel_24;
            this.cmdCancelar.Location = new System.Drawing.Point(540, 268);
            this.cmdCancelar.Name = "cmdCancelar";
            this.cmdCancelar.Size = new System.Drawing.Size(83, 33);
            this.cmdCancelar.TabIndex = 3;
            this.cmdCancelar.Text = "Cancelar";
            this.cmdCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdCancelar.UseVisualStyleBackColor = true;
            this.cmdCancelar.Click += new System.EventHandler(this.cmdSalir_Click);
            // 
            // cmdElegir
            // 
            this.cmdElegir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdElegir.Image = global::Secretaría_Alumnos.Properties.Resources.ok_24;
            this.cmdElegir.Location = new System.Drawing.Point(452, 269);
            this.cmdElegir.Name = "cmdElegir";
            this.cmdElegir.Size = new System.Drawing.Size(82, 32);
            this.cmdElegir.TabIndex = 2;
            this.cmdElegir.Text = "Elegir";
            this.cmdElegir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cmdElegir.UseVisualStyleBackColor = true;
            this.cmdElegir.Click += new System.EventHandler(this.cmdElegir_Click);
            // 
            // frmHerrBDElegir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancelar;
            this.ClientSize = new System.Drawing.Size(626, 305);
            this.ControlBox = false;
            this.Controls.Add(this.cmdElegir);
            this.Controls.Add(this.grpUsuarios);
            this.Controls.Add(this.cmdCancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHerrBDElegir";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar la Base de Datos de Origen";
            this.Load += new System.EventHandler(this.frmHerrBDElegir_Load);
            this.grpUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBases)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Inicializa los datos.
        /// </summary>
        /// <param name="sender">Objeto que envía el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void frmHerrBDElegir_Load(object sender, EventArgs e)
        {
            // Both values are cleared on every load, so closing with Cancel leaves them empty and
            // only a successful choice in cmdElegir_Click sets them.
            Init.ultBaseDatos = string.Empty;
            Init.ultServerDatos = string.Empty;

            this.CargarBases();
        }

        /// <summary>
        /// Cierra la pantalla.
        /// </summary>
        /// <param name="sender">Objeto que envía el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void cmdSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Elige el registro de la grilla.
        /// </summary>
        /// <param name="sender">Objeto que envía el evento.</param>
        /// <param name="e">Parámetros del evento.</param>
        private void cmdElegir_Click(object sender, EventArgs e)
        {
            // MultiSelect is false and selection is by full row, so at most one row can be
            // selected and index 0 is that row.
            if (this.grdBases.SelectedRows.Count > 0)
            {
                // Cell 0 holds bas_nombre and cell 1 holds bas_servidor, because the grid's
                // columns follow the SELECT column order in CargarBases.
                Init.ultBaseDatos = Convert.ToString(this.grdBases.SelectedRows[0].Cells[0].Value.ToString());
                Init.ultServerDatos = Convert.ToString(this.grdBases.SelectedRows[0].Cells[1].Value.ToString());
                this.Close();
            }
            else
            {
                // With no selection the form stays open and both values stay empty.
                MessageBox.Show("Debe seleccionar un registro de la grilla.", "INFORMACIÓN",MessageBoxButtons.OK,MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Carga las bases del sistema.
        /// </summary>
        private void CargarBases()
        {
            StringBuilder sSql = new StringBuilder();
            // The trailing space keeps the appended ORDER BY clause separate from the table name.
            // The three columns map in order to the Nombre, Servidor and Descripción grid columns.
            sSql.Append("SELECT bas_nombre, bas_servidor, bas_descripcion FROM base ");
            sSql.Append("ORDER BY bas_nombre, bas_servidor ");

            // Existing rows are cleared first so a reload does not duplicate entries; the grid and
            // the query text are then handed to Init.bd.consultarMan.
            this.grdBases.Rows.Clear();

            Init.bd.consultarMan(ref this.grdBases, sSql.ToString());

        }

        #endregion

    }
}
