/*
 * Defines a maintenance form for records of the Ofertas_Entregadas table, the name assigned to
 * NombreFichero. InitializeComponent resizes the panels and buttons inherited from
 * Plantillas.Mantenimiento and places this form's own controls on them. Each input is tied to a
 * column through NombreCampo: contador, nombre, telefono, fecha, codigoOferta and obs. Two
 * disabled fields hold SQL formulas that read descripcion and ruta from Ofertas_Descripcion for
 * the chosen codigoOferta, and the list tab's grid runs its own query with a correlated subquery.
 * After a record is read, a handler fills a blank date with the current time. The print button
 * passes the calculated ruta value to OfficeWord.DocumentoImprime.
 */
using Zennerex.CytaTia;
using Zennerex.ObveMex;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Zennerex.CytaTia.CtrlFromulario;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Interfaces;
using Zennerex.AutoZennerex.Plantillas;
using Zennerex.RenbeTro.Clases;

namespace Zennerex.AutoZennerex.Formulario.Ofertas
{
    /// <summary>
    /// Panels and buttons such as tabsMant, TFic_GrCen, TFic_GrSup, TLis_DataGrid and TFic_BtNueva
    /// are not declared in this class, so they come from the Plantillas.Mantenimiento base. This
    /// class only sizes them and adds its own controls to them.
    /// </summary>
    public class FrOfertasAlumno : Plantillas.Mantenimiento
    
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle TLis_DataGrid_Estilo;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol1;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol2;
        /// <summary>
        /// Combo for the record key. It is bound to the contador column, and its list is filled
        /// with contador and nombre from Ofertas_Entregadas, the same table this form maintains.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_contador;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_nombre;
        /// <summary>
        /// Bound to the telefono column and typed as NUMERO_ENTERO in InitializeComponent, so it
        /// uses the framework's integer field type instead of free text.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_telefono;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Bound to the fecha column with type FECHA_HORA. FrOfertasAlumno_EventoFicha_LeeDespues
        /// writes the current time into it when it is blank.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_fecha;
        private System.Windows.Forms.Label label6;
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cam_obs;
        /// <summary>
        /// Print button. Its Click handler reads cal_rutaOferta, so what it prints depends on the
        /// offer selected in cod_codigoOferta.
        /// </summary>
        private Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton btImpOferta;
        /// <summary>
        /// Combo bound to codigoOferta. Its value is the key that both calculated fields,
        /// cal_codigoOferta and cal_rutaOferta, reference in their formulas.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox cod_codigoOferta;
        /// <summary>
        /// Navigation button linked to cod_codigoOferta through ControlAsociado in
        /// InitializeComponent.
        /// </summary>
        private Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton zennerexNavegaButton1;
        /// <summary>
        /// Disabled field whose formula selects the descripcion of the offer in This.codigoOferta.
        /// It shows the text of the chosen code beside the combo.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_codigoOferta;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol3;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol4;
        private Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn TLis_DataGrid_EstiloCol5;
        /// <summary>
        /// Disabled field whose formula selects the ruta of the offer in This.codigoOferta.
        /// btImpOferta_Click passes this value to the print call.
        /// </summary>
        private Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox cal_rutaOferta;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Images for btImpOferta. The list is created with this.components, so it is disposed
        /// together with that container.
        /// </summary>
        private System.Windows.Forms.ImageList btImpOfertaList;
        /// <summary>
        /// Container for components that need disposal, here btImpOfertaList. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
      

        #region  WinForm : Constructores/Destructores/Inicializa componentes / Inicializa Datos 

