using System;
using System.Collections;
using System.Windows.Forms;
using Zennerex;
using Zennerex.ObveMex;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
	/// <summary>
	/// Métodos orientados a Auto-Zennerex estaticos y abstractos
	/// </summary>
	public abstract class Util_Genericos
	{
		#region CONSULTAS A OTROS MANTENIMIENTOS

        #region Para conceptos de cobros

        /// <summary>
        /// Devuelve la descripción del concepto
        /// </summary>
        /// <param name="concepto">Código del concepto</param>
        /// <returns>La descripcón del código pasado como parámetro</returns>
        public static string DameDescripcionConcepto(string concepto)
        {
            // Returns an empty string both when the concept does not exist and when the code is
            // blank, so callers cannot tell those cases from an empty description.
            string retorna = "";
            Ficha fi = DameFicha_ConceptosDeuda(concepto);
            if (fi != null)
            {
                retorna = fi.ElValor["descripcion"].Actual_String;
            }
            return retorna;
        }

        /// <summary>
        /// Devuelve el importeBruto del concepto
        /// </summary>
        /// <param name="concepto">Código del concepto</param>
        /// <returns>El importeBruto del concepto @concepto</returns>
        public static decimal DameImporteConcepto(string concepto)
        {
            // Returns zero for an unknown or blank concept, which looks the same as a concept with
            // a zero price.
            decimal retorna = 0M;
            Ficha fi = DameFicha_ConceptosDeuda(concepto);
            if (fi != null)
            {
                retorna = fi.ElValor["importeBruto"].Actual_Decimal;
            }
            return retorna;
        }

        /// <summary>
        /// Devuelve el tipo de IVA del concepto
        /// </summary>
        /// <param name="concepto">Código del concepto</param>
        public static int DameIvaConcepto(string concepto)
        {
            // Returns zero for an unknown or blank concept, so a missing concept looks the same as
            // a zero VAT rate.
            int retorna = 0;
            Ficha fi = DameFicha_ConceptosDeuda(concepto);
            if (fi != null)
            {
                retorna = fi.ElValor["iva"].Actual_Int;
            }
            return retorna;
        }
        #endregion

        #region Carnet de conducir

        /// <summary>
        /// Devuelve una lista con los códigos y las descripciones de los conceptos
        /// para prácticas de conducir.
        /// </summary>
        /// <param name="codCarnet">El tipo de carnet para obtener la lista de los conceptos</param>
        /// <returns>Una lista con los códigos y las descripciones de los conceptos
        /// </returns>
        public static SortedList ListaPracticasSegunCarnet(string codCarnet)
        {
            SortedList retorna = new SortedList();
            // An empty licence code gives an empty list without touching the database. Unlike the
            // other lookups, this check does not trim, so a code of blanks still runs the query.
            if (codCarnet != "")
            {
                // Each licence type may require several concepts, so the rows of this link table
                // are filtered by the licence code and each one is then checked against
                // ConceptosDeuda.
                Fichero aux = Clases.Comunes.DbConexion_Gestion.DameOpe("TiposCarnets_ConceptosARealizar");
                ClassWhere wh = new ClassWhere(aux);
                wh.add_AND("codigo_TiposCarnets", "=", codCarnet);
                ListaFichas li = new ListaFichas(wh);
                if (li.LaListaHay)
                {
                    li.VeAlInicio();
                    while (li.VeALaSiguiente)
                    {
                        Ficha f = li.DameFichaActual;
                        string codigoConcepto = f.ElValor["codigo_ConceptosDeuda"].Actual_String;
                        // A link row whose concept is no longer in ConceptosDeuda is skipped
                        // silently and does not make the list fail.
                        Ficha fCo = DameFicha_ConceptosDeuda(codigoConcepto);
                        if (fCo != null)
                        {
                            // Only concepts flagged as practice lessons go into the list. Other
                            // linked concepts, such as fees, are left out.
                            bool esPractica = fCo.ElValor["esPractica"].Actual_Bool;
                            if (esPractica)
                            {
                                // The indexer overwrites instead of throwing, so a concept linked
                                // twice to the same licence appears only once. The list stays
                                // ordered by concept code.
                                retorna[codigoConcepto] = fCo.ElValor["descripcion"].Actual_String;
                            }
                        }
                    }
                }
                // The list is disposed whether or not it had rows.
                li.Dispose();
            }
            return retorna;
        }

		#endregion

        #region Expediente

        /// <summary>
        /// Devuelve la ficha del expediente para la sección pasada como parámetro
        /// </summary>
        public static Ficha DameFicha_Expediente(string seccion, string numExpediente)
        {
            Ficha retorna = null;

            // Both keys are required. A blank section or file number returns null without a query.
            // A null argument throws here, because Trim is called on it.
            if (seccion.Trim() != "" && numExpediente.Trim() != "")
            {
                Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("Expedientes");
                if (fi.Abierto)
                {
                    ClassWhere wh = new ClassWhere(fi);
                    wh.add_AND("seccion", "=", seccion);
                    wh.add_AND("numExpediente", "=", numExpediente);
                    ListaFichas li = new ListaFichas(wh);
                    if (li.LaListaHay)
                    {
                        // Only the first match is used, so if several rows share section and file
                        // number, the rest are ignored. The record is returned only if its read
                        // succeeds.
                        Ficha f = li.DameFichaPrimera;
                        if (f.RgRead())
                        {
                            retorna = f;
                        }
                    }
                    li.Dispose();
                }
            }
            return retorna;
        }

        #endregion

        #region Conceptos de deuda

        /// <summary>
        /// Devuelve la ficha con los datos del concepto pasado como parámetro</summary>
        /// <param name="codigo">El código del concepto que se quiere recuperar</param>
        /// <returns>La ficha de los ConceptosDeuda</returns>
        public static Ficha DameFicha_ConceptosDeuda(string codigo)
        {
            Ficha retorna = null;
            // A blank or whitespace code returns null without opening the table. A null code
            // throws on Trim. The same rule applies to the other lookups by code below.
            if (codigo.Trim() != "")
            {
                Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("ConceptosDeuda");
                if (fi.Abierto)
                {
                    Ficha f = new Ficha(fi);
                    // The record is returned only if the read by key succeeds. Otherwise the
                    // result is null, never an empty record.
                    if (f.RgRead(codigo))
                    {
                        retorna = f;
                    }
                }
            }
            return retorna;
        }

        #endregion

        #region Conceptos de cobros

        /// <summary>
        /// Devuelve la ficha con los datos del concepto pasado como parámetro</summary>
        /// <param name="codigo">El código del concepto que se quiere recuperar</param>
        /// <returns>La ficha de los ConceptosCobros</returns>
        public static Ficha DameFicha_ConceptosCobros(string codigo)
        {
            Ficha retorna = null;
            if (codigo.Trim() != "")
            {
                Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("ConceptosCobros");
                if (fi.Abierto)
                {
                    Ficha f = new Ficha(fi);
                    if (f.RgRead(codigo))
                    {
                        retorna = f;
                    }
                }
            }
            return retorna;
        }

        #endregion

        #region Carnet de conducir

        /// <summary>
        /// Devuelve la ficha con los datos del tipo de carnet pasado como parámetro</summary>
        /// <param name="codigo">El código del carnet que se quiere recuperar</param>
        /// <returns>La ficha del TiposCarnets</returns>
        public static Ficha DameFicha_TiposCarnets(string codigo)
        {
            Ficha retorna = null;
            if (codigo.Trim() != "")
            {
                Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("TiposCarnets");
                if (fi.Abierto)
                {
                    Ficha f = new Ficha(fi);
                    if (f.RgRead(codigo))
                    {
                        retorna = f;
                    }
                }
            }
            return retorna;
        }

        #endregion

        #region Secciones

        /// <summary>
        /// Devuelve la ficha con los datos de la sección central
        /// </summary>
        /// <returns>La ficha de la sección central</returns>
        public static Ficha DameFicha_SeccionCentral()
        {
            long codigoCentral = 0;
            Ficha retorna = null;

            //Recoge el código de la sección central.
            Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("Secciones");
            if (fi.Abierto)
            {
                ClassWhere wh = new ClassWhere(fi);
                // Only the first section flagged as head office is taken. If more than one carries
                // the flag, which one is chosen depends on the list order.
                wh.add_AND("esCentral", "", true);
                ListaFichas li = new ListaFichas(wh);
                if (li.LaListaHay)
                {
                    retorna = li.DameFichaPrimera;
                    // With a code below one, the first flagged row is returned as it came from the
                    // list.
                    codigoCentral = retorna.ElValor["codigo"].Actual_Entero;
                    // A code of one or more triggers a fresh read by key. If that read fails, the
                    // result becomes null even though a flagged row was found.
                    if (codigoCentral >= 1)
                    {
                        retorna = DameFicha_Secciones(codigoCentral);
                    }
                }
                li.Dispose();
            }
            return retorna;
        }

        /// <summary>
        /// Devuelve la ficha con los datos de la sección pasada 
        /// como parámetro</summary>
        /// <param name="codigo">El código de la sección que se quiere recuperar</param>
        /// <returns>La ficha de las secciones</returns>
        public static Ficha DameFicha_Secciones(long codigo)
        {
            // The numeric code is turned into text so there is a single lookup path. For example,
            // 3 becomes "3".
            return DameFicha_Secciones(codigo.ToString());
        }

        /// <summary>
        /// Devuelve la ficha con los datos de la sección pasada 
        /// como parámetro</summary>
        /// <param name="codigo">El código de la sección que se quiere recuperar</param>
        /// <returns>La ficha de las secciones</returns>
        public static Ficha DameFicha_Secciones(string codigo)
        {
            Ficha retorna = null;
            if (codigo.Trim() != "")
            {
                Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("Secciones");
                if (fi.Abierto)
                {
                    Ficha f = new Ficha(fi);
                    if (f.RgRead(codigo))
                    {
                        retorna = f;
                    }
                }
            }
            return retorna;
        }

        #endregion

        #region Vehiculos

        /// <summary>
        /// Devuelve la ficha con los datos del vehículo pasado como parámetro</summary>
        /// <param name="codigo">El código del vehículo que se quiere recuperar</param>
        /// <returns>La ficha del Vehiculos</returns>
        public static Ficha DameFicha_Vehiculo(string codigo)
        {
            Ficha retorna = null;
            if (codigo.Trim() != "")
            {
                Fichero fi = Clases.Comunes.DbConexion_Gestion.DameOpe("Vehiculos");
                if (fi.Abierto)
                {
                    Ficha f = new Ficha(fi);
                    if (f.RgRead(codigo))
                    {
                        retorna = f;
                    }
                }
            }
            return retorna;
        }

        #endregion

		#endregion
	}
}
