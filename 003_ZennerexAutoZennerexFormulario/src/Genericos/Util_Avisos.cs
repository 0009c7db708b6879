using System;

using Zennerex.ObveMex;
using Zennerex.SelreRix;
using static Zennerex.AutoZennerex.Clases.Comunes;

namespace Zennerex.AutoZennerex.Formulario.Genericos
{
    /// <summary>
    /// Clase con funciones para crear, modificar y borrar las fichas de Avisos
    /// </summary>
    public abstract class Util_Avisos
    {
        #region Avisos de tipo MANTENIMIENTO VEHÍCULO

        /// <summary>
        /// Crea la ficha de Avisos a partir de una ficha de Mantenimiento Vehiculo
        /// </summary>
        public static bool CreaFicha_Por_Vehiculo_Mantenimiento(Ficha rgMantVehiculo, ref long codAviso)
        {
            bool creada = false;

            string fechaPrevista = rgMantVehiculo.ElValor["fechaPrevista"].Actual_String;

            // Si no todos los campos necesarios están rellenos, no se crea
            if (fechaPrevista.Trim() != "")
            {
                Fichero f = DbConexion_Gestion.DameOpe("Avisos");
                Ficha rgAviso = new Ficha(f);

                // Primero rellena los datos que no dependen de los parámetros que nos llegan
                rellenaDatosFicha_Por_Vehiculo_Mantenimiento(rgMantVehiculo, ref rgAviso);

                // The common fields are set first and then the date and the fresh-reminder state,
                // so a new reminder always starts as not yet notified and with empty remarks.
                rgAviso.ElValor["fecha"].Actual = fechaPrevista;
                rgAviso.ElValor["observaciones"].Actual = "";
                rgAviso.ElValor["avisado"].Actual = false;

                // Si todo esta relleno se crea la ficha de avisos, con referencia a la de mantenimiento
                if (rgAviso.RgCreate("codigo"))
                {
                    creada = true;
                    // The code is only valid after RgCreate succeeds; on failure the caller's
                    // codAviso is left unchanged.
                    codAviso = rgAviso.ElValor["codigo"].Actual_Entero;
                }
            }

            return creada;
        }

        public static bool ModificaFicha_Por_Vehiculo_Mantenimiento(Ficha rgMantVehiculo)
        {
            bool modificada = false;

            // Only a positive code points to an existing reminder; zero or negative means none was
            // created, and the method returns false without touching the database.
            long codAviso = rgMantVehiculo.ElValor["codigo_Aviso"].Actual_Entero;

            if (codAviso >= 1)
            {
                string fechaPrevista = rgMantVehiculo.ElValor["fechaPrevista"].Actual_String;

                Fichero f = DbConexion_Gestion.DameOpe("Avisos");
                Ficha rgAviso = new Ficha(f);

                // If the linked reminder was deleted elsewhere, the read fails and the update is
                // skipped with false; no new reminder is created in its place.
                if (rgAviso.RgRead(codAviso))
                {
                    // Primero rellena los datos que no dependen de los parámetros que nos llegan
                    rellenaDatosFicha_Por_Vehiculo_Mantenimiento(rgMantVehiculo, ref rgAviso);

                    // Unlike creation, an empty scheduled date is not checked here, so clearing it
                    // on the maintenance record empties the reminder date instead of removing the
                    // reminder.
                    rgAviso.ElValor["fecha"].Actual = fechaPrevista;

                    if (rgAviso.RgUpdate())
                    {
                        modificada = true;
                    }
                }
            }

            return modificada;
        }

        public static bool BorraFicha_Por_Vehiculo_Mantenimiento(Ficha rgMantVehiculo)
        {
            bool borrada = false;

            long codAviso = rgMantVehiculo.ElValor["codigo_Aviso"].Actual_Entero;

            if (codAviso >= 1)
            {
                Fichero f = DbConexion_Gestion.DameOpe("Avisos");
                Ficha rgAviso = new Ficha(f);

                if (rgAviso.RgRead(codAviso))
                {
                    // Deletion only happens through the code held on the source record; the source
                    // record's "codigo_Aviso" is not cleared here.
                    if (rgAviso.RgDelete())
                    {
                        borrada = true;
                    }
                }
            }

            return borrada;
        }

