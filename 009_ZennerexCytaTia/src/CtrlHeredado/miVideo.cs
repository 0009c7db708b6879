/*
 * A Windows Forms control that shows one media file at a time: a DirectX Video or, if that cannot
 * be built from the file, an Image. Content comes either from a single PathVideo or from a
 * playlist of parallel lists holding a loaded object, visibility flag, path, seconds and type per
 * entry. Two slots (image, video, path, panel) alternate through esVideo1_Activo. HazPlay picks
 * the next visible entry, loads it into the slot not currently shown, flips the slot and calls
 * elVideo_Muestra, which brings that surface to the front and stops the rest. The end of a video
 * or an image timeout goes through siguienteVideo, which advances when EjecucionContinua is set
 * and raises VideoFinalizado.
 */
using Zennerex.SelreRix;
using Microsoft.DirectX.AudioVideoPlayback;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;


namespace Zennerex.CytaTia.CtrlHeredado
{
    /// <summary>
    /// Shows media by stacking three same-sized surfaces and changing their z-order, not their
    /// Visible flag; media objects are released by destructor before base disposal.
    /// </summary>
    public class miVideo : miPanel, IDisposable
    {

        /// <summary>
        /// Becomes true on the first pass through destructor so that later Dispose calls skip the
        /// media release.
        /// </summary>
        private Boolean destruido;
        /// <summary>
        /// True only if inicializaControl_Sub finished without throwing; both dispose routines do
        /// nothing while it is false.
        /// </summary>
        private Boolean elSistemaPuedeMostrar;
        /// <summary>
        /// Selects the current slot: true means laImagen1, elVideo1, pathVideo1 and panelVideo1;
        /// false means the ...2 members. HazPlay flips it each time it switches to a different
        /// entry.
        /// </summary>
        private Boolean esVideo1_Activo = true;

        /// <summary>
        /// Each slot can hold both an image and a video at once; elVideo_Tipo prefers the video
        /// when both are set.
        /// </summary>
        private Image laImagen1;
        private Image laImagen2;
        private Video elVideo1;
        private Video elVideo2;
        private String pathVideo1 = "";
        private String pathVideo2 = "";

        private BorderStyle videoBorde = BorderStyle.Fixed3D;
        private BorderStyle botonesBorde;

        /// <summary>
        /// NINGUNO marks a failed load, or tells elVideo_Muestra to work out the type from the
        /// current slot.
        /// </summary>
        enum enum_VideoTipo
        {
            NINGUNO,
            VIDEO,
            FOTO
        };
        /// <summary>
        /// Parallel lists: index i in each of the five refers to the same entry.
        /// ListaVideos_AñadePath appends to all of them and losVideos_disposeSub removes from all
        /// of them, which keeps the counts equal. Items in losVideos are a Video, an Image or null.
        /// </summary>
        private List<Object> losVideos;
        private List<bool> losVideos_Visible;
        /// <summary>
        /// Seconds an image entry stays on screen before the timer moves on. Video entries ignore
        /// it.
        /// </summary>
        private List<int> losVideos_Tiempo;
        private List<String> losVideos_Path;
        private List<enum_VideoTipo> losVideos_Tipo;

        /// <summary>
        /// Index of the playlist entry last chosen, or -1 when none. HazPlay searches forward from
        /// here.
        /// </summary>
        private Int32 queVideoLista = -1;
        private Boolean ejecucionContinua;
        private Boolean clickPausaPlay;
        /// <summary>
        /// Set while the playlist is being emptied. HazPlay and siguienteVideo do nothing while it
        /// is set, so callbacks that arrive then cannot start entries that are being freed.
        /// </summary>
        private Boolean estoyOcupado_Vaciando = false;

        private miPanel panelBotones;
        private miPanel panelVideo2;
        /// <summary>
        /// Used as a one-shot timer. elVideo_Muestra arms it for images and the Tick handler
        /// disables it first.
        /// </summary>
        private System.Windows.Forms.Timer timerImagen;

        private System.ComponentModel.IContainer components;
        private miPanel panelVideo1;
        private miPictureBox panelImagen;

        public miVideo()
        {
            // InitializeComponent must run first, because inicializaControl sizes the panels it
            // creates.
            InitializeComponent();
            inicializaControl();
        }

        /// <summary>
        /// Hides the inherited parameterless Dispose so that the videos and images are released
        /// before the base class disposes the child controls and the timer.
        /// </summary>
        public new void Dispose()
        {
            destructor();
            base.Dispose();
        }

        /// <summary>
        /// Media is released only when disposing is true. The finalizer path (false) does not touch
        /// the managed Video and Image objects.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                destructor();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resets the slot flag and creates the five empty playlist lists before the sub-step. If
        /// the sub-step throws, the exception is only traced and the control stays unable to show
        /// media.
        /// </summary>
        private void inicializaControl()
        {
            destruido = false;
            elSistemaPuedeMostrar = false;
            esVideo1_Activo = true;

            losVideos = new List<object>();
            losVideos_Visible = new List<bool>();
            losVideos_Tiempo = new List<int>();
            losVideos_Path = new List<String>();
            losVideos_Tipo = new List<enum_VideoTipo>();
            try
            {
                inicializaControl_Sub();
                elSistemaPuedeMostrar = true;
            }
            catch (Exception ex)
            {
                elSistemaPuedeMostrar = false;
                Depurar.trazaMensajeExcepcion(ex, "Constructor clase miVideo");
            }
        }

        /// <summary>
        /// Empties both slots and lays the surfaces out to the current client area.
        /// </summary>
        private void inicializaControl_Sub()
        {
            laImagen1 = null;
            laImagen2 = null;
            elVideo1 = null;
            elVideo2 = null;
            pathVideo1 = "";
            pathVideo2 = "";

            estableceTamañoPanelVideo();
        }

