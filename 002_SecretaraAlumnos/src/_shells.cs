// TEMPORARY SCAFFOLDING: shells of the missing forms, replaced one by one by the real forms.
namespace Secretaría_Alumnos
{
}