        /// <summary>
        /// Rellena los campos que dependen de la ficha de Vehiculos y de la ficha de Mantenimiento
        /// </summary>
        private static void rellenaDatosFicha_Por_Vehiculo_Mantenimiento(Ficha rgMantVehiculo, ref Ficha rgAviso)
        {
            string codVehiculo = rgMantVehiculo.ElValor["codigo_Vehiculo"].Actual_String;
            long linea = rgMantVehiculo.ElValor["linea"].Actual_Entero;
            string concepto = rgMantVehiculo.ElValor["concepto"].Actual_String;

            string infVehiculo = "";
            string texto = "";

            // Contruye el campo Informe Vehiculo
            infVehiculo += "Codigo:" + codVehiculo;
            // A vehicle that cannot be found still produces a reference, just without the plate,
            // so a reminder is never blocked by a missing vehicle.
            Ficha rgVehiculo = Util_Genericos.DameFicha_Vehiculo(codVehiculo);
            if (rgVehiculo != null)
            {
                infVehiculo += " Matricula:" + rgVehiculo.ElValor["matricula"].Actual_String;
            }
            infVehiculo += " Linea:" + linea;

            // Contruye el campo texto
            texto += concepto;

            // The type text matches the one written for licence reminders, "1-Caduca carnet", and
            // differs only in number and label.
            rgAviso.ElValor["tipo"].Actual = "2-Mantenimiento vehículo";
            rgAviso.ElValor["referencia"].Actual = infVehiculo;
            rgAviso.ElValor["descripcion"].Actual = texto;
        }
        #endregion


        #region Avisos de tipo ALUMNO CADUCA CARNET

        /// <summary>
        /// Crea la ficha de Avisos a partir de una ficha de Alumno con caduca carnet
        /// </summary>
        public static bool CreaFicha_Por_Alumno_CaducaCarnet(Ficha rgAlumno, ref long codAviso)
        {
            bool creada = false;

            string fechaCaducidadCarnet = rgAlumno.ElValor["carnet_FechaCaducidad"].Actual_String;

            // Si no todos los campos necesarios están rellenos, no se crea
            if (fechaCaducidadCarnet != "")
            {
                Fichero f = DbConexion_Gestion.DameOpe("Avisos");
                Ficha rgAviso = new Ficha(f);

                // Primero rellena los datos que no dependen de los parámetros que nos llegan
                rellenaDatosFicha_Por_Alumno_CaducaCarnet(rgAlumno, ref rgAviso);

                string fechaAviso = dameFechaAviso_CaducaCarnet(rgAlumno);

                rgAviso.ElValor["fecha"].Actual = fechaAviso;
                rgAviso.ElValor["observaciones"].Actual = "";
                rgAviso.ElValor["avisado"].Actual = false;

                // Si todo esta relleno se crea la ficha de avisos, con referencia a la de alumno
                if (rgAviso.RgCreate("codigo"))
                {
                    creada = true;
                    codAviso = rgAviso.ElValor["codigo"].Actual_Entero;
                }
            }

            return creada;
        }

        public static bool ModificaFicha_Por_Alumno_CaducaCarnet(Ficha rgAlumno)
        {
            bool modificada = false;

            long codAviso = rgAlumno.ElValor["codigo_Aviso"].Actual_Entero;

            if (codAviso >= 1)
            {
                Fichero f = DbConexion_Gestion.DameOpe("Avisos");
                Ficha rgAviso = new Ficha(f);

                if (rgAviso.RgRead(codAviso))
                {
                    // Primero rellena los datos que no dependen de los parámetros que nos llegan
                    rellenaDatosFicha_Por_Alumno_CaducaCarnet(rgAlumno, ref rgAviso);

                    string fechaAviso = dameFechaAviso_CaducaCarnet(rgAlumno);

                    rgAviso.ElValor["fecha"].Actual = fechaAviso;

                    if (rgAviso.RgUpdate())
                    {
                        modificada = true;
                    }
                }
            }

            return modificada;
        }

