namespace FuncionesComunes
{
    /// <summary>
    /// Elemento de los combos: ValueMember = "codigo", DisplayMember = "descripcion".
    /// </summary>
    public class RegistroCombo
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }

        public RegistroCombo(string codigo = "", string descripcion = "")
        {
            this.codigo = codigo;
            this.descripcion = descripcion;
        }
    }
}
