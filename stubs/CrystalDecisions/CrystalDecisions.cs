// STAND-IN for the Crystal Reports engine and viewer (CrystalDecisions.*), a report renderer that
// can't be had here. It keeps only what the program calls: ReportDocument.Load / SetParameterValue /
// ExportToDisk / Close / Dispose and the viewer control. It lays out no .rpt design: an export or
// a view lists the report file and each parameter it was given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Only PDF is defined in this stub, whereas the real enum offers many more export formats.
    /// </summary>
    public enum ExportFormatType { PortableDocFormat }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class LoadSaveReportException : Exception
    {
        public LoadSaveReportException(string message) : base(message) { }
    }

    public class ReportDocument : IDisposable
    {
        private readonly List<KeyValuePair<string, object>> parametros = new List<KeyValuePair<string, object>>();

        public string FileName { get; private set; }

        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new LoadSaveReportException("Invalid report file path: " + filename);
            FileName = filename;
        }

        public void SetParameterValue(string name, object val)
        {
            if (FileName == null)
                throw new LoadSaveReportException("Load report failed.");
            parametros.RemoveAll(p => p.Key == name);
            parametros.Add(new KeyValuePair<string, object>(name, val));
        }

        /// <summary>The report file and its parameters, one per line.</summary>
        public string[] Contenido()
        {
            List<string> lineas = new List<string>();
            lineas.Add("Reporte: " + Path.GetFileName(FileName));
            foreach (KeyValuePair<string, object> p in parametros)
                lineas.Add(p.Key + " = " + Convert.ToString(p.Value));
            return lineas.ToArray();
        }

        /// <summary>Writes a one-page PDF holding the report's listing.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            if (FileName == null)
                throw new LoadSaveReportException("Load report failed.");
            StringBuilder texto = new StringBuilder("BT /F1 10 Tf 40 800 Td 14 TL\n");
            foreach (string linea in Contenido())
                texto.Append("(" + linea.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n");
            texto.Append("ET");
            Encoding latin = Encoding.GetEncoding("ISO-8859-1");
            string[] objetos = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + latin.GetByteCount(texto.ToString()) + " >>\nstream\n" + texto + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> posiciones = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posiciones.Add(latin.GetByteCount(pdf.ToString()));
                pdf.Append((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            int xref = latin.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 " + (objetos.Length + 1) + "\n0000000000 65535 f \n");
            foreach (int pos in posiciones)
                pdf.Append(pos.ToString("0000000000") + " 00000 n \n");
            pdf.Append("trailer\n<< /Size " + (objetos.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            File.WriteAllBytes(fileName, latin.GetBytes(pdf.ToString()));
        }

        public void Close()
        {
            FileName = null;
            parametros.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows the listing of the ReportDocument given as ReportSource.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly TextBox txtContenido = new TextBox();
        private object reportSource;

        public CrystalReportViewer()
        {
            txtContenido.Multiline = true;
            txtContenido.ReadOnly = true;
            txtContenido.ScrollBars = ScrollBars.Both;
            txtContenido.Dock = DockStyle.Fill;
            Controls.Add(txtContenido);
        }

        public object ReportSource
        {
            get { return reportSource; }
            // Only a ReportDocument shows anything in this stub: any other value, including a
            // report file path that the real viewer would open, leaves the box empty.
            set
            {
                reportSource = value;
                CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = value as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                txtContenido.Lines = rpt == null ? new string[0] : rpt.Contenido();
            }
        }
    }
}
