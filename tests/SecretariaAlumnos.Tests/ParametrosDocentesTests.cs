/*
 * Tests the parameter forms and the Docentes form against the shared database. Each test snapshots
 * the settings rows it will touch with Guardar, drives the form, checks the stored columns with
 * Fila, and in finally puts the snapshot back with Restaurar and deletes its own log lines with
 * BorrarRegistro. The list-and-edit tests queue one action per edit dialog they expect. The
 * callback given to Soporte.Mostrar runs the list's steps when it receives the list form, and the
 * next queued action for any other form; an empty queue at the end shows that every expected
 * dialog opened. Grids are read with Elegir and Celdas, which select a row and turn its cells into
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Secretaría_Alumnos;
using Xunit;

namespace SecretariaAlumnos.Tests
{
    /// <summary>
    /// Parámetros (Variables, Datos para Certificados, Ordenamiento de Legajos, Tipos de Notas,
    /// Validación de Promedios, Mails) and Docentes, each form created and shown modally as MDI's
    /// menu handler does. The settings rows they change are saved and put back; data codes start
    /// with ZP.
    /// </summary>
    public class ParametrosDocentesTests
    {
        /// <summary>
        /// The start time in zero-padded 24-hour form. BorrarRegistro compares it as text with
        /// reg_hora, and the fixed width keeps text order equal to time order: "09:05:00" sorts
        /// before "10:00:00".
        /// </summary>
        private readonly string inicio = DateTime.Now.ToString("HH:mm:ss");

        /// <summary>
        /// xUnit builds a new instance for each test, so the connection and inicio are set up again
        /// before each one.
        /// </summary>
        public ParametrosDocentesTests()
        {
            Soporte.Conectar();
        }

        /// <summary>
        /// Variables: a reinstatement count over 250 is refused; accepted values go to paramcur and
        /// the PDF folder to this terminal's excel row, and the form shows them when opened again.
        /// </summary>
        [Fact]
        public void VariablesGrabaParamcurYLaRutaDeLaTerminal()
        {
            DataTable paramcur = Guardar("paramcur");
            // Only this terminal's excel row is saved, since that is the row the PDF folder is
            // written to.
            DataTable excel = Guardar("excel", "HOST = @p0", Environment.MachineName);
            try
            {
                Dialogos d = Soporte.Mostrar(new frmParamVariables(), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtSanciones").Text = "ZP Sanción";
                    Soporte.Campo<TextBox>(f, "txtNotasParciales").Text = "ZP Parciales";
                    Soporte.Campo<TextBox>(f, "txtNotasFinales").Text = "ZP Finales";
                    Soporte.Campo<TextBox>(f, "txtReincorp1").Text = "251";
                    Soporte.Campo<TextBox>(f, "txtReincorp2").Text = "20";
                    Soporte.Campo<CheckBox>(f, "chkInasistDuplicadas").Checked = true;
                    Soporte.Campo<ComboBox>(f, "cboInasist").SelectedValue = "I";
                    Soporte.Campo<TextBox>(f, "txtRutaPDF").Text = "ZP/pdf";
                    // The click handler is called directly with a null sender. The first call
                    // meets 251, above the limit of 250.
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.True(f.Visible);             // refused: the form stays open
                    Soporte.Campo<TextBox>(f, "txtReincorp1").Text = "12";
                    // Calling it again with 12 saves, and the save shows no message of its own;
                    // this is why only the refusal appears in d.Mensajes.
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Valor fuera de rango: La cantidad de inasistencias no puede ser mayor a 250." }, d.Mensajes);
                // The checked box is stored as 1 and the combo's value "I" as text. Fila turns the
                // small integer columns into int so they compare with 12, 20 and 1.
                Assert.Equal(new object[] { "ZP Sanción", "ZP Parciales", "ZP Finales", 12, 20, 1, "I" },
                    Fila("SELECT TX_AMONES, TX_PARCIAL, TX_FINAL, CANTR1, CANTR2, CARGA_INA, CARGA_OPC FROM paramcur"));
                Assert.Equal("ZP/pdf", Soporte.Valor("SELECT PATH_PDF_SEC FROM excel WHERE HOST = @p0", Environment.MachineName));

                // A second instance loads the saved values, which shows that they were read back
                // from the database and not kept in the form.
                Soporte.Mostrar(new frmParamVariables(), f =>
                {
                    Assert.Equal("ZP Sanción", Soporte.Campo<TextBox>(f, "txtSanciones").Text);
                    Assert.Equal("12", Soporte.Campo<TextBox>(f, "txtReincorp1").Text);
                    Assert.True(Soporte.Campo<CheckBox>(f, "chkInasistDuplicadas").Checked);
                    Assert.Equal("I", Soporte.Campo<ComboBox>(f, "cboInasist").SelectedValue);
                    Assert.Equal("ZP/pdf", Soporte.Campo<TextBox>(f, "txtRutaPDF").Text);
                });
            }
            finally
            {
                Restaurar("paramcur", paramcur);
                Restaurar("excel", excel, "HOST = @p0", Environment.MachineName);
                BorrarRegistro("Modificación de Parámetros - Variables");
            }
        }

        /// <summary>
        /// Datos para Certificados: with no paramcert row the form creates it on opening; the
        /// headings typed are saved into it and shown on the next opening.
        /// </summary>
        [Fact]
        public void DatosCertificadosCreaElRegistroYGrabaLosEncabezados()
        {
            DataTable paramcert = Guardar("paramcert");
            try
            {
                // The table is emptied so that opening the form has to insert the row itself. The
                // count is checked inside the callback, while the form is still open.
                Soporte.Ejecutar("DELETE FROM paramcert");
                Dialogos d = Soporte.Mostrar(new frmParamDatosCertif(), f =>
                {
                    Assert.Equal(1L, Convert.ToInt64(Soporte.Valor("SELECT COUNT(*) FROM paramcert")));
                    Soporte.Campo<TextBox>(f, "txtEncabezado1").Text = "ZP Ministerio";
                    Soporte.Campo<TextBox>(f, "txtRector").Text = "ZP Rectora";
                    Soporte.Campo<TextBox>(f, "txtLocalidad").Text = "ZP Localidad";
                    Soporte.Campo<TextBox>(f, "txtEstablecimiento").Text = "ZP Instituto";
                    Soporte.Campo<TextBox>(f, "txtCarrera").Text = "ZP Bachiller";
                    Soporte.Campo<TextBox>(f, "txtObsDorso").Text = "ZP Dorso";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Empty(d.Mensajes);
                // Fields left untouched are stored as defaults: an empty TITULO2, and NOMAD as the
                // text "0".
                Assert.Equal(new object[] { "ZP Ministerio", "", "ZP Rectora", "ZP Localidad", "ZP Instituto", "ZP Bachiller", "ZP Dorso", "0" },
                    Fila("SELECT TITULO1, TITULO2, RECTOR_TX, LOCALIDAD, INSTITUTO, CARRERA, OBSDORSO, NOMAD FROM paramcert"));
                // Still one row, so saving updates the row created on opening instead of adding
                // another.
                Assert.Equal(1L, Convert.ToInt64(Soporte.Valor("SELECT COUNT(*) FROM paramcert")));

                Soporte.Mostrar(new frmParamDatosCertif(), f =>
                {
                    Assert.Equal("ZP Ministerio", Soporte.Campo<TextBox>(f, "txtEncabezado1").Text);
                    Assert.Equal("ZP Dorso", Soporte.Campo<TextBox>(f, "txtObsDorso").Text);
                });
            }
            finally
            {
                Restaurar("paramcert", paramcert);
                BorrarRegistro("Modificación de Parámetros - Datos para Certificados");
            }
        }

        /// <summary>Ordenamiento de Legajos: the stored order is checked on opening and the chosen one saved.</summary>
        [Fact]
        public void OrdenamientoDeLegajosGrabaElOrdenElegido()
        {
            DataTable paramcur = Guardar("paramcur");
            try
            {
                // ORDENNOTA '1' must show as optVaronMujer. Choosing optMujerVaron stores '2', and
                // the form shows it again on reopening.
                Soporte.Ejecutar("UPDATE paramcur SET ORDENNOTA = '1'");
                Soporte.Mostrar(new frmParamOrdenLegajos(), f =>
                {
                    Assert.True(Soporte.Campo<RadioButton>(f, "optVaronMujer").Checked);
                    Assert.False(Soporte.Campo<RadioButton>(f, "optAlfabetico").Checked);
                    Soporte.Campo<RadioButton>(f, "optMujerVaron").Checked = true;
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal("2", Soporte.Valor("SELECT ORDENNOTA FROM paramcur"));
                Soporte.Mostrar(new frmParamOrdenLegajos(), f =>
                    Assert.True(Soporte.Campo<RadioButton>(f, "optMujerVaron").Checked));
            }
            finally
            {
                Restaurar("paramcur", paramcur);
                BorrarRegistro("Modificación de Parámetros - Ordenamiento de Legajos");
            }
        }

        /// <summary>
        /// Tipos de Notas: a range whose lower grade is above the upper one is refused and nothing
        /// changes; numbers and letters with a good range are saved; letters only hide the range
        /// and keep the stored one.
        /// </summary>
        [Fact]
        public void TiposDeNotasRechazaElRangoInvertidoYGrabaElTipo()
        {
            DataTable paramcur = Guardar("paramcur");
            try
            {
                // Starts from numbers only (TIPONOTA 1) with a range from 0 to 10; the 10 is what
                // the form shows in txtMaxNota.
                Soporte.Ejecutar("UPDATE paramcur SET TIPONOTA = 1, NOTA_MENOR = 0, NOTA_MAYOR = 10");
                Dialogos d = Soporte.Mostrar(new frmParamTipoNotas(), f =>
                {
                    Assert.Equal("10", Soporte.Campo<TextBox>(f, "txtMaxNota").Text);
                    Soporte.Campo<RadioButton>(f, "optNumLetras").Checked = true;
                    Soporte.Campo<TextBox>(f, "txtMinNota").Text = "9";
                    Soporte.Campo<TextBox>(f, "txtMaxNota").Text = "4";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                    // Read while the form is still open: after the refused 9-to-4 range, TIPONOTA
                    // is still 1.
                    Assert.Equal(1, Convert.ToInt32(Soporte.Valor("SELECT TIPONOTA FROM paramcur")));
                    Soporte.Campo<TextBox>(f, "txtMinNota").Text = "2";
                    Soporte.Campo<TextBox>(f, "txtMaxNota").Text = "12";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Valor inválido: La Nota menor no puede ser superior a la Nota mayor." }, d.Mensajes);
                // Numbers and letters are stored as TIPONOTA 3, and the range comes back as
                // doubles, hence 2.0 and 12.0.
                Assert.Equal(new object[] { 3, 2.0, 12.0 }, Fila("SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR FROM paramcur"));

                Soporte.Mostrar(new frmParamTipoNotas(), f =>
                {
                    Assert.True(Soporte.Campo<RadioButton>(f, "optNumLetras").Checked);
                    Soporte.Campo<RadioButton>(f, "optLetras").Checked = true;
                    Assert.False(Soporte.Campo<TextBox>(f, "txtMinNota").Visible);
                    // The hidden box is cleared on purpose. The expected row shows that a
                    // letters-only save (TIPONOTA 2) keeps the stored 2 and 12.
                    Soporte.Campo<TextBox>(f, "txtMinNota").Text = "";
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new object[] { 2, 2.0, 12.0 }, Fila("SELECT TIPONOTA, NOTA_MENOR, NOTA_MAYOR FROM paramcur"));
            }
            finally
            {
                Restaurar("paramcur", paramcur);
                BorrarRegistro("Modificación de Parámetros - Tipo de Notas");
            }
        }

        /// <summary>Validación de Promedios: the boxes and options are saved as their codes and shown again.</summary>
        [Fact]
        public void ValidacionDePromediosGrabaLosCodigos()
        {
            DataTable paramcur = Guardar("paramcur");
            try
            {
                // The form maps the stored codes to controls: PROM_EXI 'S' checks chkEximido, and
                // REDONDEO 1 selects optRed50cent.
                Soporte.Ejecutar("UPDATE paramcur SET PROM_AUS = 'N', PROM_EXI = 'S', PROM_EXC = 'N', PROM_EP = 'N', REDONDEO = 1, DECIMAL_ENT = 0");
                Soporte.Mostrar(new frmParamPromedios(), f =>
                {
                    Assert.True(Soporte.Campo<CheckBox>(f, "chkEximido").Checked);
                    Assert.True(Soporte.Campo<RadioButton>(f, "optRed50cent").Checked);
                    Soporte.Campo<CheckBox>(f, "chkAusente").Checked = true;
                    Soporte.Campo<CheckBox>(f, "chkEximido").Checked = false;
                    Soporte.Campo<CheckBox>(f, "chkEnProceso").Checked = true;
                    Soporte.Campo<RadioButton>(f, "optRedNingAbajo").Checked = true;
                    Soporte.Campo<RadioButton>(f, "optConDecimales").Checked = true;
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // Each box is saved as 'S' or 'N'. The chosen options are saved as numbers:
                // optRedNingAbajo as 3, optConDecimales as 1.
                Assert.Equal(new object[] { "S", "N", "N", "S", 3, 1 },
                    Fila("SELECT PROM_AUS, PROM_EXI, PROM_EXC, PROM_EP, REDONDEO, DECIMAL_ENT FROM paramcur"));
                Soporte.Mostrar(new frmParamPromedios(), f =>
                {
                    Assert.True(Soporte.Campo<CheckBox>(f, "chkEnProceso").Checked);
                    Assert.True(Soporte.Campo<RadioButton>(f, "optRedNingAbajo").Checked);
                    Assert.True(Soporte.Campo<RadioButton>(f, "optConDecimales").Checked);
                });
            }
            finally
            {
                Restaurar("paramcur", paramcur);
                BorrarRegistro("Modificación de Parámetros - Validación de Promedios");
            }
        }

        /// <summary>
        /// Servidores de Mail: added and modified through its edit form (with this terminal's Gmail
        /// path), refused for deletion while an account uses it, then deleted.
        /// </summary>
        [Fact]
        public void ServidoresDeMailAltaModificacionYBajaSoloSinCuentas()
        {
            // The excel row is saved because the server edit form writes the Gmail path to this
            // terminal's row.
            DataTable excel = Guardar("excel", "HOST = @p0", Environment.MachineName);
            try
            {
                Queue<Action<Form>> edicion = new Queue<Action<Form>>();
                edicion.Enqueue(e =>
                {
                    Soporte.Campo<TextBox>(e, "txtNombre").Text = "ZPsrv";
                    Soporte.Campo<TextBox>(e, "txtDireccion").Text = "smtp.zp.example";
                    Soporte.Campo<TextBox>(e, "txtPuerto").Text = "587";
                    // The edit form takes the SSL choice as the value "1"; the grid shows it as
                    // that same text.
                    Soporte.Campo<ComboBox>(e, "cboSSL").SelectedValue = "1";
                    Soporte.Campo<TextBox>(e, "txtRutaGmail").Text = "ZP/gmail.exe";
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                edicion.Enqueue(e =>
                {
                    // On modifying, the name box is disabled, so the server's name cannot change
                    // while the other fields are edited.
                    Assert.False(Soporte.Campo<TextBox>(e, "txtNombre").Enabled);
                    Assert.Equal("smtp.zp.example", Soporte.Campo<TextBox>(e, "txtDireccion").Text);
                    Assert.Equal("1", Soporte.Campo<ComboBox>(e, "cboSSL").SelectedValue);
                    Assert.Equal("ZP/gmail.exe", Soporte.Campo<TextBox>(e, "txtRutaGmail").Text);
                    Soporte.Campo<TextBox>(e, "txtPuerto").Text = "2525";
                    Soporte.Campo<ComboBox>(e, "cboSSL").SelectedValue = "0";
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Dialogos d = Soporte.Mostrar(new frmParamMailServidor(), f =>
                {
                    // Any form other than the list is taken to be the edit dialog and gets the
                    // next queued action, in order: first the add, then the modify.
                    if (!(f is frmParamMailServidor))
                    {
                        edicion.Dequeue()(f);
                        return;
                    }
                    DataGridView grd = Soporte.Campo<DataGridView>(f, "grdServidor");
                    // Opens the edit dialog, which the first queued action fills and accepts. The
                    // new row should then be in the grid.
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "ZPsrv", "smtp.zp.example", "587", "1" }, Celdas(Elegir(grd, "ZPsrv")));
                    Soporte.Llamar(f, "cmdModificar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "ZPsrv", "smtp.zp.example", "2525", "0" }, Celdas(Elegir(grd, "ZPsrv")));

                    // An account that points at ZPsrv is added so the next Eliminar runs into it.
                    Soporte.Ejecutar("INSERT INTO mail_cuenta (MAIL, USUARIO, DESCRIPCION, SERVIDOR) VALUES ('zp@escuela.example', 'zp', 'ZP', 'ZPsrv')");
                    // The expected messages show the confirmation is asked before the in-use
                    // check, which then refuses; the server row must remain.
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    Assert.NotNull(Soporte.Valor("SELECT 1 FROM mail_servidor WHERE SERVIDOR = 'ZPsrv'"));
                    Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = 'zp@escuela.example'");
                    // The row is selected again after the account is removed, so the second
                    // Eliminar acts on ZPsrv.
                    Elegir(grd, "ZPsrv");
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    // debe is false because the row is now expected to be gone, in which case
                    // Elegir returns null.
                    Assert.Null(Elegir(grd, "ZPsrv", false));
                });
                Assert.Empty(edicion);
                Assert.Equal(new[]
                {
                    "Confirmar eliminación: ¿Está seguro que desea eliminar el Servidor de Mail: 'ZPsrv'?",
                    "Servidor de Mail en uso: Existen Cuentas de Mail asociadas a este Servidor. Imposible eliminar.",
                    "Confirmar eliminación: ¿Está seguro que desea eliminar el Servidor de Mail: 'ZPsrv'?",
                }, d.Mensajes);
                Assert.Null(Soporte.Valor("SELECT 1 FROM mail_servidor WHERE SERVIDOR = 'ZPsrv'"));
                // Deleting the server leaves the Gmail path in the terminal's excel row.
                Assert.Equal("ZP/gmail.exe", Soporte.Valor("SELECT PATH_GMAIL FROM excel WHERE HOST = @p0", Environment.MachineName));
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = 'zp@escuela.example'");
                Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'ZPsrv'");
                Restaurar("excel", excel, "HOST = @p0", Environment.MachineName);
                BorrarRegistro("%ZPsrv%");
            }
        }

        /// <summary>
        /// Cuentas de Mail: the password typed on adding is stored encrypted with the program's key,
        /// not as its text; the list and the edit form read it back as saved (and an edit keeps
        /// it); Restablecer clears it; Eliminar removes the account.
        /// </summary>
        [Fact]
        public void CuentasDeMailGuardanLaClaveEncriptada()
        {
            const string cuenta = "zpcuenta@escuela.example";
            try
            {
                // The server is inserted directly so the account's combo can select it.
                Soporte.Ejecutar("INSERT INTO mail_servidor (SERVIDOR, DIRECCION, PUERTO, USA_SSL) VALUES ('ZPsrv2', 'smtp.zp.example', 25, 0)");
                Queue<Action<Form>> edicion = new Queue<Action<Form>>();
                edicion.Enqueue(e =>
                {
                    Soporte.Campo<TextBox>(e, "txtDireccion").Text = cuenta;
                    Soporte.Campo<TextBox>(e, "txtUsuario").Text = "zpusuario";
                    Soporte.Campo<TextBox>(e, "txtDescripcion").Text = "ZP Cuenta";
                    Soporte.Campo<ComboBox>(e, "cboServidor").SelectedValue = "ZPsrv2";
                    // The password is typed twice, into both boxes.
                    Soporte.Campo<TextBox>(e, "txtClave1").Text = "zpClave9";
                    Soporte.Campo<TextBox>(e, "txtClave2").Text = "zpClave9";
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                edicion.Enqueue(e =>
                {
                    // The stored password is shown as saved, and the boxes to type one are hidden.
                    Assert.True(Soporte.Campo<Label>(e, "lblClaveGuardada").Visible);
                    Assert.False(Soporte.Campo<TextBox>(e, "txtClave1").Visible);
                    Assert.Equal("zpusuario", Soporte.Campo<TextBox>(e, "txtUsuario").Text);
                    Assert.Equal("ZPsrv2", Soporte.Campo<ComboBox>(e, "cboServidor").SelectedValue);
                    Soporte.Campo<TextBox>(e, "txtDescripcion").Text = "ZP Cambiada";
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                // Declared outside the callback so the value stored on adding can be compared
                // after the edit.
                byte[] guardada = null;
                Soporte.Mostrar(new frmParamMailCuenta(), f =>
                {
                    if (!(f is frmParamMailCuenta))
                    {
                        edicion.Dequeue()(f);
                        return;
                    }
                    DataGridView grd = Soporte.Campo<DataGridView>(f, "grdCuenta");
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    // The fourth column reads "SI" while a password is stored, and "NO" after it
                    // is cleared.
                    Assert.Equal(new object[] { cuenta, "ZP Cuenta", "ZPsrv2", "SI" }, Celdas(Elegir(grd, cuenta)));
                    guardada = (byte[])Soporte.Valor("SELECT CLAVE FROM mail_cuenta WHERE MAIL = @p0", cuenta);
                    Assert.NotNull(guardada);
                    Assert.DoesNotContain("zpClave9", System.Text.Encoding.UTF8.GetString(guardada));
                    // The check is done in SQL: the stored bytes must equal MySQL's AES_ENCRYPT of
                    // the typed text under Init.glbClaveEncriptar, so the test never decrypts
                    // anything.
                    Assert.NotNull(Soporte.Valor("SELECT 1 FROM mail_cuenta WHERE MAIL = @p0 AND CLAVE = AES_ENCRYPT(@p1, @p2)",
                        cuenta, "zpClave9", Init.glbClaveEncriptar));

                    Soporte.Llamar(f, "cmdModificar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { cuenta, "ZP Cambiada", "ZPsrv2", "SI" }, Celdas(Elegir(grd, cuenta)));
                    // Editing only the description leaves the stored bytes exactly as they were.
                    Assert.Equal(guardada, Soporte.Valor("SELECT CLAVE FROM mail_cuenta WHERE MAIL = @p0", cuenta));

                    Soporte.Llamar(f, "cmdLimpiarClave_Click", null, EventArgs.Empty);
                    Assert.Equal("NO", Celdas(Elegir(grd, cuenta))[3]);
                    // Restablecer sets CLAVE to NULL instead of an empty value.
                    Assert.Null(Soporte.Valor("SELECT CLAVE FROM mail_cuenta WHERE MAIL = @p0", cuenta));

                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    Assert.Null(Elegir(grd, cuenta, false));
                });
                Assert.Empty(edicion);
                Assert.Null(Soporte.Valor("SELECT 1 FROM mail_cuenta WHERE MAIL = @p0", cuenta));
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = @p0", cuenta);
                Soporte.Ejecutar("DELETE FROM mail_servidor WHERE SERVIDOR = 'ZPsrv2'");
                BorrarRegistro("%" + cuenta + "%");
            }
        }

        /// <summary>
        /// Cuentas de Mail: with no server chosen (as with an empty server list), Aceptar asks for
        /// one and saves nothing.
        /// </summary>
        [Fact]
        public void CuentaDeMailSinServidorPideUno()
        {
            const string cuenta = "zpsinsrv@escuela.example";
            try
            {
                Dialogos d = Soporte.Mostrar(new frmParamMailCuentaEdicion("", true), f =>
                {
                    Soporte.Campo<TextBox>(f, "txtDireccion").Text = cuenta;
                    Soporte.Campo<TextBox>(f, "txtUsuario").Text = "zpusuario";
                    Soporte.Campo<TextBox>(f, "txtDescripcion").Text = "ZP Sin servidor";
                    // SelectedIndex -1 leaves the combo with no server chosen, as an empty server
                    // list would.
                    Soporte.Campo<ComboBox>(f, "cboServidor").SelectedIndex = -1;
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[] { "Falta Servidor: Debe seleccionar un servidor para la Cuenta de Mail." }, d.Mensajes);
                Assert.Null(Soporte.Valor("SELECT 1 FROM mail_cuenta WHERE MAIL = @p0", cuenta));
            }
            finally { Soporte.Ejecutar("DELETE FROM mail_cuenta WHERE MAIL = @p0", cuenta); }
        }

        /// <summary>
        /// Mails Predefinidos: added (a second one of the same name refused), modified and deleted
        /// through the list and its edit form.
        /// </summary>
        [Fact]
        public void PredefinidosAltaRepetidoModificacionYBaja()
        {
            try
            {
                Queue<Action<Form>> edicion = new Queue<Action<Form>>();
                edicion.Enqueue(e =>
                {
                    Soporte.Campo<TextBox>(e, "txtNombre").Text = "ZPpre";
                    Soporte.Campo<TextBox>(e, "txtAsunto").Text = "ZP Asunto";
                    TextBox mensaje = Soporte.Campo<TextBox>(e, "txtMensaje");
                    mensaje.Text = "Hola ";
                    // cmdFormulaAlumno inserts at the caret. With the caret after "Hola ", the
                    // text becomes "Hola @ALUMNO", which the third action checks.
                    mensaje.SelectionStart = mensaje.Text.Length;      // the caret after the typed text
                    Soporte.Llamar(e, "cmdFormulaAlumno_Click", null, EventArgs.Empty);
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                edicion.Enqueue(e =>
                {
                    // The same name a second time; the dialog refuses it and stays open.
                    Soporte.Campo<TextBox>(e, "txtNombre").Text = "ZPpre";
                    Soporte.Campo<TextBox>(e, "txtAsunto").Text = "ZP Otro";
                    Soporte.Campo<TextBox>(e, "txtMensaje").Text = "Otro";
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.True(e.Visible);             // refused: the dialog stays open
                });
                edicion.Enqueue(e =>
                {
                    Assert.Equal("Hola @ALUMNO", Soporte.Campo<TextBox>(e, "txtMensaje").Text);
                    Soporte.Campo<TextBox>(e, "txtAsunto").Text = "ZP Cambiado";
                    Soporte.Llamar(e, "cmdAceptar_Click", null, EventArgs.Empty);
                });
                Dialogos d = Soporte.Mostrar(new frmParamMailPredefinido(), f =>
                {
                    if (!(f is frmParamMailPredefinido))
                    {
                        edicion.Dequeue()(f);
                        return;
                    }
                    DataGridView grd = Soporte.Campo<DataGridView>(f, "grdPredef");
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "ZPpre", "ZP Asunto" }, Celdas(Elegir(grd, "ZPpre")));
                    // The second add reuses the name. The stored subject and message must still be
                    // those of the first add.
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "ZP Asunto", "Hola @ALUMNO" }, Fila("SELECT ASUNTO, MENSAJE FROM mail_predet WHERE NOMBRE = 'ZPpre'"));
                    // The row is selected again so that Modificar opens ZPpre; the third queued
                    // action then sees the stored message.
                    Elegir(grd, "ZPpre");
                    Soporte.Llamar(f, "cmdModificar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "ZPpre", "ZP Cambiado" }, Celdas(Elegir(grd, "ZPpre")));
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                    Assert.Null(Elegir(grd, "ZPpre", false));
                });
                Assert.Empty(edicion);
                Assert.Equal(new[]
                {
                    "Nombre repetido: Ya existe un Mail predefinido con ese nombre.",
                    "Confirmar eliminación: ¿Está seguro que desea eliminar el Mail Predefinido: 'ZPpre'?",
                }, d.Mensajes);
                Assert.Null(Soporte.Valor("SELECT 1 FROM mail_predet WHERE NOMBRE = 'ZPpre'"));
            }
            finally
            {
                Soporte.Ejecutar("DELETE FROM mail_predet WHERE NOMBRE = 'ZPpre'");
                BorrarRegistro("%ZPpre%");
            }
        }

        /// <summary>
        /// Docentes: a teacher added (no leaving date) and edited (name, sex, leaving date) is
        /// saved with those values; while a subject of a course names him, Eliminar refuses.
        /// </summary>
        [Fact]
        public void DocenteAgregadoModificadoYNoSeEliminaConMaterias()
        {
            // The legajo is typed as text into txtLegajo. The Docente helper reads the row back by
            // this same value.
            const string legajo = "987650";
            try
            {
                Dialogos d = Soporte.Mostrar(new frmDocentes(), f =>
                {
                    Soporte.Llamar(f, "cmdAgregar_Click", null, EventArgs.Empty);
                    Soporte.Campo<TextBox>(f, "txtLegajo").Text = legajo;
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "ZP Docente";
                    Soporte.Campo<TextBox>(f, "txtMail").Text = "zpdoc@escuela.example";
                    Soporte.Campo<TextBox>(f, "txtDNI").Text = "30111222";
                    Soporte.Campo<ComboBox>(f, "cboTipoDocente").SelectedValue = "2";
                    Soporte.Campo<DateTimePicker>(f, "dtpIngreso").Value = new DateTime(2015, 3, 1);
                    Soporte.Campo<DateTimePicker>(f, "dtpNac").Value = new DateTime(1980, 7, 9);
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.Equal(legajo, Soporte.Campo<TextBox>(f, "txtLegajo").Text);
                    // Values are traced from the form: TIPO 2 from cboTipoDocente, and SEXO 1
                    // although no sex was picked. FECHA_EGR is null because chkEgreso was not
                    // checked. NRO_DOCU is a long because the helper converts it.
                    Assert.Equal(new object[] { "ZP Docente", "zpdoc@escuela.example", 2, 1, 30111222L, null, "2015-03-01", "1980-07-09" },
                        Docente(legajo));

                    Soporte.Llamar(f, "cmdModificar_Click", null, EventArgs.Empty);
                    Soporte.Campo<TextBox>(f, "txtNombre").Text = "ZP Docente Cambiado";
                    Soporte.Campo<ComboBox>(f, "cboSexo").SelectedValue = "2";
                    // With chkEgreso checked, the date chosen in dtpEgreso is saved as FECHA_EGR.
                    Soporte.Campo<CheckBox>(f, "chkEgreso").Checked = true;
                    Soporte.Campo<DateTimePicker>(f, "dtpEgreso").Value = new DateTime(2024, 12, 20);
                    Soporte.Llamar(f, "cmdAceptar_Click", null, EventArgs.Empty);
                    Assert.Equal(new object[] { "ZP Docente Cambiado", "zpdoc@escuela.example", 2, 2, 30111222L, "2024-12-20", "2015-03-01", "1980-07-09" },
                        Docente(legajo));

                    // A matxcur row naming this teacher makes Eliminar refuse, after its
                    // confirmation.
                    Soporte.Ejecutar("INSERT INTO matxcur (M_CODIGO, C_CODIGO, DOCENTE) VALUES (0, 'ZP', @p0)", legajo);
                    Soporte.Llamar(f, "cmdEliminar_Click", null, EventArgs.Empty);
                });
                Assert.Equal(new[]
                {
                    "Confirmar eliminación: ¿Está seguro que desea eliminar el Docente: '" + legajo + "' - ZP Docente Cambiado?",
                    "Docente con materias: El Docente tiene Materias Asignadas. Imposible eliminar.",
                }, d.Mensajes);
                Assert.NotNull(Soporte.Valor("SELECT 1 FROM docentes WHERE LEGAJO = @p0", legajo));
            }
            finally
            {
                // The matxcur row is deleted before the teacher it names.
                Soporte.Ejecutar("DELETE FROM matxcur WHERE C_CODIGO = 'ZP'");
                Soporte.Ejecutar("DELETE FROM docentes WHERE LEGAJO = @p0", legajo);
                BorrarRegistro("%ZP Docente%");
            }
        }

        /// <summary>
        /// Converts TIPO and SEXO to int and NRO_DOCU to long, so the expected arrays do not depend
        /// on column types. Dates are formatted as yyyy-MM-dd in SQL, and a NULL date becomes null
        /// through Fila.
        /// </summary>
        private static object[] Docente(string legajo)
        {
            object[] fila = Fila("SELECT APELLIDO, MAIL, TIPO, SEXO, NRO_DOCU, DATE_FORMAT(FECHA_EGR, '%Y-%m-%d'), " +
                "DATE_FORMAT(FECHA_ING, '%Y-%m-%d'), DATE_FORMAT(FECHA_NAC, '%Y-%m-%d') FROM docentes WHERE LEGAJO = @p0", legajo);
            fila[2] = Convert.ToInt32(fila[2]);
            fila[3] = Convert.ToInt32(fila[3]);
            fila[4] = Convert.ToInt64(fila[4]);
            return fila;
        }

        /// <summary>The first row of a query, with NULL as null and whole numbers as int.</summary>
        private static object[] Fila(string sql, params object[] valores)
        {
            DataTable t = Tabla(sql, valores);
            // Fails unless the query returns exactly one row.
            Assert.Equal(1, t.Rows.Count);
            // Only sbyte, byte, short, ushort and uint become int. int, long, ulong, double and
            // strings pass through unchanged, which is why expected arrays mix 1, 30111222L and
            // 2.0.
            return t.Rows[0].ItemArray.Select(v => v == DBNull.Value ? null
                : v is sbyte || v is byte || v is short || v is ushort || v is uint ? Convert.ToInt32(v) : v).ToArray();
        }

        private static DataTable Tabla(string sql, object[] valores)
        {
            // Runs on Init.bd.dbDat4. Parameters are named @p0, @p1, … by position in valores.
            MySqlCommand comando = new MySqlCommand(sql, Init.bd.dbDat4);
            for (int i = 0; i < valores.Length; i++)
                comando.Parameters.AddWithValue("@p" + i, valores[i]);
            DataTable t = new DataTable();
            new MySqlDataAdapter(comando).Fill(t);
            return t;
        }

        /// <summary>The rows of a settings table (those matching donde), to be put back by Restaurar.</summary>
        private static DataTable Guardar(string tabla, string donde = "1 = 1", params object[] valores)
        {
            // The table name and filter are pasted into the SQL text. The default "1 = 1" takes
            // every row of the table.
            return Tabla("SELECT * FROM " + tabla + " WHERE " + donde, valores);
        }

        private static void Restaurar(string tabla, DataTable filas, string donde = "1 = 1", params object[] valores)
        {
            // Deletes the rows matching the filter, then re-inserts each saved row with every
            // column. An empty snapshot leaves the table with no matching rows, as happens when
            // paramcert started empty.
            Soporte.Ejecutar("DELETE FROM " + tabla + " WHERE " + donde, valores);
            string[] columnas = filas.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
            foreach (DataRow r in filas.Rows)
                Soporte.Ejecutar("INSERT INTO " + tabla + " (" + string.Join(", ", columnas) + ") VALUES (" +
                    string.Join(", ", columnas.Select((c, i) => "@p" + i)) + ")", r.ItemArray);
        }

        /// <summary>Removes the log lines this test wrote (as admin, today, since it began).</summary>
        private void BorrarRegistro(string accion)
        {
            // Matches the user 'admin', today's date as yyyyMMdd text, a time at or after inicio,
            // and an action LIKE the given text. Callers pass either the exact action or a %…%
            // pattern.
            Soporte.Ejecutar("DELETE FROM registro_sistema WHERE regusu_nombre = 'admin' AND reg_fecha = @p0 AND reg_hora >= @p1 AND reg_accion LIKE @p2",
                DateTime.Today.ToString("yyyyMMdd"), inicio, accion);
        }

        /// <summary>Selects the grid row whose first cell is cod; returns it, or null (failing if debe).</summary>
        private static DataGridViewRow Elegir(DataGridView grd, string cod, bool debe = true)
        {
            // Compares the first cell as a string, so numeric codes must be given as their text.
            DataGridViewRow fila = grd.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[0].Value) == cod);
            if (debe)
                Assert.True(fila != null, "No está en la grilla: " + cod);
            if (fila != null)
            {
                // Moves the current cell to the row, clears any other selection, then selects just
                // this row. A button handler that reads the selection then sees only this row.
                grd.CurrentCell = fila.Cells[0];
                grd.ClearSelection();
                fila.Selected = true;
            }
            return fila;
        }

        private static object[] Celdas(DataGridViewRow fila)
        {
            // Convert.ToString turns a null cell into "". A number such as the port becomes its
            // text, as in "587".
            return fila.Cells.Cast<DataGridViewCell>().Select(c => (object)Convert.ToString(c.Value)).ToArray();
        }
    }
}
