/*
 * Collects WHERE conditions and parenthesis markers for one Fichero into six parallel lists, and
 * turns them into SQL text each time a Texto property is read. Every add call appends one entry to
 * all six lists, stamped with the current nesting level. The nivelParentesis methods change that
 * level and append a marker entry whose field name is empty. TextoWhere walks the entries, opens
 * or closes parentheses where the level changes, drops conditions whose value renders empty and
 * removes groups that end up with nothing inside. TextoSql wraps that text in a SELECT on the
 * table, and TextoAs lists the definitions registered with add_CalcDef.
 */
using System;

namespace Zennerex.ObveMex {

   /// <summary>
   /// Usado para definir las propiedades del fichero,
   /// y crear la cláusula where de manera mas automatica.
   /// </summary>
   public partial class ClassWhere {

      /// <summary>
      /// Table that supplies the field types and the table name, and that is passed on to
      /// Rutinas.ConstruyeValorParaSql.
      /// </summary>
      private Fichero miFichero;
      /// <summary>
      /// Current nesting depth stamped on each new entry. It starts at 1 and the constructor raises
      /// it to 2, so every condition added directly sits inside one outer pair of parentheses.
      /// </summary>
      private Int32 nivelParentesis;
      /// <summary>
      /// The six lists below are parallel: index i of each describes the same entry, so they must
      /// always be appended together, as add does.
      /// </summary>
      private System.Collections.ArrayList listaConec;
      private System.Collections.ArrayList listaCampos;
      private System.Collections.ArrayList listaCondicion;
      private System.Collections.ArrayList listaValor;
      /// <summary>
      /// Per entry, whether an empty value is still rendered; it is true for the _VACIO variants
      /// and for parenthesis markers.
      /// </summary>
      private System.Collections.ArrayList listaEsVacio;
      private System.Collections.ArrayList listaNivel;
      /// <summary>
      /// Keyed by name, so construyeSqlAs returns the definitions in key order; SortedList.Add
      /// throws if the same name is registered twice.
      /// </summary>
      private System.Collections.SortedList listaCalc_Def; // de la-columna, definicion

      /// <summary>
      /// When true, column names are not prefixed with the table name, and the flag is also passed
      /// on to ConstruyeValorParaSql.
      /// </summary>
      private Boolean paraIDbComand;
      /// <summary>
      /// When true, overrides the per-entry flag so that every condition is rendered even with an
      /// empty value.
      /// </summary>
      private Boolean admiteCampoVacio;

      public ClassWhere(Fichero elFichero) {
         constructor(elFichero, false, false);
      }///

      public ClassWhere(Fichero elFichero, Boolean paraComand) {
         constructor(elFichero, paraComand, false);
      }///

      public ClassWhere(Fichero elFichero, Boolean paraComand, Boolean admiteVacio) {
         constructor(elFichero, paraComand, admiteVacio);
      }///

      private void constructor(Fichero elFichero, Boolean paraComand, Boolean admiteVacio) {
         this.miFichero = elFichero;
         this.nivelParentesis = 1;
         this.listaConec = new System.Collections.ArrayList();
         this.listaCampos = new System.Collections.ArrayList();
         this.listaCondicion = new System.Collections.ArrayList();
         this.listaValor = new System.Collections.ArrayList();
         this.listaEsVacio = new System.Collections.ArrayList();
         this.listaNivel = new System.Collections.ArrayList();
         // de la-columna, definicion
         this.listaCalc_Def = new System.Collections.SortedList();
         this.paraIDbComand = paraComand;
         this.admiteCampoVacio = admiteVacio;
         // Opens the outer level 2 with an AND marker as the first entry; construyeSqlWhere treats
         // a list holding only this marker (fewer than two entries) as having no conditions.
         this.nivelParentesis_Sube();
      }///

      public Fichero MiFichero {
         get { return this.miFichero; }
      }///

      /// <summary>
      /// Para añadir directamente la cláusula where.
      /// </summary>
      public String TextoWhere {
         // Rebuilt from the current lists on every read; nothing is cached.
         get { return this.construyeSqlWhere(); }
      }///

      /// <summary>
      /// Para obtener las columnas para hacer select.
      /// </summary>
      public String[] TextoAs {
         get { return this.construyeSqlAs(); }
      }///

      /// <summary>
      /// Para añadir un sql completo.
      /// </summary>
      public String TextoSql {
         get { return this.construyeSqlCompleto(); }
      }///

      /// <summary>
      /// Añade una clausula where,
      /// que irá unida con una conectiva AND
      /// </summary>
      public void add_AND(String campo, String condicion, Object valor) {
         this.add("AND", campo, condicion, valor, false);
      }///