        /// <summary>
        /// Runs at most once, whether it is reached from Dispose() or from Dispose(bool). The
        /// destruido flag prevents a second pass over objects that are already freed.
        /// </summary>
        private void destructor()
        {
            if (!destruido)
            {
                destruido = true;

                // Order matters. elVideo_dispose first frees slot objects that are not in the
                // playlist and only stops the ones that are. losVideos_dispose then frees every
                // playlist entry.
                elVideo_dispose();
                losVideos_dispose();
            }
        }



        #region recursos privados

        /// <summary>
        /// Designer layout. The two video panels and the picture box all start at (0,0), and later
        /// estableceTamañoPanelVideo gives them one shared rectangle. panelBotones is docked at the
        /// bottom and hidden. The timer Tick and this control's MouseDown and SizeChanged are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelVideo1 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panelVideo2 = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.panelImagen = new Zennerex.CytaTia.CtrlHeredado.miPictureBox();
            this.panelBotones = new Zennerex.CytaTia.CtrlHeredado.miPanel();
            this.timerImagen = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelImagen)).BeginInit();
            this.SuspendLayout();
            //
            // panelVideo1
            //
            this.panelVideo1.AutoScroll = true;
            this.panelVideo1.BackColor = System.Drawing.Color.White;
            this.panelVideo1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVideo1.DobleBufer = false;
            this.panelVideo1.EsEnabled = false;
            this.panelVideo1.ForeColor = System.Drawing.Color.Black;
            this.panelVideo1.Location = new System.Drawing.Point(0, 0);
            this.panelVideo1.Margin = new System.Windows.Forms.Padding(0);
            this.panelVideo1.Name = "panelVideo1";
            this.panelVideo1.Size = new System.Drawing.Size(10, 10);
            this.panelVideo1.TabIndex = 0;
            //
            // panelVideo2
            //
            this.panelVideo2.AutoScroll = true;
            this.panelVideo2.BackColor = System.Drawing.Color.White;
            this.panelVideo2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelVideo2.DobleBufer = false;
            this.panelVideo2.EsEnabled = false;
            this.panelVideo2.ForeColor = System.Drawing.Color.Black;
            this.panelVideo2.Location = new System.Drawing.Point(0, 0);
            this.panelVideo2.Margin = new System.Windows.Forms.Padding(0);
            this.panelVideo2.Name = "panelVideo2";
            this.panelVideo2.Size = new System.Drawing.Size(10, 10);
            this.panelVideo2.TabIndex = 1;
            //
            // panelImagen
            //
            this.panelImagen.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelImagen.DobleBufer = false;
            this.panelImagen.EsEnabled = false;
            this.panelImagen.ForeColor = System.Drawing.Color.Black;
            this.panelImagen.Location = new System.Drawing.Point(0, 0);
            this.panelImagen.Margin = new System.Windows.Forms.Padding(0);
            this.panelImagen.Name = "panelImagen";
            this.panelImagen.Size = new System.Drawing.Size(10, 10);
            this.panelImagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.panelImagen.TabIndex = 0;
            this.panelImagen.TabStop = false;
            //
            // panelBotones
            //
            this.panelBotones.AutoScroll = true;
            this.panelBotones.BackColor = System.Drawing.Color.White;
            this.panelBotones.DobleBufer = false;
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBotones.ForeColor = System.Drawing.Color.Black;
            this.panelBotones.Location = new System.Drawing.Point(0, 70);
            this.panelBotones.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(200, 30);
            this.panelBotones.TabIndex = 1;
            this.panelBotones.Visible = false;
            //
            // timerImagen
            //
            this.timerImagen.Tick += new System.EventHandler(this.timerImagen_Tick);
            //
            // miVideo
            //
            this.AutoScroll = false;
            this.Controls.Add(this.panelVideo2);
            this.Controls.Add(this.panelVideo1);
            this.Controls.Add(this.panelImagen);
            this.Controls.Add(this.panelBotones);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelVideoX_MouseDown);
            this.SizeChanged += new System.EventHandler(this.miVideo_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelImagen)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Any resize re-runs the layout so all three surfaces keep filling the area.
        /// </summary>
        private void miVideo_SizeChanged(object sender, EventArgs e)
        {
            estableceTamañoPanelVideo();
        }

        /// <summary>
        /// The handler is attached to this control, so e.X and e.Y share the coordinate space of
        /// panelVideo1.Location. The bounds test includes the edges: for a panel at (0,0) sized
        /// 200x70, a click at (200,70) still toggles. panelVideo2 has the same rectangle, so
        /// testing panelVideo1 alone covers both.
        /// </summary>
        private void panelVideoX_MouseDown(object sender, MouseEventArgs e)
        {
            // Acts only when ClickPausaPlay is on and the left button is pressed.
            if (clickPausaPlay)
            {
                if (e.Button == MouseButtons.Left)
                {
                    miPanel minombre = panelVideo1;
                    if (minombre != null)
                    {
                        Int32 x = e.X;
                        Int32 y = e.Y;

                        if (minombre.Location.X <= x && x <= minombre.Location.X + minombre.Size.Width)
                        {
                            if (minombre.Location.Y <= y && y <= minombre.Location.Y + minombre.Size.Height)
                            {
                                this.HazPauseRestart();
                            }
                        }
                    }
                }
            }
        }

        #endregion recursos privados

        #region propiedades y eventos

        /// <summary>
        /// The setter applies one border style to both video panels and the picture box, because
        /// any of the three may be the surface in front.
        /// </summary>
        [DefaultValue(BorderStyle.Fixed3D)]
        [Category("Z_Zennerex_Apariencia")]
        [Description("El estilo del borde para donde se muestra el video.")]
        [Browsable(true)]
        public System.Windows.Forms.BorderStyle VideoBorde
        {
            get { return videoBorde; }
            set
            {
                videoBorde = value;
                panelVideo1.BorderStyle = videoBorde;
                panelVideo2.BorderStyle = videoBorde;
                panelImagen.BorderStyle = videoBorde;
            }
        }



        /// <summary>
        /// The default of None matches the field's zero value, which is BorderStyle.None.
        /// </summary>
        [DefaultValue(BorderStyle.None)]
        [Category("Z_Zennerex_Apariencia")]
        [Description("El estilo del borde para donde se muestra los botones.")]
        [Browsable(true)]
        public System.Windows.Forms.BorderStyle BotonesBorde
        {
            get { return botonesBorde; }
            set
            {
                botonesBorde = value;
                panelBotones.BorderStyle = botonesBorde;
            }
        }

        /// <summary>
        /// The getter returns the path of the current slot, so its value changes when HazPlay flips
        /// slots. The setter loads the file and shows it without playing.
        /// </summary>
        [DefaultValue("")]
        [Category("Z_Zennerex_Data")]
        [Description("El path al video a mostrar")]
        [Browsable(true)]
        public String PathVideo
        {
            set
            {
                establecePathDelVideo(value, false);
            }
            get
            {
                String minombre = "";
                if (esVideo1_Activo)
                {
                    minombre = pathVideo1;
                }
                else
                {
                    minombre = pathVideo2;
                }
                return minombre;
            }
        }

        /// <summary>
        /// The path is trimmed, so it must not be null. Nothing happens if the result equals the
        /// current slot's path. Otherwise the path is stored in the current slot. An empty path is
        /// stored but loads nothing and clears nothing here.
        /// </summary>
        private void establecePathDelVideo(String path, Boolean esDeListaDeVideos)
        {
            String pathAEstablecer = path.Trim();
            if (PathVideo != pathAEstablecer)
            {
                if (esVideo1_Activo)
                {
                    pathVideo1 = pathAEstablecer;
                }
                else
                {
                    pathVideo2 = pathAEstablecer;
                }
                if (pathAEstablecer != "")
                {
                    // Playlist entries are already loaded by ListaVideos_AñadePath, so for them
                    // only the path is recorded. A direct set loads the file through
                    // elVideo_Instancia, which first frees the previous slot objects, and then
                    // shows it stopped.
                    if (!esDeListaDeVideos)
                    {
                        this.elVideo_Instancia();
                        elVideo_Muestra(false, enum_VideoTipo.NINGUNO, -1);
                    }
                }
            }
        }

        [Category("Z_Zennerex_Comportamiento")]
        [Description("Si el Play es continuo.")]
        [Browsable(true)]
        [DefaultValue(false)]
        public Boolean EjecucionContinua
        {
            get { return ejecucionContinua; }
            // When true, each end of a video or image timeout calls HazPlay to move to the next
            // visible entry.
            set { ejecucionContinua = value; }
        }

        [Category("Z_Zennerex_Comportamiento")]
        [Description("Si un click sobre la foto hace click-pause.")]
        [Browsable(true)]
        [DefaultValue(false)]
        public Boolean ClickPausaPlay
        {
            get { return clickPausaPlay; }
            set { clickPausaPlay = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean ElSistemaPuedeMostrar
        {
            get { return elSistemaPuedeMostrar; }
        }

        /// <summary>
        /// Backing delegate for VideoFinalizado. siguienteVideo invokes it.
        /// </summary>
        private event EventHandler d;
        [Category("Z_Zennerex_Ejecucion")]
        [Description("Al finalizar el play")]
        [Browsable(true)]
        public event EventHandler VideoFinalizado
        {
            // Synchronized makes add and remove lock on the instance, so handlers attached from
            // different threads do not lose each other.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { d += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { d -= value; }

        }

        #endregion propiedades y eventos

        #region métodos públicos

        ////// pseudopropiedades






        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean PathVideo_Existe
        {
            // True only when the current slot has a non-empty path and the file at its absolute
            // form exists on disk.
            get
            {
                Boolean bien = false;
                if (PathVideo != "")
                {
                    if (Ficheros.ExisteFichero(pathVideo_Absoluta))
                    {
                        bien = true;
                    }
                }
                return bien;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Video ElVideo_Actual
        {
            // May return null or a disposed Video. Callers check Disposed before using it.
            get
            {
                Video lavideo = null;
                if (esVideo1_Activo)
                {
                    lavideo = this.elVideo1;
                }
                else
                {
                    lavideo = this.elVideo2;
                }
                return lavideo;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Image LaImagen_Actual
        {
            get
            {
                Image laimagen = null;
                if (esVideo1_Activo)
                {
                    laimagen = this.laImagen1;
                }
                else
                {
                    laimagen = this.laImagen2;
                }
                return laimagen;

            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Video ElVideo_Otro
        {
            get
            {
                Video lavideo = null;
                if (esVideo1_Activo)
                {
                    lavideo = this.elVideo2;
                }
                else
                {
                    lavideo = this.elVideo1;
                }
                return lavideo;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private Image LaImagen_Otro
        {
            get
            {
                Image laimagen = null;
                if (esVideo1_Activo)
                {
                    laimagen = this.laImagen2;
                }
                else
                {
                    laimagen = this.laImagen1;
                }
                return laimagen;
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Boolean ElVideo_Existe
        {
            // True when the current slot has a live video or any image, and the file still exists.
            // The two checks are independent, so either one is enough.
            get
            {
                Boolean bien = false;
                if (ElVideo_Actual != null && !ElVideo_Actual.Disposed && Ficheros.ExisteFichero(pathVideo_Absoluta))
                {
                    bien = true;
                }
                if (LaImagen_Actual != null && Ficheros.ExisteFichero(pathVideo_Absoluta))
                {
                    bien = true;
                }
                return bien;
            }
        }

        ////// pseudopropiedades


        public void ListaVideos_Vacia()
        {
            losVideos_dispose();
        }
        /// <summary>
        /// Defaults: an image entry lasts 1 second and load errors are shown to the user.
        /// </summary>
        public Boolean ListaVideos_AñadePath(String path, Boolean visible)
        {
            return ListaVideos_AñadePath(path, visible, 1);
        }
        public Boolean ListaVideos_AñadePath(String path, Boolean visible, int segundos)
        {
            return ListaVideos_AñadePath(path, visible, segundos, true);
        }
        /// <summary>
        /// Appends exactly one entry at index Count-1 of every list, even when loading fails. A
        /// failed load stores null with type NINGUNO and returns false, so later indexes stay
        /// aligned.
        /// </summary>
        public Boolean ListaVideos_AñadePath(String path, Boolean visible, int segundos, Boolean muestraError)
        {
            Boolean bien = false;

            losVideos_Path.Add(path);
            losVideos_Visible.Add(visible);
            losVideos_Tiempo.Add(segundos);
            Object unVideo = null;
            enum_VideoTipo unVideo_Tipo = enum_VideoTipo.NINGUNO;
            // The file is loaded right away. Videos are subscribed to Ending at this point, so
            // their end advances the playlist.
            unVideo = unVideo_Instancia(path, muestraError, out unVideo_Tipo, out bien);
            losVideos.Add(unVideo);
            losVideos_Tipo.Add(unVideo_Tipo);

            return bien;
        }

        public void ListaVideos_EstableceVisibilidad(Int32 cual, Boolean visible)
        {
            ListaVideos_EstableceVisibilidad(cual, visible, false);
        }
        /// <summary>
        /// An index outside 0..Count-1 is ignored, and so is a value equal to the current flag.
        /// Only a change to visible with playSiCorresponde starts playback, through HazPlay(cual,
        /// false). Hiding an entry does not stop what is already playing.
        /// </summary>
        public void ListaVideos_EstableceVisibilidad(Int32 cual, Boolean visible, Boolean playSiCorresponde)
        {
            if (cual >= 0 && cual < losVideos_Visible.Count)
            {
                if (losVideos_Visible[cual] != visible)
                {
                    losVideos_Visible[cual] = visible;
                    if (playSiCorresponde)
                    {
                        if (visible)
                        {
                            this.HazPlay(cual, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With soloEste, every other entry is hidden first. queVideoLista is set to cual-1 so that
        /// HazPlay's forward search starts at cual itself. For example, cual 3 gives 2, and the
        /// first index tried is 3, which was just made visible. cual 0 gives -1, and the search
        /// starts at 0.
        /// </summary>
        public void HazPlay(Int32 cual, Boolean soloEste)
        {
            Int32 losVideosLong = losVideos.Count;
            if (cual >= 0 && cual < losVideosLong)
            {
                if (soloEste)
                {
                    for (Int32 i = 0; i < losVideosLong; i++)
                    {
                        losVideos_Visible[i] = false;
                    }
                }
                losVideos_Visible[cual] = true; ;
                queVideoLista = cual - 1;
                HazPlay();
            }
        }

        /// <summary>
        /// Chooses which playlist entry to show next and hands it to elVideo_Muestra. An empty
        /// list, or one with no visible entries, falls through to elVideo_Muestra with NINGUNO.
        /// </summary>
        public void HazPlay()
        {
            if (!estoyOcupado_Vaciando)
            {
                Boolean hacerPlay = false;
                Int32 losVideosLong = losVideos_Visible.Count;

                Int32 cuantosVisibles = 0;
                Int32 cualVisible = -1;
                if (losVideosLong >= 1)
                {
                    for (Int32 i = 0; i < losVideosLong; i++)
                    {
                        if (losVideos_Visible[i])
                        {
                            cuantosVisibles++;
                            cualVisible = i;
                        }
                    }

                    // With no visible entries the index resets to -1. elVideo_Muestra then
                    // receives NINGUNO and derives the type from whatever the current slot holds.
                    if (cuantosVisibles <= 0)
                    {
                        hacerPlay = false;
                        queVideoLista = -1;
                    }
                    else if (cuantosVisibles == 1)
                    {
                        hacerPlay = true;
                        queVideoLista = cualVisible;
                    }
                    else
                    {
                        // With two or more visible entries, the search walks forward from
                        // queVideoLista and wraps to 0 at the end. For example, with 4 entries
                        // visible as [yes, no, yes, no] and queVideoLista 2, it tries 3 (hidden),
                        // wraps to 0 (visible) and picks 0. The next call tries 1, then picks 2.
                        Boolean analisisTerminado = false;
                        Int32 auxI = queVideoLista;
                        while (!analisisTerminado && !hacerPlay)
                        {
                            auxI++;
                            if (!analisisTerminado)
                            {
                                if (auxI >= losVideosLong)
                                {
                                    // If the search started from -1 and reaches the end, the whole
                                    // list has been scanned once, so it stops without playing.
                                    if (queVideoLista < 0)
                                    {
                                        analisisTerminado = true;
                                    }
                                    auxI = 0;
                                }
                                // Coming back to the starting index ends the search and replays
                                // that entry.
                                if (auxI == queVideoLista)
                                {
                                    analisisTerminado = true;
                                    hacerPlay = true;
                                }
                            }
                            if (!analisisTerminado)
                            {
                                if (losVideos_Visible[auxI])
                                {
                                    hacerPlay = true;
                                    queVideoLista = auxI;
                                }
                            }
                        }
                    }
                }

                //// y ahora hacemos play
                if (hacerPlay)
                {
                    String aux_PathvideoLista = this.losVideos_Path[queVideoLista];
                    Int32 aux_Tiempo = this.losVideos_Tiempo[queVideoLista];
                    // A single visible entry gets -1 seconds, so an image stays up with no timer
                    // instead of being re-shown every few seconds.
                    if (cuantosVisibles == 1)
                    {
                        aux_Tiempo = -1;
                    }
                    Object aux_Portavideo = this.losVideos[queVideoLista];
                    enum_VideoTipo aux_Portavideo_Tipo = this.losVideos_Tipo[queVideoLista];
                    Boolean aux_Portavideo_Video_Igual = false;
                    // Detects that the chosen entry is the same Video object already in the
                    // current slot. This happens, for example, when one visible video repeats
                    // under EjecucionContinua.
                    if (aux_Portavideo_Tipo == enum_VideoTipo.VIDEO)
                    {
                        if (aux_Portavideo != null)
                        {
                            if (this.ElVideo_Actual != null && !this.ElVideo_Actual.Disposed)
                            {
                                if (((Video)aux_Portavideo) == this.ElVideo_Actual)
                                {
                                    aux_Portavideo_Video_Igual = true;
                                }
                            }
                        }
                    }


                    if (aux_Portavideo_Video_Igual)
                    {
                        // The same object is rewound and played in place, with no slot flip and no
                        // surface change.
                        this.ElVideo_Actual.SeekCurrentPosition(0, SeekPositionFlags.AbsolutePositioning);
                        this.ElVideo_Actual.Play();
                    }
                    else
                    {
                        // A different entry is loaded into the other slot and becomes current
                        // through the flip. The one shown before becomes ElVideo_Otro, and
                        // elVideo_Muestra stops it. An entry of type NINGUNO assigns nothing to
                        // the new slot.
                        this.esVideo1_Activo = !this.esVideo1_Activo;
                        switch (aux_Portavideo_Tipo)
                        {
                            case enum_VideoTipo.FOTO:
                                if (esVideo1_Activo)
                                {
                                    this.laImagen1 = (Image)aux_Portavideo;
                                }
                                else
                                {
                                    this.laImagen2 = (Image)aux_Portavideo;
                                }
                                break;

                            case enum_VideoTipo.VIDEO:
                                if (esVideo1_Activo)
                                {
                                    this.elVideo1 = (Video)aux_Portavideo;
                                }
                                else
                                {
                                    this.elVideo2 = (Video)aux_Portavideo;
                                }
                                break;
                        }
                        // Passing true records the path without reloading, because the object
                        // already comes from the playlist.
                        establecePathDelVideo(aux_PathvideoLista, true);
                        this.elVideo_Muestra(true, aux_Portavideo_Tipo, aux_Tiempo);
                    }
                }
                else
                {
                    this.elVideo_Muestra(true, enum_VideoTipo.NINGUNO, -1);
                }
            }
        }

        /// <summary>
        /// Acts only on a live video in the current slot: it pauses if running and plays if paused.
        /// </summary>
        public void HazPauseRestart()
        {
            if (this.ElVideo_Existe)
            {
                if (this.ElVideo_Actual != null && !this.ElVideo_Actual.Disposed)
                {
                    if (!this.ElVideo_Actual.Paused)
                    {
                        this.ElVideo_Actual.Pause();
                    }
                    else
                    {
                        this.ElVideo_Actual.Play();
                    }
                }
            }
        }

        /// <summary>
        /// Pauses only if not already paused.
        /// </summary>
        public void HazPause()
        {
            if (this.ElVideo_Existe)
            {
                if (this.ElVideo_Actual != null)
                {
                    if (!this.ElVideo_Actual.Paused)
                    {
                        this.ElVideo_Actual.Pause();
                    }
                }
            }
        }

        /// <summary>
        /// Resumes only a paused video. A stopped video is left as it is.
        /// </summary>
        public void HazRestart()
        {
            if (this.ElVideo_Existe)
            {
                if (this.ElVideo_Actual != null)
                {
                    if (this.ElVideo_Actual.Paused)
                    {
                        this.ElVideo_Actual.Play();
                    }
                }
            }
        }

        public void HazStop()
        {
            if (this.ElVideo_Existe)
            {
                if (this.ElVideo_Actual != null)
                {
                    this.ElVideo_Actual.Stop();
                }
            }
        }
        #endregion métodos públicos

        #region métodos privados

        /// <summary>
        /// Empty when there is no current path. Otherwise it is the path resolved by
        /// Ficheros.DamePathAbsoluta.
        /// </summary>
        private String pathVideo_Absoluta
        {
            get
            {
                String minombre = "";
                if (PathVideo != "")
                {
                    minombre = Ficheros.DamePathAbsoluta(PathVideo);
                }
                return minombre;
            }
        }

        /// <summary>
        /// Builds the media object for one file. It tries a Video first, and only if that
        /// constructor throws does it try Image.FromFile. It returns the object, or null with type
        /// NINGUNO and bien false. In design mode, or for a blank path, nothing is attempted. A
        /// missing file gives a message only when muestraError is set.
        /// </summary>
        private Object unVideo_Instancia(String path, Boolean muestraError, out enum_VideoTipo unVideo_Tipo, out Boolean bien)
        {
            Object unVideo = null;
            bien = false;
            unVideo_Tipo = enum_VideoTipo.NINGUNO;
            if (!ModoDiseño)
            {
                if (path.Trim() != "")
                {
                    if (!Ficheros.ExisteFichero(path))
                    {
                        if (muestraError)
                        {
                            Depurar.muestraMensajeError("Imposible mostrar el video " + path);
                        }
                    }
                    else
                    {
                        String pathAbsoluta = Ficheros.DamePathAbsoluta(path);
                        Boolean tengoObjeto = false;
                        Exception ex = null;
                        // Clears the current panel's background image before the new media is
                        // built.
                        this.PanelVideo_Actual.BackgroundImage = null;
                        if (!tengoObjeto)
                        {
                            try
                            {
                                // The second argument asks the Video not to start playing on
                                // construction. Playback is started later by elVideo_Muestra or
                                // HazPlay.
                                unVideo = new Video(pathAbsoluta, false);
                                unVideo_Tipo = enum_VideoTipo.VIDEO;
                                tengoObjeto = true;
                            }
                            catch (Exception ex1)
                            {
                                ex = ex1;
                                unVideo = null;
                            }
                        }
                        if (!tengoObjeto)
                        {
                            try
                            {
                                unVideo = Image.FromFile(pathAbsoluta);
                                unVideo_Tipo = enum_VideoTipo.FOTO;
                                tengoObjeto = true;
                            }
                            catch (Exception ex1)
                            {
                                ex = ex1;
                                unVideo = null;
                            }
                        }

                        // When both attempts fail, ex holds the exception from the image attempt.
                        // It is shown to the user or only traced, depending on muestraError.
                        if (!tengoObjeto)
                        {
                            if (muestraError)
                            {
                                Depurar.muestraMensajeError("Imposible mostrar el video " + pathAbsoluta, ex);
                            }
                            else
                            {
                                Depurar.trazaMensajeExcepcion(ex, "Imposible mostrar el video " + pathAbsoluta);
                            }
                        }

                        if (unVideo != null)
                        {
                            bien = true;
                            // Only videos get an Ending handler. Images advance through
                            // timerImagen instead.
                            if (unVideo_Tipo == enum_VideoTipo.VIDEO)
                            {
                                ((Video)unVideo).Ending += new EventHandler(lanzaEvento_VideoFinalizado);
                            }
                        }
                    }
                }
            }
            return unVideo;
        }

        /// <summary>
        /// Reloads the current slot from PathVideo. It first releases both slots' objects
        /// (playlist-owned ones are only stopped), then stores the new Video or Image in the
        /// current slot's matching field.
        /// </summary>
        private void elVideo_Instancia()
        {
            if (!ModoDiseño)
            {
                this.elVideo_dispose();
                enum_VideoTipo portavideo_Tipo = enum_VideoTipo.NINGUNO;

                if (this.PathVideo_Existe)
                {
                    Boolean bien = false;
                    Object portavideo = unVideo_Instancia(PathVideo, true, out portavideo_Tipo, out bien);

                    switch (portavideo_Tipo)
                    {
                        case enum_VideoTipo.FOTO:
                            if (this.esVideo1_Activo)
                            {
                                this.laImagen1 = (Image)portavideo;
                            }
                            else
                            {
                                this.laImagen2 = (Image)portavideo;
                            }
                            break;

                        case enum_VideoTipo.VIDEO:
                            if (this.esVideo1_Activo)
                            {
                                this.elVideo1 = (Video)portavideo;
                            }
                            else
                            {
                                this.elVideo2 = (Video)portavideo;
                            }
                            break;
                    }

                }
            }
        }

        /// <summary>
        /// The panel that the current slot's video renders into.
        /// </summary>
        private miPanel PanelVideo_Actual
        {
            get
            {
                miPanel minombre = null;
                if (esVideo1_Activo)
                {
                    minombre = panelVideo1;
                }
                else
                {
                    minombre = panelVideo2;
                }
                return minombre;
            }
        }

        private miPanel PanelVideo_Otro
        {
            get
            {
                miPanel minombre = null;
                if (esVideo1_Activo)
                {
                    minombre = panelVideo2;
                }
                else
                {
                    minombre = panelVideo1;
                }
                return minombre;
            }
        }

        /// <summary>
        /// Makes the current slot's media the visible one. An image goes into the picture box and a
        /// video into the current panel; that surface moves to z-index 0. Anything not shown is
        /// then cleared or stopped. When no file exists for the current path, all three stop steps
        /// run.
        /// </summary>
        private void elVideo_Muestra(Boolean realizaPlay, enum_VideoTipo elTipo, int segundos)
        {
            if (!ModoDiseño)
            {
                miPanel elPanelActual = this.PanelVideo_Actual;
                miPanel elPanelOtro = this.PanelVideo_Otro;
                miPictureBox laImagenActual = this.panelImagen;
                Boolean detenerImagenActual = true;
                Boolean detenerVideoActual = true;
                Boolean detenerVideoOtro = true;
                //// las imagenes las damos de baja aqui en vez de al poner el video o el path

                if (this.PathVideo_Existe)
                {
                    // A caller that does not know the type passes NINGUNO. elVideo_Tipo then
                    // answers from the current slot, preferring the video.
                    if (elTipo == enum_VideoTipo.NINGUNO)
                    {
                        elTipo = this.elVideo_Tipo;
                    }
                    switch (elTipo)
                    {
                        case enum_VideoTipo.FOTO:
                            this.SuspendLayout();
                            laImagenActual.Image = this.LaImagen_Actual;
                            Size elTamaño = laImagenActual.Size;

                            Controls.SetChildIndex(laImagenActual, 0);
                            laImagenActual.Invalidate();

                            // The timer is armed only for one second or more: 5 gives an interval
                            // of 5000 ms, while -1 (single visible entry) leaves the image up
                            // without a timeout.
                            if (segundos >= 1)
                            {
                                timerImagen.Interval = segundos * 1000;
                                timerImagen.Enabled = true;
                            }
                            this.ResumeLayout(false);
                            Sistema.ConsumeEventos();

                            // Only the picture box is kept. Videos in both slots are still stopped
                            // below.
                            detenerImagenActual = false;
                            break;

                        case enum_VideoTipo.VIDEO:
                            // Disarms any pending image timeout so it cannot advance the playlist
                            // while a video plays.
                            timerImagen.Enabled = false;
                            try
                            {
                                // Assigning Owner makes the video render inside the current panel,
                                // and the re-layout keeps it at full size. Failures here are only
                                // traced, and playback still proceeds.
                                this.ElVideo_Actual.Owner = elPanelActual;
                                estableceTamañoPanelVideo();
                            }
                            catch (Exception ex)
                            {
                                Depurar.trazaMensajeExcepcion(ex, "elVideo_Muestra");
                            }
                            this.ElVideo_Actual.SeekCurrentPosition(0, SeekPositionFlags.AbsolutePositioning);


                            if (realizaPlay)
                            {
                                this.ElVideo_Actual.Play();
                            }
                            else
                            {
                                // Used by direct PathVideo assignment (realizaPlay false). The
                                // video is prepared in its panel but is not left running.
                                this.ElVideo_Actual.Play();
                                this.ElVideo_Actual.Stop();
                            }
                            Sistema.ConsumeEventos();

                            this.SuspendLayout();
                            // Index 0 is the front of the z-order, so this panel now covers the
                            // other panel and the picture box, which share its rectangle.
                            Controls.SetChildIndex(elPanelActual, 0);
                            elPanelActual.Invalidate();
                            this.ResumeLayout(false);
                            Sistema.ConsumeEventos();

                            detenerVideoActual = false;
                            break;
                    }
                }

                // The picture box is emptied whenever an image is not what is being shown.
                if (detenerImagenActual)
                {
                    laImagenActual.Image = null;
                }

                // Stop errors are only traced, so a faulty video does not interrupt the switch.
                if (detenerVideoActual)
                {
                    if (this.ElVideo_Actual != null)
                    {
                        if (!this.ElVideo_Actual.Disposed)
                        {
                            if (!this.ElVideo_Actual.Stopped)
                            {
                                try
                                {
                                    this.ElVideo_Actual.Stop();
                                }
                                catch (Exception ex)
                                {
                                    Depurar.trazaMensajeExcepcion(ex, "elVideo_Muestra.stop");
                                }
                            }
                        }
                    }
                }
                // detenerVideoOtro is never cleared, so the video in the slot not in front is
                // always stopped when it is live and not already stopped.
                if (detenerVideoOtro)
                {
                    if (this.ElVideo_Otro != null)
                    {
                        if (!this.ElVideo_Otro.Disposed)
                        {
                            if (!this.ElVideo_Otro.Stopped)
                            {
                                try
                                {
                                    this.ElVideo_Otro.Stop();
                                }
                                catch (Exception ex)
                                {
                                    Depurar.trazaMensajeExcepcion(ex, "elVideo_Muestra.stop");
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Skipped entirely if initialization failed.
        /// </summary>
        private void elVideo_dispose()
        {
            if (this.ElSistemaPuedeMostrar)
            {
                elVideo_disposeSub();
            }
        }

        /// <summary>
        /// Releases both slots. Videos and images that are also in losVideos are only stopped or
        /// dropped here, because the playlist disposes them in losVideos_disposeSub. Objects loaded
        /// from PathVideo alone are disposed.
        /// </summary>
        private void elVideo_disposeSub()
        {
            if (this.elVideo1 != null)
            {
                if (!this.elVideo1.Disposed)
                {
                    if (!this.losVideos.Contains(this.elVideo1))
                    {
                        this.elVideo1.Dispose();
                    }
                    else
                    {
                        this.elVideo1.Stop();
                    }
                    this.elVideo1 = null;
                }
            }
            if (this.elVideo2 != null)
            {
                if (!this.elVideo2.Disposed)
                {
                    if (!this.losVideos.Contains(this.elVideo2))
                    {
                        this.elVideo2.Dispose();
                    }
                    else
                    {
                        this.elVideo2.Stop();
                    }
                    this.elVideo2 = null;
                }
            }
            if (this.laImagen1 != null)
            {
                if (!this.losVideos.Contains(this.laImagen1))
                {
                    this.laImagen1.Dispose();
                }
                this.laImagen1 = null;
            }
            if (this.laImagen2 != null)
            {
                if (!this.losVideos.Contains(this.laImagen2))
                {
                    this.laImagen2.Dispose();
                }
                this.laImagen2 = null;
            }
        }


        /// <summary>
        /// The busy flag and the disabled timer keep siguienteVideo and HazPlay from reacting while
        /// entries are freed. ConsumeEventos runs before the flag clears, so queued callbacks are
        /// handled while they are still blocked.
        /// </summary>
        private void losVideos_dispose()
        {
            estoyOcupado_Vaciando = true;
            timerImagen.Enabled = false;
            if (this.ElSistemaPuedeMostrar)
            {
                losVideos_disposeSub();
            }

            Sistema.ConsumeEventos();
            estoyOcupado_Vaciando = false;
        }

        private void losVideos_disposeSub()
        {
            if (this.elVideo1 != null)
            {
                if (!this.elVideo1.Disposed)
                {
                    // Removing with a new delegate works because delegate equality compares the
                    // target and the method.
                    this.elVideo1.Ending -= new EventHandler(lanzaEvento_VideoFinalizado);
                }
            }
            if (this.elVideo2 != null)
            {
                if (!this.elVideo2.Disposed)
                {
                    this.elVideo2.Ending -= new EventHandler(lanzaEvento_VideoFinalizado);
                }
            }
            this.queVideoLista = -1;

            if (this.ElVideo_Actual != null)
            {
                if (!this.ElVideo_Actual.Disposed)
                {
                    this.ElVideo_Actual.Stop();
                }
            }
            int i;
            int losVideosLong = losVideos.Count;
            // Walks backwards and removes index i from all five lists together, so the lists stay
            // aligned and lower indexes do not shift during the loop.
            for (i = losVideosLong - 1; i >= 0; i--)
            {
                Object unVideo = losVideos[i];
                enum_VideoTipo unVideo_Tipo = losVideos_Tipo[i];
                if (unVideo != null)
                {
                    switch (unVideo_Tipo)
                    {
                        case enum_VideoTipo.FOTO:
                            ((Image)unVideo).Dispose();
                            break;

                        case enum_VideoTipo.VIDEO:
                            ((Video)unVideo).Dispose();
                            break;


                    }
                    // Only clears the local variable. The list slot itself is removed just below.
                    unVideo = null;

                }
                this.losVideos.RemoveAt(i);
                this.losVideos_Visible.RemoveAt(i);
                this.losVideos_Tiempo.RemoveAt(i);
                this.losVideos_Path.RemoveAt(i);
                this.losVideos_Tipo.RemoveAt(i);

            }

            // After the loop, slot videos that came from the playlist already report Disposed and
            // are skipped. Only a live video loaded from PathVideo alone is disposed here.
            if (this.elVideo1 != null)
            {
                if (!this.elVideo1.Disposed)
                {
                    this.elVideo1.Dispose();
                    this.elVideo1 = null;
                }
            }
            if (this.elVideo2 != null)
            {
                if (!this.elVideo2.Disposed)
                {
                    this.elVideo2.Dispose();
                    this.elVideo2 = null;
                }
            }
            if (this.laImagen1 != null)
            {
                this.laImagen1.Dispose();
                this.laImagen1 = null;
            }
            if (this.laImagen2 != null)
            {
                this.laImagen2.Dispose();
                this.laImagen2 = null;
            }
        }

        /// <summary>
        /// Raised by a playlist Video's Ending event.
        /// </summary>
        private void lanzaEvento_VideoFinalizado(object sender, EventArgs e)
        {
            siguienteVideo(sender, e);
        }
        private void timerImagen_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each arming of the timer fire only once.
            timerImagen.Enabled = false;
            siguienteVideo(sender, e);
        }
        /// <summary>
        /// Ignored while the playlist is being emptied. Otherwise it advances when
        /// EjecucionContinua is set, then raises VideoFinalizado with the original sender, either
        /// the Video or the Timer.
        /// </summary>
        private void siguienteVideo(object sender, EventArgs e)
        {
            if (!estoyOcupado_Vaciando)
            {
                if (this.EjecucionContinua)
                {
                    this.HazPlay();
                }

                if (this.d != null)
                {
                    this.d(sender, e);
                }
            }
        }


        /// <summary>
        /// NINGUNO when the current path's file is missing. When the current slot holds both a live
        /// video and an image, VIDEO wins.
        /// </summary>
        private enum_VideoTipo elVideo_Tipo
        {
            get
            {
                enum_VideoTipo lotipo = enum_VideoTipo.NINGUNO;
                if (PathVideo_Existe)
                {
                    if (ElVideo_Actual != null && !ElVideo_Actual.Disposed)
                    {
                        lotipo = enum_VideoTipo.VIDEO;
                    }
                    else if (LaImagen_Actual != null)
                    {
                        lotipo = enum_VideoTipo.FOTO;
                    }
                }
                return lotipo;
            }
        }


        /// <summary>
        /// Gives both video panels and the picture box the same rectangle: the display area minus
        /// the button strip when it is visible. For example, a 200x100 area with the 30-high strip
        /// visible gives 200x70 at the area's top-left. Because all three overlap exactly, the
        /// z-order alone decides which one is seen.
        /// </summary>
        private void estableceTamañoPanelVideo()
        {
            System.Drawing.Rectangle laarea = this.DisplayRectangle;
            Int32 x = laarea.Left;
            Int32 y = laarea.Top;
            Int32 ancho = laarea.Width;
            Int32 alto = laarea.Height;
            if (this.panelBotones.Visible)
            {
                alto = alto - this.panelBotones.Size.Height;
            }

            this.panelVideo1.SuspendLayout();
            this.panelVideo2.SuspendLayout();
            this.panelImagen.SuspendLayout();
            this.panelVideo1.Location = new System.Drawing.Point(x, y);
            this.panelVideo2.Location = new System.Drawing.Point(x, y);
            this.panelImagen.Location = new System.Drawing.Point(x, y);
            this.panelVideo1.Size = new Size(ancho, alto);
            this.panelVideo2.Size = new Size(ancho, alto);
            this.panelImagen.Size = new Size(ancho, alto);
            this.panelImagen.ResumeLayout(false);
            this.panelVideo2.ResumeLayout(false);
            this.panelVideo1.ResumeLayout(false);
        }
        #endregion métodos privados

    }
}
