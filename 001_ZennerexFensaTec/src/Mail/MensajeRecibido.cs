using System.Collections;

namespace Zennerex.FensaTec.Mail
{
  /// <summary>Mensaje leido de un servidor POP3, linea a linea: cabeceras, lineas del cuerpo y adjuntos en Base64</summary>
  public class MensajeRecibido
  {
    private string cabecera_From = "";
    private string cabecera_Subject = "";
    private ArrayList cuerpo_ElMensaje = new ArrayList();
    private ArrayList cuerpo_Attach = new ArrayList();
    private string frontera = "";   // Separador de las partes (multipart)
    private bool enCabecera = true; // Cabeceras del mensaje o de una parte
    private bool enParte = false;   // Dentro de una parte
    private bool esAttach = false;  // La parte es un fichero adjunto

    public MensajeRecibido()
    {
    }

    public string Cabecera_From
    {
      get { return cabecera_From; }
    }

    public string Cabecera_Subject
    {
      get { return cabecera_Subject; }
    }

    public ArrayList Cuerpo_ElMensaje
    {
      get { return cuerpo_ElMensaje; }
    }

    //  El adjunto 'cual' (desde 0) tal como viene, en Base64
    public string Cuerpo_UnAttach_Base64(int cual)
    {
      string resultado = "";
      if (cual >= 0 && cual < cuerpo_Attach.Count)
      {
        resultado = (string)cuerpo_Attach[cual];
      }
      return resultado;
    }

    /// <summary>Añade una linea leida del servidor</summary>
    /// <param name="linea">La linea</param>
    /// <returns>Indica si es el final del mensaje (la linea ".")</returns>
    public bool AñadeLeido(string linea)
    {
      if (linea == ".")
      { // Final del mensaje
        return true;
      }
      if (linea.StartsWith("."))
      { // POP3 dobla el punto inicial
        linea = linea.Substring(1);
      }
      if (frontera != "" && linea.StartsWith("--" + frontera))
      { // Empieza una parte, o acaban todas con "--frontera--"
        enParte = linea != "--" + frontera + "--";
        enCabecera = enParte;
        esAttach = false;
      }
      else if (enCabecera)
      {
        string mayusculas = linea.ToUpper();
        if (linea == "")
        { // Fin de las cabeceras
          enCabecera = false;
          if (esAttach)
          {
            cuerpo_Attach.Add("");
          }
        }
        else if (enParte)
        {
          if (mayusculas.IndexOf("ATTACHMENT") >= 0 || mayusculas.IndexOf("NAME=") >= 0)
          {
            esAttach = true;
          }
        }
        else if (mayusculas.StartsWith("FROM:"))
        {
          cabecera_From = linea.Substring(5).Trim();
        }
        else if (mayusculas.StartsWith("SUBJECT:"))
        {
          cabecera_Subject = linea.Substring(8).Trim();
        }
        else if (mayusculas.IndexOf("BOUNDARY=") >= 0)
        {
          frontera = linea.Substring(mayusculas.IndexOf("BOUNDARY=") + 9).Trim().Trim('"');
        }
      }
      else if (esAttach)
      {
        cuerpo_Attach[cuerpo_Attach.Count - 1] = (string)cuerpo_Attach[cuerpo_Attach.Count - 1] + linea.Trim();
      }
      else if (frontera == "" || enParte)
      {
        cuerpo_ElMensaje.Add(linea);
      }
      return false;
    }
  }
}
