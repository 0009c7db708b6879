using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Zennerex.SelreRix;

namespace Zennerex.RenbeTro.Controles {

    /// <summary>
    /// Panel que dibuja todo con % de transparencia.
    /// </summary>
    public class PanelDibujar : Panel {
        /// <summary>
        /// Stored as a 0–1 factor; the public Opacidad property works in 0–100 and converts both
        /// ways.
        /// </summary>
        protected float opacidad;
        //opacidad del control (0 a 1)
        protected ImageAttributes imgAtributos;
        

        /// <summary>
        /// Starts fully opaque with no image attributes, so the panel paints like a normal Panel
        /// until Opacidad is set.
        /// </summary>
        public PanelDibujar() {
            InitializeComponent();
            inicializaControl();
        }

        private void inicializaControl() {
            opacidad = 1;
            imgAtributos = null;
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ForeColor = System.Drawing.Color.Black;
            this.ResumeLayout(false);

        }

        protected override CreateParams CreateParams {
            get {
                // CreateParams is read when the window handle is created, so changing Opacidad
                // later does not add or remove the transparent style by itself.
                CreateParams cp = base.CreateParams;
                
                if (hayTransparencia) {
                    cp.ExStyle |= 0x20;//Da soporte a transparencias
                }
                return cp;
            }
        }

        /// <summary>
        /// Opacidad (0 a 100)
        /// </summary>
        public int Opacidad {
            get {
                return Convertir.AInt(opacidad * 100, false);
            }
            set {
                // The value is not range-checked: 40 gives a factor of 0.4.
                opacidad = value / 100.0f;
                // The previous attributes are disposed before being replaced, so repeated sets
                // keep only one instance.
                if (imgAtributos != null) imgAtributos.Dispose();
                // Crea la matriz de transformación de imágenes
                // EL cuarto valor establece la opacidad
                float[][] Elementos = {
                    new float[] {1, 0, 0, 0, 0},
                    new float[] {0, 1, 0, 0, 0},
                    new float[] {0, 0, 1, 0, 0},
                    new float[] {0, 0, 0, opacidad, 0},
                    new float[] {0, 0, 0, 0, 1}
                };
                // Only the alpha channel is scaled; with opacity 0.4 a pixel of alpha 255 ends at
                // 102.
                ColorMatrix MatAlfa = new ColorMatrix(Elementos);
                // Crea los atributos de la imagen
                imgAtributos = new ImageAttributes();
                // Una la matriz al conjunto de atributos
                imgAtributos.SetColorMatrix(MatAlfa, ColorMatrixFlag.Default,
                    ColorAdjustType.Bitmap);
            }
        }

        /// <summary>
        /// Hay que indicar si se dibuja el control transparente o no.
        /// </summary>
        private bool hayTransparencia {
            // Opacidad 99 and 100 count as opaque; only 98 or less switches to transparent
            // drawing.
            get { return (Opacidad < 99); }
        }

        protected override void OnPaint(PaintEventArgs pe) {
            // With transparency neither the background nor the default content is painted, leaving
            // the area to what lies beneath.
            if (!(hayTransparencia)) {
                base.OnPaint(pe);//dibuja por defecto
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pe) {
            if (!(hayTransparencia)) {
                base.OnPaintBackground(pe);
            }
        }

        protected override void OnLocationChanged(EventArgs e) {
            base.OnLocationChanged(e);
            if (hayTransparencia) {
                //Para que en XP pinte bién cuando se mueve el control
                InvalidateEx();
            }
        }

        /// <summary>
        /// Igual que el Invalidate pero en los controles transparentes (cuando se indica Opacidad)
        /// </summary>
        public void InvalidateEx() {
            // The panel does not paint its own background when transparent, so the parent must
            // repaint the area it covers; Location is in parent coordinates, so the rectangle
            // matches. Nothing happens without a parent.
            if (this.Parent != null) {
                Rectangle Rct = new Rectangle(this.Location, this.Size);
                this.Parent.Invalidate(Rct, true);
            }
        }
    }
}
