using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

using Zennerex.SelreRix;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.Clases;
using Zennerex.ObveMex;
using Zennerex.CytaTia.Clases.Enumeradores;

namespace Zennerex.CytaTia.CtrlDataGrid {
    public class ZennerexDataGridButtonColumn : DataGridColumn_Base, IZennerexControlColumna {
        // tamaño margen en el boton para centrar el texto
        private const int BOTON_MARGENX = 3;
        private const int BOTON_MARGENY = 2;
        // tamaño margen para el rectangulo de foco
        private const int FOCO_MARGENX = 1;
        private const int FOCO_MARGENY = 1;
        // tamaño del margen del texto
        private const int TEXTO_MARGENX = 1;
        private const int TEXTO_MARGENY = 1;
        // tamaño mínimo de la celda de control
        private const int DEFECTO_ANCHO = 60;
        private const int DEFECTO_ALTO = 16;
        // Mantendr pista de la celda pulsada en miEvento_MouseDown
        private Rectangle mi_RectCeldaPulsada = new Rectangle();

        // --------------------------------------------
        private System.ComponentModel.IContainer components = null;
        private ZennerexButtonColumnClickHandler r;

        #region Constructores

        /// <summary>
        /// The call order matters: InicializaControl resets the pressed rectangle after
        /// InitializeComponent has set the read-only state and width.
        /// </summary>
        public ZennerexDataGridButtonColumn(): base() {
            // Llamada necesaria para el Diseñador de Windows.Forms
            InitializeComponent();
            InicializaControl();
            inicializaControlPropio();
        }

        #endregion

        #region Codigo generado por el Diseñador de componentes

        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InicializaControl() {
            mi_RectCeldaPulsada = Rectangle.Empty;
        }

        /// <summary>
        /// The column is read-only, so the grid never starts editing a button cell. The starting
        /// width is 40.
        /// </summary>
        private void InitializeComponent() {
            ReadOnly = true;
            Width = 40;
        }
        public override void InicializadoDataGrid() {
            base.InicializadoDataGrid();
        }
        protected void inicializaControlPropio() {
        }

        /// <summary>
        /// Assign the DataGrid to the column. When the value is non-null, the DataGrid
        /// is already visible, so you can perform tasks that depend on it.
        /// This function is declared in the base class to be consistent among the library columns
        /// </summary>
        protected override void SetDataGridInColumn(DataGrid elDataGrid) {
            base.SetDataGridInColumn(elDataGrid);

            // Si no estamos en tiempo de diseño
            if(!ModoDiseño) {
                // Monitorizar eventos del DataGrid
                DataGridTableStyle.DataGrid.MouseDown += new MouseEventHandler(miEvento_MouseDown);
                DataGridTableStyle.DataGrid.MouseUp += new MouseEventHandler(miEvento_MouseUp);
                DataGridTableStyle.DataGrid.DataSourceChanged += new EventHandler(miEvento_DataSourceChanged);
            }
        }

        #endregion

        #region Pintado de la columna

