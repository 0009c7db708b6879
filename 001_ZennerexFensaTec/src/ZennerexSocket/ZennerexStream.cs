/*
 * Builds, serialises and parses a tab-separated message: a header of ten entries plus numbered
 * data fields, optionally encoded with a repeating character key. One constructor parses received
 * text and the other assembles an outgoing message. Both start from the same defaults, and
 * DameSuString produces the wire form that the parsing constructor reads back. That form is a
 * three-character code, a separator, a two-digit offset, the encoded payload, and a tab followed
 * by "<EOF>".
 */
using System.Collections;
using System.Collections.Generic;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.ZennerexSocket
{
  public class ZennerexStream
  {
    SortedList<string, string> cabecera;
    SortedList<int, string> datos;
    string loRecibido;

		public ZennerexStream(string recibido)
		{
      loRecibido = recibido;
      constructor();
      // Text of six characters or fewer keeps every default and no data. So does a decoded payload
      // with fewer than nine fields, or with no marker at index 1. Index 1 matches DameSuString,
      // which puts a tab before every field, the first included.
      if (loRecibido.Length > 6)
      {
        // Character 3, the separator, is skipped; for example, "001.37..." gives code "001" and
        // offset "37".
        string s = loRecibido.Substring(0, 6);
        string c = s.Substring(0, 3);
        string d = s.Substring(4, 2);
        string stringEncriptado = loRecibido.Substring(6);
        int longiEnc = stringEncriptado.Length;
        // The trailer is outside the encoded part, so it is removed before decoding; text without
        // it is decoded whole.
        if (longiEnc >= 6)
        {
          if (stringEncriptado.Substring(longiEnc - 6) == Cadena.CharTab + "<EOF>")
          {
            stringEncriptado = stringEncriptado.Substring(0, longiEnc - 6);
          }
        }
        string cadenaDesenc = desencripta(c, d, stringEncriptado);
        string[] ar = Cadena.CreaArrayString_Separador(cadenaDesenc, Cadena.CharTab);
        int numDatos = ar.Length;
        if (numDatos >= 9)
        {
          if (ar[1] == "ZENNEREX")
          {
            cabecera["CODIFICACION"] = c;
            cabecera["SALTO"] = d;
            cabecera["ZENNEREX"] = ar[1];
            cabecera["PROGRAMA.SERVIDOR"] = ar[2];
            cabecera["VERSION.SERVIDOR"] = ar[3];
            cabecera["PROGRAMA.CLIENTE"] = ar[4];
            cabecera["VERSION.CLIENTE"] = ar[5];
            cabecera["ACCION"] = ar[6];
            cabecera["SUBACCION"] = ar[7];
            cabecera["FLAG"] = ar[8];
            for (int i = 9; i < numDatos; i++)
              {
                // Fields from index 9 on become data keyed from 0; for example, 12 fields give
                // keys 0, 1 and 2.
                datos[i - 9] = ar[i];
              }
            }
          }
        }
		}

    public ZennerexStream(string codif,
      string programaServidor, decimal versionServidor,
      string programaCliente, decimal versionCliente,
      string accion, string subAccion, string flag,
      params string[] losDatos)
    {
      loRecibido = "";
      constructor();
      // The key offset is drawn fresh for each message and is stored only if it has exactly two
      // digits; otherwise "00" stays.
      int sa = Sistema.NumeroAleatorio(89) + 10;
      string stringAleatorio = sa.ToString();

      // A code that is not exactly three characters leaves "000", which gives no key, so the
      // payload goes out unencoded. Empty strings and negative versions below likewise leave the
      // defaults.
      if (codif.Length == 3)
      {
        cabecera["CODIFICACION"] = codif;
      }
      if (stringAleatorio.Length == 2)
      {
        cabecera["SALTO"] = stringAleatorio;
      }
      if (programaServidor != "")
      {
        cabecera["PROGRAMA.SERVIDOR"] = programaServidor;
      }
      if (versionServidor >= 0)
      {
        cabecera["VERSION.SERVIDOR"] = versionServidor.ToString();
      }
      if (programaCliente != "")
      {
        cabecera["PROGRAMA.CLIENTE"] = programaCliente;
      }
      if (versionCliente >= 0)
      {
        cabecera["VERSION.CLIENTE"] = versionCliente.ToString();
      }
      if (accion != "")
      {
        cabecera["ACCION"] = accion;
      }
      if (subAccion != "")
      {
        cabecera["SUBACCION"] = subAccion;
      }
      if (flag != "")
      {
        cabecera["FLAG"] = flag;
      }
      int numDatos = losDatos.Length;
      for (int i = 0; i < numDatos; i++)
      {
        // Keys run from 0 to n-1 with no gaps, which DameSuString relies on when it looks up datos
        // by position.
        datos[i] = losDatos[i];
      }
    }

    private void constructor()
    {
      // Sets every header key that DameSuString reads, whichever constructor ran.
      cabecera = new SortedList<string, string>(10);
      cabecera["CODIFICACION"] = "000";
      cabecera["SALTO"] = "00";
      cabecera["ZENNEREX"] = "ZENNEREX";
      cabecera["PROGRAMA.SERVIDOR"] = "";
      cabecera["VERSION.SERVIDOR"] = "1";
      cabecera["PROGRAMA.CLIENTE"] = "";
      cabecera["VERSION.CLIENTE"] = "1";
      cabecera["ACCION"] = "";
      cabecera["SUBACCION"] = "";
      cabecera["FLAG"] = "";
      datos = new SortedList<int, string>();
    }

    public bool HayDatos
    {
      get
      {
        return datos.Count >= 1;
      }
    }

    public int CantDatos
    {
      get
      {
        return datos.Count;
      }
    }

    public int LongRecibido
    {
      get
      {
        return loRecibido.Length;
      }
    }

    public int LongStream
    {
      get
      {
        // Rebuilds and re-encodes the whole message on each call.
        return DameSuString().Length;
      }
    }

    public SortedList<string, string> Cabecera
    {
      get
      {
        return cabecera;
      }
    }

    public SortedList<int, string> Datos
    {
      get
      {
        return datos;
      }
    }

    //  Devuelve el stream tal cual
    public string DameSuString()
    {
      string c = cabecera["CODIFICACION"];
      string s = cabecera["SALTO"];
			string ss = "";

      ss = ss + Cadena.CharTab + cabecera["ZENNEREX"];
      ss = ss + Cadena.CharTab + cabecera["PROGRAMA.SERVIDOR"];
      ss = ss + Cadena.CharTab + cabecera["VERSION.SERVIDOR"];
      ss = ss + Cadena.CharTab + cabecera["PROGRAMA.CLIENTE"];
      ss = ss + Cadena.CharTab + cabecera["VERSION.CLIENTE"];
      ss = ss + Cadena.CharTab + cabecera["ACCION"];
      ss = ss + Cadena.CharTab + cabecera["SUBACCION"];
      ss = ss + Cadena.CharTab + cabecera["FLAG"];

      int numDatos = datos.Count;
      for (int i = 0; i < numDatos; i++)
      {
        ss = ss + Cadena.CharTab + datos[i];
      }
      // The code and offset are prepended unencoded, so the parsing constructor can pick the key
      // before decoding.
      string cc = encripta(c, s, ss);
      string sss = "";
      sss = sss + c + "." + s;
      sss = sss + cc;
      sss = sss + Cadena.CharTab + "<EOF>";
      return sss;
    }

    private string dameLaClaveEncrip(string codif, string salto)
    {
      string clave = "";
      // Only "001" yields a key; "000" and any other code give an empty key, which means no
      // encoding.
      switch (codif)
      {
        case "000":
          break;
        case "001":
          clave = "CLAVE_ENCRIPTACION_PLACEHOLDER";
          break;
      }
      if (clave.Length > 0)
      {
        // The key is doubled until it has at least 210 characters, then the first offset
        // characters are dropped. With offset 37, the key starts at its 38th character, and at
        // least 111 characters always remain.
        while (clave.Length < 210)
        {
          clave = clave + clave;
        }
        int desp = Convertir.AInt(salto);
        clave = clave.Substring(desp);
      }
      return clave;
    }

    private string encripta(string codif, string salto, string aCodificar)
    {
      string ss = "";
      string clave = dameLaClaveEncrip(codif, salto);
      if (clave == "")
      {
        ss = aCodificar;
      }
      else
      {
        int posClave = 0;
				int longiClave = clave.Length;
        for (int i = 0; i < aCodificar.Length; i++)
        {
          // Each character is shifted by its key character plus 128, and the key position cycles.
          // For example, 'A' (65) with key character 70 gives 263; sums above 65535 wrap by
          // subtracting 65535.
          int l = (int)aCodificar[i];
          int c = (int)clave[posClave];
          long ln = l + c + 128;
          if (ln > 65535)
          {
            ln = ln - 65535;
          }
          int n = (int)ln;
          char cn = (char)n;
          ss = ss + cn;
          //	a la siguiente
          posClave = posClave + 1;
          if (posClave >= longiClave)
          {
            posClave = 0;
          }
        }
      }
      return ss;
    }

    private string desencripta(string codif, string salto, string aDecodificar)
    {
      string ss = "";
      string clave = dameLaClaveEncrip(codif, salto);
      if (clave == "")
      {
        ss = aDecodificar;
      }
      else
      {
        int posClave = 0;
				int longiClave = clave.Length;
        for (int i = 0; i < aDecodificar.Length; i++)
        {
          int n = (int)aDecodificar[i];
          int c = (int)clave[posClave];
          // Subtracts the same key character and 128, so 263 with key character 70 gives back 65
          // ('A'). Results of zero or below are raised by 65535.
          int l = n - c - 128;
          if (l <= 0)
          {
            l = l + 65535;
          }
          char ca = (char)l;
          ss = ss + ca;
          //	a la siguiente
          posClave = posClave + 1;
          if (posClave >= longiClave)
          {
            posClave = 0;
          }
        }
      }
      return ss;
    }


	}

}
