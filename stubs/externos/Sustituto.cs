// Sustituto de un programa externo que no hay en este equipo: el instalador setup.exe que baja
// Herramientas > Actualizar Sistema, AnyDesk.exe (soporte remoto) y el visor de la ayuda .chm.
// No hace el trabajo del programa real: sólo deja constancia de que se ejecutó, con la fecha y los
// argumentos, en <nombre del ejecutable>.log junto a sí mismo, y termina.
using System;
using System.IO;

class Sustituto
{
    static void Main(string[] args)
    {
        string exe = System.Reflection.Assembly.GetEntryAssembly().Location;
        string linea = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + string.Join(" ", args) + "\n";
        File.AppendAllText(Path.ChangeExtension(exe, ".log"), linea);
        Console.WriteLine(Path.GetFileName(exe) + " (sustituto) ejecutado.");
    }
}
