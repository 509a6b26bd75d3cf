using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos;
using Xunit;

// Init.bd is one static connection set shared by every form: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// Connects Init.bd from Config.xml as Init_Load does, and logs in as admin: the tests begin
    /// behind the licence, expiry and terminal checks.
    /// </summary>
    public static class Soporte
    {
        /// <summary>The message boxes shown while connecting (the schema upgrades run then).</summary>
        public static List<string> MensajesConexion;

        public static void Conectar()
        {
            if (Init.bd.dbDat.State == ConnectionState.Open)
                return;
            using (Dialogos d = new Dialogos())
            {
                MensajesConexion = d.Mensajes;
                Assert.True(Init.bd.ValidarArchivoConfiguracion());
                Assert.True(Init.bd.ConectarManagerXML());
                Assert.True(Init.bd.ConectarDatosXML());
            }
            Init.glbUsuCod = "admin";
            Init.glbUsuarioValidado = true;
        }

        /// <summary>The repository's root.</summary>
        public static readonly string Raiz = RaizDe();

        private static string RaizDe([CallerFilePath] string archivo = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(archivo), "..", ".."));
        }

        private static bool preparado;

        /// <summary>
        /// Prepares this process's working folder for the code's C:\MySQL\ paths and starts the local
        /// servers (stubs/externos/preparar.sh, as iniciar.sh does).
        /// </summary>
        public static void PrepararExternos()
        {
            if (preparado)
                return;
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + Raiz + "/stubs/externos/preparar.sh\" \"" + Environment.CurrentDirectory + "\"")
                { UseShellExecute = false, RedirectStandardError = true });
            string error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, error);
            preparado = true;
        }

        /// <summary>Runs a statement on the records database, with @p0, @p1... as its values.</summary>
        public static int Ejecutar(string sql, params object[] valores)
        {
            return Comando(Init.bd.dbDat4, sql, valores).ExecuteNonQuery();
        }

        /// <summary>The first column of the first row, or null.</summary>
        public static object Valor(string sql, params object[] valores)
        {
            object v = Comando(Init.bd.dbDat4, sql, valores).ExecuteScalar();
            return v == DBNull.Value ? null : v;
        }

        public static object ValorMan(string sql, params object[] valores)
        {
            object v = Comando(Init.bd.dbMan, sql, valores).ExecuteScalar();
            return v == DBNull.Value ? null : v;
        }

        private static MySqlCommand Comando(MySqlConnection conexion, string sql, object[] valores)
        {
            MySqlCommand comando = new MySqlCommand(sql, conexion);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            return comando;
        }

        /// <summary>
        /// Shows the form modally as the program does; pasos runs on it and on every modal form it
        /// opens, which are then closed (unless cerrar is false). Message boxes are answered from
        /// respuestas, then Yes or OK.
        /// </summary>
        public static Dialogos Mostrar(Form form, Action<Form> pasos, bool cerrar = true, params DialogResult[] respuestas)
        {
            Exception error = null;
            Dialogos d = new Dialogos(f =>
            {
                try { pasos(f); }
                catch (Exception ex) { if (error == null) error = ex; }
                if (cerrar || error != null)
                    f.Close();
            });
            foreach (DialogResult r in respuestas)
                d.Respuestas.Enqueue(r);
            using (d)
                form.ShowDialog();
            form.Dispose();
            if (error != null)
                throw error;
            return d;
        }

        /// <summary>Calls a private or public method of a form, as its event would.</summary>
        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            MethodInfo m = objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try { return m.Invoke(objeto, argumentos); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Clicks a form's button as its Click event would (boton is the button's name).</summary>
        public static void Click(Form f, string boton)
        {
            Llamar(f, boton + "_Click", f, EventArgs.Empty);
        }

        /// <summary>Ticks the rows of a form's grid whose code (column 1) is one of codigos, and unticks the rest.</summary>
        public static void Marcar(Form f, string grilla, params string[] codigos)
        {
            foreach (DataGridViewRow fila in Campo<DataGridView>(f, grilla).Rows)
                fila.Cells[0].Value = Array.IndexOf(codigos, Convert.ToString(fila.Cells[1].Value)) >= 0;
        }

        /// <summary>What frmReporte's viewer shows: the report file and each parameter.</summary>
        public static List<string> Reporte(Form f)
        {
            return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(f, "crvReporte").ReportSource).Contenido().ToList();
        }

        /// <summary>A control or field of a form, by name.</summary>
        public static T Campo<T>(object objeto, string nombre)
        {
            for (Type t = objeto.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null)
                    return (T)f.GetValue(objeto);
            }
            throw new ArgumentException(nombre);
        }
    }

    /// <summary>
    /// While it lives, answers every modal form that opens on this thread: message boxes are
    /// recorded in Mensajes and answered from Respuestas (Yes or OK when it is empty); any other
    /// modal form is handed once to the given action, or closed when there is none. Message boxes
    /// that the action opens are answered too.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        public readonly List<string> Formularios = new List<string>();
        public readonly Queue<DialogResult> Respuestas = new Queue<DialogResult>();
        private readonly Action<Form> accion;
        private readonly HashSet<Form> atendidos = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 150 };

        public Dialogos(Action<Form> accion = null)
        {
            this.accion = accion;
            timer.Tick += Atender;
            timer.Start();
        }

        private void Atender(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible || atendidos.Contains(f))
                    continue;
                atendidos.Add(f);
                if (f.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    FieldInfo texto = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Mensajes.Add(f.Text + ": " + texto.GetValue(f));
                    MessageBoxButtons botones = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    f.DialogResult = Respuestas.Count > 0 ? Respuestas.Dequeue()
                        : (botones == MessageBoxButtons.YesNo || botones == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK);
                }
                else
                {
                    Formularios.Add(f.GetType().Name);
                    // Run from the form's own message loop, so that this timer goes on answering
                    // the message boxes the action opens.
                    if (accion != null)
                        f.BeginInvoke(accion, f);
                    else
                        f.Close();
                }
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