      /// <summary>
      /// Añade una clausula where, como opcional y que
      /// siempre estará vacia,
      /// que irá unida con una conectiva AND
      /// </summary>
      public void add_AND_VACIO(String campo, String condicion) {
         this.add("AND", campo, condicion, null, true);
      }///

      /// <summary>
      /// Añade una clausula where,
      /// que irá unida con una conectiva OR
      /// </summary>
      public void add_OR(String campo, String condicion, Object valor) {
         this.add("OR", campo, condicion, valor, false);
      }///

      /// <summary>
      /// Añade una clausula where, como opcional y que
      /// siempre estará vacia,
      /// que irá unida con una conectiva OR
      /// </summary>
      public void add_OR_VACIO(String campo, String condicion) {
         this.add("OR", campo, condicion, null, true);
      }///

      /// <summary>
      /// Markers call this with an empty campo, which skips the defaults and the boolean lookup and
      /// stores the connective and level as given. For a real field, an empty condition becomes "="
      /// and an empty connective becomes "AND".
      /// </summary>
      private void add(String conectiva, String campo, String condicion, Object valor, Boolean forzarVacio) {
         String zCondicion = condicion;
         String zConectiva = conectiva;
         // Parche en la condicion para el MySQl con bool
         if (campo != "") {
            if (zCondicion == "") {
               zCondicion = "=";
            }
            if (zConectiva == "") {
               zConectiva = "AND";
            }
            // For a BOOLEANO field, "=" and "<>" are stored as the placeholders "{{=bool}}" and
            // "{{<>bool}}". This reads MiFichero.ElCampo[campo] for every "=" or "<>" condition,
            // including names registered with add_CalcDef.
            if (zCondicion == "=" || zCondicion == "<>") {
               if (this.MiFichero.ElCampo[campo].TipoZennerex == Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase.BOOLEANO) {
                  if (zCondicion == "=") {
                     zCondicion = "{{=bool}}";
                  }
                  else if (zCondicion == "<>") {
                     zCondicion = "{{<>bool}}";
                  }
               }
            }
         }
         // The level recorded is the one current at the time of the call, so a condition belongs
         // to the group opened by the last nivelParentesis call made before it.
         this.listaConec.Add(zConectiva);
         this.listaCampos.Add(campo);
         this.listaCondicion.Add(zCondicion);
         this.listaValor.Add(valor);
         this.listaEsVacio.Add(forzarVacio);
         this.listaNivel.Add(this.nivelParentesis);
      }///

      /// <summary>
      /// Definición de nombres de campos que estarán en la clausula where
      /// pero que ninguno de sus componentes se relaciona con la tabla.
      /// nombre/campo --> esta es la linea de abajo,
      /// por ejemplo laRuralCamDes/ruralCamino.camDes
      /// </summary>
      public void add_CalcDef(String nombre, String definicion) {
         // Conditions added with this name as campo are written with the definition in its place,
         // and the pair also feeds TextoAs. Example: add_CalcDef("laRuralCamDes",
         // "ruralCamino.camDes") makes TextoAs return "ruralCamino.camDes AS laRuralCamDes".
         this.listaCalc_Def.Add(nombre, definicion);
      }///

      /// <summary>
      /// Opens a group joined to the preceding text with AND; nivelParentesis_Sube_AND does exactly
      /// the same.
      /// </summary>
      public void nivelParentesis_Sube() {
         this.nivelParentesis_Cambia(true, true);
      }///

      public void nivelParentesis_Sube_AND() {
         this.nivelParentesis_Cambia(true, true);
      }///

      /// <summary>
      /// Opens a group joined to the preceding text with OR; conditions inside the group still use
      /// their own connectives.
      /// </summary>
      public void nivelParentesis_Sube_OR() {
         this.nivelParentesis_Cambia(true, false);
      }///

      /// <summary>
      /// Closes the innermost group. Groups still open when the text is built are closed at the end
      /// of construyeSqlWhere.
      /// </summary>
      public void nivelParentesis_Baja() {
         this.nivelParentesis_Cambia(false, true);
      }///

      private void nivelParentesis_Cambia(Boolean esSubir, Boolean esAnd) {
         Int32 modificador = 0;
         if (!esSubir) {
            modificador = -1;
            this.nivelParentesis += modificador;
            // The closing marker stores an empty connective and the already lowered level; the
            // drop in level against the previous entry is what produces the ")".
            this.add("", "", "", null, true);
         }
         else {
            modificador = +1;
            this.nivelParentesis += modificador;
            if (esAnd) {
               this.add("AND", "", "", null, true);
            }
            else {
               this.add("OR", "", "", null, true);
            }
         }
      }///

