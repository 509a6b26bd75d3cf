namespace Secretaría_Alumnos {
    partial class frmEvalNotasFinPromedio {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.grpPerOrig.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPerOrig
            // 
            this.grpPerOrig.Text = "Período/s a Promediar";
            // 
            // frmEvalNotasFinPromedio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(520, 416);
            this.Name = "frmEvalNotasFinPromedio";
            this.Text = "Promedios de Notas Finales";
            this.grpPerOrig.ResumeLayout(false);
            this.grpPerOrig.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
