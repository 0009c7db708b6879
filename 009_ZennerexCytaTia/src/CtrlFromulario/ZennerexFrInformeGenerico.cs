/*
 * Shows a Crystal Reports report inside a generic form. The constructors only store the connection
 * data, the SQL list and the report through inicializaFormato. Loading the form then calls
 * ConectaConBaseDatos unless it has already been attempted. That method loads the report and
 * either binds it to a DataSet built from the SQL list or applies the server logon to every report
 * table. It then hands the report to the viewer. Callers may call ConectaConBaseDatos themselves
 * before showing the form, and the Load handler will then skip it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Zennerex.ObveMex;

using Zennerex.SelreRix;

namespace Zennerex.CytaTia.CtrlFromulario
{
	/// <summary>
	/// Forumlario generico con un visor de informe incluido.
	/// </summary>
	public class ZennerexFrInformeGenerico : ZennerexFrGenerico
	{
		
		#region Definicion de componentes

		private SortedList miSql = new SortedList();
		private string miServidor = "";
		private string miDataBase = "";
		private string miUsuario = "";
		private string miClave = "";
		
		private CrystalDecisions.CrystalReports.Engine.ReportClass miInforme;
		private CrystalDecisions.Windows.Forms.CrystalReportViewer visorInforme;
		
		private Zennerex.ObveMex.Conexion miConexion;

		/// <summary>
		/// Set at the start of each connection attempt, even a failed one, so the Load handler
		/// never retries after an explicit call.
		/// </summary>
		private bool conectDB_Intentado = false;
		private bool conectDB_Realizado = false;
		
		private System.ComponentModel.Container components = null;

		#endregion

		#region Constructores

		public ZennerexFrInformeGenerico(Zennerex.ObveMex.Conexion conexion	
			,SortedList sql,
			string servidor, 
			string dataBase, 
			string usuario,
			string clave,
			CrystalDecisions.CrystalReports.Engine.ReportClass elInforme)
		{
			this.Enabled = false;

			InitializeComponent();

			inicializaFormato(conexion, sql, servidor, dataBase, usuario, clave, elInforme);
			
			this.Enabled = true;

			Sistema.ConsumeEventos() ;
		
		}

		public ZennerexFrInformeGenerico(	
			 string dataBase, 
			string clave,
			CrystalDecisions.CrystalReports.Engine.ReportClass elInforme)
		{
			this.Enabled = false;
			InitializeComponent();

			// Passes the database name as the server name too, with an empty user, and an empty
			// SQL list, so ConectaConBaseDatos always takes the table-logon branch and never
			// touches the null connection.
			inicializaFormato(null,new SortedList(0),dataBase,dataBase,"",clave, elInforme);
			
			this.Enabled = true	;
			Sistema.ConsumeEventos() ;
		}
		#endregion

		#region Codigo generado por el Diseñador de Windows Forms

        #region Dispose

		protected override void Dispose( bool disposing )
		{
			Depurar.trazaFormatoDispose(this);
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

        #region InitializeComponent
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZennerexFrInformeGenerico));
			this.visorInforme = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.frZennerexBordeCen.SuspendLayout();
			this.SuspendLayout();
			// 
			// frZennerexBordeSup
			// 
			this.frZennerexBordeSup.Size = new System.Drawing.Size(742, 0);
			// 
			// frZennerexBordeInf
			// 
			this.frZennerexBordeInf.Location = new System.Drawing.Point(0, 501);
			this.frZennerexBordeInf.Size = new System.Drawing.Size(742, 15);
			// 
			// frZennerexBordeIzq
			// 
			this.frZennerexBordeIzq.Size = new System.Drawing.Size(0, 501);
			// 
			// frZennerexBordeDer
			// 
			this.frZennerexBordeDer.Location = new System.Drawing.Point(742, 0);
			this.frZennerexBordeDer.Size = new System.Drawing.Size(0, 501);
			// 
			// frZennerexBordeCen
			// 
			this.frZennerexBordeCen.Controls.Add(this.visorInforme);
			this.frZennerexBordeCen.Size = new System.Drawing.Size(742, 501);
			// 
			// visorInforme
			// 
			this.visorInforme.ActiveViewIndex = -1;
			this.visorInforme.AutoScroll = true;
			this.visorInforme.BackColor = System.Drawing.Color.White;
			this.visorInforme.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.visorInforme.Dock = System.Windows.Forms.DockStyle.Fill;
			this.visorInforme.Location = new System.Drawing.Point(0, 0);
			this.visorInforme.Name = "visorInforme";
			this.visorInforme.SelectionFormula = "";
			this.visorInforme.Size = new System.Drawing.Size(742, 501);
			this.visorInforme.TabIndex = 0;
			this.visorInforme.ViewTimeSelectionFormula = "";
			// 
			// ZennerexFrInformeGenerico
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(742, 516);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ZennerexFrInformeGenerico";
			this.Text = "Informe";
			this.Load += new System.EventHandler(this.ZennerexFrInformeGenerico_Load);
			this.frZennerexBordeCen.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#endregion

        #region Propiedades y metodos privados

        #region inicializaFormato

		private void inicializaFormato(
			Zennerex.ObveMex.Conexion conexion,
			SortedList sql,
			string servidor, 
			string dataBase, 
			string usuario,
			string clave,
			CrystalDecisions.CrystalReports.Engine.ReportClass elInforme)
		{
			miSql = sql;
		
			miConexion = conexion;

			miServidor = servidor;
			miDataBase = dataBase;
			miUsuario = usuario;
			miClave = clave;
			miInforme = elInforme;

			this.EsEnabled = true;
			Sistema.ConsumeEventos();
		}

		#endregion

        #region Eventos del control

		private void ZennerexFrInformeGenerico_Load(object sender, System.EventArgs e)
		{
			if (!conectDB_Intentado) 
			{
				ConectaConBaseDatos();
			}
		}
		#endregion

        #region ConectaConBaseDatos
		/// <summary>
		/// Conecta el Crystal con la base de datos
		/// </summary>
		/// <returns>Si ha podido</returns>
		public bool ConectaConBaseDatos()
		{
			// Marked before the try so a failure still counts as attempted.
			conectDB_Intentado = true;
			
			try 
			{
				miInforme.Load();
				Sistema.ConsumeEventos();
				
				
				// With one or more SQL entries, the report gets its data from a DataSet and no
				// table logon is applied, so the server, database, user and password fields go
				// unused.
				if (miSql.Count >=1) 
				{
					System.Data.DataSet ds ;
					ds = miConexion.DameUnDataSet(miSql);
					miInforme.SetDataSource(ds);
				}
				else 
				{
					ConnectionInfo miconexion = new ConnectionInfo();
					TableLogOnInfo misTablasLog = new TableLogOnInfo();

					miconexion.ServerName = miServidor;
					miconexion.DatabaseName =miDataBase;
					miconexion.UserID = miUsuario;
					miconexion.Password = miClave;	
					
					// Every table in the report receives the same ConnectionInfo, so a report
					// whose tables point at different servers is redirected to this single server.
					foreach (Table mitem in miInforme.Database.Tables )
					{
						misTablasLog = mitem.LogOnInfo;
						misTablasLog.ConnectionInfo = miconexion;
						mitem.ApplyLogOnInfo(misTablasLog);
						
					}
				}
				
				Sistema.ConsumeEventos();
				
				this.visorInforme.ReportSource = miInforme;
				conectDB_Realizado = true;
			}
			catch(Exception er) 
			{
				// On any failure the viewer keeps no report source and the method returns false.
				Depurar.muestraMensajeExcepcion(er, new string[] {"FrInformeGenerico_Load -> " + miInforme.ToString()});
				conectDB_Realizado = false;
			}
			
			Sistema.ConsumeEventos();
			return conectDB_Realizado;
		}
		#endregion

        #endregion
	}
}
