using System.Windows.Forms;

namespace FuncionesComunes
{
    /// <summary>
    /// The program's combo box, used by the forms' designers.
    /// </summary>
    public class Combo : ComboBox
    {
    }
}
