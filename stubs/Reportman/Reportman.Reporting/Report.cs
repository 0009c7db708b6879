// A plain stand-in for Reportman.Reporting of the Reportman report engine, with only what
// Zennerex.SelroZo.ZennerexReportMan.Imprimir calls. It loads a report file, runs its datasets
// through its connections and hands their rows to the preview (Reportman.Drawing.Forms).
//
// Report file format (the program's .rep files are written in it), an XML file:
//   <Report>
//     <DatabaseInfo Alias="GESTION" />                     one or more connections; optional attributes
//                                                          Driver (ADONetOleDb, ADONetOdbc, MySql) and
//                                                          ConnectionString, which Imprimir replaces anyway
//     <DataInfo Alias="COBROS" DatabaseAlias="GESTION">    one or more datasets, run in file order through
//       <SQL>SELECT ... WHERE seccion = :PAR_SECCION</SQL>   the connection named (default: the first one)
//       <SQLOverride></SQLOverride>                        optional; run instead of SQL when not empty
//     </DataInfo>
//     <Param Alias="PAR_SECCION" Value="1" Visible="true" ReadOnly="false" />
//   </Report>                                              zero or more parameters; Value, Visible (default
//                                                          true) and ReadOnly (default false) are optional
// Each ":ALIAS" of a parameter in a dataset's SQL is sent as a query parameter with its value.
// The SQL may span lines; it is written in Access SQL as the reports are (Imprimir rewrites it for MySQL).
namespace Reportman.Reporting
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.Odbc;
	using System.Data.OleDb;
	using System.Text.RegularExpressions;
	using System.Xml;
	using MySql.Data.MySqlClient;
	using Reportman.Drawing;

	public enum DotNetDriverType { ADONetOleDb, ADONetOdbc, MySql }

	public class Report
	{
		public bool AsyncExecution;
		public Params Params = new Params();
		public DataInfos DataInfo = new DataInfos();
		public DatabaseInfos DatabaseInfo = new DatabaseInfos();

		public void LoadFromFile(string fichero)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(fichero);
			foreach (XmlElement nodo in doc.DocumentElement.SelectNodes("DatabaseInfo"))
			{
				DatabaseInfo conexion = new DatabaseInfo();
				conexion.Alias = nodo.GetAttribute("Alias");
				if (nodo.HasAttribute("Driver"))
				{
					conexion.DotNetDriver = (DotNetDriverType)Enum.Parse(typeof(DotNetDriverType), nodo.GetAttribute("Driver"));
				}
				conexion.ConnectionString = nodo.GetAttribute("ConnectionString");
				DatabaseInfo.Add(conexion);
			}
			foreach (XmlElement nodo in doc.DocumentElement.SelectNodes("DataInfo"))
			{
				DataInfo datos = new DataInfo();
				datos.Alias = nodo.GetAttribute("Alias");
				datos.DatabaseAlias = nodo.GetAttribute("DatabaseAlias");
				// XML reads line breaks as "\n"; the SQL gets back the "\r\n" of the Windows files.
				datos.SQL = nodo.SelectSingleNode("SQL")?.InnerText.Replace("\n", "\r\n");
				datos.SQLOverride = nodo.SelectSingleNode("SQLOverride")?.InnerText.Replace("\n", "\r\n");
				DataInfo.Add(datos);
			}
			foreach (XmlElement nodo in doc.DocumentElement.SelectNodes("Param"))
			{
				Param parametro = new Param();
				parametro.Alias = nodo.GetAttribute("Alias");
				if (nodo.HasAttribute("Value"))
				{
					parametro.Value.AssignFromObject(nodo.GetAttribute("Value"));
				}
				parametro.Visible = nodo.GetAttribute("Visible") != "false";
				parametro.IsReadOnly = nodo.GetAttribute("ReadOnly") == "true";
				Params.Add(parametro);
			}
		}

		/// <summary>Runs every dataset with the current parameter values; the connections must be connected.</summary>
		public MetaFile MetaFile
		{
			get
			{
				MetaFile meta = new MetaFile();
				foreach (DataInfo datos in DataInfo)
				{
					DatabaseInfo conexion = DatabaseInfo.Find(c => c.Alias == datos.DatabaseAlias) ?? DatabaseInfo[0];
					meta.Tablas.Add(datos.Ejecuta(conexion.Conexion, conexion.DotNetDriver, Params));
				}
				return meta;
			}
		}
	}

	public class Param
	{
		public string Alias;
		public Variant Value;
		public bool Visible = true;
		public bool IsReadOnly;
	}

	public class Params : List<Param> { }

	public class DataInfo
	{
		public string Alias;
		public string DatabaseAlias;
		public string SQL;
		public string SQLOverride;

		internal DataTable Ejecuta(DbConnection conexion, DotNetDriverType driver, Params parametros)
		{
			DbCommand orden = conexion.CreateCommand();
			string sql = string.IsNullOrEmpty(SQLOverride) ? SQL : SQLOverride;
			orden.CommandText = Regex.Replace(sql, @":(\w+)", m =>
			{
				Param parametro = parametros.Find(p => p.Alias == m.Groups[1].Value);
				if (parametro == null)
				{
					return m.Value;
				}
				DbParameter valor = orden.CreateParameter();
				valor.ParameterName = "@p" + orden.Parameters.Count;
				valor.Value = parametro.Value.Valor ?? DBNull.Value;
				orden.Parameters.Add(valor);
				return driver == DotNetDriverType.MySql ? valor.ParameterName : "?";
			});
			DataTable tabla = new DataTable(Alias);
			using (DbDataReader lector = orden.ExecuteReader())
			{
				for (int f = 0; f < lector.FieldCount; ++f)
				{
					tabla.Columns.Add(lector.GetName(f), lector.GetFieldType(f));
				}
				object[] fila = new object[lector.FieldCount];
				while (lector.Read())
				{
					lector.GetValues(fila);
					tabla.Rows.Add(fila);
				}
			}
			return tabla;
		}
	}

	public class DataInfos : List<DataInfo> { }

	public class DatabaseInfo
	{
		public string Alias;
		public DotNetDriverType DotNetDriver;
		public string ConnectionString;
		internal DbConnection Conexion;

		public void Connect()
		{
			switch (DotNetDriver)
			{
				case DotNetDriverType.MySql:
					Conexion = new MySqlConnection(ConnectionString);
					break;
				case DotNetDriverType.ADONetOdbc:
					Conexion = new OdbcConnection(ConnectionString);
					break;
				default:
					Conexion = new OleDbConnection(ConnectionString);
					break;
			}
			Conexion.Open();
		}

		public void DisConnect()
		{
			Conexion.Close();
		}
	}

	public class DatabaseInfos : List<DatabaseInfo> { }
}
