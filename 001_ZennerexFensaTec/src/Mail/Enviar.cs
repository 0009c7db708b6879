using System;
using System.Text;
using System.Web;
using System.Web.Mail;
using Zennerex.SelreRix;

namespace Zennerex.FensaTec.Mail
{
  /// <summary>Dispara una letra utilizando  Simple Mail Transfer Protocol (SMTP)</summary>
  public class Enviar : System.Web.Mail.MailMessage, IDisposable
  {
    // Variables locales
    private bool destruido;
    /// <summary>
    /// Fields start empty so the properties never return null before the constructor runs.
    /// </summary>
    private string equipo = "";
    private string servidor = "";
    private string cuenta = "";
    private string contraseña = "";

    /// <summary>Constructor de Letra para envios</summary>
    /// <param name="miEquipo">Equipo dentro del servidor</param>
    /// <param name="miServidor">Servidor de Mail</param>
    /// <param name="miCuenta">Cuenta en el servidor</param>
    /// <param name="miContraseña">Contraseña del servidor</param>
    public Enviar(string miEquipo, string miServidor, string miCuenta, string miContraseña)
    {
      constructor(miEquipo, miServidor, miCuenta, miContraseña);
    }

    /// <summary>El destructor de clase</summary>
    ~Enviar()
    {
      destructor();
    }

    /// <summary>Liberar el objeto</summary>
    public void Dispose()
    {
      destructor();
    }

    /// <summary>El constructor de clase</summary>
    /// <param name="miEquipo">Equipo dentro del servidor</param>
    /// <param name="miServidor">Servidor de Mail</param>
    /// <param name="miCuenta">Cuenta en el servidor</param>
    /// <param name="miContraseña">Contraseña del servidor</param>
    private void constructor(string miEquipo, string miServidor, string miCuenta, string miContraseña)
    {
      destruido = false;
      // Valores por parametro
      equipo = miEquipo;
      servidor = miServidor;
      cuenta = miCuenta;
      contraseña = miContraseña;
      // Las condiciones por defecto en un correo
      From = MailCuenta + "@" + MailServidor;
      BodyFormat = System.Web.Mail.MailFormat.Text;
      BodyEncoding = System.Text.Encoding.UTF8;
      Priority = System.Web.Mail.MailPriority.Normal;
      // Fijar la propiedad SmtpServer del objeto SmtpMail para la clase mensaje especifico //
      Fields["http://schemas.microsoft.com" + "/cdo/configuration/smtpserver"] = MailServidorCorreo;
      // Enviar a traves del puerto de red (2)
      Fields["http://schemas.microsoft.com" + "/cdo/configuration/sendusing"] = 2;
      // Fixed port 25; no setting here changes it.
      Fields["http://schemas.microsoft.com" + "/cdo/configuration/smtpserverport"] = "25";
      // Usar la autentificacion básica 
      Fields["http://schemas.microsoft.com" + "/cdo/configuration/smtpauthenticate"] = 1;
      // configurar nombre de Usuario - debe ser su email address! //
      Fields["http://schemas.microsoft.com" +
           "/cdo/configuration/sendusername"] = MailCuenta + "@" + MailServidor;
      // configurar password - si userAuthentication x.509 (True) = fijado a Blanco "" //
      Fields["http://schemas.microsoft.com" + "/cdo/configuration/sendpassword"] = MailContraseña;
    }
    /// <summary>
    /// Only sets the flag; no resources are released here.
    /// </summary>
    private void destructor()
    {
      if (destruido == false)
      {
        destruido = true;
      }
    }
    #region Propiedades
    /// <summary>Datos de entrada - Equipo servidor de mail</summary>
    public string MailEquipo
    {
      get { return equipo; }
    }
    /// <summary>Datos de entrada - Servidor de mail</summary>
    public string MailServidor
    {
      get { return servidor; }
    }
    /// <summary>Datos de entrada - Cuenta en el servidor de mail</summary>
    public string MailCuenta
    {
      get { return cuenta; }
    }
    /// <summary>Datos de entrada - Contraseña del servidor de mail</summary>
    public string MailContraseña
    {
      get { return contraseña; }
    }
    /// <summary>Servidor con nombre Completo</summary>
    public string MailServidorCorreo
    {
      get
      {
        string resultado = "";
        // MailEquipo must not be null or Trim throws.
        if (MailEquipo.Trim() != "")
        {
          // For example equipo "mail" and servidor "dominio.com" give "mail.dominio.com"; a blank
          // equipo gives the servidor alone.
          resultado = MailEquipo + "." + MailServidor;
        }
        else
        {
          resultado = MailServidor;
        }
        return resultado;
      }
    }
    /// <summary>Datos de entrada - Para quien va el correo</summary>
    public string ZennerexPara
    {
      get { return To; }
      set { To = value; }
    }
    /// <summary>Datos de entrada - Asunto del correo</summary>
    public string ZennerexAsunto
    {
      get { return Subject; }
      set { Subject = value; }
    }
    /// <summary>Datos de entrada - Mensaje del correo</summary>
    public string ZennerexMensaje
    {
      get { return Body; }
      set { Body = value; }
    }
    #endregion
    #region Misceláneas
    /// <summary>Añade un fichero a los adjuntos al correo</summary>
    /// <param name="ruta">Fichero a adjuntar</param>
    /// <returns>Indica si no ha habido ningun error</returns>
    public bool ZennerexEnganchaFichero(string ruta)
    {
      bool resultado = false;
      try
      {
        // Attachments are Base64 encoded; a missing or unreadable file is logged and false is
        // returned.
        MailAttachment archivo = new MailAttachment(ruta, MailEncoding.Base64);
        this.Attachments.Add(archivo); // Añadirlo a los adjuntos del email
        resultado = true;
      }
      catch (Exception errores)
      {
        resultado = false;
        Depurar.trazaMensajeExcepcion(errores, "Enganchando fichero para SMTP");
      }
      return resultado;
    }

    /// <summary>Envia el correo con los datos obtenidos del estado del objeto Mail_Letra</summary>
    /// <returns>Indica si no ha habido ningun error</returns>
    public bool ZennerexEnvia()
    {
      bool resultado = false;
      try
      {
        // SmtpServer is a static, process-wide setting, so simultaneous sends from several
        // instances can change each other's server.
        SmtpMail.SmtpServer = MailServidorCorreo;
        SmtpMail.Send(this);
        resultado = true;
      }
      catch (Exception errores)
      {
        Depurar.trazaMensajeExcepcion(errores, "Enviando correo por SMTP");
        resultado = false;
      }
      // Cleared after every send, whether it worked or failed.
      SmtpMail.SmtpServer = "";
      Sistema.ConsumeEventos();
      return resultado;
    }
    #endregion
  }
}
