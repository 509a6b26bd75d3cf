/*
 * Shows the transactions recorded for the current machine in a read-only grid, and can print them
 * as a Crystal report. When the form loads, it reads the rows from the comodin table, keeping only
 * those whose TERMINAL matches this machine's name. The Print button is enabled only when that
 * query returned rows. The report gets the same machine name as its "terminal" parameter.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using CrystalDecisions.CrystalReports.Engine;
using MySql.Data.MySqlClient;
using FuncionesComunes;
using System.Drawing.Drawing2D;

namespace Secretaría_Alumnos
{
   public class frmHerrRegistroTransaccionesVista : FrmBase
   {
      private System.ComponentModel.IContainer components = null;
      private Button cmdSalir;
      private Button cmdImprimir;
      private GroupBox grpCursos;
      private DataGridView grdRegistro;
      private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
      private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
      private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
      private DataGridViewTextBoxColumn colOrd;

      public frmHerrRegistroTransaccionesVista()
      {
         InitializeComponent();
      }

      private void frmHerrRegistroTransaccionesVista_Load(object sender, EventArgs e)
      {
         CargarDetalleRegistroTransacciones();
      }

      private void cmdSalir_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void cmdImprimir_Click(object sender, EventArgs e)
      {
         string strRpt = "RegistroAcciones.rpt";
         ReportDocument myReportDocument = new ReportDocument();
         //Leo el informe
         string rutaReporte = traerRutaReporte(strRpt);
         myReportDocument.Load(rutaReporte);
         // Passing the same machine name the grid filters on makes the printout cover the same
         // terminal as the list on screen.
         myReportDocument.SetParameterValue("terminal", System.Environment.MachineName);
         //Mostrar el informe
         frmReporte Rep = new frmReporte(myReportDocument, "Registro de Transacciones");
         Rep.ShowDialog(this);
         // ShowDialog blocks until the preview closes, so disposing here releases it right after
         // use.
         Rep.Dispose();
      }

      private void CargarDetalleRegistroTransacciones()
      {
         string strSQL;
         string terminal = System.Environment.MachineName;

         // FECHA is text in dd/mm/yyyy form. The ORDER BY uses the raw campo25, so rows sort by
         // date (02/01 after 31/12 of the previous year), not as strings.
         strSQL = "SELECT DATE_FORMAT(campo25, '%d/%m/%Y') AS FECHA, CAMPO2, CAMPO21, CAMPO1 FROM comodin ";
         strSQL += "WHERE TERMINAL = " + SqlStr(terminal) + " ORDER BY CAMPO25, CAMPO2 ";

         // Clearing first keeps old rows from staying in the grid if the list is loaded again.
         this.grdRegistro.Rows.Clear();
         // The SELECT returns four columns, the same number as the grid has.
         Init.bd.consultar(ref this.grdRegistro, strSQL);

         // With no rows there is nothing to print, so the button is turned off.
         if (grdRegistro.Rows.Count == 0)
            this.cmdImprimir.Enabled = false;
         else
            this.cmdImprimir.Enabled = true;
      }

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
         DataGridViewCellStyle estiloFecha = new DataGridViewCellStyle();
         DataGridViewCellStyle estiloHora = new DataGridViewCellStyle();
         DataGridViewCellStyle estiloAccion = new DataGridViewCellStyle();
         this.cmdSalir = new Button();
         this.cmdImprimir = new Button();
         this.grpCursos = new GroupBox();
         this.grdRegistro = new DataGridView();
         this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
         this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
         this.colOrd = new DataGridViewTextBoxColumn();
         this.grpCursos.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.grdRegistro)).BeginInit();
         this.SuspendLayout();
         // 
         // cmdSalir
         // 
         this.cmdSalir.DialogResult = DialogResult.Cancel;
         this.cmdSalir.Image = Secretaría_Alumnos.Properties.Resources.cancel_24;
         this.cmdSalir.Location = new Point(500, 381);
         this.cmdSalir.Name = "cmdSalir";
         this.cmdSalir.Size = new Size(82, 32);
         this.cmdSalir.TabIndex = 6;
         this.cmdSalir.Text = "Salir";
         this.cmdSalir.TextImageRelation = TextImageRelation.ImageBeforeText;
         this.cmdSalir.UseVisualStyleBackColor = true;
         this.cmdSalir.Click += new EventHandler(this.cmdSalir_Click);
         // 
         // cmdImprimir
         // 
         this.cmdImprimir.Image = Secretaría_Alumnos.Properties.Resources.printer_24;
         this.cmdImprimir.Location = new Point(412, 381);
         this.cmdImprimir.Name = "cmdImprimir";
         this.cmdImprimir.Size = new Size(82, 32);
         this.cmdImprimir.TabIndex = 5;
         this.cmdImprimir.Text = "Imprimir";
         this.cmdImprimir.TextImageRelation = TextImageRelation.ImageBeforeText;
         this.cmdImprimir.UseVisualStyleBackColor = true;
         this.cmdImprimir.Click += new EventHandler(this.cmdImprimir_Click);
         // 
         // grpCursos
         // 
         this.grpCursos.Controls.Add(this.grdRegistro);
         this.grpCursos.Location = new Point(5, 2);
         this.grpCursos.Name = "grpCursos";
         this.grpCursos.Size = new Size(577, 373);
         this.grpCursos.TabIndex = 7;
         this.grpCursos.TabStop = false;
         // 
         // grdRegistro
         // 
         this.grdRegistro.AllowUserToAddRows = false;
         this.grdRegistro.AllowUserToDeleteRows = false;
         this.grdRegistro.AllowUserToResizeRows = false;
         this.grdRegistro.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.grdRegistro.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.colOrd});
         this.grdRegistro.Location = new Point(6, 16);
         this.grdRegistro.MultiSelect = false;
         this.grdRegistro.Name = "grdRegistro";
         this.grdRegistro.ReadOnly = true;
         this.grdRegistro.RowHeadersVisible = false;
         this.grdRegistro.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         this.grdRegistro.Size = new Size(565, 350);
         this.grdRegistro.TabIndex = 0;
         // 
         // dataGridViewTextBoxColumn1
         // 
         estiloFecha.Alignment = DataGridViewContentAlignment.MiddleCenter;
         this.dataGridViewTextBoxColumn1.DefaultCellStyle = estiloFecha;
         this.dataGridViewTextBoxColumn1.HeaderText = "Fecha";
         this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
         this.dataGridViewTextBoxColumn1.ReadOnly = true;
         this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.True;
         this.dataGridViewTextBoxColumn1.Width = 75;
         // 
         // dataGridViewTextBoxColumn2
         // 
         estiloHora.Alignment = DataGridViewContentAlignment.MiddleCenter;
         this.dataGridViewTextBoxColumn2.DefaultCellStyle = estiloHora;
         this.dataGridViewTextBoxColumn2.HeaderText = "Hora";
         this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
         this.dataGridViewTextBoxColumn2.ReadOnly = true;
         this.dataGridViewTextBoxColumn2.Width = 60;
         // 
         // dataGridViewTextBoxColumn3
         // 
         estiloAccion.Alignment = DataGridViewContentAlignment.MiddleLeft;
         this.dataGridViewTextBoxColumn3.DefaultCellStyle = estiloAccion;
         this.dataGridViewTextBoxColumn3.HeaderText = "Acción realizada";
         this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
         this.dataGridViewTextBoxColumn3.ReadOnly = true;
         this.dataGridViewTextBoxColumn3.Width = 325;
         // 
         // colOrd
         // 
         this.colOrd.HeaderText = "Usuario";
         this.colOrd.Name = "colOrd";
         this.colOrd.ReadOnly = true;
         this.colOrd.Width = 82;
         // 
         // frmHerrRegistroTransaccionesVista
         // 
         this.AutoScaleDimensions = new SizeF(6F, 13F);
         this.AutoScaleMode = AutoScaleMode.Font;
         this.CancelButton = this.cmdSalir;
         this.ClientSize = new Size(587, 418);
         this.ControlBox = false;
         this.Controls.Add(this.grpCursos);
         this.Controls.Add(this.cmdSalir);
         this.Controls.Add(this.cmdImprimir);
         this.FormBorderStyle = FormBorderStyle.FixedSingle;
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "frmHerrRegistroTransaccionesVista";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "Registro de Transacciones";
         this.Load += new EventHandler(this.frmHerrRegistroTransaccionesVista_Load);
         this.grpCursos.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.grdRegistro)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
