/*
 * Provides static helpers for student (Alumnos) records keyed by section and enrolment number:
 * record and name lookups, debt and payment lists, price resolution, printed documents, debt
 * creation and exam-requirement processing. Most lookups go through DameFicha_Alumno or a
 * ClassWhere on seccion and numMatricula over a Fichero from DbConexion_Gestion, and return null,
 * "" or an empty collection when a key is blank or the table is not open. The balance routines
 * chain together: Lista_Deudas_Todas and Lista_Cobros_Todos feed Lista_Deudas_Pendiente and
 * Lista_Cobros_Realizados, which in turn feed Lista_ImportesDeuda_ACubrir. The print routines fill
 * a template text or a DatosParaImprimirXml by page and line, then hand it to MiImprimirRtf or
 * ImprimirXml. EvaluadaFichaRequisitosTrafico reacts to a change in a requirement's apto value by
 * creating new requirement rows and debts through CreaDeuda.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;

using Zennerex.SelreRix;
using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.RalveVo.Xml;
using Zennerex.ObveMex;
using Zennerex.RenbeTro.Clases;

using Zennerex.AutoZennerex.Clases;
using static Zennerex.AutoZennerex.Clases.Comunes;

using Zennerex.AutoZennerex.Formulario.Genericos;
using Zennerex.AutoZennerex.Formulario.Profesores;



namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	/// <summary>
	/// Clase estática que proporciona cierta interfaz a la  entidad
	/// Alumnos para no tener que conocer demasiados detalles de su estructura o
	/// para evitar al programador repetir código existente.

	/// </summary>
	public abstract class Util_Alumno
    {
        #region Funciones de la propia entidad simplificadas

        /// <summary>
        /// Each long overload in this class converts its keys with ToString and delegates to the
        /// string overload, so the string versions hold all of the logic and the blank-key checks.
        /// </summary>
        public static Ficha DameFicha_Alumno( long seccion, long matricula )
		{
			return DameFicha_Alumno( seccion.ToString(), matricula.ToString() ) ;
		}

		/// <summary>
		/// Reads one Alumnos record by its two key fields. It returns null when either key is
		/// blank, when the table operator is not open, or when RgRead finds no row. Otherwise it
		/// returns the same Ficha whose keys were set, now filled by the read. The name, carnet,
		/// price and print helpers below rely on this, so their empty or default results come from
		/// these null cases.
		/// </summary>
		public static Ficha DameFicha_Alumno( string seccion, string matricula )
		{
			Ficha rgAlumno = null ;
			// Trim makes whitespace-only keys count as blank; the keys must not be null, because
			// Trim is called on them directly.
			if( seccion.Trim() != "" && matricula.Trim() != "" ) {
				Fichero opeAlumnos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos" ) ;
				if( opeAlumnos.Abierto ) {
					Ficha rgWrkAlumno = new Ficha( opeAlumnos ) ;
					// RgRead reads the row whose key fields were set just before, so both keys
					// have to be assigned before the read.
					rgWrkAlumno.ElValor[ "seccion" ].Actual = seccion ;
					rgWrkAlumno.ElValor[ "numMatricula" ].Actual = matricula ;
					if( rgWrkAlumno.RgRead() ) {
						rgAlumno = rgWrkAlumno ;
					}
				}
			}
			return rgAlumno ;
		}


		public static string Dame_Alumno_NombreCompleto( long seccion, long matricula )
		{
			return Dame_Alumno_NombreCompleto( seccion.ToString(), matricula.ToString() ) ;
		}

		public static string Dame_Alumno_NombreCompleto( string seccion, string matricula )
		{
			Ficha rgAlumno = DameFicha_Alumno( seccion, matricula ) ;
			return Dame_Alumno_NombreCompleto( rgAlumno ) ;
		}

		/// <summary>
		/// Builds "apellido1 apellido2, nombre", for example "Ape1 Ape2, Nom". The separators are
		/// added even when a part is empty, so a record with no second surname gives "Ape1 , Nom".
		/// A null record gives "".
		/// </summary>
		public static  string Dame_Alumno_NombreCompleto( Ficha rgAlumno )
		{
			string sAlumno = "" ;
			if( rgAlumno != null ) {
				sAlumno += rgAlumno.ElValor[ "apellido1" ].Actual_String ;
				sAlumno += " " + rgAlumno.ElValor[ "apellido2" ].Actual_String ;
				sAlumno += ", " + rgAlumno.ElValor[ "nombre" ].Actual_String ;
			}
			return sAlumno ;
		}


		public static string Dame_Alumno_NombreAgenda( long seccion, long matricula )
		{
			return Dame_Alumno_NombreAgenda( seccion.ToString(), matricula.ToString() ) ;
		}

		public static string Dame_Alumno_NombreAgenda( string seccion, string matricula )
		{
			Ficha rgAlumno = DameFicha_Alumno( seccion, matricula ) ;
			return Dame_Alumno_NombreAgenda( rgAlumno ) ;
		}

		/// <summary>
		/// Returns only the nombre field, or "" when no record was found.
		/// </summary>
		public static  string Dame_Alumno_NombreAgenda( Ficha rgAlumno )
		{
			string sAlumno = "" ;
			if( rgAlumno != null ) {
				sAlumno = rgAlumno.ElValor[ "nombre" ].Actual_String ;
			}
			return sAlumno ;
		}


        public static string Dame_Alumno_CodigoCarnetsQuiere( long codSeccion, long codNumMatricula )
        {
            return Dame_Alumno_CodigoCarnetsQuiere( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// Returns the student's codigo_CarnetQuiere, or "" when the student is not found.
        /// ListaPracticasSegunAlumno and ImprimeCarpeta treat "" as "no wanted carnet".
        /// </summary>
        public static string Dame_Alumno_CodigoCarnetsQuiere( string codSeccion, string codNumMatricula )
        {
            string codCarnet = "";
            Ficha rgAlumno = DameFicha_Alumno( codSeccion, codNumMatricula );
            if( rgAlumno != null ) {
                codCarnet = rgAlumno.ElValor[ "codigo_CarnetQuiere" ].Actual_String;
            }
            return codCarnet;
        }


        public static Ficha Dame_Alumno_FichaPrimera_CarnetsTiene( long codSeccion, long codNumMatricula )
        {
            return Dame_Alumno_FichaPrimera_CarnetsTiene( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// Returns the first Alumnos_CarnetsTiene row for the student, or null when a key is blank
        /// or the table is not open. ImprimeCarpeta uses only this first row for the held-carnet
        /// header field.
        /// </summary>
        public static Ficha Dame_Alumno_FichaPrimera_CarnetsTiene( string codSeccion, string codNumMatricula )
        {
            Ficha rgCarnetsTiene = null;
            if( codSeccion.Trim() != "" && codNumMatricula.Trim() != "" ) {
                Fichero opeAlumnos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_CarnetsTiene" );
                if( opeAlumnos.Abierto ) {
                    ClassWhere whr = new ClassWhere( opeAlumnos );
                    whr.add_AND( "seccion", "=", codSeccion );
                    whr.add_AND( "numMatricula", "=", codNumMatricula );
                    // The list is disposed as soon as its first Ficha has been taken, and that
                    // Ficha is what the method returns.
                    ListaFichas rg_Lista = new Zennerex.ObveMex.ListaFichas( whr );
                    Ficha rgPrimera = rg_Lista.DameFichaPrimera;
                    rgCarnetsTiene = rgPrimera;
                    rg_Lista.Dispose();
                }
            }
            return rgCarnetsTiene;
        }


        public static Ficha Dame_Alumno_FichaPrimera_Telefonos( long codSeccion, long codNumMatricula )
        {
            return Dame_Alumno_FichaPrimera_Telefonos( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// Same first-row pattern as the carnet lookup, over Alumnos_Tlfns. ImprimeCarpeta passes
        /// the result to RellenaConFicha to fill the header on every page.
        /// </summary>
        public static Ficha Dame_Alumno_FichaPrimera_Telefonos( string codSeccion, string codNumMatricula )
        {
            Ficha rgFictlfn = null;
            if( codSeccion.Trim() != "" && codNumMatricula.Trim() != "" ) {
                Fichero opeAlumnos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_Tlfns" );
                if( opeAlumnos.Abierto ) {
                    ClassWhere whr = new ClassWhere( opeAlumnos );
                    whr.add_AND( "seccion", "=", codSeccion );
                    whr.add_AND( "numMatricula", "=", codNumMatricula );
                    ListaFichas rg_Lista = new Zennerex.ObveMex.ListaFichas( whr );
                    Ficha rgPrimera = rg_Lista.DameFichaPrimera;
                    rgFictlfn = rgPrimera;
                    rg_Lista.Dispose();
                }
            }
            return rgFictlfn;
        }


        public static SortedList ListaPracticasSegunAlumno( long codSeccion, long codNumMatricula )
        {
            return ListaPracticasSegunAlumno( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// Resolves the student's wanted carnet and asks Util_Genericos for that carnet's practice
        /// list. When there is no carnet, the fresh empty SortedList created here is returned.
        /// </summary>
        public static SortedList ListaPracticasSegunAlumno( string codSeccion, string codNumMatricula )
        {
            SortedList lstPracticas = new SortedList();
            string strCarnet = Util_Alumno.Dame_Alumno_CodigoCarnetsQuiere( codSeccion, codNumMatricula );
            if( strCarnet != "" ) {
                lstPracticas = Util_Genericos.ListaPracticasSegunCarnet( strCarnet );
            }
            return lstPracticas;
        }

        public static string CodPracticasSegunAlumno( long codSeccion, long codNumMatricula )
        {
            return CodPracticasSegunAlumno( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// GetKey(0) on a SortedList is the smallest key in its ordering, so the result is the
        /// first practice code by key order, or "" when the list is empty.
        /// </summary>
        public static string CodPracticasSegunAlumno( string codSeccion, string codNumMatricula )
        {
            string codPractica = "";
            SortedList lstPracticas = Util_Alumno.ListaPracticasSegunAlumno( codSeccion, codNumMatricula );
            if( lstPracticas.Count >= 1 ) {
                codPractica = lstPracticas.GetKey( 0 ).ToString();
            }
            return codPractica;
        }


        public static ListaFichas Dame_Alumno_listaDeudas( long codSeccion, long codNumMatricula )
        {
            return Dame_Alumno_listaDeudas( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// Returns the student's debts ordered by fechaHora_Inicio and leaves disposal to the
        /// caller. ImprimeCarpeta relies on this date order for its merge with payments. The result
        /// is null when a key is blank or the table is not open.
        /// </summary>
        public static ListaFichas Dame_Alumno_listaDeudas( string codSeccion, string codNumMatricula )
        {
            ListaFichas rgLista = null;
            if( codSeccion.Trim() != "" && codNumMatricula.Trim() != "" ) {
                Fichero opeAlumnos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_Deudas" );
                if( opeAlumnos.Abierto ) {
                    ClassWhere whr = new ClassWhere( opeAlumnos );
                    whr.add_AND( "seccion", "=", codSeccion );
                    whr.add_AND( "numMatricula", "=", codNumMatricula );
                    rgLista = new ListaFichas( whr, "fechaHora_Inicio" );
                }
            }
            return rgLista;
        }


        public static ListaFichas Dame_Alumno_listaCobros( long codSeccion, long codNumMatricula )
        {
            return Dame_Alumno_listaCobros( codSeccion.ToString(), codNumMatricula.ToString() );
        }

        /// <summary>
        /// Same as the debt list but over Alumnos_Cobros, ordered by fechaHora, which is the date
        /// the carpeta merge compares against.
        /// </summary>
        public static ListaFichas Dame_Alumno_listaCobros( string codSeccion, string codNumMatricula )
        {
            ListaFichas rgLista = null;
            if( codSeccion.Trim() != "" && codNumMatricula.Trim() != "" ) {
                Fichero opeAlumnos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_Cobros" );
                if( opeAlumnos.Abierto ) {
                    ClassWhere whr = new ClassWhere( opeAlumnos );
                    whr.add_AND( "seccion", "=", codSeccion );
                    whr.add_AND( "numMatricula", "=", codNumMatricula );
                    rgLista = new ListaFichas( whr, "fechaHora" );
                }
            }
            return rgLista;
        }



        /// <summary>
        /// Reads a ConceptosDeuda record by codigo and returns null for a blank code, a closed
        /// table or a missing row. SubImprime_LineaDeudaCarpeta uses it to fetch the concept
        /// description.
        /// </summary>
        public static Ficha DameFicha_ConceptoDeuda( string codigoConcepto )
		{
			Ficha rgConcepto = null ;
			if( codigoConcepto.Trim() != "" ) {
				Fichero opeConceptos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "ConceptosDeuda" ) ;
				if( opeConceptos.Abierto ) {
					Ficha rgWrkConcepto = new Ficha( opeConceptos ) ;
					rgWrkConcepto.ElValor[ "codigo" ].Actual = codigoConcepto ;
					if( rgWrkConcepto.RgRead() ) {
						rgConcepto = rgWrkConcepto ;
					}
				}
			}
			return rgConcepto ;
		}


        /// <summary>
        /// The same lookup against ConceptosCobros, used by SubImprime_LineaCobroCarpeta.
        /// </summary>
        public static Ficha DameFicha_ConceptoCobro( string codigoConcepto )
		{
			Ficha rgConcepto = null ;
			if( codigoConcepto.Trim() != "" ) {
				Fichero opeConceptos = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "ConceptosCobros" ) ;
				if( opeConceptos.Abierto ) {
					Ficha rgWrkConcepto = new Ficha( opeConceptos ) ;
					rgWrkConcepto.ElValor[ "codigo" ].Actual = codigoConcepto ;
					if( rgWrkConcepto.RgRead() ) {
						rgConcepto = rgWrkConcepto ;
					}
				}
			}
			return rgConcepto ;
		}


		public static ListaFichas Lista_Deudas_Todas(
			string codSeccion, string codMatricula, bool excluyeRetenidos )
		{
			// The short overload passes "" as the field list.
			return Lista_Deudas_Todas( codSeccion, codMatricula, excluyeRetenidos, "" ) ;
        }

        /// <summary>
        /// Builds its own Fichero on the management connection and lists the student's debts
        /// ordered by linea, restricted to the columns in campos. The result is null only when a
        /// key is blank. Callers read just importeBruto_Linea and porcentajeIva.
        /// </summary>
        public static ListaFichas Lista_Deudas_Todas(
			string codSeccion, string codMatricula, bool excluyeRetenidos, string campos )
		{
			ListaFichas rgLstNew = null ;
			if( codSeccion.Trim() != "" && codMatricula.Trim() != "" ) {
				Fichero opeDeudas = new Fichero( Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion, "Alumnos_Deudas" ) ;
				ClassWhere whr = new ClassWhere( opeDeudas ) ;
				whr.add_AND( "seccion", "=", codSeccion ) ;
				whr.add_AND( "numMatricula", "=", codMatricula ) ;
				// With excluyeRetenidos set, only rows whose retenerCobro differs from true are
				// kept. Lista_Deudas_Pendiente forwards its own flag, and
				// Lista_ImportesDeuda_ACubrir passes true.
				if( excluyeRetenidos ) {
					whr.add_AND( "retenerCobro", "<>", true ) ;
				}

				rgLstNew = new ListaFichas( null, campos, whr, "linea" ) ;
			}
			return rgLstNew ;
		}


		public static ListaFichas Lista_Cobros_Todos(
			string codSeccion, string codMatricula )
		{
			return Lista_Cobros_Todos( codSeccion, codMatricula, "" ) ;
        }


        /// <summary>
        /// Lists the student's payments ordered by linea with the same blank-key rule, but with no
        /// retention filter.
        /// </summary>
        public static ListaFichas Lista_Cobros_Todos(
			string codSeccion, string codMatricula, string campos )
		{
			ListaFichas rgLstNew = null ;
			if( codSeccion.Trim() != "" && codMatricula.Trim() != "" ) {
				Fichero opeDeudas = new Fichero( Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion, "Alumnos_Cobros" ) ;
				ClassWhere whr = new ClassWhere( opeDeudas ) ;
				whr.add_AND( "seccion", "=", codSeccion ) ;
				whr.add_AND( "numMatricula", "=", codMatricula ) ;

				rgLstNew = new ListaFichas( null, campos, whr, "linea" ) ;
			}
			return rgLstNew ;
		}


		/// <summary>
		/// Turns each nonzero payment into a SortedList with keys "imp" (importeBruto) and "iva"
		/// (porcentajeIva as int), in linea order. Lista_ImportesDeuda_ACubrir walks this list from
		/// the end when its amount is negative.
		/// </summary>
		public static ArrayList Lista_Cobros_Realizados( string codSeccion, string codMatricula )
		{
			ArrayList lstCobros = new ArrayList() ;
			// This repeats the blank-key check of Lista_Cobros_Todos, so the list used below is
			// never null.
			if( codSeccion.Trim() != "" && codMatricula.Trim() != "" ) {
				ListaFichas rgLstCobrosAlumnos = Lista_Cobros_Todos( codSeccion, codMatricula,
					"importeBruto, porcentajeIva" ) ;
				if( rgLstCobrosAlumnos.LaListaHay ) {
					rgLstCobrosAlumnos.VeAlInicio() ;
					while( rgLstCobrosAlumnos.VeALaSiguiente ) {
						SortedList lstLineaCobro = rgLstCobrosAlumnos.DameLaActual ;
						decimal importe = 0 ;
						int iva = 0 ;
						object valor = lstLineaCobro[ "importeBruto" ] ;
						importe = Convertir.ADecimal( valor, false ) ;
						valor = lstLineaCobro[ "porcentajeIva" ] ;
						iva = Convertir.AInt( valor, false ) ;
						// Zero-amount payments are dropped, so they take up no entry in the
						// result.
						if( importe != 0 ) {
							SortedList lstCobro = new SortedList( 2 ) ;
							lstCobro[ "imp" ] = importe ;
							lstCobro[ "iva" ] = iva ;
							lstCobros.Add( lstCobro ) ;
						}
					}
				}
				rgLstCobrosAlumnos.Dispose() ;
			}
			return lstCobros ;
		}



		/// <summary>
		/// Works out which debt lines are still unpaid. Debts are split by IVA into zero-IVA
		/// (Tipo_0) and non-zero-IVA (Tipo_1) lists, and payments are totalled the same way. Each
		/// group's list is then cut down by trataListaDeudasPendiente to the amount still owed in
		/// that group, keeping the newest lines. Any zero-IVA remainder is carried into the other
		/// group. The result holds the surviving zero-IVA entries first, then the others, each as
		/// {imp, iva}.
		/// </summary>
		public static ArrayList Lista_Deudas_Pendiente(
			string codSeccion, string codMatricula, bool excluyeRetenidos )
		{
			ArrayList lstDeudasPendientes = new ArrayList() ;
			// Tipo_1 collects debts with non-zero IVA and Tipo_0 collects debts with zero IVA. The
			// same split is applied to the payment totals below.
			ArrayList al_PendienteCobro_Tipo_1 = new ArrayList() ;
			ArrayList al_PendienteCobro_Tipo_0 = new ArrayList() ;
			// This repeats the check of Lista_Deudas_Todas, so rgLstDeudasAlumnos is never null
			// here.
			if( codSeccion.Trim() != "" && codMatricula.Trim() != "" ) {
				decimal impTotD = 0 ;
				decimal impTotD_pendiente_Normal = 0 ;
				decimal impTotD_pendiente_Gratis = 0 ;
				ListaFichas rgLstDeudasAlumnos =
					Lista_Deudas_Todas( codSeccion, codMatricula, excluyeRetenidos,
					"importeBruto_Linea, porcentajeIva" ) ;
				if( rgLstDeudasAlumnos.LaListaHay ) {
					rgLstDeudasAlumnos.VeAlInicio() ;
					while( rgLstDeudasAlumnos.VeALaSiguiente ) {
						SortedList lstLineaDeuda = rgLstDeudasAlumnos.DameLaActual ;
						decimal importe = 0 ;
						int iva = 0 ;
						object valor = lstLineaDeuda[ "importeBruto_Linea" ] ;
						importe = Convertir.ADecimal( valor, false ) ;
						valor = lstLineaDeuda[ "porcentajeIva" ] ;
						iva = Convertir.AInt( valor, false ) ;
						// Zero-amount debt lines are left out of both the lists and the totals.
						if( importe != 0 ) {
							SortedList lstDeuda = new SortedList( 2 ) ;
							lstDeuda[ "imp" ] = importe ;
							lstDeuda[ "iva" ] = iva ;
							impTotD += importe ;
							if( iva == 0 ) {
								impTotD_pendiente_Gratis = impTotD_pendiente_Gratis + importe ;
								al_PendienteCobro_Tipo_0.Add( lstDeuda ) ;
							} else {
								impTotD_pendiente_Normal = impTotD_pendiente_Normal + importe ;
								al_PendienteCobro_Tipo_1.Add( lstDeuda ) ;
							}
						}
					}
				}
				rgLstDeudasAlumnos.Dispose() ;

				decimal impTotC = 0 ;
				decimal impTotC_Normal = 0 ;
				decimal impTotC_Gratis = 0 ;
				ListaFichas rgLstCobrosAlumnos = Lista_Cobros_Todos( codSeccion, codMatricula,
					"importeBruto, porcentajeIva" ) ;
				if( rgLstCobrosAlumnos.LaListaHay ) {
					rgLstCobrosAlumnos.VeAlInicio() ;
					while( rgLstCobrosAlumnos.VeALaSiguiente ) {
						SortedList lstLineaCobro = rgLstCobrosAlumnos.DameLaActual ;
						decimal importe = 0 ;
						int iva = 0 ;
						object valor = lstLineaCobro[ "importeBruto" ] ;
						importe = Convertir.ADecimal( valor, false ) ;
						valor = lstLineaCobro[ "porcentajeIva" ] ;
						iva = Convertir.AInt( valor, false ) ;
						if( importe != 0 ) {
							impTotC += importe ;
							if( iva == 0 ) {
								impTotC_Gratis = impTotC_Gratis + importe ;
							} else {
								impTotC_Normal = impTotC_Normal + importe ;
							}
						}
					}
				}
				rgLstCobrosAlumnos.Dispose() ;

				// Example: normal debts 50 and 30, one zero-IVA debt of 20, normal payments 60.
				// Then faltaCobrar = 100-60 = 40, porCubrir_Gratis = 20 and porCubrir_Normal =
				// 80-60 = 20. The zero-IVA list [20] stays whole and its remainder becomes 0. The
				// normal list [50, 30] becomes [20], so the result is [20 zero-IVA, 20 normal].
				decimal faltaCobrar = impTotD - impTotC ;
				decimal porCubrir_Normal = impTotD_pendiente_Normal - impTotC_Normal ;
				decimal porCubrir_Gratis = impTotD_pendiente_Gratis - impTotC_Gratis ;
				// When the overall difference is zero nothing is returned, even if the two groups
				// differ in opposite directions; for example, zero-IVA owing 10 and normal
				// overpaid by 10 gives an empty list.
				if( faltaCobrar != 0 ) {
					if( porCubrir_Gratis != 0 ) {
						trataListaDeudasPendiente( ref al_PendienteCobro_Tipo_0, ref porCubrir_Gratis ) ;
						// After the call porCubrir_Gratis holds whatever could not be matched
						// against zero-IVA lines, and this amount shifts the normal group's
						// target.
						porCubrir_Normal += porCubrir_Gratis ;
					} else {
						// A group whose balance is exactly zero contributes no lines.
						al_PendienteCobro_Tipo_0 = new ArrayList() ;
					}

					if( porCubrir_Normal != 0 ) {
						trataListaDeudasPendiente( ref al_PendienteCobro_Tipo_1, ref porCubrir_Normal ) ;
					} else {
						al_PendienteCobro_Tipo_1 = new ArrayList() ;
					}

					// Zero-IVA entries are placed before the others, and
					// Lista_ImportesDeuda_ACubrir consumes them in that order.
					for( int j = 0; j < al_PendienteCobro_Tipo_0.Count; j ++ ) {
						lstDeudasPendientes.Add( al_PendienteCobro_Tipo_0[ j ] ) ;
					}
					for( int j = 0; j < al_PendienteCobro_Tipo_1.Count; j ++ ) {
						lstDeudasPendientes.Add( al_PendienteCobro_Tipo_1[ j ] ) ;
					}
				}
			}
			return lstDeudasPendientes ;
		}


		/// <summary>
		/// Trims a debt list in place so that its newest entries add up to faltaCobrar. It walks
		/// backwards, subtracting each amount until the target reaches zero, clips the entry where
		/// it lands, and removes every older entry. Example: [10, 20, 30] with 45 leaves the 30
		/// whole (15 left), clips the 20 to 15, and removes the 10, giving [15, 30]. faltaCobrar is
		/// passed by ref and ends at 0 when the target was covered; otherwise it keeps the
		/// unmatched rest.
		/// </summary>
		private static void trataListaDeudasPendiente( ref ArrayList deudas, ref decimal faltaCobrar )
		{
			int totRegistros = deudas.Count ;
			int desde = -1 ;
			int sumando = 1 ;
			// The sign of the target picks which pair of comparisons the loop uses, so positive
			// and negative balances both move toward zero.
			if( faltaCobrar < 0 ) {
				sumando = -1 ;
			}
			int j ;
			// The walk starts at the last entry, and the lists come from queries ordered by linea,
			// so later lines are kept in preference to earlier ones.
			for( j = totRegistros - 1; j >= 0; j -- ) {
				SortedList lstDeuda = (SortedList)deudas[ j ] ;
				decimal importe = (decimal)lstDeuda[ "imp" ] ;
				if( sumando == 1 ) {
					// Positive target: an equal entry closes it, a larger entry is cut down to the
					// remaining target, and a smaller entry is kept whole and reduces the target.
					if( importe == faltaCobrar ) {
						faltaCobrar = 0 ;
					} else if( importe > faltaCobrar ) {
						importe = faltaCobrar ;
						lstDeuda[ "imp" ] = faltaCobrar ;
						faltaCobrar = 0 ;
					} else if( importe < faltaCobrar ) {
						faltaCobrar = faltaCobrar - importe ;
                    }
				} else {
					// Negative target: the comparisons are mirrored. With positive entries only
					// the last branch runs, so the target keeps falling, the list is left whole,
					// and the negative rest returns to the caller.
					if( importe == faltaCobrar ) {
						faltaCobrar = 0 ;
					} else if( importe < faltaCobrar ) {
						importe = faltaCobrar ;
						lstDeuda[ "imp" ] = faltaCobrar ;
						faltaCobrar = 0 ;
					} else if( importe > faltaCobrar ) {
						faltaCobrar = faltaCobrar - importe ;
                    }
				}

				// desde marks the entry where the target reached zero; it and everything after it
				// survive.
				if( faltaCobrar == 0 ) {
					desde = j ;
					break ;
				}
			}
			// If the target never reached zero, desde stays -1, this loop does not run, and the
			// list is returned unchanged.
			for( j = desde - 1; j >= 0; j -- ) {
				deudas.RemoveAt( j ) ;
			}
		}


		/// <summary>
		/// Splits hastaImporte into {imp, iva} pieces drawn from the student's records. A positive
		/// amount takes pending debts (retained ones excluded) from the first entry forward. A
		/// negative amount takes past payments from the last entry backward and works with its
		/// absolute value. Example: pending [20, 20] and 30 give [20, 10]. If the records add up to
		/// less than the amount, every entry is taken whole. A zero amount returns an empty list.
		/// </summary>
		public static ArrayList Lista_ImportesDeuda_ACubrir(
			string codSeccion, string codMatricula, decimal hastaImporte )
		{
			ArrayList lstImportesDeuda = new ArrayList() ;
			if( hastaImporte != 0 ) {
				decimal importeAcubrir = Math.Abs( hastaImporte ) ;
				ArrayList Deudas = new ArrayList() ;
				if( hastaImporte > 0 ) {
					Deudas = Lista_Deudas_Pendiente( codSeccion, codMatricula, true ) ;
                } else if( hastaImporte < 0 ) {
					Deudas = Lista_Cobros_Realizados( codSeccion, codMatricula ) ;
                }

				int totRegistros = Deudas.Count ;
				if( totRegistros >= 1 ) {
					bool bTerminado = false ;
					int desde ;
					int hasta ;
					int avanza ;
					if( hastaImporte > 0 ) {
						desde = 0 ;
						hasta = totRegistros - 1 ;
						avanza = 1 ;
					} else {
						desde = totRegistros - 1 ;
						hasta = 0 ;
						avanza = -1 ;
					}
					while( !bTerminado ) {
						SortedList lstDeuda = (SortedList)Deudas[ desde ] ;
						decimal importe = (decimal)lstDeuda[ "imp" ] ;
						int iva = (int)lstDeuda[ "iva" ] ;
						// The entry that covers the rest of the amount is clipped to it. Only the
						// local copy changes; the source entry in Deudas keeps its value.
						if( importe == importeAcubrir ) {
							importeAcubrir = 0 ;
						} else if( importe > importeAcubrir ) {
							importe = importeAcubrir ;
							importeAcubrir = 0 ;
						} else if( importe < importeAcubrir ) {
							importeAcubrir -= importe ;
						}
						// Every visited entry adds a new pair to the result, so the output is a
						// fresh list with the same IVA as each source entry.
						SortedList lstImpDeuda = new SortedList( 2 ) ;
						lstImpDeuda[ "imp" ] = importe ;
						lstImpDeuda[ "iva" ] = iva ;
						lstImportesDeuda.Add( lstImpDeuda ) ;

						// The walk ends when the amount is used up or the last entry in the chosen
						// direction has been visited, whichever comes first.
						if( importeAcubrir == 0 ) {
							bTerminado = true ;
						}
						if( avanza == 1 ) {
							desde = desde + 1 ;
							if( desde > hasta ) {
								bTerminado = true ;
							}
						} else {
							desde = desde - 1 ;
							if( desde < hasta ) {
								bTerminado = true ;
							}
						}
					}

				}
			}
			return lstImportesDeuda ;
		}


		public static decimal DameImporteConcepto_SegunAlumno(
			long seccion, long matricula, string concepto, DateTime aFecha )
		{
			return DameImporteConcepto_SegunAlumno( seccion.ToString(), matricula.ToString(), concepto, aFecha ) ;
		}

		/// <summary>
		/// Resolves a debt concept's gross price for a student. A per-student contract tariff is
		/// used only when the student exists, the date is at or after the fixed threshold in the
		/// condition, and the date is no later than fechaCaducaContrato. In every other case,
		/// including an unfilled contract date, the generic concept price from Util_Genericos is
		/// returned. A blank concept yields 0.
		/// </summary>
		public static decimal DameImporteConcepto_SegunAlumno(
			string seccion, string matricula, string concepto, DateTime aFecha )
		{
			decimal importeConcepto = 0 ;
			if( concepto.Trim() != "" ) {
				bool tarifaEncontrada = false ;
				Ficha rgAlumno = DameFicha_Alumno( seccion, matricula ) ;
				if( rgAlumno != null && aFecha >= new DateTime( 2000, 1, 1 ) ) {
					string fechaCaducaContrato = rgAlumno.ElValor[ "fechaCaducaContrato" ].Actual_String ;
					// The string form is checked first, so an empty contract date skips the tariff
					// lookup before Actual_DateTime is read.
					if( fechaCaducaContrato.Trim() != "" ) {
						DateTime fCon = rgAlumno.ElValor[ "fechaCaducaContrato" ].Actual_DateTime ;
						if( aFecha <= fCon ) {
							Fichero opeTarifas = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_TarifaContrato" ) ;
							ClassWhere whr = new ClassWhere( opeTarifas ) ;
							whr.add_AND( "seccion", "", seccion ) ;
							whr.add_AND( "numMatricula", "", matricula ) ;
							whr.add_AND( "codigo_ConceptosDeuda", "", concepto ) ;
							ListaFichas opeLstPreciosC = new ListaFichas( whr ) ;
							// When several tariff rows match, only the first one's importeBruto is
							// used.
							if( opeLstPreciosC.LaListaHay ) {
								Ficha rgTarifa = opeLstPreciosC.DameFichaPrimera ;
								importeConcepto = rgTarifa.ElValor[ "importeBruto" ].Actual_Decimal ;
								tarifaEncontrada = true ;
							}
							opeLstPreciosC.Dispose() ;
						}
					}
				}
				// The generic price is also used when the contract applies but holds no row for
				// this concept.
				if( !tarifaEncontrada ) {
					importeConcepto = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameImporteConcepto( concepto ) ;
				}
			}
			return importeConcepto ;
		}




		//// Funciones de negocio

		public static void ImprimeRecibo( ArrayList codigosRecibos )
		{
			// Prints a receipt for one or more payment rows. Each item of codigosRecibos must be a
			// string[] of {seccion, matricula, linea}. Rows that fail to read are skipped. The
			// total adds up every row that is read, while the section, student and date printed
			// come from the last row read.
			if( codigosRecibos.Count >= 1 ) {
				string sSeccion = "" ;
				string sMatricula = "" ;
				DateTime dtFecha = new DateTime( 1900, 1, 1 ) ;
				decimal impTot = 0 ;

				string sCodPago1 = "" ;
				string sCodPago2 = "" ;

				string sConcepto1 = "" ;
				string sConcepto2 = "" ;
				string separador = "" ;

				// One Alumnos_Cobros operator is reused for every NuevaFicha in the loop.
				Fichero opeAlumnosCobros = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_Cobros" ) ;
				for( int j = 0; j < codigosRecibos.Count; j ++ ) {
					string[] clves = (string[])codigosRecibos[ j ] ;
					string seccion = clves[ 0 ] ;
					string matricula = clves[ 1 ] ;
					string linea = clves[ 2 ] ;
					Ficha rgAlumnoCobro = opeAlumnosCobros.NuevaFicha() ;
					rgAlumnoCobro.ElValor[ "seccion" ].Actual = seccion ;
					rgAlumnoCobro.ElValor[ "numMatricula" ].Actual = matricula ;
					rgAlumnoCobro.ElValor[ "linea" ].Actual = linea ;
					if( rgAlumnoCobro.RgRead() ) {
						sSeccion = rgAlumnoCobro.ElValor[ "seccion" ].Actual_String ;
						sMatricula = rgAlumnoCobro.ElValor[ "numMatricula" ].Actual_String ;
						dtFecha = rgAlumnoCobro.ElValor[ "fechaHora" ].Actual_DateTime ;
						impTot = impTot + rgAlumnoCobro.ElValor[ "importeBruto" ].Actual_Decimal ;

						string codPago = seccion + "/" + matricula + "-" + linea ;
						string concepto = "" ;
						Ficha rgConcepto =
							Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameFicha_ConceptosCobros(
							rgAlumnoCobro.ElValor[ "codigo_ConceptosCobros" ].Actual_String ) ;
						if( rgConcepto != null ) {
							concepto = rgConcepto.ElValor[ "descripcion" ].Actual_String ;
						}

						// The first item fills slot 1 and every later item overwrites slot 2, so
						// with three or more items only the first and last codes and concepts are
						// printed.
						if( j == 0 ) {
							sCodPago1 = codPago ;
							sConcepto1 = concepto ;
						} else {
							sCodPago2 = codPago ;
							sConcepto2 = concepto ;
						}
					}
				}
				// Identical concepts are printed once, and the ", " separator is added only when
				// both concepts are non-blank.
				if( sConcepto1 == sConcepto2 ) {
					sConcepto2 = "" ;
				}
				if( sConcepto1.Trim() != "" && sConcepto2.Trim() != "" ) {
					separador = ", " ;
				}


				// The template text is read from the Alumno print folder, and each step below
				// replaces a group of placeholders in turn, ending with the receipt's own values.
				string textBuf = Ficheros.Fichero_ReadTodo( Zennerex.AutoZennerex.Clases.General.Parametros.Impresos_Ruta,
					"Alumno" , "Recibo.rtf" ) ;

				// Placeholders under the "Empresa" prefix are filled from the central section,
				// while the plain section placeholders come from the payment's section.
				textBuf = SustituyeMetadatos.SustituyeSegunRg( textBuf,
					Util_Genericos.DameFicha_SeccionCentral(), "Empresa" ) ;

				Ficha rgSecc = Util_Genericos.DameFicha_Secciones( sSeccion ) ;
				textBuf = SustituyeMetadatos.SustituyeSegunRg( textBuf, rgSecc ) ;

				// The name built here has the same layout as Dame_Alumno_NombreCompleto. rgAlu
				// comes from the last payment row read.
				Ficha rgAlu = DameFicha_Alumno( sSeccion, sMatricula ) ;
				string nombreAlumno = "" ;
				nombreAlumno += rgAlu.ElValor[ "apellido1" ].Actual_String ;
				nombreAlumno += " " + rgAlu.ElValor[ "apellido2" ].Actual_String ;
				nombreAlumno += ", " + rgAlu.ElValor[ "nombre" ].Actual_String ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
					textBuf, "Alumnos", "NombreCompleto", nombreAlumno ) ;
				textBuf = SustituyeMetadatos.SustituyeSegunRg( textBuf, rgAlu ) ;

				// The total is formatted with 2 decimals.
				textBuf = SustituyeMetadatos.SustituyeVariable_NumeroDecimal(
					textBuf, "Recibo", "ImporteTotal", impTot, 2 ) ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
					textBuf, "Recibo", "Concepto", sConcepto1 + separador + sConcepto2 ) ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Fecha(
					textBuf, "Recibo", "Fecha", dtFecha ) ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Hora(
					textBuf, "Recibo", "Hora", dtFecha ) ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
					textBuf, "Recibo", "Codigo1", sCodPago1 ) ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
					textBuf, "Recibo", "Codigo2", sCodPago2 ) ;
				MiImprimirRtf.MuestraDocumento( textBuf ) ;
			}
		}


		/// <summary>
		/// Fills Contrato.rtf from the student record on the form, the student's section, the
		/// wanted carnet, the form's tariff grid and the carnet's papers concept, then opens it in
		/// print preview. It reads the form's current grid rows rather than querying the tariffs
		/// again.
		/// </summary>
		public static void ImprimeContrato( FrFicha frFichaAlumno )
		{
			Ficha rgAlumno = frFichaAlumno.DbFicha ;
			long seccion = rgAlumno.ElValor[ "seccion" ].Actual_Entero ;
			string textBuf = Ficheros.Fichero_ReadTodo( Zennerex.AutoZennerex.Clases.General.Parametros.Impresos_Ruta,
				"Alumno" , "Contrato.rtf" ) ;
			// Unlike the receipt, the "Empresa" placeholders here come from the student's own
			// section.
			textBuf = SustituyeMetadatos.SustituyeSegunRg( textBuf,
				Util_Genericos.DameFicha_Secciones( seccion ), "Empresa" ) ;
			Ficha rgSecc = Util_Genericos.DameFicha_Secciones( seccion ) ;
			textBuf = SustituyeMetadatos.SustituyeSegunRg( textBuf, rgSecc ) ;

			// A non-zero dgtSeccion replaces the section code placeholder; otherwise the section's
			// own codigo is used.
			if( rgSecc.ElValor[ "dgtSeccion", true ].Actual_Int != 0 ) {
				string codigo = rgSecc.ElValor[ "dgtSeccion" ].Actual_String ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
					textBuf, "Wrk", "Alumnos.seccion", codigo ) ;
                } else {
				string codigo = rgSecc.ElValor[ "codigo" ].Actual_String ;
				textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
					textBuf, "Wrk", "Alumnos.seccion", codigo ) ;
            }

			// These date fields are replaced explicitly with Cadena.FmtFecha before the general
			// SustituyeSegunRg pass below, so those tokens are already gone when the generic
			// replacement runs.
			string titulo ;
            titulo = "fechaNacimiento" ;
			DateTime datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;
            titulo = "dniCaduca" ;
			datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;
            titulo = "fechaAlta" ;
			datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;
            titulo = "fechaCaducaContrato" ;
			datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;
            titulo = "fechaBaja" ;
			datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;
            titulo = "carnet_FechaCaducidad" ;
			datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;
            titulo = "carnet_FechaObtencion" ;
			datoFecha = rgAlumno.ElValor[ titulo ].Actual_DateTime ;
			textBuf = textBuf.Replace( "<<Alumnos." + titulo + ">>",
				Cadena.FmtFecha( datoFecha ) ) ;

			textBuf = SustituyeMetadatos.SustituyeSegunRg( textBuf, rgAlumno ) ;

			// The permits list holds at most one line, the wanted carnet and its description,
			// ended by an RTF line break. It is "" when the form field is blank.
			string listaPer = "" ;
			if( frFichaAlumno.cam_codigo_CarnetQuiere.Valor.Trim() != "" ) {
				string sPermiso = frFichaAlumno.cam_codigo_CarnetQuiere.Valor ;
				Ficha rgCQ = Util_Genericos.DameFicha_TiposCarnets( sPermiso ) ;
				string sTipo = rgCQ.ElValor[ "descripcion" ].Actual_String ;
				listaPer += sPermiso + " - " + sTipo ;
				listaPer += Cadena.CaracCrNl_Rtf ;
			}
			textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
				textBuf, "Wrk", "ListaPermisos", listaPer ) ;

			// One line per grid row with a non-empty concept code that resolves to a
			// ConceptosDeuda record, formatted as "code - description a 12,50€" with 2 decimals.
			// Rows that do not resolve are skipped.
			string clases = "" ;
			int totFilas = frFichaAlumno.gridTarifas.FilasCantidad ;
			for( int q = 0; q < totFilas; q ++ ) {
				DataRow dtr = frFichaAlumno.gridTarifas.Fila_DameLa( q ) ;
				string codigoc = dtr[ "codigo_ConceptosDeuda" ].ToString() ;
				if( codigoc != "" ) {
					decimal imp = (decimal)dtr[ "importeBruto" ] ;
					Ficha rgConcepto = Util_Genericos.DameFicha_ConceptosDeuda( codigoc ) ;
					if( rgConcepto != null ) {
						string desc = rgConcepto.ElValor[ "descripcion" ].Actual_String ;
						clases += codigoc ;
						clases += " - " + desc ;
						clases += " a " + Cadena.FmtNumeroDecimal( imp, 2 ) + "€" ;

						clases += Cadena.CaracCrNl_Rtf ;
					}
				}
			}
			textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
				textBuf, "Wrk", "ListaConceptos", clases ) ;

			// The papers price stays "0" unless the wanted carnet names a codigo_ConceptoPapeles
			// and that concept reads successfully; its importeNeto is inserted as text.
			string Precio = "0" ;
			string sPermiso_ = "" ;
			string sCodigoConceptoPapeles = "" ;
			if( frFichaAlumno.cam_codigo_CarnetQuiere.Valor.Trim() != "" ) {
				sPermiso_ = frFichaAlumno.cam_codigo_CarnetQuiere.Valor ;
			}
			if( sPermiso_ != "" ) {
				Fichero opeCarnets =
					Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "TiposCarnets" ) ;
				Ficha rgCarnet = new Ficha( opeCarnets ) ;
				if( rgCarnet.RgRead( sPermiso_ ) ) {
					sCodigoConceptoPapeles = rgCarnet.ElValor[ "codigo_ConceptoPapeles" ].Actual_String ;
				}
			}
			if( sCodigoConceptoPapeles != "" ) {
				Fichero opeConceptos =
					Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "ConceptosDeuda" ) ;
				Ficha rgConcepto = new Ficha( opeConceptos ) ;
				if( rgConcepto.RgRead( sCodigoConceptoPapeles ) ) {
					Precio = rgConcepto.ElValor[ "importeNeto" ].Actual_String ;
				}
			}
			textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
				textBuf, "Wrk", "ExpedientePrecio", Precio ) ;

			string dia = "" ;
			string mes = "" ;
			string ano = "" ;
            // The alta date is parsed with Convert.ToDateTime, and the "dddd" and "MMMM" formats
            // give the day and month names in the current culture, for example "lunes 3", "marzo",
            // "2021".
            string sFechaAlta = frFichaAlumno.DbFicha.ElValor[ "fechaAlta" ].Actual_FechaHora ;
            if (sFechaAlta != "" ) {
                try {
				    DateTime dtFecha = Convert.ToDateTime( sFechaAlta ) ;
					dia = dtFecha.ToString( "dddd" ) ;
					dia += " " + dtFecha.Day.ToString() ;
					mes = dtFecha.ToString( "MMMM" ) ;
					ano = dtFecha.Year.ToString() ;
				} catch( Exception exc ) {
					Depurar.trazaMensajeExcepcion( exc,
						"ImprimeContrato. " + sFechaAlta + " no es una fecha valida" ) ;
				}
			}
			textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
				textBuf, "Wrk", "Firma.Dia", dia ) ;
			textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
				textBuf, "Wrk", "Firma.Mes", mes ) ;
			textBuf = SustituyeMetadatos.SustituyeVariable_Texto(
				textBuf, "Wrk", "Firma.Ano", ano ) ;

			MiImprimirRtf.MuestraVistaPrevia( textBuf ) ;
		}


		/// <summary>
		/// Prepara los datos de una linea de deuda para carpeta
		/// </summary>
		/// <param name="rgAlumnoDeudas">Ficha</param>
		/// <param name="datos">DatosParaImprimirXml</param>
		/// <param name="id">string</param>
		/// <param name="valor">string</param>
		/// <param name="pag">int</param>
		/// <param name="linea">int</param>
		/// <param name="importeSaldo">decimal</param>
		public static void SubImprime_LineaDeudaCarpeta(
			Ficha rgAlumnoDeudas,
			DatosParaImprimirXml datos, string id, string valor, int pag, int linea, ref decimal importeSaldo )
		{
			// Writes one debt row into the TabSaldos table at (pag, linea): concept code and
			// description, date, time, vehicle, professor, gross amount and running balance. The
			// id argument is overwritten before each use, so the value passed in does not matter.
			string codigoConcepto = rgAlumnoDeudas.ElValor[ "codigo_ConceptosDeuda", true ].Actual_String ;
			string descripcionConcepto = "" ;
			if( codigoConcepto != "" ) {
				Ficha rgDeudas = DameFicha_ConceptoDeuda( codigoConcepto ) ;
				if( rgDeudas != null ) {
					descripcionConcepto = rgDeudas.ElValor[ "descripcion", true ].Actual_String ;
				}
			}
			id = "Wrk.TabSaldos.articulo" ;
			datos[ pag, linea, id ] = codigoConcepto ;
			id = "Wrk.TabSaldos.concepto" ;
			datos[ pag, linea, id ] = descripcionConcepto ;

			string fecha = rgAlumnoDeudas.ElValor[ "fechaHora_Inicio", true ].Actual_String ;
			id = "Wrk.TabSaldos.fecha" ;
			datos[ pag, linea, id ] = fecha ;

			// The time column is the short-time form of the same fechaHora_Inicio used for the
			// date column.
			DateTime hora = rgAlumnoDeudas.ElValor[ "fechaHora_Inicio", true ].Actual_DateTime ;
			id = "Wrk.TabSaldos.hora" ;
			datos[ pag, linea, id ] = hora.ToShortTimeString() ;

			string codigoVehiculo = rgAlumnoDeudas.ElValor[ "codigo_Vehiculo", true ].Actual_String ;
			id = "Wrk.TabSaldos.vehiculo" ;
			datos[ pag, linea, id ] = codigoVehiculo ;

			string codigoProfesor = rgAlumnoDeudas.ElValor[ "codigo_Profesor", true ].Actual_String ;
			id = "Wrk.TabSaldos.profesor" ;
			datos[ pag, linea, id ] = codigoProfesor ;

			decimal bruto = rgAlumnoDeudas.ElValor[ "importeBruto_Linea", true ].Actual_Decimal ;
			id = "Wrk.TabSaldos.deuda" ;
			datos[ pag, linea, id ] = bruto.ToString() ;

			// Debts lower the running balance. Example: starting at 0, a 30 debt gives -30, and a
			// following 50 payment in SubImprime_LineaCobroCarpeta gives 20. The caller's balance
			// is updated through ref.
			importeSaldo = importeSaldo - bruto ;
			id = "Wrk.TabSaldos.saldo" ;
			datos[ pag, linea, id ] = importeSaldo.ToString() ;
        }

        /// <summary>
        /// Prepara los datos de una linea de cobro para carpeta
        /// </summary>
        /// <param name="rgAlumnoCobros">Ficha</param>
        /// <param name="datos">DatosParaImprimirXml</param>
        /// <param name="id">string</param>
        /// <param name="valor">string</param>
        /// <param name="pag">int</param>
        /// <param name="linea">int</param>
        /// <param name="importeSaldo">decimal</param>
        public static void SubImprime_LineaCobroCarpeta(
            Ficha rgAlumnoCobros,
            DatosParaImprimirXml datos, string id, string valor, int pag, int linea, ref decimal importeSaldo )
        {
            // Writes one payment row at (pag, linea) in the same table, using the cobro column
            // instead of deuda. The concept description cell is left unset when the concept is not
            // found.
            string fecha = rgAlumnoCobros.ElValor[ "fechaHora", true ].Actual_String;
            id = "Wrk.TabSaldos.fecha";
            datos[ pag, linea, id ] = fecha;

            string codigoConcepto = rgAlumnoCobros.ElValor[ "codigo_ConceptosCobros", true ].Actual_String;
            id = "Wrk.TabSaldos.articulo";
            datos[ pag, linea, id ] = codigoConcepto;

            Ficha rgCobros = DameFicha_ConceptoCobro( codigoConcepto );
            if( rgCobros != null ) {
                string descripcionConcepto = rgCobros.ElValor[ "descripcion", true ].Actual_String;
                id = "Wrk.TabSaldos.concepto";
                datos[ pag, linea, id ] = descripcionConcepto;
            }

            DateTime hora = rgAlumnoCobros.ElValor[ "fechaHora", true ].Actual_DateTime;
            id = "Wrk.TabSaldos.hora";
            datos[ pag, linea, id ] = hora.ToShortTimeString();

            decimal bruto = rgAlumnoCobros.ElValor[ "importeBruto", true ].Actual_Decimal;
            id = "Wrk.TabSaldos.cobro";
            datos[ pag, linea, id ] = bruto.ToString();

            // Payments raise the running balance.
            importeSaldo = importeSaldo + bruto;
            id = "Wrk.TabSaldos.saldo";
            datos[ pag, linea, id ] = importeSaldo.ToString();
        }


        /// <summary>
        /// Fills the page-level fields of page pag: student, section and phone records, the DGT
        /// permit class of the held and wanted carnets when present, and a sex label.
        /// ImprimeCarpeta calls it again for every page it opens, so each page gets the same
        /// header.
        /// </summary>
        private static void imprimeCarpeta_cabecera( DatosParaImprimirXml datos, int pag,
            Ficha rgSeccion, Ficha rgAlumno, Ficha rgCarnetsTiene, Ficha rgCarnetsQuiere, Ficha rgTelefonos )
        {
            datos.RellenaConFicha( pag, rgAlumno );
            datos.RellenaConFicha( pag, rgSeccion );
            datos.RellenaConFicha( pag, rgTelefonos );

            string valor = "";
            string id = "";

            if( rgCarnetsTiene != null ) {
                valor = rgCarnetsTiene.ElValor[ "dgtClasePermiso" ].Actual_String;
                id = "Wrk.Alumnos_CarnetsTiene.codigo_TiposCarnets";
                datos[ pag, id ] = valor;
            }

            if( rgCarnetsQuiere != null ) {
                valor = rgCarnetsQuiere.ElValor[ "dgtClasePermiso" ].Actual_String;
                id = "Wrk.Alumnos_CarnetsQuiere.codigo_TiposCarnets";
                datos[ pag, id ] = valor;
            }

            // Only a true esHombre gives "Varón"; any other value gives "Mujer".
            if( rgAlumno.ElValor[ "esHombre" ].Actual_Bool == true ) {
                id = "Alumnos.esHombre";
                datos[ pag, id ] = "Varón";
            } else {
                id = "Alumnos.esHombre";
                datos[ pag, id ] = "Mujer";
            }
        }



		/// <summary>
		/// Prints the student's folder through an XML layout. It first builds the header from the
		/// section, phone, wanted carnet and first held carnet. With conDatos it then lists exam
		/// requirements on page 0 and merges debts and payments by date into TabSaldos, 40 rows per
		/// page, with a running balance. Without conDatos only the header is produced.
		/// </summary>
		public static void ImprimeCarpeta( FrFicha frFichaAlumno, string documentoXml, bool conDatos )
		{
			long seccion = frFichaAlumno.DbFicha.ElValor[ "seccion" ].Actual_Entero ;
			long matricula = frFichaAlumno.DbFicha.ElValor[ "numMatricula" ].Actual_Entero ;

			DatosParaImprimirXml datos = new DatosParaImprimirXml() ;
			string id = "" ;
			string valor = "" ;

			int pag = 0 ;

			// Carga de datos y cabecera
            Ficha rgSeccion = Util_Genericos.DameFicha_Secciones( seccion ) ;
			Ficha rgTelefonos = Dame_Alumno_FichaPrimera_Telefonos( seccion, matricula ) ;

			// Datos de examenes
			Ficha rgCarnetsQuiere = null ;
			string codCQ = Dame_Alumno_CodigoCarnetsQuiere( seccion, matricula ) ;
			if( codCQ.Trim() != "" ) {
				rgCarnetsQuiere = Util_Genericos.DameFicha_TiposCarnets( codCQ ) ;
			}

			// The held-carnet row is replaced by the TiposCarnets record it points to, because the
			// header reads dgtClasePermiso from the carnet type.
			Ficha rgCarnetT = Dame_Alumno_FichaPrimera_CarnetsTiene( seccion, matricula ) ;
			if( rgCarnetT != null ) {
				string codCT = rgCarnetT.ElValor[ "codigo_TiposCarnets" ].Actual_String ;
				rgCarnetT = Util_Genericos.DameFicha_TiposCarnets( codCT ) ;
			}

			imprimeCarpeta_cabecera( datos, pag, rgSeccion, frFichaAlumno.DbFicha,
				rgCarnetT, rgCarnetsQuiere, rgTelefonos ) ;

            // Examenes
			int linea = 0 ;
			// The exam tables are opened from DbConexiones, and requirements are selected by the
			// student's section and matricula.
			if( conDatos ) {
				Fichero opeAlumnosRTrafico = Zennerex.AutoZennerex.Clases.Comunes.DbConexiones.DameOpe( "Expedientes_AlumnosRequisitosTrafico" ) ;
				Fichero opeExpedientes = Zennerex.AutoZennerex.Clases.Comunes.DbConexiones.DameOpe( "Expedientes" ) ;
				Fichero opeAlumnosReqTipo = Zennerex.AutoZennerex.Clases.Comunes.DbConexiones.DameOpe( "Alumnos_RequisitosTrafico" ) ;

				ClassWhere whr = new ClassWhere( opeAlumnosRTrafico ) ;
				whr.add_AND( "seccionAlumno", "=", seccion ) ;
				whr.add_AND( "numMatricula", "=", matricula ) ;
				ListaFichas lstAlumnosRTrafico = new ListaFichas( whr ) ;
				if( lstAlumnosRTrafico.LaListaHay ) {
					lstAlumnosRTrafico.VeAlInicio() ;
					while( lstAlumnosRTrafico.VeALaSiguiente ) {
						Ficha rgAlumnosRTrafico =  lstAlumnosRTrafico.DameFichaActual ;
						string tipo = "" ;
						string tipoDgt = "" ;
						bool esCirculacion = false ;
						bool esCircuitoCerrado = false ;

						tipoDgt = rgAlumnosRTrafico.ElValor[ "tipoDgt", true ].Actual_String ;
						esCirculacion = rgAlumnosRTrafico.ElValor[ "esCirculacion", true ].Actual_Bool ;
						esCircuitoCerrado = rgAlumnosRTrafico.ElValor[ "esCircuitoCerrado", true ].Actual_Bool ;

						string seccionAlu = rgAlumnosRTrafico.ElValor[ "seccionAlumno", true ].Actual_String ;
						string numExp = rgAlumnosRTrafico.ElValor[ "numExpediente", true ].Actual_String ;
						string matAlumno = rgAlumnosRTrafico.ElValor[ "numMatricula", true ].Actual_String ;

						
						string busTipo = "" ;
						string tipoDgt2 = "" ;
						// The exam type comes from the first two characters of tipoDgt: "3-" gives
						// "Teo", "4-" with esCirculacion gives "Circ", "4-" with esCircuitoCerrado
						// gives "CC", and anything else gives "". A tipoDgt shorter than 2
						// characters gives "".
						if( tipoDgt.Length >= 2 ) {
							busTipo = tipoDgt.Substring( 0, 2 ) ;
						}
						if( busTipo == "3-" ) {
							tipo = "Teo" ;
						} else if( busTipo == "4-" && esCirculacion != false ) {
							tipo = "Circ" ;
						} else if( busTipo == "4-" ) {
							if( esCircuitoCerrado == true ) {
								tipo = "CC" ;
							}
                        }
						valor = tipo ;
						id = "Wrk.TabExamenes.tipo" ;
						datos[ pag, linea, id ] = valor ;

						string fecha = "" ;
						// The exam date cell is written only when the expediente record is found.
						Ficha rgExpediente = Zennerex.AutoZennerex.Formulario.Genericos.Util_Genericos.DameFicha_Expediente( seccionAlu, numExp ) ;
						if( rgExpediente != null ) {
							fecha = rgExpediente.ElValor[ "fechaExamen", true ].Actual_String ;
							id = "Wrk.TabExamenes.fecha" ;
							datos[ pag, linea, id ] = fecha ;
						}

						// The apto cell takes the value from each Alumnos_RequisitosTrafico row of
						// the same expediente whose tipoDgt shares the two-character prefix and
						// whose apto is non-blank. When several rows match, the last one read
						// wins.
						ClassWhere whrR = new ClassWhere( opeAlumnosReqTipo ) ;
						whrR.add_AND( "seccion", "=", seccionAlu ) ;
						whrR.add_AND( "numMatricula", "=", matAlumno ) ;
						whrR.add_AND( "numExpediente", "=", numExp ) ;
						ListaFichas lstAlumosReqTipos = new ListaFichas( whrR ) ;
						if( lstAlumosReqTipos.LaListaHay ) {
							lstAlumosReqTipos.VeAlInicio() ;
							while( lstAlumosReqTipos.VeALaSiguiente ) {
								Ficha rgAlumReqTipos =  lstAlumosReqTipos.DameFichaActual ;
								tipoDgt2 = rgAlumReqTipos.ElValor[ "tipoDgt" ].Actual_String ;
								string apto = rgAlumReqTipos.ElValor[ "apto", true ].Actual_String ;
								if( tipoDgt2.Length >= 2 && busTipo == tipoDgt2.Substring( 0, 2 ) && apto != "" ) {
									string textoApto = apto ;
									id = "Wrk.TabExamenes.apto" ;
									datos[ pag, linea, id ] = textoApto ;
								}
							}
						}
						lstAlumosReqTipos.Dispose() ;

						// Every requirement row uses its own line, and all of them go on page 0,
						// since pag has not moved yet.
						linea ++ ;
					}
				}
				lstAlumnosRTrafico.Dispose() ;
			}

			// Movimientos actuales
			int linea1 = 0 ;
			// Each page holds 40 balance rows before a new page and header are started.
			int lineasTotalHoja1 = 40 ;
			int kD = 0 ;
			int kC = 0 ;
			decimal saldo = 0 ;
			if( conDatos ) {
				ListaFichas rgLstDeudas = Dame_Alumno_listaDeudas( seccion, matricula ) ;
				ListaFichas rgLstCobros = Dame_Alumno_listaCobros( seccion, matricula ) ;
				// Both lists are read in full before the merge, and the counts bound the two
				// cursors kD and kC.
				int totDeuda = rgLstDeudas.LaLista.Count ;
				int totCobro = rgLstCobros.LaLista.Count ;
				if( totDeuda >= 1 || totCobro >= 1 ) {
					bool fin = false ;

					// This is a two-way merge of the date-ordered debt and payment lists. Each
					// pass prints whichever current record is earlier and advances that cursor,
					// until both are exhausted.
					while( ! fin ) {
						Nullable<DateTime> fD = null ;
						Nullable<DateTime> fC = null ;
						Ficha rgDeuda = null ;
						Ficha rgCobro = null ;

						if( kD < totDeuda ) {
							rgDeuda = rgLstDeudas.DameFichaEnPosicion_base0( kD ) ;
							// fD and fC become null only once their cursor has passed the end of
							// its list, so null means "no more rows" and not "no date".
							fD = rgDeuda.ElValor[ "fechaHora_Inicio", true ].Actual_DateTime ;
						}
						if( kC < totCobro ) {
							rgCobro = rgLstCobros.DameFichaEnPosicion_base0( kC ) ;
							fC = rgCobro.ElValor[ "fechaHora", true ].Actual_DateTime ;
						}

						if( fD == null && fC == null ) {
							fin = true ;
						} else if( fC == null ) {
							SubImprime_LineaDeudaCarpeta(
								rgDeuda, datos, id, valor, pag, linea1, ref saldo ) ;
							kD ++ ;
						} else if( fD == null ) {
							SubImprime_LineaCobroCarpeta(
								rgCobro, datos, id, valor, pag, linea1, ref saldo ) ;
							kC ++ ;
                        } else {
							// When the dates are equal the payment is printed first, because only
							// a strictly earlier debt wins.
							if( fD < fC ) {
								SubImprime_LineaDeudaCarpeta(
									rgDeuda, datos, id, valor, pag, linea1, ref saldo ) ;
								kD ++ ;
							} else {
								SubImprime_LineaCobroCarpeta(
									rgCobro, datos, id, valor, pag, linea1, ref saldo ) ;
								kC ++ ;
							}
						}

						linea1 ++ ;

						// On reaching 40 rows the line counter restarts and a new page begins with
						// its header reprinted, unless the merge has just finished.
						if( ! fin && linea1 >= lineasTotalHoja1 ) {
							linea1 = 0 ;
							pag ++ ;
							imprimeCarpeta_cabecera( datos, pag, rgSeccion, frFichaAlumno.DbFicha,
								rgCarnetT, rgCarnetsQuiere, rgTelefonos ) ;
						}
					}
				}
				rgLstDeudas.Dispose() ;
				rgLstCobros.Dispose() ;
			}

			// Writes empty article cells on the current page from the row after linea1 through row
			// 39.
			for( int q = linea1 + 1; q <= lineasTotalHoja1 - 1; q ++ ) {
				id = "Wrk.TabSaldos.articulo" ;
				datos[ pag, q, id ] = "" ;
			}

			// pag is increased when either line counter has gone past the page length.
			if( linea1 > lineasTotalHoja1 || linea > lineasTotalHoja1 ) {
				pag ++ ;
			}

			string idioma = Zennerex.AutoZennerex.Clases.General.Parametros.Flag_Programa_Idioma ;
			ImprimirXml.ImprimirSegunXml( Zennerex.AutoZennerex.Clases.General.Parametros.Impresos_Ruta,
				"Alumno", documentoXml, datos,
				"Carpeta del amlumno", idioma, null, true, false ) ;
		}



        /// <summary>
        /// Imprime tickets de práctica
        /// </summary>
        /// <param name="frFichaAlumno">FrFicha</param>
        /// <param name="codConceptoDeuda">string</param>
        /// <param name="codProfesor">string</param>
        /// <param name="codVehiculo">string</param>
        /// <param name="cantidad">long</param>
        public static void ImprimeTickets( FrFicha frFichaAlumno, string codConceptoDeuda, string codProfesor,
			string codVehiculo, long cantidad )
		{
			// Convenience overload that takes the student record from the form.
			Ficha rgAlumno = frFichaAlumno.DbFicha ;
			ImprimeTickets( rgAlumno, codConceptoDeuda, codProfesor, codVehiculo, cantidad ) ;
		}

        /// <summary>
        /// Imprime tickets de práctica
        /// </summary>
        /// <param name="rgAlumno">Ficha</param>
        /// <param name="codConceptoDeuda">string</param>
        /// <param name="codProfesor">string</param>
        /// <param name="codVehiculo">string</param>
        /// <param name="cantidad">long</param>
        public static void ImprimeTickets( Ficha rgAlumno, string codConceptoDeuda, string codProfesor,
            string codVehiculo, long cantidad )
        {
            // Lays out cantidad practice tickets in a grid through Tickets.xml. Each line holds up
            // to ncolumnas tickets, and each page holds nfilas lines. Every ticket repeats the
            // student's full name, the concept code, the professor's name and the vehicle's plate.
            DatosParaImprimirXml datos = new DatosParaImprimirXml();

            const int FILAS = 6;
            const int COLUMNAS = 3;

            // Rows and columns come from configuration, with 6 and 3 passed as the alternative
            // values.
            int nfilas = Sistema.ParametroConfiguracionLee_Alternativo( "flag.Alumno.TiquetsPractica.CantidadDeFilas", FILAS );
            int ncolumnas = Sistema.ParametroConfiguracionLee_Alternativo( "flag.Alumno.TiquetsPractica.ColumnasPorFila", COLUMNAS );
            string id = "";

            // Datos del Alumno
            string sValor = "";
            sValor += rgAlumno.ElValor[ "apellido1" ].Actual_String;
            sValor += " " + rgAlumno.ElValor[ "apellido2" ].Actual_String;
            sValor += ", " + rgAlumno.ElValor[ "nombre" ].Actual_String;

            // Datos del Profesor
            string nombreProfesor = "";
            if( codProfesor != "" ) {
                Ficha rgProf = Util_Profesor.DameFicha_Profesor( codProfesor );
                if( rgProf != null ) {
                    nombreProfesor = rgProf.ElValor[ "nombre" ].Actual_String;
                }
            }

            // Datos del Vehiculo
            string matriculaVehiculo = "";
            if( codVehiculo != "" ) {
                Ficha rgVehic = Util_Genericos.DameFicha_Vehiculo( codVehiculo );
                if( rgVehic != null ) {
                    matriculaVehiculo = rgVehic.ElValor[ "matricula" ].Actual_String;
                }
            }

            int ticketsImpresos = 0;
            int linea = 0;
            int limiteFilas = nfilas;
            int columnaInicial = 0;
            int limiteColumnas = ncolumnas;
            int pagina = 0;
            while( ticketsImpresos < cantidad ) {
                for( columnaInicial = 0; ticketsImpresos < cantidad && columnaInicial < limiteColumnas; columnaInicial ++, ticketsImpresos ++ ) {
                    // Field ids carry a column suffix from 1 to ncolumnas, so the layout needs one
                    // field set per column.
                    id = "Wrk.Alumnos.nombreCompleto." + ( columnaInicial + 1 );
                    datos[ pagina, linea, id ] = sValor;
                    id = "Wrk.Titulo.Tickets." + ( columnaInicial + 1 );
                    datos[ pagina, linea, id ] = "Ticket de práctica: " + codConceptoDeuda;
                    id = "Wrk.Profesores.nombre." + ( columnaInicial + 1 );
                    datos[ pagina, linea, id ] = nombreProfesor;
                    id = "Wrk.Vehiculos.matricula." + ( columnaInicial + 1 );
                    datos[ pagina, linea, id ] = matriculaVehiculo;
                }

                linea ++;
                if( linea >= limiteFilas ) {
                    linea = 0;
                    pagina ++;
                }
            }

            string idioma = Zennerex.AutoZennerex.Clases.General.Parametros.Flag_Programa_Idioma;
            ImprimirXml.ImprimirSegunXml( Zennerex.AutoZennerex.Clases.General.Parametros.Impresos_Ruta,
                "Alumno", "Tickets.xml", datos,
                "Tickets", idioma, null, true, false );
        }

		/// <summary>
		/// Creates Alumnos_Deudas rows for a debt concept and returns how many were added to the
		/// form's debt grid. Concepts whose resolved price is 0 are skipped unless they are
		/// practices. codCreada receives the linea of the last row created.
		/// </summary>
		public static int CreaDeuda(
			Form frFichaAlumno, long seccion, long numMatricula, string codProfesor,
			bool retenerCobro, Ficha rgConceptoDeuda, long cantidad,
			Fichero opeAlumnosDeudas, ref string codCreada, bool deUnaEnUna )
		{
			int contCreados = 0 ;
			if( rgConceptoDeuda != null ) {
				string codigo = rgConceptoDeuda.ElValor[ "codigo" ].Actual_String ;
				bool esPractica = rgConceptoDeuda.ElValor[ "esPractica" ].Actual_Bool ;
				// The price is resolved for this student at the current time, so a valid contract
				// tariff takes precedence over the concept's generic price.
				decimal impBru = DameImporteConcepto_SegunAlumno(
					seccion, numMatricula, codigo, DateTime.Now ) ;
				if( impBru != 0 || esPractica ) {
					int iva = rgConceptoDeuda.ElValor[ "iva" ].Actual_Int ;
					decimal impIva = 0 ;
					// The gross price and IVA percentage give the unit net price, and impIva is
					// filled by ref as a by-product.
					decimal impNet = Moneda.Calc_ImporteNeto( impBru, iva, ref impIva ) ;

					long vuelta = 0 ;
					long cantidades = 0 ;
					// With deUnaEnUna, |cantidad| rows of quantity 1 are created, or -1 for a
					// negative cantidad; for example -3 gives three rows of -1. Without it, one
					// row carries the whole cantidad, even 0.
					if( deUnaEnUna ) {
						vuelta = cantidad ;
						cantidades = 1 ;
						if( cantidad < 0 ) {
							vuelta = cantidad * -1 ;
							cantidades = -1 ;
						}
					} else {
						cantidades = cantidad ;
						vuelta = 1 ;
					}
					for( long j = 0; j < vuelta; j ++ ) {
						Ficha rgAlumnoDeudas = opeAlumnosDeudas.NuevaFicha() ;

						rgAlumnoDeudas.ElValor[ "seccion" ].Actual = seccion ;
						rgAlumnoDeudas.ElValor[ "numMatricula" ].Actual = numMatricula ;
						rgAlumnoDeudas.ElValor[ "codigo_ConceptosDeuda" ].Actual = codigo ;
						rgAlumnoDeudas.ElValor[ "duracion" ].Actual = rgConceptoDeuda.ElValor[ "duracionMinutos" ].Actual_Entero ;
						rgAlumnoDeudas.ElValor[ "importeBruto_Unidad" ].Actual = impBru ;
						rgAlumnoDeudas.ElValor[ "porcentajeIva" ].Actual = iva ;
						rgAlumnoDeudas.ElValor[ "importeNeto_Unidad" ].Actual = impNet ;

						rgAlumnoDeudas.ElValor[ "cantidad" ].Actual = cantidades ;

						// Line amounts are recomputed from the unit net times the quantity, then
						// IVA on that net, then net plus IVA, so the line gross can differ from
						// the unit gross times quantity by rounding.
						decimal impNetoLinea = Moneda.Calc_ImporteLinea( impNet, cantidades ) ;
						decimal impIvaLinea = Moneda.Calc_ImporteIva( impNetoLinea, iva ) ;
						decimal impBrutoLinea = Moneda.Calc_ImporteBruto_NetoMasIva( impNetoLinea, impIvaLinea ) ;
						rgAlumnoDeudas.ElValor[ "importeNeto_Linea" ].Actual = impNetoLinea ;
						rgAlumnoDeudas.ElValor[ "importeIva_Linea" ].Actual = impIvaLinea ;
						rgAlumnoDeudas.ElValor[ "importeBruto_Linea" ].Actual = impBrutoLinea ;

						// The professor's per-unit salary for this concept is stored, and the
						// total starts at 0.
						decimal sal = Util_Profesor.DameProfesor_SalarioConcepto( codProfesor, codigo ) ;
						rgAlumnoDeudas.ElValor[ "codigo_Profesor" ].Actual = codProfesor ;
						rgAlumnoDeudas.ElValor[ "salarioProfesor_Unidad" ].Actual = sal ;
						rgAlumnoDeudas.ElValor[ "salarioProfesor_Total" ].Actual = 0 ;

						rgAlumnoDeudas.ElValor[ "retenerCobro" ].Actual = retenerCobro ;

						// RgCreate assigns the next linea value, which is read back both for
						// codCreada and for the grid row.
						if( rgAlumnoDeudas.RgCreate( "linea" ) ) {
							codCreada = rgAlumnoDeudas.ElValor[ "linea" ].Actual_String ;
							// The grid row is added and validated only when the form is an
							// FrFicha, and only then is contCreados increased. Rows created
							// without such a form are still stored but are not counted.
							if( frFichaAlumno != null && frFichaAlumno is FrFicha ) {
								FrFicha frF = (FrFicha)frFichaAlumno ;
								ZennerexDataGrid gridDeudas = frF.gridDeudas ;
								DataRow dtRw_Deu = gridDeudas.FilaAñade() ;
								dtRw_Deu[ "seccion" ] = rgAlumnoDeudas.ElValor[ "seccion" ].Actual_Entero ;
								dtRw_Deu[ "numMatricula" ] = rgAlumnoDeudas.ElValor[ "numMatricula" ].Actual_Entero ;
								dtRw_Deu[ "linea" ] = rgAlumnoDeudas.ElValor[ "linea" ].Actual_String ;
								dtRw_Deu[ "codigo_ConceptosDeuda" ] = rgAlumnoDeudas.ElValor[ "codigo_ConceptosDeuda" ].Actual_String ;
								dtRw_Deu[ "duracion" ] = rgAlumnoDeudas.ElValor[ "duracion" ].Actual_Entero ;
								dtRw_Deu[ "cantidad" ] = rgAlumnoDeudas.ElValor[ "cantidad" ].Actual_Entero ;
								dtRw_Deu[ "importeBruto_Unidad" ] = rgAlumnoDeudas.ElValor[ "importeBruto_Unidad" ].Actual_Decimal ;
								dtRw_Deu[ "importeBruto_Linea" ] = rgAlumnoDeudas.ElValor[ "importeBruto_Linea" ].Actual_Decimal ;
								dtRw_Deu[ "porcentajeIva" ] = rgAlumnoDeudas.ElValor[ "porcentajeIva" ].Actual_Entero ;
								dtRw_Deu[ "importeNeto_Unidad" ] = rgAlumnoDeudas.ElValor[ "importeNeto_Unidad" ].Actual_Decimal ;
								dtRw_Deu[ "importeNeto_Linea" ] = rgAlumnoDeudas.ElValor[ "importeNeto_Linea" ].Actual_Decimal ;
								dtRw_Deu[ "importeIva_Linea" ] = rgAlumnoDeudas.ElValor[ "importeIva_Linea" ].Actual_Decimal ;
								dtRw_Deu[ "retenerCobro" ] = rgAlumnoDeudas.ElValor[ "retenerCobro" ].Actual_Bool ;
								int filaN = gridDeudas.FilasCantidad - 1 ;
								gridDeudas.ValidaTodaUnaFila( filaN ) ;
								// AcceptChanges marks the new grid row as unchanged, since the
								// record has already been created in the table.
								dtRw_Deu.AcceptChanges() ;

								contCreados ++ ;
							}
						}
					}
				}
			}
			return contCreados ;
        }


		/// <summary>
		/// Doubles each double quote so the value can sit inside the double-quoted literals of the
		/// queries built below. A null value becomes "".
		/// </summary>
		private static string escapaSql( string valor )
		{
			if( valor == null ) {
				return "" ;
			}
			return valor.Replace( "\"", "\"\"" ) ;
		}


		/// <summary>
		/// Runs when a requirement's apto changes between its stored (Viejo) and current value. The
		/// out strings are cleared first and are set only by the expediente and final-test
		/// branches. Depending on the first character of the new and old apto values, it may create
		/// a papers row with its debts, schedule another sitting with its debt, set the maximum
		/// date on earlier rows, or return the obtained and expiry dates.
		/// </summary>
		public static void EvaluadaFichaRequisitosTrafico( FrFicha frFichaAlumno, Ficha rgReqTrafico,
			ref string fechaCaduca, ref string alumno_fechaObtencion, ref string alumno_FechaCaduca )
		{
			fechaCaduca = "" ;

			alumno_fechaObtencion = "" ;
			alumno_FechaCaduca = "" ;

			string antes = rgReqTrafico.ElValor[ "apto" ].Viejo_String ;
			string apto = rgReqTrafico.ElValor[ "apto" ].Actual_String ;

			// When apto is unchanged nothing else runs, and the three out values stay "".
			if( apto != antes ) {
				Conexion opeConex = rgReqTrafico.MiConexion ;
				Fichero opeReqTrafico = rgReqTrafico.MiFichero ;
				long seccion = rgReqTrafico.ElValor[ "seccion" ].Actual_Entero ;
				long numMatricula = rgReqTrafico.ElValor[ "numMatricula" ].Actual_Entero ;
				long linea = rgReqTrafico.ElValor[ "linea" ].Actual_Entero ;
				string codCarnet = rgReqTrafico.ElValor[ "codigo_TiposCarnets" ].Actual_String ;
				string codConceptoDeuda = rgReqTrafico.ElValor[ "codigo_ConceptosDeuda" ].Actual_String ;
				long orden = rgReqTrafico.ElValor[ "orden" ].Actual_Entero ;
				string tipoDgt = rgReqTrafico.ElValor[ "tipoDgt" ].Actual_String ;
				DateTime sefectuadoFecha = rgReqTrafico.ElValor[ "fechaRealizado" ].Actual_DateTime ;

				string codConceptoTasa = "" ;
				bool esLicenciaCiclomotor = false ;

				Fichero opeListaDeudas = Zennerex.AutoZennerex.Clases.Comunes.DbConexion_Gestion.DameOpe( "Alumnos_Deudas" ) ;
				Ficha rgConceptoDeuda = Util_Genericos.DameFicha_ConceptosDeuda( codConceptoDeuda ) ;
				Ficha rgCarnet = Util_Genericos.DameFicha_TiposCarnets( codCarnet ) ;
				Ficha rgSeccion = Util_Genericos.DameFicha_Secciones( seccion ) ;

				// The tax concept comes from the carnet's dgtTasaCiclo or dgtTasaNormal field,
				// chosen by esLicenciaCiclomotor, and falls back to the same field of the section
				// when the carnet's is blank.
				esLicenciaCiclomotor = ( rgCarnet.ElValor[ "esLicenciaCiclomotor" ].Actual_Bool ) ;
				if( codConceptoTasa == "" ) {
					if( esLicenciaCiclomotor ) {
						codConceptoTasa = rgCarnet.ElValor[ "dgtTasaCiclo", true ].Actual_String ;
                        } else {
						codConceptoTasa = rgCarnet.ElValor[ "dgtTasaNormal", true ].Actual_String ;
                    }
				}
				if( codConceptoTasa == "" ) {
					if( esLicenciaCiclomotor ) {
						codConceptoTasa = rgSeccion.ElValor[ "dgtTasaCiclo" ].Actual_String ;
                        } else {
						codConceptoTasa = rgSeccion.ElValor[ "dgtTasaNormal" ].Actual_String ;
                    }
                }

				// Six flags test the first character of the new and old apto values. n_Apto and
				// a_Apto mean '1' or '2', the no_Convocar pair means '2' or '3', and the
				// Expediente pair means '1'. A blank value sets none of them.
				bool n_Apto = false ;
				if( apto != "" ) {
					if( apto[ 0 ] == '1' || apto[ 0 ] == '2' ) {
						n_Apto = true ;
					}
                }

				bool a_Apto = false ;
				if( antes != "" ) {
					if( antes[ 0 ] == '1' || antes[ 0 ] == '2' ) {
						a_Apto = true ;
					}
				}

				bool no_Convocar = false ;
				if( apto != "" ) {
					if( apto[ 0 ] == '2' || apto[ 0 ] == '3' ) {
						no_Convocar = true ;
					}
                }

				bool no_Convocar_antes = false ;
				if( antes != "" ) {
					if( antes[ 0 ] == '2' || antes[ 0 ] == '3' ) {
						no_Convocar_antes = true ;
					}
				}

				bool n_Expediente = false ;
				if( apto != "" ) {
					if( apto[ 0 ] == '1' ) {
						n_Expediente = true ;
					}
                }

				bool a_Expediente = false ;
				if( antes != "" ) {
					if( antes[ 0 ] == '1' ) {
						a_Expediente = true ;
					}
				}

				// IMPORTANTE: Los maximos intentos, por CARNET, no por concepto
				bool convocar_PrimerTasaTest = false ;
				// Both conditions together hold only when the new value starts with '2' and the
				// old value did not start with '1', '2' or '3' under the matching flags.
				if( ( n_Apto && n_Apto != a_Apto ) &&
					( no_Convocar && no_Convocar != no_Convocar_antes ) ) {
					convocar_PrimerTasaTest = true ;
				}

				// A new value starting with '2' or '3', when the old one did not, schedules
				// another sitting.
				bool convocar_otraConvocatoria = false ;
				if( no_Convocar && no_Convocar != no_Convocar_antes ) {
					convocar_otraConvocatoria = true ;
				}

				// A new value starting with '1', when the old one did not, sets the expediente
				// expiry.
				bool cambia_Expediente = false ;
				if( n_Expediente && n_Expediente != a_Expediente ) {
					cambia_Expediente = true ;
				}

				bool es_PruebaFinal = false ;
				// This flag needs only the new value to start with '1' and the concept to be
				// marked pruebaFinal, and is reached only because apto changed.
				if( n_Expediente && rgConceptoDeuda.ElValor[ "pruebaFinal" ].Actual_Bool ) {
					es_PruebaFinal = true ;
				}

				if( convocar_PrimerTasaTest ) {
					// The papers step is kept only when the concept counts sittings and the carnet
					// has a positive maximoConvocatorias.
					if( rgConceptoDeuda.ElValor[ "cuentaConvocatorias" ].Actual_Bool == false ) {
						convocar_PrimerTasaTest = false ;
                        } else {
						int maximoConvocatorias = rgCarnet.ElValor[ "maximoConvocatorias" ].Actual_Int ;
						if( maximoConvocatorias <= 0 ) {
							convocar_PrimerTasaTest = false ;
                            } else {
							string consulta = "" ;

							// Counts this student's other rows for the same carnet whose apto
							// matches the LIKE pattern as written. The current row is excluded by
							// linea when it already has one.
							consulta = "SELECT linea" ;
							consulta += " FROM Alumnos_RequisitosTrafico" ;
							consulta += " WHERE" ;
							consulta += " (seccion=" + seccion + ")" ;
							consulta += " AND (numMatricula=" + numMatricula + ")" ;
							consulta += " AND (codigo_TiposCarnets=" + '"' + escapaSql( codCarnet ) + '"' + ")" ;
							consulta += " AND (apto LIKE " + '"' + "2-{{*}}" + '"' + ")" ;
							if( linea >= 1 ) {
								consulta += " AND (linea<>" + linea + ")" ;
							}
							consulta += ";" ;
							int cuantasNo = Rutinas.EjecutaSqlSelectCuantas( opeConex, consulta ) ;
							// The +1 adds the current row to the count.
							cuantasNo = cuantasNo + 1 ;

							// The papers step fires only when the count is an exact multiple of
							// the maximum. Example with a maximum of 4: counts 4 and 8 fire, while
							// 5 does not.
							int jaja = cuantasNo % maximoConvocatorias ;
							if( jaja == 0 ) {
								convocar_PrimerTasaTest = true ;
                                } else {
								convocar_PrimerTasaTest = false ;
							}
						}
					}
				}

				if( convocar_PrimerTasaTest ) {
					// The new papers row and its debts need the carnet's codigo_ConceptoPapeles,
					// and the row is created only when that concept exists.
					string codPagoDos_TasaTest = rgCarnet.ElValor[ "codigo_ConceptoPapeles" ].Actual_String ;
					if( codPagoDos_TasaTest.Trim() != "" ) {
						Ficha rgCPDos = Util_Genericos.DameFicha_ConceptosDeuda( codPagoDos_TasaTest ) ;
						Ficha rgCPUno = Util_Genericos.DameFicha_ConceptosDeuda( codConceptoTasa ) ;
						if( rgCPDos != null ) {
							long Intento = 0 ;
							string consulta = "" ;
							consulta += "SELECT numeroPresentacion" ;
							consulta += " FROM Alumnos_RequisitosTrafico" ;
							consulta += " WHERE" ;
							consulta += " (seccion=" + seccion + ")" ;
							consulta += " AND (numMatricula=" + numMatricula + ")" ;
							consulta += " AND (codigo_TiposCarnets=" + '"' + escapaSql( codCarnet ) + '"' + ")" ;
							consulta += " AND (codigo_ConceptosDeuda=" + '"' +
							escapaSql( codPagoDos_TasaTest ) + '"' + ")" ;
							consulta += " ORDER BY" ;
							consulta += " numeroPresentacion DESC" ;
							consulta += ";" ;
							// The query is ordered by numeroPresentacion descending, so the single
							// value read is the highest existing number, and the new row uses one
							// more.
							object bufobj = Rutinas.EjecutaSqlSelect_unValor( opeConex, consulta ) ;
							Intento = Convertir.AEntero( bufobj, false ) ;
							Intento = Intento + 1 ;

							// The new requirement row is tagged "1-Expediente" and keeps the
							// original row's orden.
							Ficha rgL_Deudas_Alumnos = opeReqTrafico.NuevaFicha() ;
							rgL_Deudas_Alumnos.ElValor[ "seccion" ].Actual = seccion ;
							rgL_Deudas_Alumnos.ElValor[ "numMatricula" ].Actual = numMatricula ;
							rgL_Deudas_Alumnos.ElValor[ "codigo_TiposCarnets" ].Actual= codCarnet ;
							rgL_Deudas_Alumnos.ElValor[ "codigo_ConceptosDeuda" ].Actual = codPagoDos_TasaTest ;
							rgL_Deudas_Alumnos.ElValor[ "codigo_ConceptosTasa" ].Actual = codConceptoTasa ;
							rgL_Deudas_Alumnos.ElValor[ "tipoDgt" ].Actual = "1-Expediente" ;
							rgL_Deudas_Alumnos.ElValor[ "orden" ].Actual = orden ;
							rgL_Deudas_Alumnos.ElValor[ "numeroPresentacion" ].Actual = Intento ;
							rgL_Deudas_Alumnos.RgCreate( "linea" ) ;

							string line = "" ;
							if( rgCPUno != null ) {
								// The tax debt is created with retenerCobro true and only when its
								// concept exists. The papers debt below is created with
								// retenerCobro false.
								CreaDeuda( frFichaAlumno,
									seccion, numMatricula, "", true, rgCPUno, 1, opeListaDeudas, ref line, false ) ;
							}

							// Hay que poner la cantidad uno, porque, que yo sepa, hasta ahora sólo se están
							// cobrando 30€. No hay ningún motivo para cobrar más de una vez a un alumno por
							// un examen teórico!!!!!
							CreaDeuda( frFichaAlumno,
								seccion, numMatricula, "", false, rgCPDos, 1, opeListaDeudas, ref line, false ) ;
						}
					}
				}

				// Creates the next sitting: a copy of this requirement with numeroPresentacion one
				// higher, a blank tax concept, and an earliest date pushed forward, plus one debt
				// for the same concept.
				if( convocar_otraConvocatoria ) {
					long sigPresentacion = rgReqTrafico.ElValor[ "numeroPresentacion" ].Actual_Entero ;
					if( sigPresentacion < 1 ) {
						sigPresentacion = 1 ;
					}

					Ficha rgLeeDeudaActual = opeReqTrafico.NuevaFicha() ;

					rgLeeDeudaActual.ElValor[ "seccion" ].Actual = seccion ;
					rgLeeDeudaActual.ElValor[ "numMatricula" ].Actual = numMatricula ;
					rgLeeDeudaActual.ElValor[ "codigo_TiposCarnets" ].Actual= codCarnet ;
					rgLeeDeudaActual.ElValor[ "codigo_ConceptosDeuda" ].Actual = codConceptoDeuda ;
					rgLeeDeudaActual.ElValor[ "codigo_ConceptosTasa" ].Actual = "" ;
					rgLeeDeudaActual.ElValor[ "orden" ].Actual = orden ;
					rgLeeDeudaActual.ElValor[ "tipoDgt" ].Actual = tipoDgt ;
					rgLeeDeudaActual.ElValor[ "numeroPresentacion" ].Actual = sigPresentacion + 1 ;
					int diasIntentos = 0 ;
					// intent = sigPresentacion - 1 picks the waiting days. Values 1 to 4 use
					// diasRepetir1 to diasRepetir4, and anything else uses diasRepetir5. Example:
					// presentation 3 gives intent 2 and so diasRepetir2; presentation 1 gives
					// intent 0 and so diasRepetir5.
					long intent = sigPresentacion - 1 ;
					if( intent <= 4 && intent >= 1 ) {
						switch( intent - 1 ) {
							case 0 : diasIntentos = rgConceptoDeuda.ElValor[ "diasRepetir1" ].Actual_Int ; break ;
							case 1 : diasIntentos = rgConceptoDeuda.ElValor[ "diasRepetir2" ].Actual_Int ; break ;
							case 2 : diasIntentos = rgConceptoDeuda.ElValor[ "diasRepetir3" ].Actual_Int ; break ;
							case 3 : diasIntentos = rgConceptoDeuda.ElValor[ "diasRepetir4" ].Actual_Int ; break ;
							default : diasIntentos = rgConceptoDeuda.ElValor[ "diasRepetir5" ].Actual_Int ; break ;
						}
					} else {
						diasIntentos = rgConceptoDeuda.ElValor[ "diasRepetir5" ].Actual_Int ;
					}
					// The earliest date for the new sitting is the current row's fechaRealizado
					// plus those days.
					rgLeeDeudaActual.ElValor[ "fechaRealizacionMenor" ].Actual = sefectuadoFecha.AddDays( diasIntentos ) ;
					rgLeeDeudaActual.RgCreate( "linea" ) ;

					string line = "" ;
					CreaDeuda( frFichaAlumno,
						seccion, numMatricula, "", false, rgConceptoDeuda, 1,
						opeListaDeudas, ref line, false ) ;
				}

				// The expediente expiry is fechaRealizado plus the concept's mesesCaducidad
				// months. It is returned as text through fechaCaduca and written to the student's
				// other rows for this carnet.
				if( cambia_Expediente ) {
					int iniciaEmpezar = rgConceptoDeuda.ElValor[ "mesesCaducidad" ].Actual_Int ;
					fechaCaduca = sefectuadoFecha.AddMonths( iniciaEmpezar ).ToString() ;

					ClassWhere whr = new ClassWhere( opeReqTrafico, false, true ) ;
					whr.add_AND( "seccion", "=", seccion ) ;
					whr.add_AND( "numMatricula", "=", numMatricula ) ;
					whr.add_AND( "codigo_TiposCarnets", "=", codCarnet ) ;
					// This filter compares apto as text against "0", and each selected row
					// receives the new fechaRealizacionMaxima through RgWrite.
					whr.add_AND( "apto", "<", "0" ) ;
					if( linea >= 1 ) {
						whr.add_AND( "linea", "<>", linea ) ;
					}

					ListaFichas opeLstApto = new ListaFichas( whr, "fechaRealizado, linea" ) ;
					if( opeLstApto.LaListaHay ) {
						opeLstApto.VeAlInicio() ;
						while( opeLstApto.VeALaSiguiente ) {
							Ficha rgLeeApto = opeLstApto.DameFichaActual ;
							if( rgLeeApto != null ) {
								rgLeeApto.ElValor[ "fechaRealizacionMaxima" ].Actual = fechaCaduca ;
								rgLeeApto.RgWrite() ;
							}
						}
					}
					opeLstApto.Dispose() ;
				}

				// For a final test, the obtained date is fechaRealizado, and the expiry adds the
				// carnet's caducidad in years, both returned as text.
				if( es_PruebaFinal ) {
					int caduca = rgCarnet.ElValor[ "caducidad" ].Actual_Int ;
					alumno_fechaObtencion = sefectuadoFecha.ToString() ;
					alumno_FechaCaduca = sefectuadoFecha.AddYears( caduca ).ToString() ;
				}
			}
		}

#endregion

        #region Funciones de la propia entidad simplificadas


        /// <summary>
        /// Looks up a student in the alumno table of the VAutoges connection by DNI and returns its
        /// contador. The result is 0 for a blank DNI, a closed table, no match, or more than one
        /// match.
        /// </summary>
        internal static int VisualZennerex_DameCodigoAlumno( string dni )
		{
			int codigo = 0 ;
			if( dni.Trim() != "" ) {
				Fichero rgOpeAlumno = DbConexion_VisualZennerex_VAutoges.DameOpe( "alumno" ) ;
				if( rgOpeAlumno != null && rgOpeAlumno.Abierto ) {
					ClassWhere whr = new ClassWhere( rgOpeAlumno ) ;
					whr.add_AND( "dni", "=", dni ) ;
					Zennerex.ObveMex.ListaFichas lstFichasAlumno =
						new Zennerex.ObveMex.ListaFichas( rgOpeAlumno,	"contador", whr ) ;
					if( lstFichasAlumno.LaListaCantidad == 1 ) {
						Ficha rgAlumno = lstFichasAlumno.DameFichaPrimera ;
						// The code is read from the first raw row's "contador" entry and cast to
						// int, so that column must hold an int.
						SortedList lst = (SortedList)lstFichasAlumno.LaLista[ 0 ] ;
						codigo = (int)lst[ "contador" ] ;
					}
					lstFichasAlumno.Dispose() ;
				}
			}
			return codigo ;
		}


		/// <summary>
		/// Gathers test families from two sources into one list of rows with codigo and nombre. The
		/// first source is read with the grouped filter below and sorted by name, and the second
		/// source's visible families are appended after it. If the first source is not open, the
		/// result is empty and the second source is not read.
		/// </summary>
		internal static ArrayList VisualZennerex_DameListaFamilias_Todas()
		{
			ArrayList lstFamilias = new ArrayList( 0 ) ;
			ListaFichas L_FAM1 = null ;
			Fichero opeTest ;
			ClassWhere whr ;
			string campos = "codigo, nombre" ;
			string orden = "nombre" ;
			opeTest = DbConexion_VisualZennerex_Zennerex.DameOpe( "FamiliaTest" ) ;
			if(  opeTest != null && opeTest.Abierto ) {
				whr = new ClassWhere( opeTest ) ;
				// The parentheses group visible with codigo < 1000, and the three OR terms then
				// add those specific codes whatever their visibility.
				whr.nivelParentesis_Sube() ;
				whr.add_AND( "visible", "=", true ) ;
				whr.add_AND( "codigo", "<", 1000 ) ;
				whr.nivelParentesis_Baja() ;
				whr.add_OR( "codigo", "=", 1002 ) ;
				whr.add_OR( "codigo", "=", 1003 ) ;
				whr.add_OR( "codigo", "=", 1703 ) ;
				L_FAM1 = new ListaFichas( opeTest, campos, whr, orden ) ;

				opeTest = DbConexion_VisualZennerex_MisTest.DameOpe( "FamiliaTest" ) ;
				if(  opeTest != null && opeTest.Abierto ) {
					whr = new ClassWhere( opeTest ) ;
					whr.add_AND( "visible", "=", true ) ;
					ListaFichas L_FAM2 = new ListaFichas( opeTest, campos, whr, orden ) ;
					// The appended rows follow the first list without resorting, so the combined
					// list is ordered by name only within each source.
					L_FAM1.AñademeUnaLista( L_FAM2 ) ;
					L_FAM2.Dispose() ;
				}
			}

			// The rows are taken from LaLista before the combined list is disposed.
			if( L_FAM1 != null ) {
				lstFamilias = L_FAM1.LaLista ;
				L_FAM1.Dispose() ;
			}
			return lstFamilias ;
		}

		/// <summary>
		/// Returns the family codes linked to a student's DNI in alumno_familias, as text. A
		/// student with no code or no links gets an empty array.
		/// </summary>
		internal static string[] VisualZennerex_DameListaFamilias_Alumno( string dni )
		{
			string[] lstFamilias = new string[ 0 ] ;
			int codigo = VisualZennerex_DameCodigoAlumno( dni ) ;
			if( codigo >= 1 ) {
				Fichero opeFamiliasAlumno = DbConexion_VisualZennerex_VAutoges.DameOpe( "alumno_familias" ) ;
				if( opeFamiliasAlumno != null && opeFamiliasAlumno.Abierto ) {
					ClassWhere whr = new ClassWhere( opeFamiliasAlumno ) ;
					whr.add_AND( "alumno_cont", "=", codigo ) ;
					ListaFichas lstFamAlumno = new ListaFichas( opeFamiliasAlumno, whr ) ;
					if( lstFamAlumno.LaListaHay ) {
						ArrayList lst = new ArrayList() ;
						lstFamAlumno.VeAlInicio() ;
						while( lstFamAlumno.VeALaSiguiente ) {
							string buffer = lstFamAlumno.DameFichaActual.ElValor[ "familia_cod" ].Actual_String ;
							lst.Add( buffer ) ;
							// Some family codes pull in extra codes as listed. Codes are added
							// without checking for repeats, so a student linked to both 12 and 18
							// gets "18" and "818" twice each.
							if( buffer == "18" ) {
								lst.Add( "818" ) ;
							}
							if( buffer == "19" ) {
								lst.Add( "819" ) ;
							}
							if( buffer == "12" ) {
								lst.Add( "818" ) ;
								lst.Add( "18" ) ;
							}
							if( buffer == "13" ) {
								lst.Add( "819" ) ;
								lst.Add( "19" ) ;
							}
						}
						lstFamilias = (string[])lst.ToArray( typeof( string ) ) ;
					}
					lstFamAlumno.Dispose() ;
				}
			}
			return lstFamilias ;
		}


#endregion
	}
}