      /// <summary>
      /// Construye el trozo del SQL correspondiente
      /// a la cláusula WHERE.
      /// </summary>
      private System.String construyeSqlWhere() {
         // While walking the entries it tracks nivel_ANT, the previous level, and añadido, whether
         // the current group already holds a condition and so needs a connective before the next
         // one. It also tracks vacioDesde, the position where a run of opened but still empty
         // groups began, so that run can be removed if it closes with nothing inside.
         System.String laRespuesta = "";
         Int32 cuantos = this.listaCampos.Count;
         // With fewer than two entries only the constructor's marker is present, so the result is
         // "".
         if (cuantos >= 2) {
            Int32 nivel_ANT = 1;
            Boolean añadido = false;
            Int32 vacioDesde = -1;
            // Value of añadido when the empty run began; it is restored if that run is removed.
            Boolean añadidoVacio = false;
            for (Int32 i = 0; i < cuantos; i++) {
               System.String conectiva = (System.String)this.listaConec[i];
               System.String campo = (System.String)this.listaCampos[i];
               System.String condicion = (System.String)this.listaCondicion[i];
               System.Object valor = this.listaValor[i];
               Boolean entrarVacios = (Boolean)this.listaEsVacio[i];
               Int32 nivel_NUE = (Int32)this.listaNivel[i];
               Boolean pareSube = false;
               Boolean pareBaja = false;
               System.String añadir = "";
               // Si viene un nivel a 0, por defecto es 1
               if (nivel_NUE < 1) {
                  nivel_NUE = 1;
               }
               // conseguir los parentesis
               if (nivel_NUE > nivel_ANT) {
                  pareSube = true;
                  // One "(" is written per level gained, so a jump from level 2 to level 4 opens
                  // two parentheses at once.
                  for (Int32 n = nivel_ANT; n < nivel_NUE; n++) {
                     añadir += "(";
                  }
               }
               else if (nivel_NUE < nivel_ANT) {
                  pareBaja = true;
                  for (Int32 n = nivel_NUE; n < nivel_ANT; n++) {
                     añadir += ")";
                  }
               }
               nivel_ANT = nivel_NUE;
               // conseguir la conectiva
               if (pareSube) {
                  // Only the first of several consecutive openings records the start, so a later
                  // close can remove the whole empty run, including the connective written before
                  // it.
                  if (vacioDesde < 0) {
                     vacioDesde = laRespuesta.Length;
                     añadidoVacio = añadido;
                  }
                  if (añadido) {
                     laRespuesta += " ";
                     laRespuesta += conectiva;
                     laRespuesta += " ";
                  }
                  laRespuesta += añadir;
                  añadido = false;
               }
               else if (pareBaja) {
                  // Closing may erase the group instead of writing ")" when nothing was added
                  // since it opened; see cierraParentesis.
                  laRespuesta = this.cierraParentesis(laRespuesta, añadir.Length, ref vacioDesde, ref añadido, añadidoVacio);
               }
               else {
                  // Empty values are rendered when the object was built with admiteVacio;
                  // otherwise only when the entry itself asked for it.
                  Boolean admitirVacios1 = false;
                  if (this.admiteCampoVacio) {
                     admitirVacios1 = true;
                  }
                  else {
                     admitirVacios1 = entrarVacios;
                  }
                  System.String textoValorSql = Zennerex.ObveMex.Rutinas.ConstruyeValorParaSql(this.miFichero, true, campo, valor, this.paraIDbComand, admitirVacios1);
                  // An entry whose value renders as blank text is dropped entirely, field and
                  // connective included, so an unfilled optional filter does not restrict the
                  // query.
                  if (textoValorSql.Trim() != "") {
                     System.String nombreCampo = campo;
                     // A calculated name is replaced by its definition. Other names without a dot
                     // are qualified with the table name unless building for an IDbCommand; for
                     // example, field "codigo" on table "clientes" becomes "clientes.codigo".
                     if (this.listaCalc_Def.ContainsKey(campo)) {
                        nombreCampo = (System.String)this.listaCalc_Def[campo];
                     }
                     else if (!this.paraIDbComand && nombreCampo.IndexOf(".") < 0) {
                        nombreCampo = this.MiFichero.NombreTabla + "." + nombreCampo;
                     }
                     if (añadido) {
                        laRespuesta += " ";
                        laRespuesta += conectiva;
                        laRespuesta += " ";
                     }
                     laRespuesta += nombreCampo;
                     // A value of NULL becomes "is null", or "is not null" when the condition
                     // is "<>".
                     if (textoValorSql.ToUpper() != "NULL") {
                        laRespuesta += " ";
                        laRespuesta += condicion;
                        laRespuesta += " ";
                        laRespuesta += textoValorSql;
                        laRespuesta += " ";
                     }
                     else if (condicion == "<>" || condicion == "{{<>bool}}") {
                        laRespuesta += " is not null ";
                     }
                     else {
                        laRespuesta += " is null ";
                     }
                     añadido = true;
                     // A condition was written, so the groups opened before it are no longer empty
                     // and must not be removed.
                     vacioDesde = -1;
                  }
               }
            }
            // Groups still open after the last entry are closed here, at least the outer one
            // opened by the constructor.
            if (nivel_ANT > 1) {
               laRespuesta = this.cierraParentesis(laRespuesta, nivel_ANT - 1, ref vacioDesde, ref añadido, añadidoVacio);
            }
         }
         // Por si solo hubo parentesis y conectivas
         System.String laRespuesta2 = laRespuesta;
         // Parentheses, the words AND and OR, and spaces are stripped. If nothing remains, only
         // markers were written and "" is returned.
         laRespuesta2 = laRespuesta2.Replace("(", "");
         laRespuesta2 = laRespuesta2.Replace(")", "");
         laRespuesta2 = laRespuesta2.Replace("AND", "");
         laRespuesta2 = laRespuesta2.Replace("OR", "");
         laRespuesta2 = laRespuesta2.Replace(" ", "");
         if (laRespuesta2 == "") {
            laRespuesta = "";
         }
         return laRespuesta;
      }///

