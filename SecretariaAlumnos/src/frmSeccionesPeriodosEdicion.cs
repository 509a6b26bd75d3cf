/*
 * Adds or edits one period of a section in the perxsec table. The constructor fixes the section
 * code, the period code and whether the dialog adds or edits. On load the three comparator lists
 * are bound first; in edit mode the stored row is then read back into the controls, and each
 * stored condition is split into its comparator and its number. Aplicar and Aceptar both run
 * ValidarDatos and then GrabarDatos, and stop at the first false; Aplicar then clears the fields
 * for another entry, while Aceptar closes. Each condition is stored as one string, the comparator
 * followed by the number, or as an empty string when its checkbox is clear.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using MySql.Data.Types;
using FuncionesComunes;


namespace Secretaría_Alumnos
{
    public partial class frmSeccionesPeriodosEdicion : FrmBase
    {
        /// <summary>
        /// True when the dialog inserts a new row; false when it edits the row named by codSeccion
        /// and codPeriodo. It is set once by the constructor and read by Load, ValidarDatos and
        /// GrabarDatos.
        /// </summary>
        private bool esAlta;
        /// <summary>
        /// Section that owns the period. It appears in every WHERE clause and in the inserted row.
        /// </summary>
        private string codSeccion;
        /// <summary>
        /// Period code of the row being edited. In add mode the inserted code comes from txtCodigo
        /// instead.
        /// </summary>
        private string codPeriodo;

        /// <summary>
        /// alta selects add mode. codPer only matters when editing, where it is the key of the row
        /// to load and update.
        /// </summary>
        public frmSeccionesPeriodosEdicion( string codSec, string codPer, bool alta )
        {
            InitializeComponent();
            codSeccion = codSec;
            codPeriodo = codPer;
            esAlta = alta;
        }

        private void frmSeccionesPeriodosEdicion_Load( object sender, EventArgs e )
        {
            // The combos must be bound before CargarDatosPeriodo runs, because that method picks
            // combo items by matching SelectedValue. With no items its selection loop would not
            // run and no comparator would be selected.
            CargarComparadores();
            if ( ! esAlta )
            {
                // In edit mode the code is part of the UPDATE key, so it stays fixed. Aplicar,
                // which clears the fields after saving, is turned off, so Aceptar is the only way
                // to save.
                txtCodigo.Enabled = false;
                cmdAplicar.Enabled = false;
                CargarDatosPeriodo();
            }
        }

        private void cmdCancelar_Click( object sender, EventArgs e )
        {
            // Also reached with Escape, because the designer sets this button as the form's
            // CancelButton.
            Close();
        }

        private void cmdAplicar_Click( object sender, EventArgs e )
        {
            // Saves and keeps the dialog open. On success the fields are cleared so another period
            // can be entered for the same section. On a validation or save failure the entered
            // data stays so it can be corrected.
            if ( ! ValidarDatos() )
            {
                return;
            }
            if ( ! GrabarDatos() )
            {
                return;
            }
            LimpiarCampos();
        }

        private void cmdAceptar_Click( object sender, EventArgs e )
        {
            // Uses the same validate-then-save sequence as Aplicar, but the dialog closes only
            // after a successful save.
            if ( ! ValidarDatos() )
            {
                return;
            }
            if ( ! GrabarDatos() )
            {
                return;
            }
            Close();
        }

        private void chkCond1_CheckedChanged( object sender, EventArgs e )
        {
            // The designer starts each comparator and value box disabled, and the checkbox enables
            // or disables both together. ValidarDatos and GrabarDatos read only the checkbox, so
            // leftover text in a disabled pair is ignored.
            if ( chkCond1.Checked )
            {
                cboCond1.Enabled = true;
                txtCond1.Enabled = true;
            }
            else
            {
                cboCond1.Enabled = false;
                txtCond1.Enabled = false;
            }
        }

        private void chkCond2_CheckedChanged( object sender, EventArgs e )
        {
            // Same toggle as condition 1, for the second row of controls.
            if ( chkCond2.Checked )
            {
                cboCond2.Enabled = true;
                txtCond2.Enabled = true;
            }
            else
            {
                cboCond2.Enabled = false;
                txtCond2.Enabled = false;
            }
        }

        private void chkCond3_CheckedChanged( object sender, EventArgs e )
        {
            // Same toggle as condition 1, for the third row of controls.
            if ( chkCond3.Checked )
            {
                cboCond3.Enabled = true;
                txtCond3.Enabled = true;
            }
            else
            {
                cboCond3.Enabled = false;
                txtCond3.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the form after an Aplicar save. Unchecking each condition fires its
        /// CheckedChanged handler, which disables the matching combo and text box. Combo selections
        /// are left as they were, and both dates go back to today with no time part.
        /// </summary>
        private void LimpiarCampos()
        {
            txtCodigo.Text = "";
            txtDescripcion.Text = "";
            chkCond1.Checked = false;
            txtCond1.Text = "";
            chkCond2.Checked = false;
            txtCond2.Text = "";
            chkCond3.Checked = false;
            txtCond3.Text = "";
            dtpInicio.Value = DateTime.Now.Date;
            dtpFin.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Fills the controls from the perxsec row for codSeccion and codPeriodo. If no row
        /// matches, the controls keep their defaults. Any exception is shown in a message box
        /// instead of being thrown to the caller.
        /// </summary>
        private void CargarDatosPeriodo()
        {
            try
            {
                string sentencia = "SELECT P_DESCRIP, CONDICION, CONDICION1, CONDICION2, FECHA_INI, FECHA_FIN FROM perxsec ";
                MySqlDataReader reg;
                string condicion;
                string comparador;
                int posicion;

                sentencia += "WHERE S_CODIGO = " + SqlStr(codSeccion) + " AND P_CODIGO = " + SqlStr(codPeriodo) + " ";
                reg = Init.bd.consultar( sentencia );

                if ( reg.Read() )
                {
                    txtCodigo.Text = codPeriodo;
                    txtDescripcion.Text = Convert.ToString( reg["P_DESCRIP"] );
                    condicion = Convert.ToString( reg["CONDICION"] );
                    // posicion ends as the index of the last non-digit before the first digit. For
                    // ">=15": i=0 '>' sets 0, i=1 '=' sets 1, and i=2 '1' breaks, so comparador is
                    // ">=" and the number is "15". For "<5" the loop breaks at i=1 with posicion
                    // 0, giving "<" and "5".
                    posicion = 0;

                    if( condicion.Length > 0 )
                    {
                        for( int i = 0; i < condicion.Length; i++ )
                        {
                            if( Char.IsDigit( Convert.ToChar( condicion.Substring( i, 1 ) ) ) == true )
                            {
                                break;
                            }
                            posicion = i;
                        }
                        comparador = condicion.Substring( 0, posicion + 1 );
                        condicion = condicion.Substring( posicion + 1 );
                        // Checking the box fires chkCond1_CheckedChanged, which enables the combo
                        // and text box before they are filled.
                        chkCond1.Checked = true;

                        // Selects each item in turn until its value equals the parsed comparator.
                        // Setting i to Count ends the loop with the match still selected. If no
                        // item matches, the last item, "=", stays selected.
                        for( int i = 0; i < cboCond1.Items.Count; i++ )
                        {
                            cboCond1.SelectedIndex = i;
                            if( comparador == Convert.ToString( cboCond1.SelectedValue ) )
                            {
                                i = cboCond1.Items.Count;
                            }
                        }
                        txtCond1.Text = condicion;
                    }
                    else
                    {
                        chkCond1.Checked = false;
                    }


                    // Same parsing as for CONDICION, applied to the second condition column and
                    // the second row of controls.
                    condicion = Convert.ToString( reg["CONDICION1"] );
                    posicion = 0;

                    if( condicion.Length > 0 )
                    {
                        for( int i = 0; i < condicion.Length; i++ )
                        {
                            if( Char.IsDigit( Convert.ToChar( condicion.Substring( i, 1 ) ) ) == true )
                            {
                                break;
                            }
                            posicion = i;
                        }
                        comparador = condicion.Substring( 0, posicion + 1 );
                        condicion = condicion.Substring( posicion + 1 );
                        chkCond2.Checked = true;

                        for( int i = 0; i < cboCond2.Items.Count; i++ )
                        {
                            cboCond2.SelectedIndex = i;
                            if( comparador == Convert.ToString( cboCond2.SelectedValue ) )
                            {
                                i = cboCond2.Items.Count;
                            }
                        }
                        txtCond2.Text = condicion;
                    }
                    else
                    {
                        chkCond2.Checked = false;
                    }


                    // Same parsing again, for the third condition column and the third row of
                    // controls.
                    condicion = Convert.ToString( reg["CONDICION2"] );
                    posicion = 0;

                    if( condicion.Length > 0 )
                    {
                        for( int i = 0; i < condicion.Length; i++ )
                        {
                            if( Char.IsDigit( Convert.ToChar( condicion.Substring( i, 1 ) ) ) == true )
                            {
                                break;
                            }
                            posicion = i;
                        }
                        comparador = condicion.Substring( 0, posicion + 1 );
                        condicion = condicion.Substring( posicion + 1 );
                        chkCond3.Checked = true;

                        for( int i = 0; i < cboCond3.Items.Count; i++ )
                        {
                            cboCond3.SelectedIndex = i;
                            if( comparador == Convert.ToString( cboCond3.SelectedValue ) )
                            {
                                i = cboCond3.Items.Count;
                            }
                        }
                        txtCond3.Text = condicion;
                    }
                    else
                    {
                        chkCond3.Checked = false;
                    }
                    // Convert.ToDateTime throws on a null column, and that exception is caught and
                    // shown by the catch below.
                    dtpInicio.Value = Convert.ToDateTime( reg["FECHA_INI"] );
                    dtpFin.Value = Convert.ToDateTime( reg["FECHA_FIN"] );
                }

                reg.Close();
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Writes the form to perxsec. It inserts when adding and updates the row keyed by section
        /// and period code when editing. Only a change the database took is logged; a failed one
        /// returns false, so the dialog keeps the entered data.
        /// </summary>
        private bool GrabarDatos()
        {
            string sentencia;
            string condicion;
            string condicion1;
            string condicion2;
            string fechaIni;
            string fechaFin;
            int proximoNro;

            // Both dates are written as eight-digit year-month-day strings, in the same form for
            // insert and update.
            fechaIni = dtpInicio.Value.ToString( "yyyyMMdd" );
            fechaFin = dtpFin.Value.ToString( "yyyyMMdd" );

            // Construye comparadores
            if( chkCond1.Checked )
            {
                // A condition is the comparator text followed by the typed number; for example
                // ">=" and "15" give ">=15". CargarDatosPeriodo splits it back at the first digit.
                // An unchecked condition is stored as an empty string, which the loader reads back
                // as unchecked.
                condicion = Convert.ToString( cboCond1.SelectedValue ) + txtCond1.Text;
            }
            else
            {
                condicion = "";
            }
            if( chkCond2.Checked )
            {
                condicion1 = Convert.ToString( cboCond2.SelectedValue ) + txtCond2.Text;
            }
            else
            {
                condicion1 = "";
            }
            if( chkCond3.Checked )
            {
                condicion2 = Convert.ToString( cboCond3.SelectedValue ) + txtCond3.Text;
            }
            else
            {
                condicion2 = "";
            }

            if ( esAlta )
            {
                // ORDEN for a new row is one more than the highest ORDEN already used in this
                // section.
                proximoNro = TraerProximoNroOrden_Per_X_Sec( codSeccion );
                // ALTA
                sentencia = "INSERT INTO perxsec (S_CODIGO, P_CODIGO, P_DESCRIP, CONDICION, CONDICION1, CONDICION2, FECHA_INI, FECHA_FIN, ORDEN) ";
                sentencia += "VALUES (" + SqlStr( codSeccion ) + ", " + SqlStr( txtCodigo.Text ) + ", " + SqlStr( txtDescripcion.Text ) + ", " + SqlStr( condicion ) + ", " + SqlStr( condicion1 ) + ", " + SqlStr( condicion2 ) + ", " + SqlStr( fechaIni ) + ", " + SqlStr( fechaFin ) + ", " + SqlStr( proximoNro.ToString() ) + ") ";
                if ( ! Init.bd.EjecutarSentencia( sentencia ) )
                {
                    MessageBox.Show( "No se pudo agregar el período", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
                RegistroAccion( "Alta del Período '" + codPeriodo + "'. Sección '" + codSeccion + "'." );
            }
            else
            {
                // MODIFICACION
                sentencia = "UPDATE perxsec SET P_DESCRIP = " + SqlStr( txtDescripcion.Text ) + ", ";
                sentencia += "CONDICION = " + SqlStr( condicion ) + ", ";
                sentencia += "CONDICION1 = " + SqlStr( condicion1 ) + ", ";
                sentencia += "CONDICION2 = " + SqlStr( condicion2 ) + ", ";
                sentencia += "FECHA_INI = " + SqlStr( fechaIni ) + ", ";
                sentencia += "FECHA_FIN = " + SqlStr( fechaFin ) + " ";
                // The WHERE clause uses the codes passed to the constructor, so an edit never
                // changes the period code itself.
                sentencia += "WHERE S_CODIGO = " + SqlStr( codSeccion ) + " AND P_CODIGO = " + SqlStr( codPeriodo ) + " ";
                if ( ! Init.bd.EjecutarSentencia( sentencia ) )
                {
                    MessageBox.Show( "No se pudo actualizar el período", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error );
                    return false;
                }
                RegistroAccion( "Modificación del Período '" + codPeriodo + "'. Sección '" + codSeccion + "'." );
            }
            return true;
        }

        /// <summary>
        /// Asks the database for MAX(ORDEN)+1 within the section. IFNULL turns an empty section
        /// into 0+1, so its first period gets 1; with orders 1, 2 and 3 the result is 4. The DBNull
        /// check and the no-row branch also fall back to 1.
        /// </summary>
        private int TraerProximoNroOrden_Per_X_Sec( string codSeccion )
        {
            MySqlDataReader registro;
            string sentencia;

            sentencia = "SELECT IFNULL(MAX(ORDEN), 0) + 1 as MAXI FROM perxsec WHERE S_CODIGO = " + SqlStr( codSeccion ) + " ";
            registro = Init.bd.consultar( sentencia );

            int proximoNro;

            if( registro.Read() )
            {
                proximoNro = ( registro["MAXI"] == System.DBNull.Value ) ? 1 : Convert.ToInt32( registro["MAXI"] );
            }
            else
            {
                proximoNro = 1;
            }

            registro.Close();

            return proximoNro;
        }

        /// <summary>
        /// Binds each comparator combo to its own list of six operators. The lists must be
        /// separate: combos bound to the same list instance in one BindingContext share one current
        /// position, so picking an operator in one would change the others. DisplayMember and
        /// ValueMember both use descripcion, so SelectedValue is the operator text itself, which
        /// GrabarDatos concatenates and CargarDatosPeriodo matches.
        /// </summary>
        private void CargarComparadores()
        {
            // Armar lista de descripcion / valor para asociar a los ComboBox de comparadores
            List<RegistroCombo> registrosCond1 = new List<RegistroCombo>();
            List<RegistroCombo> registrosCond2 = new List<RegistroCombo>();
            List<RegistroCombo> registrosCond3 = new List<RegistroCombo>();

            registrosCond1.Add( new RegistroCombo( ">=", ">=" ) );
            registrosCond1.Add( new RegistroCombo( ">", ">" ) );
            registrosCond1.Add( new RegistroCombo( "<=", "<=" ) );
            registrosCond1.Add( new RegistroCombo( "<", "<" ) );
            registrosCond1.Add( new RegistroCombo( "<>", "<>" ) );
            registrosCond1.Add( new RegistroCombo( "=", "=" ) );

            registrosCond2.Add( new RegistroCombo( ">=", ">=" ) );
            registrosCond2.Add( new RegistroCombo( ">", ">" ) );
            registrosCond2.Add( new RegistroCombo( "<=", "<=" ) );
            registrosCond2.Add( new RegistroCombo( "<", "<" ) );
            registrosCond2.Add( new RegistroCombo( "<>", "<>" ) );
            registrosCond2.Add( new RegistroCombo( "=", "=" ) );

            registrosCond3.Add( new RegistroCombo( ">=", ">=" ) );
            registrosCond3.Add( new RegistroCombo( ">", ">" ) );
            registrosCond3.Add( new RegistroCombo( "<=", "<=" ) );
            registrosCond3.Add( new RegistroCombo( "<", "<" ) );
            registrosCond3.Add( new RegistroCombo( "<>", "<>" ) );
            registrosCond3.Add( new RegistroCombo( "=", "=" ) );

            cboCond1.DisplayMember = "descripcion";
            cboCond1.ValueMember = "descripcion";
            cboCond1.DataSource = registrosCond1;
            cboCond2.DisplayMember = "descripcion";
            cboCond2.ValueMember = "descripcion";
            cboCond2.DataSource = registrosCond2;
            cboCond3.DisplayMember = "descripcion";
            cboCond3.ValueMember = "descripcion";
            cboCond3.DataSource = registrosCond3;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// control concerned. The code checks run only when adding, since editing keeps the code
        /// fixed. A condition needs a value only when its box is checked, and the date check lets
        /// the start equal the end.
        /// </summary>
        private bool ValidarDatos()
        {
            if ( esAlta )
            {
                if( txtCodigo.Text.Length == 0 )
                {
                    MessageBox.Show( "Debe ingresar el código del período.");
                    txtCodigo.Focus();
                    return false;
                }
                // Rejects a code already used by a period of this section; the same code in
                // another section is accepted.
                if( ExistePeriodoSeccion( txtCodigo.Text, codSeccion ) )
                {
                    MessageBox.Show( "Ya existe un período con ese código.");
                    txtCodigo.Focus();
                    return false;
                }
            }
            if( txtDescripcion.Text.Length == 0 )
            {
                MessageBox.Show( "Debe ingresar la descripción del período.");
                txtDescripcion.Focus();
                return false;
            }
            if( chkCond1.Checked && txtCond1.Text.Length == 0 )
            {
                MessageBox.Show( "Debe ingresar la condición 1 del período.");
                txtCond1.Focus();
                return false;
            }
            if( chkCond2.Checked && txtCond2.Text.Length == 0 )
            {
                MessageBox.Show( "Debe ingresar la condición 2 del período.");
                txtCond2.Focus();
                return false;
            }
            if( chkCond3.Checked && txtCond3.Text.Length == 0 )
            {
                MessageBox.Show( "Debe ingresar la condición 3 del período.");
                txtCond3.Focus();
                return false;
            }
            if( dtpInicio.Value > dtpFin.Value )
            {
                MessageBox.Show( "La fecha de Inicio no puede ser posterior a la fecha de Fin.");
                dtpInicio.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// True when perxsec holds at least one row with this period and section pair. The period
        /// code comes first in the parameters, then the section.
        /// </summary>
        private Boolean ExistePeriodoSeccion( string codPer, string codSec )
        {
            string sentencia;

            sentencia = "SELECT 1 FROM perxsec WHERE P_CODIGO = " + SqlStr( codPer ) + " ";
            sentencia += "AND S_CODIGO = " + SqlStr( codSec ) + " ";
            if( Init.bd.consultaNoVacia( sentencia ) )
            {
                return true;
            }
            return false;
        }
    }
}
