/*
 * Dialog that edits one condition of the listings generator and hands it back through
 * Init.ultimoFiltro as an operator followed by a value. The constructor stores the field
 * description, column, tables, filter kind, field kind and the previous condition text. Load fills
 * the operator combo, shows only the value control that fits the kinds, then parses the previous
 * text back into the controls. Aceptar validates and rebuilds the text, Cancelar puts the previous
 * text back and Eliminar empties it, each then closing the form.
 */
using FuncionesComunes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Secretaría_Alumnos
{
    public partial class frmInformesGeneradorListadosFiltro: FrmBase
    {
        /// <summary>
        /// Filter kind: 1 types a value into a control chosen by tipoCampo, 2 picks from the linked
        /// table, 3 from a fixed list, 4 shows the value combo without loading it in this form.
        /// </summary>
        private int tipoFiltro;
        /// <summary>
        /// Field kind, used when tipoFiltro is 1: 0 integer, 1 decimal, 2 text, 3 date.
        /// </summary>
        private int tipoCampo;
        /// <summary>
        /// Column expression; it is the description column of the linked-table query and the key
        /// CargarComboFijo compares against.
        /// </summary>
        private string campo;
        private string tabla;
        private string codTablaVinc;
        private string tablaVinc;
        /// <summary>
        /// Condition text received from the caller; restored on cancel and parsed by CargarFiltro
        /// when not empty.
        /// </summary>
        private string filtroAnt;

        public frmInformesGeneradorListadosFiltro(string descCampo, string nomCampo, string nomTabla, int tfiltro, int tCampo, string tablaRel, string campoRel, string filtroAnterior)
        {
            InitializeComponent();

            txtCampo.Text = descCampo;
            campo = nomCampo;
            tabla = nomTabla;
            tipoFiltro = tfiltro;
            tipoCampo = tCampo;
            tablaVinc = tablaRel;
            codTablaVinc = campoRel;
            filtroAnt = filtroAnterior;
        }
        
        private void frmInformesGeneradorListadosFiltro_Load(object sender, EventArgs e)
        {
            // Order matters: both combos need their data source before CargarFiltro sets
            // SelectedValue, and ConfigurarPantallaFiltro resets the date to today and hides
            // chkVacio, which would undo values restored earlier.
            CargarComboOperador();
            ConfigurarPantallaFiltro();
            if (filtroAnt != "")
            {
                CargarFiltro();
            }
        }

        private void cmdCancelar_Click(object sender, EventArgs e)
        {
            // Puts back the incoming condition so that closing with Cancelar leaves the shared
            // result as it was.
            Init.ultimoFiltro = filtroAnt;
            this.Close();
        }

        private void cmdAceptar_Click(object sender, EventArgs e)
        {
            string valor = "";
            if (!ValidarDatos())
            {
                return;
            }
            // The result starts as the selected operator code; the branches below append the value
            // to it or, for the empty date case, replace it.
            Init.ultimoFiltro = cboOper.SelectedValue.ToString();
            if (tipoFiltro == 1)
            { //Filtro por valor
              //Bool , se trata como texto 

                if (tipoCampo == 0)  //Entero
                {
                    Init.ultimoFiltro = Init.ultimoFiltro + " " + SqlStr( txtValorNumInt.Text);
                }
                if (tipoCampo == 1)  //Decimal
                {
                    // The decimal text is sent with a point, so a comma typed as separator, as in
                    // 12,5, becomes 12.5.
                    valor = txtValorNumDouble.Text.Replace(",",".");
                    Init.ultimoFiltro = Init.ultimoFiltro + " " + SqlStr(valor);
                }
                if (tipoCampo == 2) //Text
                {
                    Init.ultimoFiltro = Init.ultimoFiltro + " " + SqlStr( txtValorTexto.Text);
                }
                if (tipoCampo == 3) // DateTime
                {
                    if (chkVacio.Checked)
                    {
                        // With Vacío checked, ValidarDatos has let only = or <> through, so =
                        // becomes IS NULL and <> becomes IS NOT NULL; the operator is dropped and
                        // the text starts with a space, so CargarFiltro finds NULL at a position
                        // above zero.
                        if (Init.ultimoFiltro == "=")
                        {
                            Init.ultimoFiltro = " IS NULL ";
                        }
                        else {  //se puede ver como <>
                            Init.ultimoFiltro = " IS NOT NULL ";
                        }
                    }
                    else {
                        // Dates go out as eight digits, year then month then day, the layout
                        // CargarFiltro takes apart again.
                        Init.ultimoFiltro = Init.ultimoFiltro + " " + SqlStr(dtpValor.Value.ToString("yyyyMMdd")  );
                    }
                }
            } // Filtro por combo
            if (tipoFiltro == 2 || tipoFiltro == 3 || tipoFiltro == 4)
            {
                // Convert.ToString accepts a null SelectedValue, as when the combo has no items,
                // and yields an empty string.
                Init.ultimoFiltro = Init.ultimoFiltro + " " + SqlStr(Convert.ToString(cboValor.SelectedValue));
            }
            this.Close();
        }

        private void cmdEliminar_Click(object sender, EventArgs e)
        {
            // An empty result marks the condition as removed; Load likewise treats empty input as
            // no condition.
            Init.ultimoFiltro = "";
            this.Close();
        }

        /// <summary>
        /// Vacío stands in for the date, so the picker is disabled while it is checked.
        /// </summary>
        private void chkVacio_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVacio.Checked)
            {
                dtpValor.Enabled = false;
            }
            else
            {
                dtpValor.Enabled = true;
            }

        }

        /// <summary>
        /// Reverses cmdAceptar_Click: the text before the first space is the operator, and the text
        /// after it, minus its first and last character, is the value. A condition containing NULL
        /// past index 0 is the empty-date form, read as = unless NOT also appears.
        /// </summary>
        private void CargarFiltro()
        {
            string oper = "=";
            bool filtroVacio = false;
            string valor = "";

            if (filtroAnt.IndexOf("NULL") > 0)
            { 
                filtroVacio = true;
                if (filtroAnt.IndexOf("NOT") > 0)
                {
                    oper = "<>";
                }
                else {
                    oper = "=";
                }
            }
            else {
                // For example, a condition beginning "<= " yields the operator <=; an operator
                // containing a space could not be read back this way.
                oper = filtroAnt.Substring(0, filtroAnt.IndexOf(" "));
            }
            cboOper.SelectedValue = oper;
            // For the NULL forms the leading space means only that space is skipped; the date
            // branch does not use the value on that path.
            valor = filtroAnt.Substring(filtroAnt.IndexOf(" ")+1);
            valor = valor.Substring(1, valor.Length - 2);
            switch (tipoFiltro)
            {
                case 1 :
                    if (tipoCampo == 0)  //Entero
                    {
                        txtValorNumInt.Text = valor;
                    }
                    if (tipoCampo == 1)  //Decimal
                    {
                        txtValorNumDouble.Text = valor;
                    }
                    if (tipoCampo == 2) //Text
                    {
                        txtValorTexto.Text = valor;
                    }
                    if (tipoCampo == 3) // DateTime
                    {
                        chkVacio.Visible = true;
                        if (filtroVacio)
                        {
                            chkVacio.Checked = true;
                            dtpValor.Enabled = false; 
                        }
                        else { 
                            //armar fecha
                            valor = valor.Substring(6, 2) + "/" + valor.Substring(4, 2) + "/" + valor.Substring(0, 4);
                            // Characters 6-7, 4-5 and 0-3 of the stored yyyyMMdd text are
                            // rearranged into day/month/year, which Convert.ToDateTime then parses
                            // with the current culture.
                            dtpValor.Value = Convert.ToDateTime(valor);
                        }
                    }                   
                    break;
                case 2 :
                    // Selection matches the combo's codigo values, loaded by
                    // ConfigurarPantallaFiltro before this runs.
                    cboValor.SelectedValue = valor;                    
                    break;
                case 3:
                    cboValor.SelectedValue = valor;
                    break;
                case 4:
                    break;
            }

        }
        
        /// <summary>
        /// Configura la pantalla de filtro en función del tipo de campo
        /// a aplicar
        /// </summary>
        private void ConfigurarPantallaFiltro()
        {
            // All value controls share one spot on the form, so they start hidden and the switch
            // reveals only the one for the current kinds.
            txtValorNumInt.Visible = false;
            txtValorNumDouble.Visible = false;
            txtValorTexto.Visible = false;
            dtpValor.Visible = false;
            // Starts the date at today; CargarFiltro may override it afterwards.
            dtpValor.Value = Convert.ToDateTime( DateTime.Today);
            chkVacio.Visible = false;
            cboValor.Visible = false;
            switch (tipoFiltro)
            {
                case 1 : //por valor
                    if (tipoCampo == 0)  //Entero
                    {
                        txtValorNumInt.Visible = true;
                    }
                    if (tipoCampo == 1)  //Decimal
                    {
                        txtValorNumDouble.Visible = true;
                    }
                    if (tipoCampo == 2) //Text
                    {
                        txtValorTexto.Visible = true;
                    }
                    if (tipoCampo == 3) // DateTime
                    {
                        dtpValor.Visible = true;
                        chkVacio.Visible = true;
                        chkVacio.Enabled = true;
                    }
                    break;
                case 2 :
                    cboValor.Visible = true;
                    CargarComboTablaVinculada();
                    break;
                case 3 :
                    cboValor.Visible = true;
                    CargarComboFijo();  //Solo sexo
                    break;
                case 4 :
                    cboValor.Visible = true;
                    break;
            }


        }
        
        /// <summary>
        /// Carga el combo de valores fijos
        /// </summary>
        private void CargarComboFijo()
        {
            List<RegistroCombo> lstRC = new List<RegistroCombo> { };
            // Only this exact expression gets items; any other campo leaves the list empty, and
            // codes 1 and 2 are the values that expression compares.
            if (campo == "IF(L.SEXO = 2, 'Mujer', 'Varón')")
            {
                lstRC.Add(new RegistroCombo("1", "Varón"));
                lstRC.Add(new RegistroCombo("2", "Mujer"));
            }
            
            cboValor.DisplayMember = "descripcion";
            cboValor.ValueMember = "codigo";
            cboValor.DataSource = lstRC;
        }

        /// <summary>
        /// Carga el combo con los valores de la tabla vinculada
        /// </summary>
        private void CargarComboTablaVinculada()
        {
            string strSQL;
            List<RegistroCombo> lstRC = new List<RegistroCombo> { };
            // The query returns the linked table's key as CODIGO and campo as DESCRIPCION, ordered
            // by key, so the combo stores the key and shows the description.
            strSQL = "SELECT " + codTablaVinc + " AS CODIGO, " + campo + " AS DESCRIPCION ";
            strSQL = strSQL + "FROM " + tablaVinc + " ";
            strSQL = strSQL + " ORDER BY " + codTablaVinc + " ";
            Init.bd.CargarLista(ref lstRC, strSQL, true, false);
            cboValor.DisplayMember = "descripcion";
            cboValor.ValueMember = "codigo";
            cboValor.DataSource = lstRC;
        }

        /// <summary>
        /// Carga combo de operadores de comparación
        /// </summary>
        private void CargarComboOperador()
        {
            // Codes are the SQL operators written into the condition, which cmdAceptar_Click reads
            // through SelectedValue.
            List<RegistroCombo> lstRC = new List<RegistroCombo> { };
            lstRC.Add(new RegistroCombo("=", "="));
            lstRC.Add(new RegistroCombo("<>", "<>"));
            lstRC.Add(new RegistroCombo(">", ">"));
            lstRC.Add(new RegistroCombo("<", "<"));
            lstRC.Add(new RegistroCombo(">=", ">="));
            lstRC.Add(new RegistroCombo("<=", "<="));
            
            cboOper.DisplayMember = "descripcion";
            cboOper.ValueMember = "codigo";
            cboOper.DataSource = lstRC;
        }

        /// <summary>
        /// Warns, focuses the operator combo and returns false when the operator is not = or
        /// &lt;&gt; for a combo filter, a text value or an empty date; integers, decimals and
        /// filled dates accept all six operators.
        /// </summary>
        private bool ValidarDatos()
        {
            if (tipoFiltro == 2 || tipoFiltro == 3 || tipoFiltro == 4)
            {
                if (cboOper.SelectedValue.ToString() != "=" && cboOper.SelectedValue.ToString() != "<>")
                {
                    MessageBox.Show("Sólo se permite el operador '=' o '<>' para este filtro.", "Filtro inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboOper.Focus();
                    return false;
                }
            }
            if (tipoFiltro == 1)
            {
                if (tipoCampo == 2 && cboOper.SelectedValue.ToString() != "=" && cboOper.SelectedValue.ToString() != "<>")
                {
                    MessageBox.Show("Sólo se permite el operador '=' o '<>' para este filtro.", "Filtro inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboOper.Focus();
                    return false;
                }

                if (tipoCampo == 3 && chkVacio.Checked && (cboOper.SelectedValue.ToString() != "=" && cboOper.SelectedValue.ToString() != "<>"))
                {
                    MessageBox.Show("Sólo se permite el operador '=' o '<>' para este filtro.", "Filtro inválido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cboOper.Focus();
                    return false;
                }
            }
            
            return true;
        }

    }
}
