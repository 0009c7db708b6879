/*
 * Declares the state and lifecycle of a Windows Forms maintenance form built on
 * ZennerexFrGenerico, split across partial class files. The fields cover the layout, database
 * objects, permission flags, control lists, navigation data and dialog button settings. The layout
 * is a tab control with a record tab (tabFicha) and a list tab (tabLista), each divided into
 * panels and holding buttons, the list tab adding a data grid. The constructor builds the designer
 * controls and then runs the form's own initialization. Dispose runs the form's own finalization
 * before it releases the designer component container and the base form.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.Clases.Listas;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlBase;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlVarios;


namespace Zennerex.CytaTia.CtrlFromulario
{
  public partial class ZennerexFrMantenimiento : ZennerexFrGenerico, IZennerexFormulario
  {
    #region ATRIBUTOS

    /// <summary>
    /// The controls declared as protected are open to derived forms; the labels, tooltip, image
    /// lists and text box below are private to this class.
    /// </summary>
    protected miTabControl tabsMant;
    protected miTabPage tabFicha;
    protected miPanel TFic_GrCen;
    protected miPanel TFic_GrDer;
    protected miPanel TFic_GrIzq;
    protected miPanel TFic_GrInf;
    protected miPanel TFic_GrSup;
    protected miPanel TFic_GrCodigos;
    protected miPanel TFic_GrInfIzq;
    protected miPanel TFic_GrInfDer;
    protected miPanel TFic_GrInfCen;
    protected ZennerexBase_Button TFic_BtAceptar;
    protected ZennerexBase_Button TFic_BtCancelar;
    protected ZennerexBase_Button TFic_BtBorrar;
    protected ZennerexBase_Button TFic_BtSiguiente;
    protected ZennerexBase_Button TFic_BtAnterior;
    protected ZennerexBase_Button TFic_BtBusquedas;
    protected ZennerexBase_Button TFic_BtNueva;
    protected miTabPage tabLista;
    protected miPanel TLis_GrIzq;
    protected miPanel TLis_GrDer;
    protected miPanel TLis_GrSup;
    protected miPanel TLis_GrInf;
    protected miPanel TLis_GrCen;
    protected miPanel TLis_GrInfDer;
    protected miPanel TLis_GrInfIzq;
    protected miPanel TLis_GrInfCen;
    protected ZennerexDataGrid TLis_DataGrid;
    protected ZennerexBase_Button TLis_BtIrA;
    protected ZennerexBase_Button TLis_BtSalir;
    private System.Windows.Forms.Label TLis_LbEnconTxt;
    private System.Windows.Forms.Label TLis_LbEnconNum;
    private System.Windows.Forms.Label TLis_LbActuTxt;
    private System.Windows.Forms.Label TLis_LbActuNum;
    private System.Windows.Forms.ToolTip toolTipZennerexFrMant;
    private System.Windows.Forms.TextBox wrkControlParaPoderSalirDeGrCodigos;
    private System.Windows.Forms.ImageList listImg_btAceptar;
    private System.Windows.Forms.ImageList listImg_btCancelar;
    private System.Windows.Forms.ImageList listImg_btBorrar;
    private System.Windows.Forms.ImageList listImg_btBusquedas;
    private System.Windows.Forms.ImageList listImg_btNueva;
    private System.Windows.Forms.ImageList listImg_btAnterior;
    private System.Windows.Forms.ImageList listImg_btSiguiente;
    private System.Windows.Forms.ImageList listImg_btVerFicha;
    private System.Windows.Forms.ImageList listImg_btSalir;
    private System.Windows.Forms.ImageList listImg_TabsMant;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// The connection, Fichero and Ficha references start null, because no initializer is given
    /// here.
    /// </summary>
    private Conexion dbConexion;
    private Zennerex.ObveMex.Fichero dbFichero;
    private Zennerex.ObveMex.Ficha dbFicha;
    private ENUM_EstadoMantenimiento miEstado;
    /// <summary>
    /// All flags declared with "= false" or "= true" hold that value on construction; the other
    /// bool fields also start false by the C# default.
    /// </summary>
    private bool forzarCierreFormulario = false;
    private string nombreFichero = "";
    private bool flgPuedeAlta = true; //Podremos otorgar el alta?
    private bool flgPuedeBaja = true; //Podremos otorgar la baja?
    private bool flgPuedeModificar = true; //Podremos otorgar la modificacion?
    private bool flgUsaTransacciones = true; //Indicamos si usamos o no transacciones
    private bool flgUsaTransaccionesProcesosDespues = true; //Indicamos si se usaran o no las transacciones para ejecutar los procesos Despues y Tratar
    /// <summary>
    /// SortedList keeps its entries ordered by key, and adding a key that is already present throws
    /// ArgumentException, so each code maps to at most one Ficha.
    /// </summary>
    private SortedList mantFichaDeCodigo = new SortedList(); //Ficha asociada a cada codigo de Fichero de esta mant
    /// <summary>
    /// It has no initializer, so it stays null until assigned.
    /// </summary>
    private ArrayList listaCtrlEn_GrCodigos; //Para guardar los IActCtrl que uso en evento Enter_GrCodigos (para cambiar su visible)

    /// <summary>
    /// The nine control lists below have no initializers and start null, and
    /// listaControles_Inicializadas starts false alongside them.
    /// </summary>
    private ListaIZennerexControles listaControles_Codigos; //Contendra los codigos de la mant
    private ListaIZennerexControles listaControles_Campos; //Contendra los campos de la mant
    private ListaIZennerexControles listaControles_Calc_SoloVer; //Contendra los campos que son Calculados_SoloVer
    private ListaIZennerexControles listaControles_Calc_Modificable; //Contendra los campos que son Calculados_Modificables
    private ListaIZennerexControles listaControles_Calc_Manual; //Contendra los campos que son de tipo CalculadoManual
    private ListaIZennerexControles listaControles_Buscables_DosPasos; //Contendra los controles buscables con este form involucrado en su busqueda de 2 pasos
    private ListaIZennerexControles listaControles_Auxiliares_Panel; //Contendra los controles auxiliares que me dan los paneles
    private ListaIZennerexControles listaControles_Auxiliares_Ctrl; //Contendra los controles auxiliares creados por el programador
    private ListaIZennerexControles listaControles_Muestra;
    private bool listaControles_Inicializadas;

    /// <summary>
    /// The three RespuestaEvento fields start null, and estaInicializado starts false.
    /// </summary>
    private RespuestaEvento respuestaEvento_LEE;
    private RespuestaEvento respuestaEvento_GRABA;
    private RespuestaEvento respuestaEvento_BORRA;
    private bool estaInicializado;

    /// <summary>
    /// These three ForzadoNo flags start false, separate from the flgPuedeAlta, flgPuedeBaja and
    /// flgPuedeModificar flags above, which start true.
    /// </summary>
    private bool flgPuedeAlta_ForzadoNo;
    private bool flgPuedeBaja_ForzadoNo;
    private bool flgPuedeModificar_ForzadoNo;
    private bool hazActivacionFormulario;
    private bool esTipoShowDialog;
    private bool flgAltaInmediata;

    /// <summary>
    /// These privilege levels are ints with no initializer, so each starts at 0.
    /// </summary>
    private int flgPuedeAlta_NivelPrivilegiosUsuario;
    private int flgPuedeBaja_NivelPrivilegiosUsuario;
    private int flgPuedeModificar_NivelPrivilegiosUsuario;

    private bool flgPuedeModifDialogo;
    private bool flgBotonNuevaActivable;
    private bool flgEntraModoBusqueda;
    private bool flgEsDialogo = false;

    /// <summary>
    /// All of the navegacionActual fields, arrays and references alike, start null.
    /// </summary>
    private string[] navegacionActual_Formula;
    private string[] navegacionActual_RelacionCampos;
    private ParDeIAeoDatos[] navegacionActual_FormulaTratada_Completa;
    private ParDeIAeoDatos[] navegacionActual_FormulaTratada_SoloCod;
    private ParDeIAeoDatos[] navegacionActual_FormulaTratada_SoloDat;
    private Form navegacionActual_VieneDeFormulario;
    private IZennerexDatos navegacionActual_VieneDeControl;

    private bool estoyOcupado_CambiandoEstado = false;
    private bool flgEsDialogo_BotonOK_Muestra = true;
    private string flgEsDialogo_BotonOK_Texto = "";
    private bool flgEsDialogo_BotonOK_ProcesaClick = true;
    private bool flgEsDialogo_BotonCancel_Muestra = true;
    private string flgEsDialogo_BotonCancel_Texto = "";
    private bool flgEsDialogo_BotonCancel_ProcesaClick = true;

    /// <summary>
    /// The index starts at -1, which no zero-based row can have, while the paired DataRow starts
    /// null, so a fresh form has neither index nor row set.
    /// </summary>
    private int filaActualBusqueda_Indice = -1;
    private System.Data.DataRow filaActualBusqueda_DataRow;
    /// <summary>
    /// It starts true, unlike most of the state flags around it, which start false.
    /// </summary>
    private bool tabListaEnTabsMant = true;


    private EventoFicha f,h,i,j,k,l,n,o,p,q;
    private bool filaActualCambiando = false;
    private bool estoyOcupado_PoniendoFocoEnUnControl = false;
    private bool ocupadoGrabaYContinua = false;
    private bool desactivadoEvento_EntroEnUnControl = false;
    private bool añadidoEventoEnter = false;

    /// <summary>
    /// The current and previous Control references both start null, and saliendo starts false.
    /// </summary>
    private Control miControlActivo;
    private Control miControlAnterior;
    private bool saliendo;
    #endregion
    #region CONSTRUCTORES
    /// <summary>
    /// A new form runs InitializeComponent first and inicializacion_PorConstructor second.
    /// </summary>
    public ZennerexFrMantenimiento()
    {
      InitializeComponent();
      // By this point InitializeComponent has created the designer controls, so they exist when
      // this call runs.
      inicializacion_PorConstructor();
    }
    #endregion
    #region LIMPIEZA RECURSOS UTILIZADOS
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // This call runs on every Dispose call, whether disposing is true or false, and it runs
      // before components or the base form are released.
      finalizacion_PorDispose();
      // The container is released only on an explicit dispose (disposing true), and the null check
      // skips this step when no container was created.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      // The base class is disposed last, after this form's own finalization and its container.
      base.Dispose(disposing);
    }
    #endregion
  }
}
