// Sustituto del programa de envíos por Gmail (el que se elige en Parámetros > Mails > Servidores como
// ruta al ejecutable de envíos de Gmail). El real se identifica ante Google con el secreto del cliente,
// que recibe como único argumento, y envía el mensaje que el sistema dejó en C:\MySQL\FE\stat.xml; aquí
// no hay servicio de Google: el mensaje queda registrado como una copia de stat.xml, con el secreto
// recibido, en la carpeta Enviados junto a este ejecutable.
using System;
using System.IO;
using System.Xml;

class EnvioGmail
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("Uso: EnvioGmail <secreto del cliente>");
            return 1;
        }
        // La misma ruta con que el sistema lo graba (Init.glbPathMySQL + @"\FE\stat.xml"): con
        // MONO_IOMAP=all, heredado del sistema, es el mismo archivo.
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(@"C:\MySQL\" + @"\FE\stat.xml");
        doc.DocumentElement.SetAttribute("secreto", args[0]);

        string enviados = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Enviados");
        Directory.CreateDirectory(enviados);
        doc.Save(Path.Combine(enviados, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".xml"));
        return 0;
    }
}
