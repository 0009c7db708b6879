/*
 * Spell-checks a piece of text with Microsoft Word: the constructor starts Word through
 * OfficeWord, and TesteaOrtografia loads the text into a fresh Word document, lists the misspelled
 * words and only opens the modal dialog when at least one word was found. Picking a word asks Word
 * for suggestions; picking a suggestion enables "Cambia palabra", which replaces every whole-word,
 * case-matching occurrence in the Word range and copies the result back into the text box. The
 * Word document and range live in fields shared by these steps, so ElTexto must be set before any
 * correction, and Dispose closes the document and releases Word.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Zennerex.RenbeTro.Clases;
using Word = Microsoft.Office.Interop.Word;

namespace Zennerex.RenbeTro.Formularios.ZennerexWord {
    /// <summary>
    /// Formulario que corrige la ortografía de un texto mediante Word.
    /// </summary>
    public class CorrectorOrtografico : System.Windows.Forms.Form {
        /// <summary>
        /// Owns the Word connection; released in finalizaFormulario.
        /// </summary>
        private OfficeWord miWord;
        private Word.Application miWordApp;
        /// <summary>
        /// Covers exactly the inserted text, because InsertAfter on the empty 0..0 range grows the
        /// range to include it; both spelling errors and Find/Replace work on this range.
        /// </summary>
        private Word.Range miWordRango;
        /// <summary>
        /// Scratch document replaced on every ElTexto assignment and closed unsaved when replaced
        /// or when the form is disposed.
        /// </summary>
        private Word.Document miWordDocumento;
        private System.Windows.Forms.TextBox txPregunta;
        private System.Windows.Forms.TextBox textoACorregir;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txQue;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox listaPalabras;
        private System.Windows.Forms.ListBox listaPosibles;
        private System.Windows.Forms.Button btCambia;
        private System.Windows.Forms.Button btAceptar;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
        private System.Windows.Forms.StatusBarPanel statusBarPanel2;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public CorrectorOrtografico() {
            InitializeComponent();
            inicializaFormulario();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Runs on every Dispose call, whichever value disposing has, so Word is released even
            // from the finalizer path.
            finalizaFormulario();

            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.txPregunta = new System.Windows.Forms.TextBox();
            this.textoACorregir = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txQue = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listaPalabras = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.listaPosibles = new System.Windows.Forms.ListBox();
            this.btCambia = new System.Windows.Forms.Button();
            this.btAceptar = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // txPregunta
            // 
            this.txPregunta.Enabled = false;
            this.txPregunta.Location = new System.Drawing.Point(100, 10);
            this.txPregunta.Name = "txPregunta";
            this.txPregunta.Size = new System.Drawing.Size(85, 22);
            this.txPregunta.TabIndex = 0;
            this.txPregunta.Text = "";
            // 
            // textoACorregir
            // 
            this.textoACorregir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textoACorregir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.textoACorregir.Location = new System.Drawing.Point(3, 18);
            this.textoACorregir.Multiline = true;
            this.textoACorregir.Name = "textoACorregir";
            this.textoACorregir.Size = new System.Drawing.Size(514, 109);
            this.textoACorregir.TabIndex = 1;
            this.textoACorregir.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(35, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Pregunta:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(205, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "Que:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txQue
            // 
            this.txQue.Enabled = false;
            this.txQue.Location = new System.Drawing.Point(270, 10);
            this.txQue.Name = "txQue";
            this.txQue.Size = new System.Drawing.Size(190, 22);
            this.txQue.TabIndex = 3;
            this.txQue.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textoACorregir);
            this.groupBox1.Location = new System.Drawing.Point(10, 45);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 130);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Texto";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listaPalabras);
            this.groupBox2.Location = new System.Drawing.Point(35, 180);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(155, 210);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Palabras a corregir";
            // 
            // listaPalabras
            // 
            this.listaPalabras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaPalabras.HorizontalScrollbar = true;
            this.listaPalabras.ItemHeight = 16;
            this.listaPalabras.Location = new System.Drawing.Point(3, 18);
            this.listaPalabras.Name = "listaPalabras";
            this.listaPalabras.Size = new System.Drawing.Size(149, 180);
            this.listaPalabras.TabIndex = 0;
            this.listaPalabras.SelectedIndexChanged += new System.EventHandler(this.listaPalabras_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listaPosibles);
            this.groupBox3.Location = new System.Drawing.Point(205, 180);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(155, 210);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Posibles correcciones";
            // 
            // listaPosibles
            // 
            this.listaPosibles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaPosibles.HorizontalScrollbar = true;
            this.listaPosibles.ItemHeight = 16;
            this.listaPosibles.Location = new System.Drawing.Point(3, 18);
            this.listaPosibles.Name = "listaPosibles";
            this.listaPosibles.Size = new System.Drawing.Size(149, 180);
            this.listaPosibles.TabIndex = 1;
            this.listaPosibles.SelectedIndexChanged += new System.EventHandler(this.listaPosibles_SelectedIndexChanged);
            // 
            // btCambia
            // 
            this.btCambia.Enabled = false;
            this.btCambia.Location = new System.Drawing.Point(400, 195);
            this.btCambia.Name = "btCambia";
            this.btCambia.Size = new System.Drawing.Size(115, 30);
            this.btCambia.TabIndex = 7;
            this.btCambia.Text = "Cambia palabra";
            this.btCambia.Click += new System.EventHandler(this.btCambia_Click);
            // 
            // btAceptar
            // 
            this.btAceptar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btAceptar.Location = new System.Drawing.Point(382, 305);
            this.btAceptar.Name = "btAceptar";
            this.btAceptar.Size = new System.Drawing.Size(150, 35);
            this.btAceptar.TabIndex = 8;
            this.btAceptar.Text = "Aceptar";
            this.btAceptar.Click += new System.EventHandler(this.btAceptar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btCancelar.Location = new System.Drawing.Point(382, 355);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(150, 35);
            this.btCancelar.TabIndex = 9;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 396);
            this.statusBar.Name = "statusBar";
            this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBarPanel1,
            this.statusBarPanel2});
            this.statusBar.ShowPanels = true;
            this.statusBar.Size = new System.Drawing.Size(542, 20);
            this.statusBar.TabIndex = 10;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.statusBarPanel1.Width = 433;
            // 
            // statusBarPanel2
            // 
            this.statusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            this.statusBarPanel2.Text = "ZennerexValencia";
            this.statusBarPanel2.Width = 93;
            // 
            // CorrectorOrtografico
            // 
            this.AcceptButton = this.btAceptar;
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(542, 416);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btAceptar);
            this.Controls.Add(this.btCambia);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txQue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txPregunta);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CorrectorOrtografico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Corrector ortográfico";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Iniciar y finalizar
        private void inicializaFormulario() {
            // The form is shown during Word start-up so the status messages are visible, then
            // hidden until TesteaOrtografia shows it as a dialog.
            this.Show();
            ponMensaje("Inicializando................");
            Zennerex.SelreRix.Sistema.ConsumeEventos();
            wordConecta();
            ponMensaje("");
            Zennerex.SelreRix.Sistema.ConsumeEventos();
            this.Hide();
        }

        private void finalizaFormulario() {
            object opcNulos = System.Reflection.Missing.Value;
            object estaFalse=false;
            if (miWordDocumento!=null) {
                ((Word._Document)miWordDocumento).Close(ref estaFalse,ref opcNulos,ref opcNulos);
            }
            if (miWord!=null) {
                miWord.Dispose();
            }
        }
        #endregion

        #region Eventos controles
        private void listaPalabras_SelectedIndexChanged(object sender, System.EventArgs e) {
            rellenaListaPosibles();
        }

        private void listaPosibles_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The change button is only usable while a suggestion is selected, which also
            // guarantees a word is selected for corrigePalabraEnTexto.
            if (listaPosibles.SelectedIndex <0) {
                btCambia.Enabled=false;
            } else {
                btCambia.Enabled=true;
            }
        }

        private void btCambia_Click(object sender, System.EventArgs e) {
            corrigePalabraEnTexto();
        }

        private void btAceptar_Click(object sender, System.EventArgs e) {
            this.DialogResult=DialogResult.OK;
            this.Close();
        }

        private void btCancelar_Click(object sender, System.EventArgs e) {
            this.DialogResult=DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Write-only captions shown in the disabled text boxes at the top of the form.
        /// </summary>
        public string TxtPregunta {
            set { txPregunta.Text=value; }
        }

        public string TxtQue {
            set { txQue.Text=value; }
        }

        public string ElTexto {
            get { return textoACorregir.Text; }
            // Each assignment rebuilds the word list from Word, so setting the same text again
            // discards any corrections done through the list.
            set { 
                textoACorregir.Text=value;
                rellenaListaPalabras();
            }
        }
        #endregion

        /// <summary>
        /// Returns Cancel without showing anything when Word finds no misspelling; after OK the
        /// corrected text is read back through ElTexto.
        /// </summary>
        public DialogResult TesteaOrtografia(string elTexto) {
            //no puede estar oculto si va a ir a buscar el texto
            this.Enabled=false;
            this.Show();
            ElTexto = elTexto;
            Zennerex.SelreRix.Sistema.ConsumeEventos();
            this.Hide();
            this.Enabled=true;
            DialogResult rslt;
            if (listaPalabras.Items.Count >= 1) {
                rslt = ShowDialog();
            }else {
                rslt = DialogResult.Cancel;
            }
            return rslt;
        }

        #region Rutinas múltiples
        private void vaciaListas() {
            vaciaListaPalabras();
            vaciaListaPosibles();
        }

        private void vaciaListaPalabras() {
            listaPalabras.Items.Clear();
        }

        private void vaciaListaPosibles() {
            // Clearing the selection first raises SelectedIndexChanged, which disables btCambia
            // before the items go.
            listaPosibles.SelectedIndex = -1;
            listaPosibles.Items.Clear();
        }
        #endregion

        #region Rehace lista
        private void corrigePalabraEnTexto() {
            int idsActual = listaPalabras.SelectedIndex;
            int idsPosB = listaPosibles.SelectedIndex;
            if (idsActual >=0 && idsPosB >= 0) {
                string palabra = (string)listaPalabras.SelectedItem;
                string palabraPosB = (string)listaPosibles.SelectedItem;
                string textoResultante = buscaYReemplaza(palabra,palabraPosB);
                // Assigned to the text box directly, not through ElTexto, so the word list is not
                // rebuilt; only the corrected word is removed below.
                textoACorregir.Text = textoResultante;
                // Clearing the selection triggers rellenaListaPosibles, which empties the
                // suggestions before the entry is removed.
                listaPalabras.SelectedIndex=-1;
                listaPalabras.Items.RemoveAt(idsActual);
            }
        }
        #endregion


        private void ponMensaje(string msg) {
            statusBarPanel1.Text = msg;
        }

        private void wordConecta () {
            ponMensaje ("Arrancando Word..................");
            miWord = new OfficeWord();
            miWordApp = miWord.MiWordApp;
            ponMensaje ("");
        }

        private void rellenaListaPalabras () {
            object TODOS_LOS_PARAMETROS=System.Reflection.Missing.Value;
            object si = (object)true;
            object no = (object)false;
            statusBarPanel1.Text = "Conectando con Word..................";
            vaciaListas();
            if (miWordDocumento!=null) {
                ((Word._Document)miWordDocumento).Close(ref no, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS);	//cierra
            }
            // A new document becomes the active one, which is then taken as the scratch document.
            miWordApp.Documents.Add(ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS);
            Zennerex.SelreRix.Sistema.ConsumeEventos();
            miWordDocumento = miWordApp.ActiveDocument;
            // Makes Word also report words written entirely in capitals.
            miWordApp.Dialogs[Word.WdWordDialog.wdDialogToolsSpellingAndGrammar].Application.Options.IgnoreUppercase=false;
			object startRange = 0;
			object endRange = 0;
            miWordRango = miWordDocumento.Range(ref startRange, ref endRange);
            miWordRango.InsertAfter(textoACorregir.Text);
            statusBarPanel1.Text = "Testeando texto..................";
            Word.ProofreadingErrors errores = miWordRango.SpellingErrors;
            //rellena lista de palabras sin repeticiones
            for (int i=0;i<=errores.Count;i++) {
                try {
                    string palabra = errores[i].Text;
                    // FindStringExact ignores case, so it only finds a candidate; the loop below
                    // compares case-sensitively. Example: with "Hola" listed, "hola" is found at
                    // that position but differs under ==, so both are kept.
                    int posExacto = listaPalabras.FindStringExact(palabra);
                    bool yaEsta=false;
                    if (posExacto >=0) {
                        for (int j=posExacto;j<listaPalabras.Items.Count;j++) {
                            string palabra2 = (string)listaPalabras.Items[j];
                            if (palabra2 == palabra) yaEsta=true;
                        }
                    }
                    if (!yaEsta) {
                        listaPalabras.Items.Add(palabra);
                    }
                }catch(Exception error) {
                    Zennerex.SelreRix.Depurar.TrazaMensajeDepuracion(error);
                }
            }
            statusBarPanel1.Text ="";
        } 

        private void rellenaListaPosibles () {
            object TODOS_LOS_PARAMETROS=System.Reflection.Missing.Value;
            vaciaListaPosibles();
            if (listaPalabras.SelectedIndex>=0) {
                // Text of a ListBox with a selection is the selected word.
                string palabraPosB = listaPalabras.Text;
                Word.SpellingSuggestions sugierenSpell = miWordApp.GetSpellingSuggestions(palabraPosB,ref TODOS_LOS_PARAMETROS,ref TODOS_LOS_PARAMETROS,
                    ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS,
                    ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS, ref TODOS_LOS_PARAMETROS);
                // As with the errors, a suggestion that cannot be read is traced and skipped
                // instead of aborting the fill.
                for (int i=0;i<=sugierenSpell.Count;i++) {
                    try {
                        Word.SpellingSuggestion sugerenciaPregunta = sugierenSpell[i];
                        listaPosibles.Items.Add(sugerenciaPregunta.Name);
                    }catch(Exception e) {
                        Zennerex.SelreRix.Depurar.TrazaMensajeDepuracion(e);
                    }
                }
            }
        }

        private string buscaYReemplaza(string busca, string reemplaza) {
            string ret_val = "";
            // Passed as the Replace argument of Find.Execute, so every occurrence in the range is
            // replaced, not just the first.
            object pDobleSubrayado2 = (object)Word.WdReplace.wdReplaceAll;
            miWordRango.Find.ClearFormatting();
            miWordRango.Find.Text = busca;
            miWordRango.Find.Replacement.ClearFormatting();
            miWordRango.Find.Replacement.Text = reemplaza;
            object usuario=System.Reflection.Missing.Value;
            object SI=true;
            // The second and third arguments are MatchCase and MatchWholeWord, so "casa" replaces
            // "casa" but not "Casa" or "casas".
            miWordRango.Find.Execute(ref usuario, ref SI, ref SI, ref usuario, ref usuario,
                ref usuario, ref usuario, ref usuario, ref usuario, ref usuario,
                ref pDobleSubrayado2, ref usuario,  ref usuario, ref usuario, ref usuario);
            // The range still spans the whole inserted text after replacing, so its Text is the
            // full corrected text.
            ret_val = miWordRango.Text;
            return ret_val;
        }

    }//public class CorrectorOrtografico 
}