        // Formateo para pintar la columna
        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum) {
            Paint(g, bounds, source, rowNum, false);
        }
        // Formateo para pintar la columna
        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight) {
            // Without brushes from the grid, the cell is drawn black on white.
            Paint(g, bounds, source, rowNum, Brushes.White, Brushes.Black, alignToRight);
        }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight) {
            // Pinta el fondo de la celda
            g.FillRectangle(backBrush, bounds);
            // Macara del boton
            Rectangle rectanguloBoton = dameRectanguloBoton(bounds);
            // Rectangulo del cursor
            Rectangle rectanguloFoco = rectanguloBoton;
            // The focus and text rectangles each shrink by one more pixel per side. A 54x12 button
            // gives 52x10 for the focus rectangle and 50x8 for the text.
            rectanguloFoco.Inflate(-FOCO_MARGENX, -FOCO_MARGENY);
            // Rectangulo del texto
            Rectangle rectanguloTexto = rectanguloFoco;
            rectanguloTexto.Inflate(-TEXTO_MARGENX, -TEXTO_MARGENY);
            // Pintar el boton de forma estatica o hundida dependiendo de si han pulsado en la celda
            ButtonState botonEstado;
            bool hundido;
            // The pressed look applies only to the cell whose bounds equal the rectangle stored by
            // miEvento_MouseDown. Every button cell in the grid is painted by this method, so
            // comparing rectangles is how the pressed cell is told apart from the others. The
            // Empty check keeps an unset value from matching.
            if((mi_RectCeldaPulsada != Rectangle.Empty) && (mi_RectCeldaPulsada == bounds)) {
                botonEstado = ButtonState.Pushed;
                hundido = true;
            } else {
                botonEstado = ButtonState.Inactive;
                hundido = false;
            }
            // A failure to draw the button is logged and painting carries on, so the text and the
            // image are still drawn.
            try {
                ControlPaint.DrawButton(g, rectanguloBoton, botonEstado);
            }
            catch(Exception ex) {
                Depurar.trazaMensajeExcepcion(ex, "Paint");
            }
            // Si hay que pintar algun recuadro de foco
            if(hundido) {
                ControlPaint.DrawFocusRectangle(g, rectanguloFoco, Color.Gray, Control.DefaultBackColor);
            }
            // Dibujar la etiqueta en el boton
            string textoBoton = Convert.ToString(GetColumnValueAtRow(source, rowNum));
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
            stringFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft
                | StringFormatFlags.FitBlackBox;
            Font fuente = MiDataGrid.Font;
            g.DrawString(textoBoton, fuente, foreBrush, rectanguloTexto, stringFormat);
            // Pintar la imagen
            if(Imagen != null) {
                // The image is stretched over the whole button rectangle and drawn after the text,
                // so an opaque image covers the text.
                g.DrawImage(Imagen, rectanguloBoton);
            }
        }

        #endregion

        // --------------------------------------------
        #region Propiedades generales del control

        [Browsable(true), Category("Z_Zennerex_Ficha"), Description("Al hacer click")]
        public event ZennerexButtonColumnClickHandler ZennerexClick {
            add {
                r += value;
            }
            remove {
                r -= value;
            }
        }

        [DefaultValue(null), Category("Apariencia"), Description("Imagen a mostrar en el boton"), Browsable(true)]
        public Image Imagen {
            get { return imagen; }
            set {
                // Assigning an image does not repaint the grid. It shows up the next time the
                // cells are painted.
                if(imagen != value) {
                    imagen = value;
                }
            }
        }

        private Image imagen = null;

        #endregion

        #region Dentro del evento del Paint

        private void miEvento_MouseDown(object sender, MouseEventArgs e) {
            // Información sobre el punto del raton de la pulsacion
            if(estoyAsociadoADatos() && (e.Button == MouseButtons.Left)) {
                DataGrid.HitTestInfo hitTestInfo = MiDataGrid.HitTest(e.X, e.Y);
                // Dentro de una celda ?
                if(hitTestInfo.Type == DataGrid.HitTestType.Cell) {
                    // Son estilos de columna que usareno ?
                    if(MiTableStyle.GridColumnStyles[hitTestInfo.Column] is ZennerexDataGridButtonColumn) {
                        // El raton está dentro de la macara del boton ?
                        if(hechoClickDentroDeBoton(e, hitTestInfo)) {
                            //  Información del rectangulo del cursor del raton
                            Rectangle rectanguloCelda = dameRectanguloCelda(hitTestInfo);
                            // Se ha encotrado una celda valida
                            if(!rectanguloCelda.IsEmpty) {
                                // Asignaci¢n del rectangulo de celda pulsada
                                mi_RectCeldaPulsada = rectanguloCelda;
                                // Invalidar la zona de la {cleda para que se pinte pulsada
                                MiDataGrid.Invalidate(rectanguloCelda);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A click is raised on release, not on press. The press only records the cell. The release
        /// then confirms that the pointer is still over that same cell's button before the event is
        /// raised, so a press that is dragged off the button raises nothing.
        /// </summary>
        private void miEvento_MouseUp(object sender, MouseEventArgs e) {
            // Si está pulsada alguna celda del tipo boton
            if(mi_RectCeldaPulsada != Rectangle.Empty) {
                DataGrid.HitTestInfo hitTestInfo = MiDataGrid.HitTest(e.X, e.Y);
                // Lanza el evento del boton si es que se est  haciendo sobre el boton
                lanzaEventoClick(sender, e, hitTestInfo);
                // En lugar de pintar un boton pulsado, pintamos un boton normal
                mi_RectCeldaPulsada = Rectangle.Empty;
                // Invalidamos la celda del boton para forzar un repintado del estilo de pulsado
                Rectangle rectanguloCelda = dameRectanguloCelda(hitTestInfo);
                if(!rectanguloCelda.IsEmpty) {
                    MiDataGrid.Invalidate(rectanguloCelda);
                }
            }
        }

        #endregion

        #region Control eventos

        /// <summary>
        /// Determina el rectangulo de una celda del grid
        /// </summary>
        private Rectangle dameRectanguloCelda(DataGrid.HitTestInfo hti) {
            // GetCellBounds throws for a row or column outside the grid. This maps that case to
            // Rectangle.Empty, and every caller treats Empty as "no cell".
            try {
                return MiDataGrid.GetCellBounds(hti.Row, hti.Column);
            }
            catch(Exception ex) {
                Depurar.trazaMensajeExcepcion(ex, "dameRectanguloCelda");
                return Rectangle.Empty;
            }
        }

        // Lanza evento Click, solo si es que han pulsado en el boton y no en la celda del boton
        private void lanzaEventoClick(object sender, MouseEventArgs e, DataGrid.HitTestInfo hti) {
            // Without subscribers, nothing is computed and the click is ignored.
            if((r != null) && (r.GetInvocationList().Length > 0)) {
                Rectangle rectanguloCelda = dameRectanguloCelda(hti);
                // Comprueba q se ha encontrado una celda
                if(!rectanguloCelda.IsEmpty) {
                    // Comprueba que la celda del boton es la que se ha pulsado
                    if((mi_RectCeldaPulsada == rectanguloCelda)) {
                        // Comprueba que se ha pulsado exactamente en el boton y no en el margen de celda de ese boton
                        if(hechoClickDentroDeBoton(e, hti)) {
                            // Información del grid para determinar el valor del registo en esa posicion
                            object dds = MiDataGrid.DataSource;
                            string ddm = MiDataGrid.DataMember;
                            // The row value is read through the grid's current binding, so hti.Row
                            // indexes the same list that the grid displays.
                            CurrencyManager cm = (CurrencyManager)MiDataGrid.BindingContext[dds, ddm];
                            // Determina el valor del registo de esa posicion
                            string textoCelda = "";
                            // If the row value cannot be read or is null, the event is still
                            // raised, with an empty text.
                            try {
                                object objectoCelda = GetColumnValueAtRow(cm, hti.Row);
                                textoCelda = objectoCelda.ToString();
                            }
                            catch(Exception ex) {
                                Depurar.trazaMensajeExcepcion(ex, "lanzaEventoClick");
                                textoCelda = "";
                            }
                            // Lanza el evento
                            r(sender, new ZennerexButtonColumnEventArgs(hti.Row, hti.Column, textoCelda));
                        }// Hecho clic en boton
                    }// Celda del boton pulsada
                }// Exite un rectangulo de celda
            }// Eventos asociados
        }

        // true si el punto del evento del raton ha sido en el area del boton, y no en el area margen de la celda de control
        private bool hechoClickDentroDeBoton(MouseEventArgs e, DataGrid.HitTestInfo hti) {
            bool dentroBoton = false;
            // Comparing by reference, rather than by type, makes sure that only this instance
            // reacts. A grid may contain several button columns, and all of them receive the same
            // mouse events.
            bool eventoControlZennerex = (MiTableStyle.GridColumnStyles[hti.Column] == this);
            // El estilo de celda es el nuestro
            if(eventoControlZennerex) {
                // Macara del punto del raton
                Rectangle rectRaton = new Rectangle(e.X, e.Y, 1, 1);
                Rectangle rectanguloCelda = dameRectanguloCelda(hti);
                // El celda es valida
                if(!rectanguloCelda.IsEmpty) {
                    Rectangle rectanguloBoton = dameRectanguloBoton(rectanguloCelda);
                    // Determinar si el rectangulo del cursor, y del rectangulo del boton se intersectan
                    dentroBoton = rectRaton.IntersectsWith(rectanguloBoton);
                }
            }
            return dentroBoton;
        }

        #endregion

        #region  Control Boton

        // Determina el area del control boton, a partir de un rectangulo que lo contenida
        private Rectangle dameRectanguloBoton(Rectangle rectanguloCelda) {
            Rectangle rectanguloBoton = rectanguloCelda;
            // Shrinking the rectangle by the margins on each side makes it 2*3 narrower and 2*2
            // shorter. For example, a 60x16 cell gives a 54x12 button at offset (3,2). Painting
            // and hit testing both use this method, so the drawn button and the clickable area
            // always match.
            rectanguloBoton.Inflate(-BOTON_MARGENX, -BOTON_MARGENY);
            return rectanguloBoton;
        }

        #endregion

        // ----------------------------------
        #region Datos

        private bool estoyAsociadoADatos() {
            // Si el valor original no se puso ya
            if(!calc_estoyAsociadoADatos) {
                DataGrid dg = MiDataGrid;
                if(dg != null && dg.DataSource != null) {
                    calc_estoyAsociadoADatos = true;
                    CurrencyManager cm = (CurrencyManager)dg.BindingContext[dg.DataSource, dg.DataMember];
                    try {
                        // CheckValidDataSource signals an invalid source by throwing, so the
                        // exception itself serves as the false answer.
                        CheckValidDataSource(cm);
                        flg_estoyAsociadoADatos = true;
                    }
                    catch {
                        flg_estoyAsociadoADatos = false;
                    }
                }
            }
            return flg_estoyAsociadoADatos;
        }

        private bool flg_estoyAsociadoADatos = false;
        private bool calc_estoyAsociadoADatos = false;

        private void miEvento_DataSourceChanged(object sender, EventArgs e) {
            calc_estoyAsociadoADatos = false;
            flg_estoyAsociadoADatos = false;
        }

        #endregion

        #region estimacion de tamaño
        // Altura estimada del control
        protected override int GetMinimumHeight() {
            return 10;
        }
        // Altura con los datos
        protected override int GetPreferredHeight(Graphics g, Object valor) {
            // Height holds its own value and is not synchronised with the grid's row height. It
            // starts at 0.
            return Height;
        }
        // Tamaño con los datos
        protected override Size GetPreferredSize(Graphics g, Object valor) {
            return new Size(Width, Height);
        }
        #endregion

        #region Dimensiones
        private int height;
        public int Height {
            get { return height; }
            set {
                height = value;
            }
        }
        public override int Width {
            get { return base.Width; }
            set {
                base.Width = value;
            }
        }
        #endregion

        #region Propiedades estandar del control (calculados, dependencias y navegacion)

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string[] Calculado_Formula {
            get {
                return null;
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string Calculado_InstruccionSql_SinDatos {
            get {
                return "";
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string Calculado_InstruccionSql_ConDatos {
            get {
                return "";
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo Calculado_Tipo {
            get {
                return ENUM_Prop_Calculado_Tipo.ninguno;
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string[] Calculado_DependeDe {
            get {
                return null;
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string[] NavegaRelacionCampos {
            get {
                return null;
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string[] NavegaFormula {
            get {
                return null;
            }
            set {
                return;
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Description("Valor actual del control. Si se modifica controla que otros controles hay que cambiar")]
        public string NavegaVaAFormulario {
            get {
                return "";
            }
            set {
                return;
            }
        }

        #endregion
    }
}