        public static bool BorraFicha_Por_Alumno_CaducaCarnet(Ficha rgAlumno)
        {
            bool borrada = false;

            long codAviso = rgAlumno.ElValor["codigo_Aviso"].Actual_Entero;

            if (codAviso >= 1)
            {
                Fichero f = DbConexion_Gestion.DameOpe("Avisos");
                Ficha rgAviso = new Ficha(f);

                if (rgAviso.RgRead(codAviso))
                {
                    if (rgAviso.RgDelete())
                    {
                        borrada = true;
                    }
                }
            }

            return borrada;
        }

        /// <summary>
        /// Rellena los campos que dependen de la ficha de Alumnos
        /// </summary>
        private static void rellenaDatosFicha_Por_Alumno_CaducaCarnet(Ficha rgAlumno, ref Ficha rgAviso)
        {
            string seccion = rgAlumno.ElValor["seccion"].Actual_String;
            long numMatricula = rgAlumno.ElValor["numMatricula"].Actual_Entero;
            
            string codCarnetQuiere = rgAlumno.ElValor["codigo_CarnetQuiere"].Actual_String;

            string infAlumno = "";
            string texto = "";

            // Contruye el campo Informe Alumno
            infAlumno += "Sección:" + seccion;
            infAlumno += " Matrícula:" + numMatricula;

            // Contruye el campo texto
            texto += "Código de carnet:" + codCarnetQuiere;

            rgAviso.ElValor["tipo"].Actual = "1-Caduca carnet";
            rgAviso.ElValor["referencia"].Actual = infAlumno;
            rgAviso.ElValor["descripcion"].Actual = texto;
        }

        private static string dameFechaAviso_CaducaCarnet(Ficha rgAlumno)
        {
            string fechaAviso = "";

            string fechaCaducidadCarnet = rgAlumno.ElValor["carnet_FechaCaducidad"].Actual_String;

            // An empty expiry date yields an empty reminder date, so an update on a student whose
            // expiry was cleared writes an empty "fecha" into the existing reminder.
            if (fechaCaducidadCarnet != "")
            {
                int mesesAntelacion = 0;

                string codCarnetQuiere = rgAlumno.ElValor["codigo_CarnetQuiere"].Actual_String;
                Ficha rgTdcarnet = Util_Genericos.DameFicha_TiposCarnets(codCarnetQuiere);
                if (rgTdcarnet != null)
                {
                    mesesAntelacion = rgTdcarnet.ElValor["mesesAntelacion"].Actual_Int;
                }

                // The expiry text is parsed through Convertir.AFechaHora, and the result is turned
                // back into text with ToString, so the stored date follows the current culture's
                // format and includes a time part.
                DateTime fechaAvisoTemp = Convertir.AFechaHora(fechaCaducidadCarnet, false);
                // Subtracting the licence type's notice months pulls the reminder earlier, e.g.
                // expiry 15/06/2025 with 3 notice months gives 15/03/2025. With no licence type
                // found the offset stays 0 and the reminder falls on the expiry date itself.
                // AddMonths clamps to the last valid day, so 31/05 minus 3 months gives 28/02 or
                // 29/02.
                fechaAvisoTemp = fechaAvisoTemp.AddMonths(mesesAntelacion * -1);

                fechaAviso = fechaAvisoTemp.ToString();
            }

            return fechaAviso;
        }
        #endregion

        #region Enumeraciones

        public enum EnumAvisosTipo
        {
            ALUMNO_CARNETCADUCA,
            VEHICULOS_MANTENIMIENTO
        }
        #endregion
    }
}