      /// <summary>
      /// Closes cierres levels. Example: the text is "(T.a = 1 " with añadido true, and Sube_OR
      /// appends " OR (", recording vacioDesde at its start and añadidoVacio true. An immediate
      /// Baja then calls this with cierres 1. It finds one trailing "(", cuts the text back to
      /// "(T.a = 1 ", restores añadido to true and writes no ")".
      /// </summary>
      private System.String cierraParentesis(System.String texto, Int32 cierres, ref Int32 vacioDesde, ref Boolean añadido, Boolean añadidoVacio) {
         if (vacioDesde >= 0) {
            System.String tramo = texto.Substring(vacioDesde);
            Int32 abiertos = tramo.Length - tramo.TrimEnd('(').Length;
            // When there are fewer closes than empty openings, only the innermost cierres "(" are
            // cut from the end. vacioDesde stays set because the outer openings are still open and
            // empty.
            if (cierres < abiertos) {
               return texto.Substring(0, texto.Length - cierres);
            }
            texto = texto.Substring(0, vacioDesde);
            cierres -= abiertos;
            añadido = añadidoVacio;
            vacioDesde = -1;
         }
         // The remaining closes belong to groups that hold conditions, so ")" is written, and the
         // next entry at this level needs a connective.
         if (cierres > 0) {
            texto += new System.String(')', cierres);
            añadido = true;
         }
         return texto;
      }///

      /// <summary>
      /// Añade el SELECT a la cláusula where.
      /// </summary>
      private System.String construyeSqlCompleto() {
         // The result has the form "SELECT *  FROM tabla WHERE ...  ;", spacing included, and
         // always ends with a semicolon.
         System.String laRespuesta = "";
         System.String elWhere = this.TextoWhere;
         laRespuesta += "SELECT * " + " ";
         laRespuesta += "FROM " + this.miFichero.NombreTabla + " ";
         // Without conditions the WHERE keyword is left out.
         if (elWhere.Trim() != "") {
            laRespuesta += "WHERE " + elWhere + " ";
         }
         laRespuesta += " ;";
         return laRespuesta;
      }

      /// <summary>
      /// Construye las columnas "definicion AS nombre"
      /// de las definiciones añadidas con add_CalcDef.
      /// </summary>
      private System.String[] construyeSqlAs() {
         // One entry per add_CalcDef call, in the SortedList's key order rather than the order of
         // registration.
         System.String[] laRespuesta = new System.String[this.listaCalc_Def.Count];
         for (Int32 i = 0; i < this.listaCalc_Def.Count; i++) {
            laRespuesta[i] = (System.String)this.listaCalc_Def.GetByIndex(i) + " AS " + (System.String)this.listaCalc_Def.GetKey(i);
         }
         return laRespuesta;
      }///

   }
}
