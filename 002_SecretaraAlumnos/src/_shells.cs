// TEMPORARY SCAFFOLDING: shells of the missing forms, replaced one by one by the real forms.
namespace Secretaría_Alumnos
{
    public class frmHerrBDImportAccess : FrmBase {
        public frmHerrBDImportAccess() { }
    }
    public class frmEstado : FrmBase {
        public frmEstado() { }
        public void ActualizarEstado() { }
    }
    public class frmLogin : FrmBase {
        public frmLogin() { }
    }
    public class frmCursosElegir : FrmBase {
        public frmCursosElegir() { }
        public frmCursosElegir(bool a, string b) { }
    }
    public class frmMateriaElegir : FrmBase {
        public frmMateriaElegir() { }
        public frmMateriaElegir(string a) { }
    }
    public class frmPeriodoElegir : FrmBase {
        public frmPeriodoElegir(string a, string b) { }
    }
    public class frmHerrUsuario : FrmBase {
        public frmHerrUsuario() { }
    }
    public class frmHerrPerfiles : FrmBase {
        public frmHerrPerfiles() { }
    }
    public class frmHerrUsuarioCambiarPwd : FrmBase {
        public frmHerrUsuarioCambiarPwd() { }
    }
    public class frmHerrRegistroTransacciones : FrmBase {
        public frmHerrRegistroTransacciones() { }
    }
    public class frmHerrMantEquipararFechasEgr : FrmBase {
        public frmHerrMantEquipararFechasEgr() { }
    }
    public class frmHerrBDAdminEdicion : FrmBase {
        public frmHerrBDAdminEdicion(string a, string b) { }
    }
    public class frmHerrBDGrabarBaseManager : FrmBase {
        public frmHerrBDGrabarBaseManager(string a, string b, string c) { }
    }
    public class frmEvalNotasFinPromedio : FrmBase {
        public frmEvalNotasFinPromedio() { }
    }
    public class frmEvalNotasFinNotaDef : FrmBase {
        public frmEvalNotasFinNotaDef() { }
    }
    public class frmEvalNotasFinPasajeCert : FrmBase {
        public frmEvalNotasFinPasajeCert() { }
    }
    public class frmNuevoCicloPasajeCursos : FrmBase {
        public frmNuevoCicloPasajeCursos() { }
    }
    public class frmNuevoCicloBlanqueos : FrmBase {
        public frmNuevoCicloBlanqueos() { }
    }
    public class frmLegajos : FrmBase {
        public frmLegajos() { }
    }
    public class frmTablas : FrmBase {
        public frmTablas() { }
    }
    public class frmInformesGeneradorListados : FrmBase {
        public frmInformesGeneradorListados() { }
    }
}
