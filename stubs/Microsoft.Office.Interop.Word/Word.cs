// A plain stand-in for Microsoft.Office.Interop.Word (the Word interop assembly), with only what
// Zennerex.RenbeTro's OfficeWord and CorrectorOrtografico call. There is no Word here: a document
// is the file it was opened from, printing goes nowhere and is only counted, spelling finds no
// errors (so nothing is ever replaced).
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public enum WdWordDialog { wdDialogToolsSpellingAndGrammar = 828 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }

    public class Application
    {
        private readonly Documents documentos;
        public Application() { documentos = new Documents(this); }
        public bool Visible { get; set; }
        public string ActivePrinter { get; set; }
        public Documents Documents { get { return documentos; } }
        /// <summary>
        /// Null in this stub until a document is opened, added or activated, whereas Word throws
        /// when ActiveDocument is read with no document open.
        /// </summary>
        public Document ActiveDocument { get; internal set; }
        public Dialogs Dialogs { get { return new Dialogs(this); } }
        public Options Options { get; } = new Options();
        /// <summary>
        /// Does nothing in this stub, while Word's Quit closes the application and its documents.
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
        public SpellingSuggestions GetSpellingSuggestions(string Word, ref object CustomDictionary, ref object IgnoreUppercase,
            ref object MainDictionary, ref object SuggestionMode, ref object CustomDictionary2, ref object CustomDictionary3,
            ref object CustomDictionary4, ref object CustomDictionary5, ref object CustomDictionary6, ref object CustomDictionary7,
            ref object CustomDictionary8, ref object CustomDictionary9)
        {
            return new SpellingSuggestions();
        }
    }

    public class ApplicationClass : Application { }

    public class Documents
    {
        private readonly Application app;
        internal Documents(Application app) { this.app = app; }

        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return abre(FileName);
        }
        public Document Open2002(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair,
            ref object DocumentDirection, ref object NoEncodingDialog)
        {
            return abre(FileName);
        }
        public Document Open2000(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible)
        {
            return abre(FileName);
        }
        public Document OpenOld(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles,
            ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument,
            ref object WritePasswordTemplate, ref object Format)
        {
            return abre(FileName);
        }
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
        {
            // Template is ignored here and the new document has an empty FullName, while Word
            // bases the new document on that template and gives it a name.
            app.ActiveDocument = new Document(app, "");
            return app.ActiveDocument;
        }

        private Document abre(object fichero)
        {
            string ruta = (string)fichero;
            // Like Word, a file that is not there cannot be opened.
            if (!File.Exists(ruta)) throw new FileNotFoundException("No se encuentra el documento", ruta);
            app.ActiveDocument = new Document(app, ruta);
            return app.ActiveDocument;
        }
    }

    public interface _Document
    {
        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Document : _Document
    {
        private readonly Range contenido = new Range { Text = "" };
        internal Document(Application app, string ruta)
        {
            Application = app;
            FullName = ruta;
        }
        public Application Application { get; private set; }
        public string FullName { get; private set; }
        /// <summary>Stand-in only: how many times the document was printed.</summary>
        public int Impresiones { get; private set; }
        public void Activate() { Application.ActiveDocument = this; }
        /// <summary>
        /// Whatever Start and End are, this stub returns the document's one empty Range, so the
        /// text of an opened file is never read; Word returns the part of the document's own text
        /// between those positions.
        /// </summary>
        public Range Range(ref object Start, ref object End) { return contenido; }
        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument) { }
        public void PrintOut(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From,
            ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile,
            ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint,
            ref object PrintZoomColumn, ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            Impresiones++;
        }
        public void PrintOut2000(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From,
            ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile,
            ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint, ref object PrintZoomColumn,
            ref object PrintZoomRow, ref object PrintZoomPaperWidth, ref object PrintZoomPaperHeight)
        {
            Impresiones++;
        }
        public void PrintOutOld(ref object Background, ref object Append, ref object Range, ref object OutputFileName, ref object From,
            ref object To, ref object Item, ref object Copies, ref object Pages, ref object PageType, ref object PrintToFile,
            ref object Collate, ref object ActivePrinterMacGX, ref object ManualDuplexPrint)
        {
            Impresiones++;
        }
    }

    public class Range
    {
        public string Text { get; set; }
        public Find Find { get; } = new Find();
        public ProofreadingErrors SpellingErrors { get { return new ProofreadingErrors(); } }
        public void InsertAfter(string Text) { this.Text += Text; }
    }

    public class Find
    {
        public string Text { get; set; }
        public Replacement Replacement { get; } = new Replacement();
        public void ClearFormatting() { }
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            // Searches nothing and replaces nothing, always returning false, while Word's Execute
            // looks for FindText in the range and, with Replace set, puts ReplaceWith in its
            // place, returning true on a match.
            return false;
        }
    }

    public class Replacement
    {
        public string Text { get; set; }
        public void ClearFormatting() { }
    }

    public class ProofreadingErrors
    {
        public int Count { get { return 0; } }
        public Range this[int Index] { get { throw new System.ArgumentOutOfRangeException("Index"); } }
    }

    public class SpellingSuggestions
    {
        public int Count { get { return 0; } }
        public SpellingSuggestion this[int Index] { get { throw new System.ArgumentOutOfRangeException("Index"); } }
    }

    public class SpellingSuggestion
    {
        public string Name { get; set; }
    }

    public class Dialogs
    {
        private readonly Application app;
        internal Dialogs(Application app) { this.app = app; }
        public Dialog this[WdWordDialog Index] { get { return new Dialog(app); } }
    }

    public class Dialog
    {
        internal Dialog(Application app) { Application = app; }
        public Application Application { get; private set; }
    }

    public class Options
    {
        public bool IgnoreUppercase { get; set; }
    }

    public interface Window { }
}
