using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.Odbc;

namespace Zennerex.ObveMex {
   /// <summary>
   /// Para ser utilizadas desde Ficha.
   /// </summary>
   public abstract class RutinasVfpDb {

      #region Estructura de las Tablas

      /// <summary>
      /// Configura un array de strings,
      /// con el nombre de las distintas tablas
      /// de esta database.
      /// </summary>
      internal static String[] DameListaTablas(Conexion laConexion) {
         // VFP shares the OLE DB implementation for all of its schema operations.
         return RutinasOleDb.DameListaTablas(laConexion);
      }///

      /// <summary>
      /// Configura un array de strings,
      /// con el nombre de los campos de una determinada tabla.
      /// Soloclaves==true, se traerá las claves primarias de la tabla.
      /// </summary>
      internal static String[] DameCamposUnaTabla(Conexion laConexion, String nombreTabla, Boolean soloLasClaves) {
         return RutinasOleDb.DameCamposUnaTabla(laConexion, nombreTabla, soloLasClaves);
      }///

      /// <summary>
      /// Devuelve el esquema de las columnas de una tabla.
      /// </summary>
      internal static System.Collections.SortedList DameEsquemaUnaTabla(Conexion laConexion, String nombreTabla) {
         // The third argument, false, selects one branch of the OLE DB schema read. Its meaning is
         // defined in RutinasOleDb.
         return RutinasOleDb.DameEsquemaUnaTabla(laConexion, nombreTabla, false);
      }///

      internal static Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_DataBase DameCampoTipo(String nombreCampo, System.Object tipoCampo, String tipoStr, System.Object precision) {
         return RutinasOleDb.DameCampoTipo(nombreCampo, tipoCampo, tipoStr, precision);
      }///

      #endregion How it's a Table ...

      /// <summary>
      /// Configura el IDbDataAdapter para VFPDB
      /// </summary>
      internal static IDbDataAdapter InstanciaIDbDataAdapter(Conexion laConexion) {
         // Adapters, commands and parameters come from the OLE DB routines. Any cast that expects
         // a MySQL type would fail on these objects.
         return RutinasOleDb.InstanciaIDbDataAdapter(laConexion);
      }///

      /// <summary>
      /// Configura el IDbCommand para VFPDB.
      /// Siempre de tipo TEXT y sin parametros.
      /// Mas adelante se establecen los add_parameter
      /// despues PrepareIDbCommand y por ultimo el execute_IDbCommand.
      /// </summary>
      internal static System.Data.IDbCommand InstanciaIDbCommand() {
         return RutinasOleDb.InstanciaIDbCommand();
      }///

      internal static System.Data.IDataParameter InstanciaIDataParameter() {
         return RutinasOleDb.InstanciaIDataParameter();
      }///

      /// <summary>
      /// Da instrucciones al DataAdapter en lo que estamos trabajando para
      /// que calcule los comandos por su cuenta.
      /// </summary>
      internal static void EstableceComandosViaCommandBuilder(ref System.Data.IDbDataAdapter elDataAdapter) {
         RutinasOleDb.EstableceComandosViaCommandBuilder(ref elDataAdapter);
      }///

      /// <summary>
      /// Rellena el DataSet tipico desde la conexion/database/odbcAlias/schema/tabla.
      /// Usado con el command especifico de Vfp,
      /// </summary>
      internal static Boolean RellenaConUnDataSet(Conexion conexion, IDbDataAdapter unDataAdapter, String tabla, ref System.Data.DataSet elDataSet) {
         return RutinasOleDb.RellenaConUnDataSet(conexion, unDataAdapter, tabla, ref elDataSet);
      }///

      /// <summary>
      /// Establece el parámetro en tipo/longitud,
      /// del añadido en queries/updateFlex.
      /// </summary>
      internal static void AsignaTipoCampoAParametro(ref System.Data.IDataParameter parametro, Object tipoCampo) {
         RutinasOleDb.AsignaTipoCampoAParametro(ref parametro, tipoCampo);
      }///

      /// <summary>
      /// Crea el IDbConnection especifico para Vfp
      /// </summary>
      internal static IDbConnection InstanciaIDbConnection(String cadenaConexion) {
         return RutinasOleDb.InstanciaIDbConnection(cadenaConexion);
      }///

      /// <summary>
      /// Dada la conexión, deja una rápida traza de debug.
      /// Útil para generar otra conexión a la misma base de datos,
      /// por eso devolvemos el string del datasource completo.
      /// </summary>
      /// <param name="laConexion">
      /// la conexión en cuestión
      /// </param>
      /// <returns>
      /// normalmente una ruta de acceso a un fichero.
      /// </returns>
      internal static String DameRutaBaseDatos(Conexion laConexion, Boolean completa) {
         return RutinasOleDb.DameRutaBaseDatos(laConexion, completa);
      }///

      /// <summary>
      /// No se admite la copia de seguridad: muestra un error y devuelve false.
      /// </summary>
      internal static Boolean CreaCopiaSeguridad(Conexion laConexion, string pathDonde) {
         // Backups are not supported for this provider. The user sees an error and gets false,
         // unlike MySQL, which silently returns true.
         Zennerex.SelreRix.Depurar.muestraMensajeError("Imposible crear copia de seguridad de ");
         return false;
      }///

   }
}
