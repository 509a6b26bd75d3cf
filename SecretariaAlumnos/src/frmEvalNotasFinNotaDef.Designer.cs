namespace Secretaría_Alumnos {
    partial class frmEvalNotasFinNotaDef {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.colCondicion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpPerOrig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerOrig)).BeginInit();
            this.grpPerDest.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdSalir
            // 
            this.cmdSalir.Location = new System.Drawing.Point(512, 378);
            // 
            // cmdAceptar
            // 
            this.cmdAceptar.Location = new System.Drawing.Point(424, 378);
            // 
            // grpPerOrig
            // 
            this.grpPerOrig.Size = new System.Drawing.Size(331, 251);
            this.grpPerOrig.Text = "Períodos que definen la Nota (en orden)";
            // 
            // grdPerOrig
            // 
            this.grdPerOrig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCondicion});
            this.grdPerOrig.Size = new System.Drawing.Size(311, 211);
            // 
            // colCondicion
            // 
            this.colCondicion.HeaderText = "Condición";
            this.colCondicion.Name = "colCondicion";
            this.colCondicion.ReadOnly = true;
            this.colCondicion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCondicion.Width = 80;
            // 
            // grpPerDest
            // 
            this.grpPerDest.Location = new System.Drawing.Point(343, 121);
            this.grpPerDest.Text = "Período de Nota Definitiva";
            // 
            // frmEvalNotasFinNotaDef
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 416);
            this.Name = "frmEvalNotasFinNotaDef";
            this.Text = "Pasaje a Nota Definitiva";
            this.grpPerOrig.ResumeLayout(false);
            this.grpPerOrig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPerOrig)).EndInit();
            this.grpPerDest.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colCondicion;
    }
}