        /// <summary>
        /// The order matters: InitializeComponent must run first so that every control exists
        /// before inicializaFormulario runs.
        /// </summary>
        public FrOfertasAlumno ()
        {
            InitializeComponent ();
            inicializaFormulario();		// Codigo de inicialización de cada formulario
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        
        {
            // The container is disposed only on an explicit Dispose (disposing true) and only if
            // InitializeComponent created it. Base.Dispose then runs in every case, so the
            // inherited controls are released too.
            if( disposing && components != null )
            
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }


        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent ()
        
        {
            // The container must exist before btImpOfertaList is built, because the ImageList
            // constructor below registers itself in it.
            this.components = new System.ComponentModel.Container();
            // Resource manager keyed on this form's type. It supplies btImpOfertaList's image
            // stream and zennerexNavegaButton1's picture from the form's own resource file.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrOfertasAlumno));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cod_contador = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.cam_nombre = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cam_telefono = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cod_codigoOferta = new Zennerex.CytaTia.CtrlBasicos.ZennerexComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TLis_DataGrid_Estilo = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTableStyle();
            this.TLis_DataGrid_EstiloCol1 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol2 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol3 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol4 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.TLis_DataGrid_EstiloCol5 = new Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.cam_fecha = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cam_obs = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.btImpOferta = new Zennerex.CytaTia.CtrlAuxiliares.ZennerexButton();
            this.btImpOfertaList = new System.Windows.Forms.ImageList(this.components);
            this.zennerexNavegaButton1 = new Zennerex.CytaTia.CtrlNavega.ZennerexNavegaButton();
            this.cal_codigoOferta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.cal_rutaOferta = new Zennerex.CytaTia.CtrlBasicos.ZennerexTextBox();
            this.label7 = new System.Windows.Forms.Label();
            // Layout of every panel touched below is suspended so that the many Size and Location
            // changes are applied in one pass. Each call is paired with a ResumeLayout at the end
            // of this method.
            this.tabsMant.SuspendLayout();
            this.tabFicha.SuspendLayout();
            this.TFic_GrCen.SuspendLayout();
            this.TFic_GrInf.SuspendLayout();
            this.TFic_GrSup.SuspendLayout();
            this.TFic_GrCodigos.SuspendLayout();
            this.TFic_GrInfIzq.SuspendLayout();
            this.TFic_GrInfDer.SuspendLayout();
            this.tabLista.SuspendLayout();
            this.TLis_GrInf.SuspendLayout();
            this.TLis_GrCen.SuspendLayout();
            this.TLis_GrInfDer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).BeginInit();
            this.frZennerexBordeCen.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabsMant
            // 
            this.tabsMant.Size = new System.Drawing.Size(742, 491);
            // 
            // tabFicha
            // 
            this.tabFicha.Size = new System.Drawing.Size(734, 461);
            // 
            // TFic_GrCen
            // 
            this.TFic_GrCen.Controls.Add(this.label7);
            // Controls.Add appends each child at the end of the collection, and index 0 is the
            // front of the z-order. So label7, added first, draws above the controls added after
            // it wherever they overlap.
            this.TFic_GrCen.Controls.Add(this.cal_rutaOferta);
            this.TFic_GrCen.Controls.Add(this.cal_codigoOferta);
            this.TFic_GrCen.Controls.Add(this.cam_obs);
            this.TFic_GrCen.Controls.Add(this.cam_telefono);
            this.TFic_GrCen.Controls.Add(this.cam_nombre);
            this.TFic_GrCen.Controls.Add(this.zennerexNavegaButton1);
            this.TFic_GrCen.Controls.Add(this.btImpOferta);
            this.TFic_GrCen.Controls.Add(this.label6);
            this.TFic_GrCen.Controls.Add(this.label4);
            this.TFic_GrCen.Controls.Add(this.cod_codigoOferta);
            this.TFic_GrCen.Controls.Add(this.label3);
            this.TFic_GrCen.Controls.Add(this.label2);
            this.TFic_GrCen.Location = new System.Drawing.Point(20, 65);
            // The central panel starts at (20,65) and is 690 by 337. The side strips are 20 wide
            // at x=0 and x=710, and the bottom strip starts at y=402, which is 65 + 337.
            this.TFic_GrCen.Size = new System.Drawing.Size(690, 337);
            // 
            // TFic_GrDer
            // 
            this.TFic_GrDer.Location = new System.Drawing.Point(710, 65);
            this.TFic_GrDer.Size = new System.Drawing.Size(20, 337);
            // 
            // TFic_GrIzq
            // 
            this.TFic_GrIzq.Location = new System.Drawing.Point(0, 65);
            this.TFic_GrIzq.Size = new System.Drawing.Size(20, 337);
            // 
            // TFic_GrInf
            // 
            this.TFic_GrInf.Location = new System.Drawing.Point(0, 402);
            // The bottom strip runs from y=402 down to 457, which fits inside the 461-pixel-high
            // ficha tab.
            this.TFic_GrInf.Size = new System.Drawing.Size(730, 55);
            // 
            // TFic_GrSup
            // 
            this.TFic_GrSup.Controls.Add(this.label5);
            this.TFic_GrSup.Controls.Add(this.cam_fecha);
            this.TFic_GrSup.Size = new System.Drawing.Size(730, 65);
            // Each SetChildIndex(…, 0) moves a control to the front, so the last call wins. The
            // final order is TFic_GrCodigos at index 0, then label5, then cam_fecha. This keeps
            // the code group above the date controls where they overlap.
            this.TFic_GrSup.Controls.SetChildIndex(this.cam_fecha, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.label5, 0);
            this.TFic_GrSup.Controls.SetChildIndex(this.TFic_GrCodigos, 0);
            // 
            // TFic_GrCodigos
            // 
            this.TFic_GrCodigos.Controls.Add(this.label1);
            this.TFic_GrCodigos.Controls.Add(this.cod_contador);
            this.TFic_GrCodigos.Size = new System.Drawing.Size(260, 65);
            // The same front-moving pattern applies here: TFic_BtNueva, moved last, ends up in
            // front of cod_contador and label1 inside TFic_GrCodigos.
            this.TFic_GrCodigos.Controls.SetChildIndex(this.cod_contador, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.label1, 0);
            this.TFic_GrCodigos.Controls.SetChildIndex(this.TFic_BtNueva, 0);
            // 
            // TFic_GrInfDer
            // 
            this.TFic_GrInfDer.Location = new System.Drawing.Point(411, 0);
            // 
            // TFic_GrInfCen
            // 
            this.TFic_GrInfCen.Size = new System.Drawing.Size(226, 51);
            // 
            // TFic_BtAceptar
            // 
            this.TFic_BtAceptar.ImageIndex = 1;
            // 
            // TFic_BtCancelar
            // 
            this.TFic_BtCancelar.ImageIndex = 1;
            // 
            // TFic_BtBorrar
            // 
            this.TFic_BtBorrar.ImageIndex = 1;
            // 
            // TFic_BtSiguiente
            // 
            this.TFic_BtSiguiente.ImageIndex = 1;
            // 
            // TFic_BtAnterior
            // 
            this.TFic_BtAnterior.ImageIndex = 1;
            // 
            // TFic_BtBusquedas
            // 
            this.TFic_BtBusquedas.ImageIndex = 1;
            // 
            // TFic_BtNueva
            // 
            this.TFic_BtNueva.Location = new System.Drawing.Point(195, 5);
            // The new-record button is shown and placed at x=195, just right of cod_contador,
            // which ends at 90 + 100 = 190. FlgBotonNuevaActivable is also set to true near the
            // end of this method.
            this.TFic_BtNueva.Visible = true;
            // 
            // tabLista
            // 
            this.tabLista.Size = new System.Drawing.Size(750, 486);
            // 
            // TLis_GrIzq
            // 
            this.TLis_GrIzq.Size = new System.Drawing.Size(20, 387);
            // 
            // TLis_GrDer
            // 
            this.TLis_GrDer.Location = new System.Drawing.Point(726, 40);
            // On the list tab, the central area is 706 by 387 at (20,40). The right strip
            // therefore starts at 20 + 706 = 726, and the bottom strip at 40 + 387 = 427.
            this.TLis_GrDer.Size = new System.Drawing.Size(20, 387);
            // 
            // TLis_GrSup
            // 
            this.TLis_GrSup.Size = new System.Drawing.Size(746, 40);
            // 
            // TLis_GrInf
            // 
            this.TLis_GrInf.Location = new System.Drawing.Point(0, 427);
            this.TLis_GrInf.Size = new System.Drawing.Size(746, 55);
            // 
            // TLis_GrCen
            // 
            this.TLis_GrCen.Location = new System.Drawing.Point(20, 40);
            this.TLis_GrCen.Size = new System.Drawing.Size(706, 387);
            // 
            // TLis_GrInfDer
            // 
            this.TLis_GrInfDer.Location = new System.Drawing.Point(527, 0);
            // 
            // TLis_GrInfCen
            // 
            this.TLis_GrInfCen.Size = new System.Drawing.Size(282, 51);
            // 
            // TLis_DataGrid
            // 
            this.TLis_DataGrid.Calculado_Formula = new string[] {
        "SELECT *, ",
        "(",
        "  SELECT descripcion FROM Ofertas_Descripcion",
        "  WHERE \tOfertas_Descripcion.codigoOferta = Ofertas_Entregadas.codigoOferta",
        ")  AS CAL_DESCRIPCION_OFERTA",
        "FROM Ofertas_Entregadas",
        ";"};
            // The grid query returns every column of Ofertas_Entregadas plus
            // CAL_DESCRIPCION_OFERTA, taken from a correlated subquery on codigoOferta.
            // TLis_DataGrid_EstiloCol5 maps that alias. When no Ofertas_Descripcion row matches,
            // the subquery gives NULL, and that column's empty NullText shows a blank cell.
            this.TLis_DataGrid.Size = new System.Drawing.Size(706, 387);
            // The single table style added here carries the five column styles configured below.
            // Its DataGrid property is pointed back at this grid further down.
            this.TLis_DataGrid.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.TLis_DataGrid_Estilo});
            // 
            // frZennerexBordeSup
            // 
            this.frZennerexBordeSup.Size = new System.Drawing.Size(762, 15);
            // 
            // frZennerexBordeInf
            // 
            this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 506);
            // The outer frame is 15 pixels on top and 25 on the bottom, and the bottom strip
            // starts at y=506, which is 15 + 491. Together they account for the 531-pixel client
            // height set at the end.
            this.frZennerexBordeInf.Size = new System.Drawing.Size(762, 25);
            // 
            // frZennerexBordeIzq
            // 
            this.frZennerexBordeIzq.Location = new System.Drawing.Point(0, 15);
            this.frZennerexBordeIzq.Size = new System.Drawing.Size(10, 491);
            // 
            // frZennerexBordeDer
            // 
            this.frZennerexBordeDer.Location = new System.Drawing.Point(752, 15);
            // The right border starts at x=752, which is 10 + 742. With its 10-pixel width, the
            // total is 762, matching ClientSize.
            this.frZennerexBordeDer.Size = new System.Drawing.Size(10, 491);
            // 
            // frZennerexBordeCen
            // 
            this.frZennerexBordeCen.Location = new System.Drawing.Point(10, 15);
            // The centre frame fills the space between the borders. Its 742 by 491 size equals
            // tabsMant's size set at the top.
            this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 491);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "Código:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(147, 22);
            this.label2.TabIndex = 7;
            this.label2.Text = "Nombre del alumno:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cod_contador
            // 
            this.cod_contador.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_contador.DropDownWidth = 250;
            this.cod_contador.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The key combo's list query lists every delivered-offer record by contador. Its
            // dropdown is 250 wide, while the box itself is only 100 wide.
            this.cod_contador.FormulaAutoRellena = new string[] {
        "SELECT contador, nombre",
        "FROM Ofertas_Entregadas",
        "ORDER BY contador",
        ";"};
            this.cod_contador.ListaValoresRellena = null;
            this.cod_contador.Location = new System.Drawing.Point(90, 7);
            this.cod_contador.MaxDropDownItems = 12;
            this.cod_contador.Name = "cod_contador";
            // The same column name, contador, is the MappingName of the first grid column, so the
            // form and the list show the same field.
            this.cod_contador.NombreCampo = "contador";
            this.cod_contador.PierdeFocoAutomatico = true;
            this.cod_contador.Size = new System.Drawing.Size(100, 28);
            this.cod_contador.TabIndex = 0;
            // TabIndexPrincipal is also set on cam_fecha, which sits in the top panel next to this
            // code group.
            this.cod_contador.TabIndexPrincipal = true;
            // 
            // cam_nombre
            // 
            this.cam_nombre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored left and right, the name box stretches when the central panel widens.
            // label3 and cam_telefono are anchored only to the right, so they move with the edge
            // instead.
            this.cam_nombre.BackColor = System.Drawing.Color.LemonChiffon;
            this.cam_nombre.Location = new System.Drawing.Point(156, 10);
            this.cam_nombre.Name = "cam_nombre";
            this.cam_nombre.NombreCampo = "nombre";
            this.cam_nombre.Size = new System.Drawing.Size(276, 22);
            this.cam_nombre.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Location = new System.Drawing.Point(447, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 22);
            this.label3.TabIndex = 9;
            this.label3.Text = "Teléfono:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_telefono
            // 
            this.cam_telefono.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_telefono.BackColor = System.Drawing.Color.LemonChiffon;
            // Typed as NUMERO_ENTERO, so this field uses the framework's integer type instead of
            // plain text.
            this.cam_telefono.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
            this.cam_telefono.Location = new System.Drawing.Point(540, 10);
            this.cam_telefono.Name = "cam_telefono";
            this.cam_telefono.NombreCampo = "telefono";
            this.cam_telefono.Size = new System.Drawing.Size(135, 22);
            this.cam_telefono.TabIndex = 1;
            // 
            // cod_codigoOferta
            // 
            this.cod_codigoOferta.BackColor = System.Drawing.Color.LemonChiffon;
            this.cod_codigoOferta.DropDownWidth = 250;
            // Only offers with a fechaAlta and no fechaBaja are listed, newest fechaAlta first. A
            // stored record that points to an offer which has since received a fechaBaja holds a
            // code that is absent from this list.
            this.cod_codigoOferta.FormulaAutoRellena = new string[] {
        "SELECT codigoOferta, descripcion",
        "FROM Ofertas_Descripcion",
        "WHERE  ( fechaBaja IS NULL AND fechaAlta IS NOT NULL )",
        "ORDER BY fechaAlta DESC",
        ";"};
            this.cod_codigoOferta.ListaValoresRellena = null;
            this.cod_codigoOferta.Location = new System.Drawing.Point(150, 48);
            this.cod_codigoOferta.MaxDropDownItems = 12;
            this.cod_codigoOferta.Name = "cod_codigoOferta";
            // Navigation settings name FrOfertasDef as the target form. zennerexNavegaButton1 is
            // linked back to this combo through ControlAsociado.
            this.cod_codigoOferta.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigoOferta"};
            this.cod_codigoOferta.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Ofertas.FrOfertasDef";
            // The column name codigoOferta is shared with the fourth grid column and is the
            // This.codigoOferta referenced by both calculated fields.
            this.cod_codigoOferta.NombreCampo = "codigoOferta";
            this.cod_codigoOferta.Size = new System.Drawing.Size(135, 24);
            this.cod_codigoOferta.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 22);
            this.label4.TabIndex = 12;
            this.label4.Text = "Código de la oferta:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TLis_DataGrid_Estilo
            // 
            this.TLis_DataGrid_Estilo.AlternatingBackColor = System.Drawing.Color.White;
            this.TLis_DataGrid_Estilo.BackColor = System.Drawing.Color.White;
            // The style is tied to TLis_DataGrid here and added to that grid's TableStyles above.
            this.TLis_DataGrid_Estilo.DataGrid = this.TLis_DataGrid;
            this.TLis_DataGrid_Estilo.ForeColor = System.Drawing.Color.Black;
            // The order of this array is the order of the grid columns. The widths 55 + 200 + 80 +
            // 150 + 300 add up to 785, more than the grid's 706-pixel width.
            this.TLis_DataGrid_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.TLis_DataGrid_EstiloCol1,
            this.TLis_DataGrid_EstiloCol2,
            this.TLis_DataGrid_EstiloCol3,
            this.TLis_DataGrid_EstiloCol4,
            this.TLis_DataGrid_EstiloCol5});
            this.TLis_DataGrid_Estilo.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(154)))), ((int)(((byte)(217)))));
            this.TLis_DataGrid_Estilo.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(198)))), ((int)(((byte)(233)))));
            this.TLis_DataGrid_Estilo.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TLis_DataGrid_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.TLis_DataGrid_Estilo.LinkColor = System.Drawing.Color.Black;
            this.TLis_DataGrid_Estilo.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(134)))), ((int)(((byte)(203)))));
            this.TLis_DataGrid_Estilo.SelectionForeColor = System.Drawing.Color.White;
            // 
            // TLis_DataGrid_EstiloCol1
            // 
            this.TLis_DataGrid_EstiloCol1.Format = "";
            this.TLis_DataGrid_EstiloCol1.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol1.HeaderText = "Código";
            this.TLis_DataGrid_EstiloCol1.MappingName = "contador";
            this.TLis_DataGrid_EstiloCol1.NullText = "";
            this.TLis_DataGrid_EstiloCol1.Width = 55;
            // 
            // TLis_DataGrid_EstiloCol2
            // 
            this.TLis_DataGrid_EstiloCol2.Format = "";
            this.TLis_DataGrid_EstiloCol2.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol2.HeaderText = "Nombre";
            this.TLis_DataGrid_EstiloCol2.MappingName = "nombre";
            this.TLis_DataGrid_EstiloCol2.NullText = "";
            this.TLis_DataGrid_EstiloCol2.Width = 200;
            // 
            // TLis_DataGrid_EstiloCol3
            // 
            this.TLis_DataGrid_EstiloCol3.Format = "";
            this.TLis_DataGrid_EstiloCol3.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol3.HeaderText = "Teléfono";
            this.TLis_DataGrid_EstiloCol3.MappingName = "telefono";
            this.TLis_DataGrid_EstiloCol3.NullText = "";
            this.TLis_DataGrid_EstiloCol3.Width = 80;
            // 
            // TLis_DataGrid_EstiloCol4
            // 
            this.TLis_DataGrid_EstiloCol4.Format = "";
            this.TLis_DataGrid_EstiloCol4.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol4.HeaderText = "Código de la oferta";
            this.TLis_DataGrid_EstiloCol4.MappingName = "codigoOferta";
            this.TLis_DataGrid_EstiloCol4.NullText = "";
            this.TLis_DataGrid_EstiloCol4.Width = 150;
            // 
            // TLis_DataGrid_EstiloCol5
            // 
            this.TLis_DataGrid_EstiloCol5.Format = "";
            this.TLis_DataGrid_EstiloCol5.FormatInfo = null;
            this.TLis_DataGrid_EstiloCol5.HeaderText = "Descripción breve de la oferta";
            // Maps the alias produced by the grid's Calculado_Formula. It is the only column not
            // read directly from Ofertas_Entregadas.
            this.TLis_DataGrid_EstiloCol5.MappingName = "CAL_DESCRIPCION_OFERTA";
            this.TLis_DataGrid_EstiloCol5.NullText = "";
            this.TLis_DataGrid_EstiloCol5.Width = 300;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(273, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 22);
            this.label5.TabIndex = 14;
            this.label5.Text = "Fecha:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_fecha
            // 
            this.cam_fecha.BackColor = System.Drawing.Color.LemonChiffon;
            // A date-time field in the top panel. When the ficha is in maintenance state and this
            // field is blank after a read, the LeeDespues handler fills it with DateTime.Now.
            this.cam_fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
            this.cam_fecha.Location = new System.Drawing.Point(366, 15);
            this.cam_fecha.Name = "cam_fecha";
            this.cam_fecha.NombreCampo = "fecha";
            this.cam_fecha.Size = new System.Drawing.Size(85, 22);
            this.cam_fecha.TabIndex = 1;
            this.cam_fecha.TabIndexPrincipal = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(27, 125);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 22);
            this.label6.TabIndex = 16;
            this.label6.Text = "Observación:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cam_obs
            // 
            this.cam_obs.AcceptsReturn = true;
            this.cam_obs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cam_obs.BackColor = System.Drawing.Color.LemonChiffon;
            // At x=135 and 531 wide, the box ends at 666 inside the 690-wide panel. At y=125 and
            // 198 high, it ends at 323 of 337.
            this.cam_obs.Location = new System.Drawing.Point(135, 125);
            this.cam_obs.Multiline = true;
            this.cam_obs.Name = "cam_obs";
            this.cam_obs.NombreCampo = "obs";
            this.cam_obs.Size = new System.Drawing.Size(531, 198);
            this.cam_obs.TabIndex = 3;
            // 
            // btImpOferta
            // 
            this.btImpOferta.AnimaListaImagenes = true;
            this.btImpOferta.AutoEllipsis = true;
            this.btImpOferta.BackColor = System.Drawing.SystemColors.Control;
            this.btImpOferta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImpOferta.ForeColor = System.Drawing.Color.Black;
            this.btImpOferta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btImpOferta.ImageIndex = 0;
            this.btImpOferta.ImageList = this.btImpOfertaList;
            this.btImpOferta.Location = new System.Drawing.Point(113, 75);
            this.btImpOferta.Name = "btImpOferta";
            this.btImpOferta.Size = new System.Drawing.Size(132, 35);
            this.btImpOferta.TabIndex = 54;
            this.btImpOferta.Text = "Imprime oferta";
            this.btImpOferta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btImpOferta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btImpOferta.UseVisualStyleBackColor = false;
            this.btImpOferta.Click += new System.EventHandler(this.btImpOferta_Click);
            // 
            // btImpOfertaList
            // 
            this.btImpOfertaList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btImpOfertaList.ImageStream")));
            this.btImpOfertaList.TransparentColor = System.Drawing.Color.Transparent;
            this.btImpOfertaList.Images.SetKeyName(0, "");
            this.btImpOfertaList.Images.SetKeyName(1, "");
            this.btImpOfertaList.Images.SetKeyName(2, "");
            // 
            // zennerexNavegaButton1
            // 
            this.zennerexNavegaButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            // Links this button to cod_codigoOferta, the combo that holds the navigation settings
            // toward FrOfertasDef.
            this.zennerexNavegaButton1.ControlAsociado = this.cod_codigoOferta;
            this.zennerexNavegaButton1.Cursor = System.Windows.Forms.Cursors.Help;
            this.zennerexNavegaButton1.ForeColor = System.Drawing.Color.Black;
            this.zennerexNavegaButton1.Image = ((System.Drawing.Image)(resources.GetObject("zennerexNavegaButton1.Image")));
            this.zennerexNavegaButton1.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.zennerexNavegaButton1.Location = new System.Drawing.Point(287, 48);
            this.zennerexNavegaButton1.Name = "zennerexNavegaButton1";
            this.zennerexNavegaButton1.Size = new System.Drawing.Size(24, 24);
            this.zennerexNavegaButton1.TabIndex = 65;
            // TabStop false keeps keyboard tabbing on the data fields and skips this small button.
            this.zennerexNavegaButton1.TabStop = false;
            this.zennerexNavegaButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zennerexNavegaButton1.UseVisualStyleBackColor = false;
            // 
            // cal_codigoOferta
            // 
            this.cal_codigoOferta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_codigoOferta.BackColor = System.Drawing.Color.LemonChiffon;
            // The dependency list and the formula both name This.codigoOferta. Both Enabled and
            // EsEnabled are false, so the value is shown but cannot be typed.
            this.cal_codigoOferta.Calculado_DependeDe = new string[] {
        "This.codigoOferta"};
            this.cal_codigoOferta.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM Ofertas_Descripcion",
        "WHERE codigoOferta= <<Valor|This.codigoOferta|0>>",
        ";"};
            // Marked CALCULADO and given no NombreCampo, unlike the bound cam_ and cod_ fields.
            this.cal_codigoOferta.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_codigoOferta.Enabled = false;
            this.cal_codigoOferta.EsEnabled = false;
            this.cal_codigoOferta.Location = new System.Drawing.Point(315, 50);
            this.cal_codigoOferta.Name = "cal_codigoOferta";
            this.cal_codigoOferta.Size = new System.Drawing.Size(346, 22);
            this.cal_codigoOferta.TabIndex = 64;
            // 
            // cal_rutaOferta
            // 
            this.cal_rutaOferta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cal_rutaOferta.BackColor = System.Drawing.Color.LemonChiffon;
            this.cal_rutaOferta.Calculado_DependeDe = new string[] {
        "This.codigoOferta"};
            // Same pattern as cal_codigoOferta but selecting ruta. The value displayed here is the
            // path that btImpOferta_Click hands to the print call.
            this.cal_rutaOferta.Calculado_Formula = new string[] {
        "SELECT ruta",
        "FROM Ofertas_Descripcion",
        "WHERE codigoOferta= <<Valor|This.codigoOferta|0>>",
        ";"};
            this.cal_rutaOferta.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
            this.cal_rutaOferta.Enabled = false;
            this.cal_rutaOferta.EsEnabled = false;
            this.cal_rutaOferta.Location = new System.Drawing.Point(315, 75);
            this.cal_rutaOferta.Name = "cal_rutaOferta";
            this.cal_rutaOferta.Size = new System.Drawing.Size(346, 22);
            this.cal_rutaOferta.TabIndex = 66;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(252, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 67;
            this.label7.Text = "Ruta:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrOfertasAlumno
            // 
            this.ClientSize = new System.Drawing.Size(762, 531);
            // Makes the inherited new-record button available, in line with TFic_BtNueva.Visible
            // set earlier.
            this.FlgBotonNuevaActivable = true;
            this.Name = "FrOfertasAlumno";
            // The table name here is the same one queried by cod_contador's list and by the grid's
            // Calculado_Formula.
            this.NombreFichero = "Ofertas_Entregadas";
            this.Text = "Oferta entregada";
            // Hooks the post-read event to the handler that fills a blank date.
            this.EventoFicha_LeeDespues += new EventoFicha(this.FrOfertasAlumno_EventoFicha_LeeDespues);
            // ResumeLayout(false) re-enables layout without forcing it. PerformLayout is then
            // called on TFic_GrCen and TFic_GrSup, the panels that received new children, so they
            // lay out once.
            this.tabsMant.ResumeLayout(false);
            this.tabFicha.ResumeLayout(false);
            this.TFic_GrCen.ResumeLayout(false);
            this.TFic_GrCen.PerformLayout();
            this.TFic_GrInf.ResumeLayout(false);
            this.TFic_GrSup.ResumeLayout(false);
            this.TFic_GrSup.PerformLayout();
            this.TFic_GrCodigos.ResumeLayout(false);
            this.TFic_GrInfIzq.ResumeLayout(false);
            this.TFic_GrInfDer.ResumeLayout(false);
            this.tabLista.ResumeLayout(false);
            this.TLis_GrInf.ResumeLayout(false);
            this.TLis_GrCen.ResumeLayout(false);
            this.TLis_GrInfDer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TLis_DataGrid)).EndInit();
            this.frZennerexBordeCen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion



        private void inicializaFormulario ()
        
        {
        }
        #endregion

        /// <summary>
        /// Runs after a record is read. Both parameters are ignored, and the handler works only on
        /// this form's own state and fields.
        /// </summary>
        private void FrOfertasAlumno_EventoFicha_LeeDespues (Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento MiForm, Zennerex.CytaTia.Clases.RespuestaEvento respuesta)
        
        {
            // Both conditions must hold: the form is in ficha maintenance state, and the date is
            // empty after trimming, so "   " counts as empty. A stored date is never overwritten.
            // The new value comes from DateTime.Now.ToString(), so its text follows the current
            // culture's format.
            if (this.MiEstado_EsMantenimientoFicha && cam_fecha.Valor.Trim ()=="") cam_fecha.Valor = DateTime.Now.ToString ();
       
        }

        /// <summary>
        /// Prints from the path held in cal_rutaOferta at the moment of the click. Nothing here
        /// queries the database again or checks that an offer is selected.
        /// </summary>
        private void btImpOferta_Click(object sender, System.EventArgs e)
        
        {
            OfficeWord o = new OfficeWord ();
            // The first argument is a fixed string and the second is the calculated ruta. A new
            // OfficeWord instance is created on every click.
            o.DocumentoImprime ("ofertas.Ruta", cal_rutaOferta.Valor, true);
        }

    }
}
