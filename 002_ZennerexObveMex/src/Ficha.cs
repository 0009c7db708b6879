/*
 * Holds one row of a database table described by a Fichero and moves it between memory and the
 * database by building SQL text. The per-field values live in a ClassListaValoresDeFicha, next to
 * three flags for read, written and modified. A read builds a WHERE from the key fields, loads the
 * row only when exactly one matches, and then fires the table's read trigger. A write checks
 * whether the key exists and then runs an UPDATE or an INSERT through Rutinas, firing the matching
 * trigger. Most public overloads differ only in whether the connection is closed afterwards; by
 * default it is closed only when no transaction is active.
 */
using System;
using System.Collections;
using System.Text;
using Zennerex.SelreRix;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.ObveMex
{
    public class Ficha
    {
        //----------------------------------
        // Variables al uso.
        //----------------------------------
        private Fichero elFichero;
        /// <summary>
        /// Per-field values for this row, built around this instance. Every read, write and SQL
        /// builder below reads or fills it by field name.
        /// </summary>
        private ClassListaValoresDeFicha elValor;

        /// <summary>
        /// Set only by a read that finds data, by RgMarcaLeida, or cleared by RgVacia; a failed or
        /// empty read leaves it false.
        /// </summary>
        private bool flgLeida;
        /// <summary>
        /// Mirrors the result of the last RgCreate, RgCreateVarios or rgUpdate_Sub call; RgDelete
        /// does not change it.
        /// </summary>
        private bool flgGrabada;
        private bool flgModificada;

        //----------------------------------
        // Constructores.
        //----------------------------------
        public Ficha(Fichero opeFichero)
        {
            // A null Fichero leaves elFichero and elValor unset, so any later member that goes
            // through MiFichero or elValor fails with NullReferenceException.
            contruyeme(opeFichero);
        }

        public Ficha(Fichero opeFichero, string valCodigo)
        {
            contruyeme(opeFichero);

            // The connection is closed after the read only when no transaction is open, so a read
            // inside a transaction leaves the connection open for the rest of that transaction.
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            // vaciando is false because a freshly built instance already has empty fields; only
            // the first key field is set before the read.
            rgRead_Codigo(valCodigo, false, cerrandoConexion);
        }

        public Ficha(Fichero opeFichero, int valCodigo)
        {
            contruyeme(opeFichero);

            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            rgRead_Codigo(valCodigo, false, cerrandoConexion);
        }

        private void contruyeme(Fichero opeFichero)
        {
            if (opeFichero != null)
            {
                elFichero = opeFichero;

                elValor = new ClassListaValoresDeFicha(this);

                flgLeida = false;
                flgGrabada = false;
                flgModificada = false;
            }
        }

        //----------------------------------
        // Propiedades.
        //----------------------------------
        public Fichero MiFichero { get { return elFichero; } }

        /// <summary>
        /// Derived on each access from the Fichero, so every SQL call of this record runs on the
        /// Fichero's connection.
        /// </summary>
        public Conexion MiConexion { get { return MiFichero.MiConexion; } }

        public ClassListaValoresDeFicha ElValor { get { return elValor; } }

        public string[] ListaCampos { get { return MiFichero.ListaCampos; } }

        public string[] ListaClaves { get { return MiFichero.ListaClaves; } }

        public bool Leida { get { return flgLeida; } }

        public bool Grabada { get { return flgGrabada; } }

        public bool Modificada { get { return flgModificada; } }

        //----------------------------------
        // Devuelve estado
        //----------------------------------
        public bool EsCampo(string nombreCampo)
        {
            return MiFichero.EsCampo(nombreCampo);
        }

        public bool EsCodigo(string nombreCampo)
        {
            return MiFichero.EsCodigo(nombreCampo);
        }
        
        //****************************************************
        // Devuelve !!!!!
        //****************************************************
        public SortedList LaFicha
        {
            get
            {
                // Entries are keyed by field name in a SortedList, so their order follows the keys
                // rather than the order of ListaCampos.
                string[] lc = MiFichero.ListaCampos;
                SortedList resu = new SortedList(lc.Length);

                object objetoTmp;
                foreach(string campo in lc)
                {
                    objetoTmp = elValor[campo].Actual;
                    // Only null is replaced by an empty string; a DBNull value is kept as it is,
                    // so every listed field has an entry but it is not always text.
                    if (objetoTmp == null) { objetoTmp = ""; }
                    resu[campo] = objetoTmp;
                }

                return resu;
            }
        }

        public SortedList LaFichaString
        {
            get
            {
                string[] lc = MiFichero.ListaCampos;
                SortedList resu = new SortedList(lc.Length);
                
                ClassValorDeFicha campoTmp;
                foreach (string campo in lc)
                {
                    campoTmp = elValor[campo];
                    // Takes each field's Actual_String as it comes, with no substitution for null,
                    // unlike LaFicha.
                    resu[campo] = campoTmp.Actual_String;
                }
                return resu;
            }
        }

        /// <summary>
        /// Returns true as soon as any field, taken by index up to CantidadCampos, has a non-null
        /// Actual; a DBNull value counts as a value here. Example: with three fields where only the
        /// second is set, the loop checks index 0, finds index 1, and stops without looking at
        /// index 2; with zero fields it returns false.
        /// </summary>
        public bool ConValores()
        {
            bool resu = false;

            int cuantos = MiFichero.CantidadCampos;
            int i = 0;
            bool seguir = true;
            do
            {
                // The condition is tested at the top of each pass, so the loop ends either when
                // the index reaches the count or once a value has been found.
                seguir = (i < cuantos && !resu);
                if (seguir)
                {
                    if (elValor[i].Actual != null) { resu = true; seguir = false; }
                    i++;
                }
            } while (seguir);

            return resu;
        }

        /// <summary>
        /// Clears every field through zVacia and resets all three flags; reads call this before
        /// loading a row so values from an earlier row do not survive.
        /// </summary>
        public void RgVacia()
        {
            foreach (string campo in MiFichero.ListaCampos)
            {
                elValor[campo].zVacia();
            }

            flgLeida = false;
            flgGrabada = false;
            flgModificada = false;
        }

        /// <summary>
        /// Copies field by field by name, so the source may belong to another table: only the names
        /// this table also has are taken. Null and DBNull source values are skipped, which leaves
        /// the destination's own value in place. The flags are not touched.
        /// </summary>
        public void CopiaCamposDe(Ficha rgOrigen)
        {
            object valTmp;

            string[] lc = rgOrigen.ListaCampos;
            foreach (string campo in lc)
            {
                if(MiFichero.EsCampo(campo))
                {
                    valTmp = rgOrigen.ElValor[campo].Actual;
                    if (valTmp != null && !(valTmp is DBNull))
                    {
                        ElValor[campo].Actual = valTmp;
                    }
                }
            }
        }

        /// <summary>
        /// The copy shares the Fichero and connection, but its flags start false and it is not read
        /// from the database, so a later RgWrite decides between INSERT and UPDATE by the copied
        /// key values.
        /// </summary>
        public Ficha DuplicaFicha()
        {
            Ficha resu = new Ficha(MiFichero);
            resu.CopiaCamposDe(this);

            return resu;
        }

        //****************************************************
        // RgExiste
        //****************************************************
        public bool RgExiste()
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgExiste(cerrandoConexion);
        }

        public bool RgExiste(string codigo)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgExiste(codigo, cerrandoConexion);
        }

        public bool RgExiste(int codigo)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgExiste(codigo, cerrandoConexion);
        }

        /// <summary>
        /// Tests only the value given for the first key field; the values loaded in this record are
        /// not changed.
        /// </summary>
        public bool RgExiste(string codigo, bool cerrandoConexion)
        {
            return rgExisteSegunUnValor(codigo, cerrandoConexion);
        }

        public bool RgExiste(int codigo, bool cerrandoConexion)
        {
            return rgExisteSegunUnValor(codigo, cerrandoConexion);
        }

        /// <summary>
        /// Tests the key values currently held in this record.
        /// </summary>
        public bool RgExiste(bool cerrandoConexion)
        {
            return rgExisteSegunCondicion(elValor, cerrandoConexion);
        }


        //.........
        private bool rgExisteSegunUnValor(Object codigo, bool cerrandoConexion)
        {
            // A separate value list is used so the probe value never overwrites this record's
            // fields; every field other than the first key stays empty in it.
            ClassListaValoresDeFicha tmpFicha = new ClassListaValoresDeFicha(this);
            tmpFicha[MiFichero.ListaClaves[0]].Actual = codigo;
            return rgExisteSegunCondicion(tmpFicha, cerrandoConexion);
        }

        /// <summary>
        /// Returns false without querying when the table has no unique key or when the key values
        /// give no WHERE text. It counts the matches for the key WHERE: 0 gives false, 1 gives
        /// true, and more than one throws ZennerexException_RgExistenMasDeUna carrying the SQL, so
        /// the true set just before the throw never reaches the caller.
        /// </summary>
        private bool rgExisteSegunCondicion(ClassListaValoresDeFicha tmpValor, bool cerrandoConexion)
        {
            bool resu = false;
            if (!MiFichero.FlgEsDeClaveUnica)
            {
                resu = false;
            }
            else
            {
                // Uses the Actual values of the key fields, not the values stored when the row was
                // read.
                string sqlWherePrimerCriterio = construyeWhere_ClaveUnica_ParaRead(tmpValor);
                if (sqlWherePrimerCriterio.Trim() != "")
                {
                    string sql = "";
                    sql += "SELECT *";
                    sql += " FROM " + MiFichero.NombreTabla;
                    sql += sqlWherePrimerCriterio;
                    sql += ";";

                    int cuantosCasan = Rutinas.EjecutaSqlExisteCuantas(MiConexion, sql, cerrandoConexion);
                    if (cuantosCasan == 0)
                    {
                        resu = false;
                    }
                    else if (cuantosCasan == 1)
                    {
                        resu = true;
                    }
                    else
                    {
                        resu = true;
                        //exception
                        throw new ZennerexException_RgExistenMasDeUna(sql);
                    }
                }
            }

            return resu;
        }

        #region DameSqlWhere
        /// <summary>
        /// Builds a search WHERE from whatever text the user has typed into each field, returning
        /// an empty string when every field is blank.
        /// </summary>
        public string DameSqlWhereSegunValoresActuales(string sqlDefecto)
        {
            return construyeWhere_ParaBusqueda(elValor, sqlDefecto);
        }
        #endregion DameSqlWhere

        //****************************************************
        // Read
        //****************************************************
        public void RgMarcaLeida(bool valor)
        {
            flgLeida = valor;
        }

        public void RgMarcaGrabada(bool valor)
        {
            flgGrabada = valor;
        }

        public void RgMarcaModificada(bool valor)
        {
            flgModificada = valor;
        }

        /// <summary>
        /// Like RgRead, but without resetting the flags when the key gives no WHERE text to read
        /// with.
        /// </summary>
        public bool RgRead_Recarga()
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgRead_Recarga(cerrandoConexion);
        }

        public bool RgRead_Recarga(bool cerrandoConexion)
        {
            return rgRead_Sub(cerrandoConexion, true);
        }

        public bool RgRead()
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgRead(cerrandoConexion);
        }

        public bool RgRead(bool cerrandoConexion)
        {
            return rgRead_Sub(cerrandoConexion, false);
        }

        //.........
        private bool rgRead_Sub(bool cerrandoConexion, bool esReleer)
        {
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "rgRead_Sub", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });

            //_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/
            bool hayDatos = false;
            // The WHERE comes from the Actual values of all key fields; a record with empty keys
            // yields an empty string and no query is run.
            string sqlWherePrimerCriterio = construyeWhere_ClaveUnica_ParaRead(elValor);
            if (sqlWherePrimerCriterio != "")
            {
                hayDatos = hazRgReadLee(sqlWherePrimerCriterio, cerrandoConexion, false);
            }

            //_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/
            if (!esReleer)
            {
                flgLeida = hayDatos;
                flgGrabada = false;
                flgModificada = false;
            }

            return hayDatos;
        }

        /// <summary>
        /// Empties the whole record before setting the first key field and reading, so values from
        /// an earlier row never mix with the new one.
        /// </summary>
        public bool RgRead(string valCodigo)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return rgRead_Codigo(valCodigo, true, cerrandoConexion);
        }

        public bool RgRead(string valCodigo, bool cerrandoConexion)
        {
            return rgRead_Codigo(valCodigo, true, cerrandoConexion);
        }

        public bool RgRead(int valCodigo)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return rgRead_Codigo(valCodigo, true, cerrandoConexion);
        }

        public bool RgRead(int valCodigo, bool cerrandoConexion)
        {
            return rgRead_Codigo(valCodigo, true, cerrandoConexion);
        }

        public bool RgRead(long valCodigo)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return rgRead_Codigo(valCodigo, true, cerrandoConexion);
        }

        public bool RgRead(long valCodigo, bool cerrandoConexion)
        {
            return rgRead_Codigo(valCodigo, true, cerrandoConexion);
        }

        //.........
        private bool rgRead_Codigo(string valCodigo, bool vaciando, bool cerrandoConexion)
        {
            // Only the constructors pass false here, because their fields are still empty.
            if (vaciando)
            {
                RgVacia();
            }

            // Only the first key field is set, so on a table with a composite key the other key
            // fields stay empty in the read WHERE.
            string nombreCampoClave = MiFichero.ListaClaves[0];
            elValor[nombreCampoClave].Actual = valCodigo;
            return RgRead(cerrandoConexion);
        }

        private bool rgRead_Codigo(int valCodigo, bool vaciando, bool cerrandoConexion)
        {
            if (vaciando)
            {
                RgVacia();
            }

            string nombreCampoClave = MiFichero.ListaClaves[0];
            elValor[nombreCampoClave].Actual = valCodigo;
            return RgRead(cerrandoConexion);
        }

        private bool rgRead_Codigo(long valCodigo, bool vaciando, bool cerrandoConexion)
        {
            if (vaciando)
            {
                RgVacia();
            }

            string nombreCampoClave = MiFichero.ListaClaves[0];
            elValor[nombreCampoClave].Actual = valCodigo;
            return RgRead(cerrandoConexion);
        }

        #region rgLee_DadoWhere
        public bool RgLee_DadoWhere(ClassWhere elWhere)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgLee_DadoWhere(elWhere, cerrandoConexion);
        }

        public bool RgLee_DadoWhere(ClassWhere elWhere, bool cerrandoConexion)
        {
            return rgLee_DadoWhere_Sub(elWhere, cerrandoConexion);
        }

        /// <summary>
        /// Reads one row that matches an arbitrary condition. When the condition text is empty it
        /// returns false without querying and leaves the flags and values untouched.
        /// </summary>
        private bool rgLee_DadoWhere_Sub(ClassWhere elWhere, bool cerrandoConexion)
        {
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "rgLee_DadoWhere_Sub", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });

            //_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/
            bool hayDatos = false;
            string sqlWherePrimerCriterio = elWhere.TextoWhere;
            if (sqlWherePrimerCriterio != "")
            {
                // The ClassWhere text carries no WHERE keyword of its own, so it is added here;
                // the key-based builders already include it.
                hayDatos = hazRgReadLee("WHERE " + sqlWherePrimerCriterio, cerrandoConexion, false);
            }

            return hayDatos;
        }

        #endregion rgLee_DadoWhere


        //.........
        private bool hazRgReadLee(string sqlWhere, bool cerrandoConexion, bool esReleer)
        {
            bool hayDatos = false;

            string sql = "";
            if (sqlWhere != "")
            {
                sql += "SELECT * FROM " + MiFichero.NombreTabla;
                sql += " " + sqlWhere;
                sql += ";";

                ArrayList tmpRes = Rutinas.EjecutaSqlSelect(MiConexion, sql, cerrandoConexion);
                // Several matching rows are treated the same as none; no exception is raised,
                // unlike the existence check.
                if (tmpRes.Count == 1)
                {
                    SortedList tmpIni = (SortedList)tmpRes[0];

                    bool seguir = true;
                    if (seguir)
                    {
                        if (!esReleer)
                        {
                            RgVacia();
                        }

                        object objetoTmp;
                        foreach (string campo in MiFichero.ListaCampos)
                        {
                            // Each field is taken from the row by column name; a column missing
                            // from the result gives null from the SortedList indexer, which loads
                            // as an empty value.
                            objetoTmp = tmpIni[campo];
                            elValor[campo].zRead(objetoTmp, esReleer);
                        }

                        // Success means at least one loaded field is non-null, so a matching row
                        // whose columns are all null reports no data.
                        hayDatos = ConValores();

                        //
                        // Lanzar LOS DISPARADORES************************
                        //
                        MiFichero.LanzaDisparador_RgRead(this, seguir);
                    }
                }
            }

            //_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/_/
            if (!esReleer)
            {
                flgLeida = hayDatos;
                flgGrabada = false;
                flgModificada = false;
            }

            return hayDatos;
        }

        //****************************************************
        // Graba
        //****************************************************
        #region RgCreate_Helpers
        private String construyeSql_CodigoGrabado()
        {
            string sqlCodigoGrabado = "";
            string campoAutonumerico = MiFichero.NombreCampoAutonumerico;
            if (campoAutonumerico != "")
            {
                sqlCodigoGrabado = TrataTxt.DameSqlSelect_CodigoGrabado(MiConexion);
            }
            return sqlCodigoGrabado;
        }

        /// <summary>
        /// Clamps the next value into a range, where a maximo of zero or less means no upper limit.
        /// Example: if the next value would be 5 with minimo 10, it returns 10; if it would be 120
        /// with maximo 100, it returns 100.
        /// </summary>
        public long DameProximoValorCampoSemiAutoNumerico(string campoSemiAutoNumerico, long minimo, long maximo)
        {
            long resu = DameProximoValorCampoSemiAutoNumerico(campoSemiAutoNumerico);
            if (resu < minimo)
            {
                resu = minimo;
            }
            if (maximo > 0)
            {
                if (resu > maximo)
                {
                    resu = maximo;
                }
            }
            return resu;
        }

        /// <summary>
        /// Returns the largest stored value of the field plus one, so 41 gives 42 and an empty
        /// table (null maximum) gives 1. When the lookup reports failure through resuOk it returns
        /// 0 instead.
        /// </summary>
        public long DameProximoValorCampoSemiAutoNumerico(string campoSemiAutoNumerico)
        {
            long maxVal = 0;
            bool resuOk = true;
            object oMaxVal = MiFichero.Fichas_ValorMaximoDe_ParaCodAut(campoSemiAutoNumerico, this, ref resuOk);
            if (!resuOk)
            {
                maxVal = 0;
            }
            else
            {
                if (oMaxVal != null)
                {
                    // The maximum can come back as any object, so it is converted to an integer
                    // before adding one.
                    maxVal = Convertir.AEntero(oMaxVal, false);
                }
                maxVal = maxVal + 1;
            }

            return maxVal;
        }
        #endregion RgCreate_Helpers

        public bool RgWrite()
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgWrite(cerrandoConexion);
        }

        /// <summary>
        /// Opens the connection once and passes false to the existence check and to the write, so
        /// both run on the same open connection; it is closed only at the end and only when asked.
        /// A duplicate-key exception from RgExiste is not caught here and reaches the caller.
        /// </summary>
        public bool RgWrite(bool cerrandoConexion)
        {
            bool resu = false;
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "RgWrite", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });

            MiConexion.Abrir();

            // On a table without a unique key this is always false, so RgWrite always inserts
            // there.
            bool existe = RgExiste(false);
            if (existe)
            {
                resu = RgUpdate(false);
            }
            else
            {
                resu = RgCreate(false);
            }

            if (cerrandoConexion) { MiConexion.Cerrar(); }
            return resu;
        }

        /// <summary>
        /// An empty field name means no field is filled by DameProximoValorCampoSemiAutoNumerico
        /// before inserting.
        /// </summary>
        public bool RgCreate()
        {
            return RgCreate("");
        }

        public bool RgCreate(bool cerrandoConexion)
        {
            return RgCreate("", cerrandoConexion);
        }

        public bool RgCreate(string campoSemiAutoNumerico)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgCreate(campoSemiAutoNumerico, cerrandoConexion);
        }

        /// <summary>
        /// Inserts the current values. A named field that belongs to the table is first filled with
        /// the stored maximum plus one. Any exception, including one from a trigger or a null field
        /// name reaching Trim, is reported through Depurar and turns into a false result. Only
        /// flgGrabada changes.
        /// </summary>
        public bool RgCreate(string campoSemiAutoNumerico, bool cerrandoConexion)
        {
            bool resu = false;
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "RgCreate", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });

            MiConexion.Abrir();

            string sql = "";
            string sqlAutoNum = "";

            try
            {
                if (campoSemiAutoNumerico.Trim() != "")
                {
                    // A name that is not a field of this table is ignored silently, and the INSERT
                    // goes ahead without it.
                    if (MiFichero.EsCampo(campoSemiAutoNumerico))
                    {
                        long codAutoNumSemiManual = DameProximoValorCampoSemiAutoNumerico(campoSemiAutoNumerico);
                        ElValor[campoSemiAutoNumerico].Actual = codAutoNumSemiManual;
                    }
                }

                sqlAutoNum = construyeSql_CodigoGrabado();
                sql = construyeINSERT();

                Depurar.TrazaDepuracion("ObveMex.Ficha.RgCreate", new string[] { "sql=" + sql + " sqlAutoNum=" + sqlAutoNum });
                // With no autonumeric field the result is whatever EjecutaSqlGraba reports;
                // otherwise success is judged by whether a generated key came back.
                if (sqlAutoNum == "")
                {
                    resu = Rutinas.EjecutaSqlGraba(MiConexion, sql, false);
                    Depurar.TrazaDepuracion("ObveMex.Ficha.RgCreate", new string[] { "   >>> resultado=" + resu });
                }
                else
                {
                    string valorAutonumerico = Rutinas.EjecutaSqlGrabaAutonum(MiConexion, sql, sqlAutoNum, false);
                    Depurar.TrazaDepuracion("ObveMex.Ficha.RgCreate", new string[] { "   >>> codAut=" + valorAutonumerico });
                    if (valorAutonumerico != "")
                    {
                        resu = true;
                        string nombreCampoAutonumerico = MiFichero.NombreCampoAutonumerico;
                        // The generated key comes back as a string and is stored as a string in
                        // the autonumeric field, so the record can be updated or deleted by that
                        // key afterwards.
                        ElValor[nombreCampoAutonumerico].Actual = valorAutonumerico;
                    }
                }

                //
                // Lanzar LOS DISPARADORES************************
                //
                MiFichero.LanzaDisparador_RgCreate(this, resu);
            }
            catch (Exception ex)
            {
                resu = false;
                Depurar.muestraMensajeExcepcion(ex, new string[] { "RgCreate->" + sql });
            }

            if (cerrandoConexion) { MiConexion.Cerrar(); }
            flgGrabada = resu;
            return resu;
        }
        #region RgCreateVarios
        /// <summary>
        /// Collects several rows into one multi-row INSERT held in the caller's StringBuilder and
        /// runs it on the call where graba is true. Example with columns a,b: three calls give
        /// "INSERT INTO T (a,b) VALUES (1,2)  ,  (3,4)  ,  (5,6)  ;". The column list is taken from
        /// the first row only, while each row chooses its columns by which values are null, so
        /// every row must fill the same columns.
        /// </summary>
        public bool RgCreateVarios(bool cerrandoConexion, ref StringBuilder sql, bool graba)
        {
            bool resu = false;
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "RgCreateVarios", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });

            if (graba)
            {
                MiConexion.Abrir();
            }

            try
            {

                // A null builder starts a new batch with room for 1048576 characters.
                if (sql == null)
                {
                    sql = new StringBuilder(1048576);
                }

                string separador = " , ";
                // Only an empty builder gets the INSERT header, and the first row then needs no
                // leading separator.
                if (sql.Length <= 0)
                {
                    sql.Append(construyeINSERT(false, true, false));
                    separador = "";
                }

                sql.Append(separador + construyeINSERT(false, false, true));

                if (graba)
                {
                    sql.Append(" ;");
                    resu = Rutinas.EjecutaSqlGraba(MiConexion, sql.ToString(), false);
                    // After running, the caller's builder is set to null through the ref
                    // parameter, so the next call starts a new batch with a fresh header.
                    sql = null;
                }
                else
                {
                    // A buffered row counts as a success, and flgGrabada becomes true, even though
                    // nothing has reached the database yet.
                    resu = true;
                }
                
            }
            catch (Exception ex)
            {
                resu = false;
                Depurar.muestraMensajeExcepcion(ex, new string[] { "RgCreate->" + sql });
            }

            // The connection is opened and closed only on the call that runs the batch; buffering
            // calls never touch it.
            if (graba)
            {
                if (cerrandoConexion) { MiConexion.Cerrar(); }
            }

            flgGrabada = resu;
            return resu;
        }
        #endregion RgCreateVarios

        /// <summary>
        /// A null condition makes the UPDATE target the row by its key values as they were when
        /// read.
        /// </summary>
        public bool RgUpdate()
        {
            return RgUpdate(null);
        }

        public bool RgUpdate(bool cerrandoConexion)
        {
            return RgUpdate(null, cerrandoConexion);
        }

        public bool RgUpdate(ClassWhere sqlWhere)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgUpdate(sqlWhere, cerrandoConexion);
        }

        public bool RgUpdate(ClassWhere sqlWhere, bool cerrandoConexion)
        {
            return rgUpdate_Sub(sqlWhere, cerrandoConexion, false);
        }

        /// <summary>
        /// Same as RgUpdate, but key fields are also written in SET, so a record whose key was
        /// edited can be saved under the new key while the WHERE still finds it by its old key
        /// values.
        /// </summary>
        public bool RgUpdateDataGrid()
        {
            return RgUpdateDataGrid(null);
        }

        public bool RgUpdateDataGrid(bool cerrandoConexion)
        {
            return RgUpdateDataGrid(null, cerrandoConexion);
        }

        public bool RgUpdateDataGrid(ClassWhere sqlWhere)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgUpdateDataGrid(sqlWhere, cerrandoConexion);
        }

        public bool RgUpdateDataGrid(ClassWhere sqlWhere, bool cerrandoConexion)
        {
            return rgUpdate_Sub(sqlWhere, cerrandoConexion, true);
        }

        /// <summary>
        /// Runs the UPDATE without first checking that the row exists; the result is what
        /// EjecutaSqlGraba reports. Exceptions are reported through Depurar and give false, and
        /// flgGrabada takes the result.
        /// </summary>
        private bool rgUpdate_Sub(ClassWhere sqlWhere, bool cerrandoConexion, bool actualizandoCodigos)
        {
            bool resu = false;
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "rgUpdate_Sub", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });
            MiConexion.Abrir();

            string sql = "";
            try
            {
                if (actualizandoCodigos)
                {
                    sql = construyeUPDATE_ConCodigos(sqlWhere);
                }
                else
                {
                    sql = construyeUPDATE_SinCodigos(sqlWhere);
                }
                Depurar.TrazaDepuracion("ObveMex.Ficha.RgUpdate", new string[] { "sql=" + sql });
                resu = Rutinas.EjecutaSqlGraba(MiConexion, sql, false);
                Depurar.TrazaDepuracion("ObveMex.Ficha.RgUpdate", new string[] { "   >>> resultado=" + resu });

                //
                // Lanzar LOS DISPARADORES************************
                //
                MiFichero.LanzaDisparador_RgUpdate(this, resu);
            }
            catch (Exception ex)
            {
                resu = false;
                Depurar.muestraMensajeExcepcion(ex, new string[] { "RgUpdate->" + sql });
            }

            if (cerrandoConexion) { MiConexion.Cerrar(); }
            flgGrabada = resu;
            return resu;
        }

        public bool RgDelete()
        {
            return RgDelete(null);
        }

        public bool RgDelete(bool cerrandoConexion)
        {
            return RgDelete(null, cerrandoConexion);
        }

        public bool RgDelete(ClassWhere sqlWhere)
        {
            bool cerrandoConexion = !MiConexion.HayTransaccionActiva;
            return RgDelete(sqlWhere, cerrandoConexion);
        }

        /// <summary>
        /// Deletes only when the current key values match exactly one row; otherwise it returns
        /// false and fires no trigger. The existence check always uses the Actual key values, even
        /// when a custom condition is given, while the DELETE itself uses the read-time key values
        /// or that condition. The flags are not changed.
        /// </summary>
        public bool RgDelete(ClassWhere sqlWhere, bool cerrandoConexion)
        {
            bool resu = false;
            Depurar.trazaMensaje("ObveMex.Ficha",
                new string[] { "RgDelete", "Tabla=" + MiFichero.NombreTabla, "estado=" + MiConexion.Estado_Str });

            MiConexion.Abrir();
            string sql = "";

            try
            {
                // Passing false keeps the connection open for the DELETE; a multiple-match
                // exception from this check lands in the catch below and gives false.
                if (RgExiste(false))
                {
                    sql = construyeDELETE(sqlWhere);
                    Depurar.TrazaDepuracion("ObveMex.Ficha.RgDelete", new string[] { "sql=" + sql });
                    resu = Rutinas.EjecutaSqlBorra(MiConexion, sql, false);
                    Depurar.TrazaDepuracion("ObveMex.Ficha.RgDelete", new string[] { "   >>> resultado=" + resu });

                    //
                    // Lanzar LOS DISPARADORES************************
                    //
                    MiFichero.LanzaDisparador_RgDelete(this, resu);
                }
            }
            catch (Exception ex)
            {
                resu = false;
                Depurar.muestraMensajeExcepcion(ex, new string[] { "RgDelete->" + sql });
            }

            if (cerrandoConexion) { MiConexion.Cerrar(); }
            return resu;
        }

        #region Construir Sql (PRIVATE)
        private String construyeUPDATE_SinCodigos(ClassWhere sqlWhere)
        {
            return construyeUPDATE_Sub(false, false, sqlWhere);
        }

        private String construyeUPDATE_ConCodigos(ClassWhere sqlWhere)
        {
            return construyeUPDATE_Sub(false, true, sqlWhere);
        }

        private String construyeUPDATE_IDbCommand()
        {
            return construyeUPDATE_Sub(true, false, null);
        }

        private String construyeUPDATE_Sub(bool paraIDbCommand, bool incluirCodigos, ClassWhere sqlWhere)
        {
            string sql = "";
            string[] lc = MiFichero.ListaCampos;
            string separador = "";

            sql += "UPDATE " + MiFichero.NombreTabla;
            sql += " SET ";
            foreach (string campo in lc)
            {
                bool esCodigo = MiFichero.EsCodigo(campo);
                bool esCodigoAutonumerico = MiFichero.EsCodigoAutonumerico(campo);

                string valCampo = "";
                bool vaAlSql = false;
                if (paraIDbCommand)
                {
                    valCampo = construyeCampoParaSql(campo, "@NEW_" + campo, true);
                    vaAlSql = true;
                }
                else
                {
                    bool seConstruye = false;
                    if (incluirCodigos)
                    {
                        seConstruye = true;
                    }
                    else if (!esCodigo && !esCodigoAutonumerico)
                    {
                        seConstruye = true;
                    }
                    else 
                    {
                        seConstruye = false;
                    }

                    if (seConstruye)
                    {
                        // Both branches build the same text; the difference is that a null value
                        // reaches the SQL only for fields that accept null, and every other null
                        // field keeps its stored value.
                        if (elValor[campo].Actual != null)
                        {
                            valCampo = construyeCampoParaSql(campo, elValor, false);
                            vaAlSql = true;
                        }
                        else if (MiFichero.ElCampo[campo].TipoZennerex_AdmiteNulo)
                        {
                            valCampo = construyeCampoParaSql(campo, elValor, false);
                            vaAlSql = true;
                        }
                    }
                }

                if (vaAlSql)
                {
                    // The separator starts empty and becomes a comma after the first field, so
                    // with fields name and qty the result reads "SET  name = <v>, qty = <v>".
                    sql += separador + " " + campo + " = " + valCampo;
                    separador = ",";
                }
            }

            string whereUtilizable = "";
            if (paraIDbCommand)
            {
                whereUtilizable = " " + construyeWhere_ClaveUnica_OLD_paraIDbCommand();
            }
            else if (sqlWhere == null)
            {
                // Without a custom condition the row is found by its read-time key values, falling
                // back to the current ones, so an edited key still targets the original row.
                whereUtilizable = " " + construyeWhere_ClaveUnica_ParaUpdate(elValor);
            }
            else
            {
                whereUtilizable = sqlWhere.TextoWhere;
                // An empty ClassWhere text leaves the statement with no WHERE clause at all.
                if (whereUtilizable != "")
                {
                    whereUtilizable = " WHERE (" + whereUtilizable + ") ";
                }
            }
            sql += " " + whereUtilizable;

            sql += ";";
            return sql;
        }

        private String construyeINSERT()
        {
            return construyeINSERT(false, false, false);
        }

        /// <summary>
        /// Builds the INSERT and can return only the "INSERT INTO table (cols) VALUES" header or
        /// only the " (values) " group, for batching. Autonumeric fields are always left out. A
        /// final semicolon is added only when the whole statement is built.
        /// </summary>
        private String construyeINSERT(bool paraIDbCommand, bool soloCabecera, bool soloValores)
        {
            string sql = "";

            string[] lc = MiFichero.ListaCampos;
            
            string sqlValoresCabecera = "";
            string sqlValores = "";
            
            string separadorC = "";
            string separadorV = "";

            foreach (string campo in lc)
            {
                MiFichero.EsCodigo(campo);
                bool esCodigoAutonumerico = MiFichero.EsCodigoAutonumerico(campo);

                if (!esCodigoAutonumerico)
                {
                    string valCampo = "";
                    bool vaAlSql = false;
                    if (paraIDbCommand)
                    {
                        valCampo = construyeCampoParaSql(campo, "@NEW_" + campo, true);
                        vaAlSql = true;
                    }
                    else
                    {
                        // Null values are replaced with a type default so that NOT NULL columns
                        // still get a value: an empty string literal for text, 0 for numbers, and
                        // a boolean literal chosen by connection type.
                        if (elValor[campo].Actual != null)
                        {
                            valCampo = construyeCampoParaSql(campo, elValor, false);
                            vaAlSql = true;
                        }
                        else
                        {
                            ClassCampoDeTabla cmpFic = MiFichero.ElCampo[campo];
                            if (cmpFic.TipoZennerex_EsCadena)
                            {
                                valCampo = "''";
                                vaAlSql = true;
                            }
                            else if (cmpFic.TipoZennerex_EsNumerico)
                            {
                                valCampo = "0";
                                vaAlSql = true;
                            }
                            else if (cmpFic.TipoZennerex_EsBooleano)
                            {
                                switch (MiConexion.TipoConexion)
                                {
                                    case "OLEDB": valCampo = "False"; break;
                                    case "VFPDB": valCampo = "False"; break;
                                    case "ODBC1": valCampo = "0"; break;
                                    case "MYSQL": valCampo = "0"; break;
                                    default: valCampo = "False"; break;
                                }

                                vaAlSql = true;
                            }
                            else if (cmpFic.TipoZennerex_EsFechaHora)
                            {
                                // For date and time fields only an ODBC1 connection sends the null
                                // value through the value builder; on the other connection types
                                // the column is left out of the INSERT.
                                switch (MiConexion.TipoConexion)
                                {
                                    case "OLEDB":
                                    case "VFPDB":
                                        break;
                                    case "ODBC1":
                                        valCampo = construyeCampoParaSql(campo, elValor, false);
                                        vaAlSql = true;
                                        break;
                                    case "MYSQL":
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }

                    // The column list and the value list grow together, so each column lines up
                    // with its value even when some fields are skipped.
                    if (vaAlSql)
                    {
                        sqlValoresCabecera += separadorC + campo;
                        sqlValores += separadorV + valCampo;
                        separadorC = ",";
                        separadorV = ",";
                    }
                }
            }


            if (!soloValores)
            {
                sql += "INSERT INTO";
                sql += " " + MiFichero.NombreTabla;
                sql += " (" + sqlValoresCabecera + ") ";
                sql += "VALUES";
            }

            if (!soloCabecera)
            {
                sql += " (" + sqlValores + ") ";
            }

            if (!soloCabecera && !soloValores)
            {
                sql += ";";
            }
            return sql;
        }

        private string construyeDELETE(ClassWhere sqlWhere)
        {
            return construyeDELETE(false, sqlWhere);
        }

        private string construyeDELETE(bool paraIDbCommand)
        {
            return construyeDELETE(paraIDbCommand, null);
        }

        private string construyeDELETE(bool paraIDbCommand, ClassWhere sqlWhere)
        {
            string sql = "";

            sql += "DELETE FROM " + MiFichero.NombreTabla;

            string whereUtilizable = "";
            if (paraIDbCommand)
            {
                whereUtilizable = " " + construyeWhere_ClaveUnica_OLD_paraIDbCommand();
            }
            else if (sqlWhere == null)
            {
                whereUtilizable = " " + construyeWhere_ClaveUnica_ParaDelete(elValor);
            }
            else
            {
                whereUtilizable = sqlWhere.TextoWhere;
                if (whereUtilizable != "")
                {
                    whereUtilizable = " WHERE (" + whereUtilizable + ") ";
                }
            }
            sql += " " + whereUtilizable;

            sql += ";";
            return sql;
        }
        #endregion //Construir Sql (PRIVATE)

        #region Construir Command
        public string DameUpdateCommand()
        {
            return construyeUPDATE_IDbCommand();
        }

        public string DameInsertCommand()
        {
            return construyeINSERT(true, false, false);
        }

        public string DameDeleteCommand()
        {
            return construyeDELETE(true);
        }
        #endregion  //Construir Command

        /// <summary>
        /// Returns true on the first field whose ModificadoCampo is set, and false when none is or
        /// the table has no fields.
        /// </summary>
        private bool calculaSiModificada()
        {
            bool resu = false;

            foreach (string campo in MiFichero.ListaCampos)
            {
                if (!resu &&
                    elValor[campo].ModificadoCampo)
                {
                    resu = true;
                    break;
                }
            }

            return resu;
        }


        #region Construyendo WHEREs (PRIVATE)
        private string construyeWhere_ClaveUnica_OLD_paraIDbCommand()
        {
            return construyeWhere_ClaveUnica_Sub(null, true, true, "@OLD_");
        }

        private string construyeWhere_ClaveUnica_NEW_paraIDbCommand()
        {
            return construyeWhere_ClaveUnica_Sub(null, true, true, "@NEW_");
        }

        private string construyeWhere_ClaveUnica_ParaRead(ClassListaValoresDeFicha tmpValor)
        {
            return construyeWhere_ClaveUnica_Sub(tmpValor, true, false, "");
        }

        private string construyeWhere_ClaveUnica_ParaUpdate(ClassListaValoresDeFicha tmpValor)
        {
            return construyeWhere_ClaveUnica_Sub(tmpValor, false, false, "");
        }

        private string construyeWhere_ClaveUnica_ParaDelete(ClassListaValoresDeFicha tmpValor)
        {
            return construyeWhere_ClaveUnica_Sub(tmpValor, false, false, "");
        }

        /// <summary>
        /// ANDs one equality per key field. In placeholder mode each key is compared with cualIDb +
        /// field name. Otherwise it uses Actual (for reads) or Viejo (for update and delete),
        /// falling back to Actual when Viejo is null. It returns " WHERE ( ... ) " or an empty
        /// string when ClassWhere yields no text.
        /// </summary>
        private string construyeWhere_ClaveUnica_Sub(ClassListaValoresDeFicha tmpValor, bool consideraValorActual, bool paraIDbCommand, string cualIDb)
        {
            string sql = "";

            ClassWhere sqlWhereResu = new ClassWhere(MiFichero, paraIDbCommand);
            foreach (string nombreCampo in MiFichero.ListaClaves)
            {
                if (paraIDbCommand)
                {
                    sqlWhereResu.add_AND(nombreCampo, "=", cualIDb + nombreCampo);
                }
                else
                {
                    object oVal;
                    if (consideraValorActual)
                    {
                        oVal = tmpValor[nombreCampo].Actual;
                    }
                    else
                    {
                        oVal = tmpValor[nombreCampo].Viejo;
                    }
                    // A never-read record has no old values, so the current ones stand in; this
                    // lets update and delete work on a record whose key was only set in memory.
                    if (oVal == null)
                    {
                        oVal = tmpValor[nombreCampo].Actual;
                    }

                    sqlWhereResu.add_AND(nombreCampo, "=", oVal);
                }
            }

            sql = sqlWhereResu.TextoWhere;
            if (sql != "")
            {
                sql = " WHERE ( " + sql + " ) ";
            }

            return sql;
        }

        /// <summary>
        /// Turns the text typed into each non-blank field into conditions.
        /// Rutinas.AnalizaCondicionBusqueda splits it into AND/OR flags, operators and values; if
        /// it cannot, the whole text becomes one AND equality. Fields left blank add nothing.
        /// </summary>
        private string construyeWhere_ParaBusqueda(ClassListaValoresDeFicha valoresFicha, string sqlDefecto)
        {
            string resu = "";
            ClassWhere sqlWhere = new ClassWhere(MiFichero);
            string[] lc = MiFichero.ListaCampos;

            string valCampo;
            foreach (string campo in lc)
            {
                valCampo = valoresFicha[campo].Actual_String;
                if (valCampo != null && valCampo.Trim() != "")
                {

                    ArrayList lAnd = new ArrayList();
                    ArrayList lOpe = new ArrayList();
                    ArrayList lVal = new ArrayList();

                    if (!Rutinas.AnalizaCondicionBusqueda(valCampo, ref lAnd, ref lOpe, ref lVal))
                    {
                        lAnd.Clear();
                        lOpe.Clear();
                        lVal.Clear();

                        lAnd.Add(true);
                        lOpe.Add("");
                        lVal.Add(valCampo);
                    }


                    // The three lists are read in step by index, so they must have equal lengths
                    // and hold bool, string and string entries, or the casts throw.
                    for (int j = 0; j < lAnd.Count; j++)
                    {
                        string operando = (string)lOpe[j];
                        string valor = (string)lVal[j];
                        bool esAnd = (bool)lAnd[j];

                        bool sqlVaAComillas = false;
                        // This is taken before an empty operator is turned into "=", so it records
                        // whether the user typed "=" explicitly.
                        bool soloIgual = (operando == "=");

                        if (operando == "") { operando = "="; }
                        if (operando == "=")
                        {
                            switch (MiFichero.ElCampo[campo].TipoZennerex)
                            {
                                case ENUM_CampoTipo_DataBase.MEMO:
                                    sqlVaAComillas = true;
                                    operando = "Like";
                                    break;
                                case ENUM_CampoTipo_DataBase.TEXTO:
                                    // Text matching uses Like, with wildcards only when no
                                    // explicit "=" was typed and the field length is 0 or over 6.
                                    // Example: "smith" in a 30-character field becomes Like
                                    // "{{*}}smith{{*}}", while in a 4-character field, or typed as
                                    // "=smith", it becomes Like without wildcards.
                                    if (!soloIgual)
                                    {
                                        long longitud = MiFichero.ElCampo[campo].LongitudZennerex;
                                        if (longitud == 0 || longitud > 6)
                                        {
                                            sqlVaAComillas = true; 
                                        }
                                    }
                                    operando = "Like";
                                    break;
                                case ENUM_CampoTipo_DataBase.BOOLEANO:
                                    // Booleans get token operators that ClassWhere resolves,
                                    // because boolean literals differ between connection types, as
                                    // the INSERT defaults show.
                                    operando = "{{=bool}}";
                                    break;
                            }
                        }

                        if (operando == "<>")
                        {
                            ENUM_CampoTipo_DataBase campoZennerexTipo = MiFichero.ElCampo[campo].TipoZennerex;
                            if (campoZennerexTipo == ENUM_CampoTipo_DataBase.BOOLEANO)
                            {
                                operando = "{{<>bool}}";
                            }
                        }

                        if (operando == "Like")
                        {
                            if (sqlVaAComillas)
                            {
                                // The value is converted by the connection before the "{{*}}"
                                // wildcard tokens are added around it, so the tokens themselves
                                // are not altered by that conversion.
                                valor = convierteTextoBusquedasParaLike(valor);
                                valor = "{{*}}" + valor + "{{*}}";
                            }
                        }

                        if (esAnd)
                        {
                            sqlWhere.add_AND(campo, operando, valor);
                        }
                        else
                        {
                            sqlWhere.add_OR(campo, operando, valor);
                        }
                    }
                }
            }

            resu = sqlWhere.TextoWhere;
            if (resu != "")
            {
                resu = " WHERE ( " + resu + " ) ";
            }

            return resu;
        }
        #endregion Construyendo WHEREs (PRIVATE)

        private string construyeCampoParaSql(string nombreCampo, ClassListaValoresDeFicha tmpValor, bool esParaIDbCommand)
        {
            object lav = tmpValor[nombreCampo].Actual;
            return construyeCampoParaSql(nombreCampo, lav, esParaIDbCommand);
        }

        private string construyeCampoParaSql(string nombreCampo, string strValor, bool esParaIDbCommand)
        {
            object lav = strValor;
            return construyeCampoParaSql(nombreCampo, lav, esParaIDbCommand);
        }

        private string construyeCampoParaSql(string nombreCampo, object objVal, bool esParaIDbCommand)
        {
            return Rutinas.ConstruyeValorParaSql(MiFichero, false, nombreCampo, objVal, esParaIDbCommand);
        }

        /// <summary>
        /// The connection decides how search text is adjusted for Like, so the result depends on
        /// the database type in use.
        /// </summary>
        private string convierteTextoBusquedasParaLike(string valor)
        {
            return MiConexion.ConvierteTextoBusquedasParaLike(valor);
        }

    }
}
