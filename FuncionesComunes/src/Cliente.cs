namespace FuncionesComunes
{
    /// <summary>
    /// Cliente habilitado para ejecutar el Sistema (ver BD.CargarListaClientes).
    /// </summary>
    public class Cliente
    {
        public string codCliente;
        public int terminales;
        public string nombre;
    }

    /// <summary>
    /// Cliente adherido al Servicio FactuWeb, con el nombre de su base web.
    /// </summary>
    public class ClienteFactuWeb
    {
        public string codCliente;
        public string nombreBase;
    }
}
