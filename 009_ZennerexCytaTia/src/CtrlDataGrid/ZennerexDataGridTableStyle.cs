/*
 * Extends the WinForms DataGridTableStyle with a read-only TipoDeControl property that reports the
 * runtime type name. It also attaches a nested CollectionEditor to GridColumnStyles, so the
 * designer's add button can create the stock text and bool columns plus the library's own column
 * types.
 */
using System;
using System.ComponentModel;


namespace Zennerex.CytaTia.CtrlDataGrid
{
	/// <summary>
	/// Summary description for ZennerexDataGridTableStyle.
	/// </summary>
	public class ZennerexDataGridTableStyle : System.Windows.Forms.DataGridTableStyle
	{
		private void InitializeComponent()
		{
			this.ForeColor = System.Drawing.Color.Black;
			this.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
			this.LinkColor = System.Drawing.Color.Black;
			this.RowHeaderWidth = 20;
			this.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
			this.SelectionForeColor = System.Drawing.Color.White;
		}

		#region PROPIEDADES / PROCESOS...
		[Browsable(true)]
		[Description("El tipo de esta columna. Para ver en el diseñador.")]
		[DefaultValue("")]
		[Category("A_Zennerex_Tipo")]
		public string TipoDeControl {
			get {
				// Caso de clase hija...

				string ret = this.GetType().ToString();

				return ret;
			}
		}


		[Editor(typeof(EditorDataGridColumnas), typeof(System.Drawing.Design.UITypeEditor))]
		public override System.Windows.Forms.GridColumnStylesCollection GridColumnStyles {
			get {
				// The override only carries the Editor attribute and returns the base collection
				// unchanged.
				return base.GridColumnStyles;
			}
		}

		#endregion

		#region CLASES INTERNAS
		// **********************************************
		// clase interna para editar la coleccion con el boton + en la misma propiedad...
		class EditorDataGridColumnas : System.ComponentModel.Design.CollectionEditor
		{

			protected override System.Type[] CreateNewItemTypes()
			{
				// Only the types in this array can be created from the editor's add button; a new
				// column class has to be added here to appear there.
				System.Type[] tipos = new Type[] {typeof(System.Windows.Forms.DataGridTextBoxColumn), 
					typeof(System.Windows.Forms.DataGridBoolColumn),
					typeof(ZennerexDataGridTextBoxColumn),
					typeof(ZennerexDataGridBoolColumn),
					typeof(ZennerexDataGridButtonColumn),
					typeof(ZennerexDataGridComboBoxColumn),
					typeof(Zennerex.CytaTia.CtrlNavega.ZennerexDataGridBotonNavega)
				};

				return tipos;
			}


			public EditorDataGridColumnas(System.Type type) : base(type)
			{
				
			}
		}

		#endregion

	} // Fin Clase
} // Fin namespace Zennerex.CytaTia.CtrlDataGrid
