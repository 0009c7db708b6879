using System;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Common;

namespace Zennerex.ObveMex {
   /// <summary>
   /// Se almacenarán aqui, todas las constantes del programa,
   /// a la manera de definiciones de tipo #define y muy ligadas a AD.NET
   /// </summary>
   public abstract class Constantes {

      /// <summary>
      /// Definicion de tipo de conexión
      /// </summary>
      public const String ConexionTipo_OLEDB = "OLEDB";
      /// <summary>
      /// These names identify the kind of back end. The routine classes for each provider are
      /// chosen by these values, so changing one breaks the comparisons that use it.
      /// </summary>
      public const String ConexionTipo_VFPDB = "VFPDB";
      public const String ConexionTipo_ODBC1 = "ODBC1";
      public const String ConexionTipo_MYSQL = "MYSQL";

      /// <summary>
      /// Definición de nombres de los distintos
      /// elementos del esquema.
      /// Los dejamos aqui por si algun proveedor decide
      /// llamarles de una manera especial,
      /// aunque de momento nombramoslos de aqui en adelante como ZENNEREX_,
      /// asi nos aseguramos un nombre unico.
      /// 
      /// Los campos @ZENNEREX son tipo, longitud,decimales
      /// 
      /// </summary>
      public const String EsquemaNombre_COLUMN_NAME = "COLUMN_NAME";
      public const String EsquemaNombre_DATA_TYPE = "DATA_TYPE";
      public const String EsquemaNombre_COLUMN_TYPE = "COLUMN_TYPE";
      public const String EsquemaNombre_CHARACTER_MAXIMUM_LENGTH = "CHARACTER_MAXIMUM_LENGTH";
      public const String EsquemaNombre_NUMERIC_PRECISION = "NUMERIC_PRECISION";
      public const String EsquemaNombre_NUMERIC_SCALE = "NUMERIC_SCALE";
      public const String EsquemaNombre_NON_UNIQUE = "NON_UNIQUE";
      /// <summary>
      /// Names starting with '@' or '#' are computed by the library and never read from the
      /// provider schema. DameEsquemaUnaTabla skips them by looking at that first character.
      /// </summary>
      public const String EsquemaNombre_ZENNEREX_TIPO = "@ZENNEREX_TIPO";
      public const String EsquemaNombre_ZENNEREX_LONGITUD = "@ZENNEREX_LONGITUD";
      public const String EsquemaNombre_ZENNEREX_DECIMALES = "@ZENNEREX_DECIMALES";
      /// <summary>
      /// The '#' prefix marks the autoincrement flag. It is filled in after the main schema loop,
      /// from the EXTRA column.
      /// </summary>
      public const String EsquemaNombre_ZENNEREX_AUTONUMERICO = "#ZENNEREX_AUTONUMERICO";

      /// <summary>
      /// Estas definiciones valen para todo tipo de conexiones
      /// y son las que están establecidas por defecto en el
      /// objeto de conexión.
      /// </summary>
      public const String Bool_True_Str_OLEDB = "True";
      public const String Bool_False_Str_OLEDB = "False";
      public const String Bool_True_Str_VFPDB = "True";
      public const String Bool_False_Str_VFPDB = "False";
      public const String Bool_True_Str_ODBC1 = "True";
      public const String Bool_False_Str_ODBC1 = "False";
      public const String Bool_True_Str_MYSQL = "True";
      public const String Bool_False_Str_MYSQL = "False";

      /// <summary>
      /// Estas definiciones valen para todo tipo de conexiones
      /// y son las que se consiguen despues de ejecutar "ExecuteSqlSelectOak".
      /// </summary>
      public const String Bool_True_SqlSelect_OLEDB = "True";
      public const String Bool_False_SqlSelect_OLEDB = "False";
      public const String Bool_True_SqlSelect_VFPDB = "True";
      public const String Bool_False_SqlSelect_VFPDB = "False";
      public const String Bool_True_SqlSelect_ODBC1 = "True";
      public const String Bool_False_SqlSelect_ODBC1 = "False";
      public const String Bool_True_SqlSelect_MYSQL = "True";
      public const String Bool_False_SqlSelect_MYSQL = "False";

      /// <summary>
      /// Estas definiciones valen para todo tipo de conexiones
      /// y son las que se consiguen despues de ejecutar "ExecuteSqlSelectOak".
      /// </summary>
      public const String Bool_True_SqlUpdate_OLEDB = "True";
      public const String Bool_False_SqlUpdate_OLEDB = "False";
      public const String Bool_True_SqlUpdate_VFPDB = "True";
      public const String Bool_False_SqlUpdate_VFPDB = "False";
      /// <summary>
      /// For updates, ODBC writes booleans as 1/0 and MySQL writes them as -1/0, not as the text
      /// True/False.
      /// </summary>
      public const String Bool_True_SqlUpdate_ODBC1 = "1";
      public const String Bool_False_SqlUpdate_ODBC1 = "0";
      public const String Bool_True_SqlUpdate_MYSQL = "-1";
      public const String Bool_False_SqlUpdate_MYSQL = "0";

