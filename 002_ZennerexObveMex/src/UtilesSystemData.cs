/*
 * Builds a DataTable schema from "name;type" strings: each string becomes one column whose .NET
 * type is picked by a type keyword, and the built columns then replace the table's existing ones.
 */
using System;
using System.Data;
using System.Data.OleDb;


using Zennerex.SelreRix;

namespace Zennerex.ObveMex
{
  /// <summary>
  /// Métodos para añadir estructura a DataTables.
  /// </summary>
  public abstract class UtilesSystemData
  {
    #region Datatable
    /// <summary>
    /// Aniade columnas a un DataTable.
    /// </summary>
    /// <param name="laTabla">Tabla en la que crear las columnas</param>
    /// <param name="defColumnas">Cada string se asignará a una columna. Formato: NombreColumna;Tipo</param>
    public static void DataTable_CreaColumnas(ref DataTable laTabla, String[] defColumnas)
    {
      // If either argument is null, the method returns without touching the table.
      if (laTabla != null && defColumnas != null)
      {
        int tamaño = defColumnas.Length;

        DataColumn[] columnas = new DataColumn[tamaño];

        for (int i=0; i<tamaño; i++)
        {
          String def = defColumnas[i];
          String nomColumna = Zennerex.SelreRix.Cadena.PickField(def, ';', 1).Trim();
          // Trimming and upper-casing make the keyword match ignore case and surrounding spaces,
          // so "decimal " and "DECIMAL" both select Decimal.
          String tipoColumna = Zennerex.SelreRix.Cadena.PickField(def, ';',  2).Trim().ToUpper();

          // Unrecognised or empty keywords fall through to a String column, and ENTERO maps to
          // Int64 rather than Int32.
          if (tipoColumna == "BOOL")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.Boolean")); }
          else if (tipoColumna == "FECHAHORA")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.DateTime")); }
          else if (tipoColumna == "HORA")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.TimeSpan")); }
          else if (tipoColumna == "ENTERO")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.Int64")); }
          else if (tipoColumna == "DECIMAL")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.Decimal")); }
          else if (tipoColumna == "STRING")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.String")); }
          else if (tipoColumna == "AEOLFICHA")
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("Zennerex.ObveMex.Ficha")); }
          else 
          { columnas[i] = new DataColumn(nomColumna, System.Type.GetType("System.String")); }
        }

        // Every column is built before the old ones are cleared, so the table ends up with only
        // these columns, in array order.
        laTabla.Columns.Clear();
        laTabla.Columns.AddRange(columnas);
      }
    }
    #endregion Datatable
  }
}