      /// <summary>
      /// Estas definiciones valen para todo tipo de conexiones
      /// y son las que se consiguen despues de ejecutar "ExecuteSqlSelectOak".
      /// </summary>
      public const bool Bool_True_GridBoolColumn_OLEDB = true;
      public const bool Bool_False_GridBoolColumn_OLEDB = false;
      public const bool Bool_True_GridBoolColumn_VFPDB = true;
      public const bool Bool_False_GridBoolColumn_VFPDB = false;
      public const bool Bool_True_GridBoolColumn_ODBC1 = true;
      public const bool Bool_False_GridBoolColumn_ODBC1 = false;
      public const bool Bool_True_GridBoolColumn_MYSQL = true;
      public const bool Bool_False_GridBoolColumn_MYSQL = false;

      /// <summary>
      /// Estas definiciones valen para todo tipo de conexiones
      /// y son las que se consiguen despues de ejecutar "ExecuteSqlSelectOak".
      /// </summary>
      // geSQL
      public const sbyte Bool_True_ObjDB_MYSQL = -1;
      public const sbyte Bool_False_ObjDB_MYSQL = 0;

      /// <summary>
      /// Establecemos una constante, con el esquema estructural
      /// esperado.
      /// Los nombres estan recogidos de Interbase que es la base
      /// que mas nombres distintos utiliza al recoger este 'esquema'
      /// </summary>
      // elZennerex
      public static String[] EsquemaLista_QUE_ZENNEREX = new String[] {
        EsquemaNombre_COLUMN_NAME,
        EsquemaNombre_DATA_TYPE,
        EsquemaNombre_COLUMN_TYPE,
        EsquemaNombre_CHARACTER_MAXIMUM_LENGTH,
        EsquemaNombre_NUMERIC_PRECISION,
        EsquemaNombre_NUMERIC_SCALE,
        EsquemaNombre_ZENNEREX_TIPO,
        EsquemaNombre_ZENNEREX_LONGITUD,
        EsquemaNombre_ZENNEREX_DECIMALES,
        EsquemaNombre_ZENNEREX_AUTONUMERICO
      };
      // elOle
      public static String[] EsquemaLista_QUE_OLEDB = new String[] {
        EsquemaNombre_COLUMN_NAME,
        EsquemaNombre_DATA_TYPE,
        "",
        EsquemaNombre_CHARACTER_MAXIMUM_LENGTH,
        EsquemaNombre_NUMERIC_PRECISION,
        EsquemaNombre_NUMERIC_SCALE,
        EsquemaNombre_ZENNEREX_TIPO,
        EsquemaNombre_ZENNEREX_LONGITUD,
        EsquemaNombre_ZENNEREX_DECIMALES,
        EsquemaNombre_ZENNEREX_AUTONUMERICO
      };
      // geSQL
      public static String[] EsquemaLista_QUE_MYSQL = new String[] {
        EsquemaNombre_COLUMN_NAME,
        EsquemaNombre_DATA_TYPE,
        EsquemaNombre_COLUMN_TYPE,
        EsquemaNombre_CHARACTER_MAXIMUM_LENGTH,
        EsquemaNombre_NUMERIC_PRECISION,
        EsquemaNombre_NUMERIC_SCALE,
        EsquemaNombre_ZENNEREX_TIPO,
        EsquemaNombre_ZENNEREX_LONGITUD,
        EsquemaNombre_ZENNEREX_DECIMALES,
        EsquemaNombre_ZENNEREX_AUTONUMERICO
      };
      // elOdbc1
      public static String[] EsquemaLista_QUE_ODBC1 = new String[] {
        EsquemaNombre_COLUMN_NAME,
        "TYPE_NAME",
        "",
        "LENGTH",
        "PRECISION",
        "SCALE",
        EsquemaNombre_ZENNEREX_TIPO,
        EsquemaNombre_ZENNEREX_LONGITUD,
        EsquemaNombre_ZENNEREX_DECIMALES,
        EsquemaNombre_ZENNEREX_AUTONUMERICO
      };

      /// <summary>
      /// This gives the conversion applied at each index. "int" becomes Int64 with 0 on null or on
      /// error, "bool" becomes false on null or on error, "object" is passed through unchanged, and
      /// anything else is cast to String.
      /// </summary>
      public static String[] EsquemaLista_TIP = new String[] {
        "string",
        "object",
        "string",
        "int",
        "int",
        "int",
        "ENUM_CampoTipo_DataBase",
        "int",
        "int",
        "bool"
      };

   }
}
