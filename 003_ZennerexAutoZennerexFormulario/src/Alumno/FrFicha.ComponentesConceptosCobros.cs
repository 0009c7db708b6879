/*
 * Lays out two grids, each filled by a query on rows matching the current seccion and
 * numMatricula, plus filter fields and buttons to add entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using Zennerex;
using Zennerex.CytaTia;
using Zennerex.ObveMex;
using Zennerex.RenbeTro;
using Zennerex.SelroZo;
using Zennerex.RalveVo;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
	{
		/// <summary>
		/// Loads images from the form's resources and wires click, validation, focus and paint
		/// handlers.
		/// </summary>
		private void InitializeComponentPart3() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
			this.panCobros.Controls.Add(this.gridCobros);
			// panCobros
			// 
			this.panCobros.DobleBufer = false;
			this.panCobros.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panCobros.ForeColor = System.Drawing.Color.Black;
			this.panCobros.Location = new System.Drawing.Point(420, 0);
			this.panCobros.Name = "panCobros";
			this.panCobros.Size = new System.Drawing.Size(316, 240);
			this.panCobros.TabIndex = 27;
			// gridCobros
			// 
			this.gridCobros.AlternatingBackColor = System.Drawing.Color.White;
			this.gridCobros.BackColor = System.Drawing.Color.White;
			this.gridCobros.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridCobros.Calculado_CodigoAuto_NombreCampo = "linea";
			this.gridCobros.Calculado_DependeDe = new string[] {
																												"This.seccion",
																												"This.numMatricula"};
			this.gridCobros.Calculado_Formula = new string[] {
																											 "SELECT Alumnos_Cobros.*,",
																											 "  (",
																											 "    SELECT ConceptosCobros.descripcion",
																											 "    FROM   ConceptosCobros",
																											 "    WHERE ConceptosCobros.codigo = Alumnos_Cobros.codigo_ConceptosCobros",
																											 "  ) AS CAL_DESCRIPCION",
																											 "FROM Alumnos_Cobros",
																											 "WHERE ",
																											 "        seccion           = <<Valor|This.seccion|0>>",
																											 "AND numMatricula = <<Valor|This.numMatricula|0>>",
																											 "ORDER BY linea",
																											 ";"
																											};
			this.gridCobros.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.gridCobros.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.gridCobros.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridCobros.CaptionForeColor = System.Drawing.Color.White;
			this.gridCobros.CaptionText = "Cobros";
			this.gridCobros.DataMember = "";
			this.gridCobros.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridCobros.Fila_PuedeEliminar_NivelPrivilegiosUsuario = 60;
			this.gridCobros.Fila_PuedeModificar = false;
			this.gridCobros.Fila_PuedeNueva = false;
			this.gridCobros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridCobros.ForeColor = System.Drawing.Color.Black;
			this.gridCobros.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.gridCobros.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
			this.gridCobros.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridCobros.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridCobros.LinkColor = System.Drawing.Color.Black;
			this.gridCobros.Location = new System.Drawing.Point(0, 0);
			this.gridCobros.Name = "gridCobros";
			this.gridCobros.ParentRowsBackColor = System.Drawing.Color.White;
			this.gridCobros.ParentRowsForeColor = System.Drawing.Color.Black;
			this.gridCobros.RowHeaderWidth = 20;
			this.gridCobros.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
			this.gridCobros.SelectionForeColor = System.Drawing.Color.White;
			this.gridCobros.Size = new System.Drawing.Size(316, 240);
			this.gridCobros.TabIndex = 2;
			this.gridCobros.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																																this.gridCobros_Estilo});
			this.gridCobros.Paint += new System.Windows.Forms.PaintEventHandler(this.gridCobros_Paint);
			// 
			// gridCobros_Estilo
			// 
			this.gridCobros_Estilo.DataGrid = this.gridCobros;
			this.gridCobros_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																																					 this.gridCobros_EstiloNav0,
																																					 this.gridCobros_EstiloCol0,
																																					 this.gridCobros_EstiloCol1,
																																					 this.gridCobros_EstiloCol2,
																																					 this.gridCobros_EstiloCol3,
																																					 this.gridCobros_EstiloCol5,
																																					 this.gridCobros_EstiloCol4});
			this.gridCobros_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gridCobros_EstiloNav0
			// 
			this.gridCobros_EstiloNav0.ControlAsociado = this.gridCobros_EstiloCol0;
			this.gridCobros_EstiloNav0.HeaderText = "...";
			this.gridCobros_EstiloNav0.Height = 0;
			this.gridCobros_EstiloNav0.Imagen = ((System.Drawing.Image)(resources.GetObject("gridCobros_EstiloNav0.Imagen")));
			this.gridCobros_EstiloNav0.MappingName = "seccion";
			this.gridCobros_EstiloNav0.NullText = "";
			this.gridCobros_EstiloNav0.ReadOnly = true;
			this.gridCobros_EstiloNav0.TipoImagen = Zennerex.CytaTia.Clases.Enumeradores.ENUM_NavegaTipoImagen.INFO;
			this.gridCobros_EstiloNav0.Width = 22;
			// 
			// gridCobros_EstiloCol0
			// 
			this.gridCobros_EstiloCol0.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.gridCobros_EstiloCol0.Format = "";
			this.gridCobros_EstiloCol0.FormatInfo = null;
			this.gridCobros_EstiloCol0.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.gridCobros_EstiloCol0.HeaderText = "Código.";
			this.gridCobros_EstiloCol0.MappingName = "linea";
			this.gridCobros_EstiloCol0.NavegaFormula = new string[] {
																															"ThisAsociado>Navega.linea",
																															"This.seccion>Navega.seccion",
																															"This.numMatricula>Navega.numMatricula"};
			this.gridCobros_EstiloCol0.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrCobros";
			this.gridCobros_EstiloCol0.NullText = "";
			this.gridCobros_EstiloCol0.Width = 45;
			// 
			// gridCobros_EstiloCol1
			// 
			this.gridCobros_EstiloCol1.Format = "";
			this.gridCobros_EstiloCol1.FormatInfo = null;
			this.gridCobros_EstiloCol1.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
			this.gridCobros_EstiloCol1.HeaderText = "Fecha";
			this.gridCobros_EstiloCol1.MappingName = "fechaHora";
			this.gridCobros_EstiloCol1.NullText = "";
			this.gridCobros_EstiloCol1.Width = 65;
			// 
			// gridCobros_EstiloCol2
			// 
			this.gridCobros_EstiloCol2.Format = "";
			this.gridCobros_EstiloCol2.FormatInfo = null;
			this.gridCobros_EstiloCol2.HeaderText = "Concepto";
			this.gridCobros_EstiloCol2.MappingName = "codigo_ConceptosCobros";
			this.gridCobros_EstiloCol2.NullText = "";
			this.gridCobros_EstiloCol2.Width = 60;
			// 
			// gridCobros_EstiloCol3
			// 
			this.gridCobros_EstiloCol3.Format = "";
			this.gridCobros_EstiloCol3.FormatInfo = null;
			this.gridCobros_EstiloCol3.HeaderText = "Descripción";
			this.gridCobros_EstiloCol3.MappingName = "CAL_DESCRIPCION";
			this.gridCobros_EstiloCol3.NullText = "";
			this.gridCobros_EstiloCol3.ReadOnly = true;
			this.gridCobros_EstiloCol3.Width = 110;
			// 
			// gridCobros_EstiloCol5
			// 
			this.gridCobros_EstiloCol5.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.gridCobros_EstiloCol5.Format = "";
			this.gridCobros_EstiloCol5.FormatInfo = null;
			this.gridCobros_EstiloCol5.HeaderText = "Importe.";
			this.gridCobros_EstiloCol5.MappingName = "importeBruto";
			this.gridCobros_EstiloCol5.NullText = "";
			this.gridCobros_EstiloCol5.Width = 50;
			// 
			// gridCobros_EstiloCol4
			// 
			this.gridCobros_EstiloCol4.Format = "";
			this.gridCobros_EstiloCol4.FormatInfo = null;
			this.gridCobros_EstiloCol4.HeaderText = "Observaciones";
			this.gridCobros_EstiloCol4.MappingName = "observaciones";
			this.gridCobros_EstiloCol4.NullText = "";
			this.gridCobros_EstiloCol4.Width = 120;
			// 
			// splitCobrosPagos
			// 
			this.splitCobrosPagos.BackColor = System.Drawing.Color.DarkGoldenrod;
			this.splitCobrosPagos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitCobrosPagos.Location = new System.Drawing.Point(417, 0);
			this.splitCobrosPagos.MinExtra = 0;
			this.splitCobrosPagos.Name = "splitCobrosPagos";
			this.splitCobrosPagos.Size = new System.Drawing.Size(3, 240);
			this.splitCobrosPagos.TabIndex = 3;
			this.splitCobrosPagos.TabStop = false;
			// 
			// panConceptos
			// 
			this.panConceptos.AutoScroll = true;
			this.panConceptos.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(251)), ((System.Byte)(255)));
			this.panConceptos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panConceptos.Controls.Add(this.gridDeudas);
			this.panConceptos.Controls.Add(this.panConceptosInf);
			this.panConceptos.DobleBufer = false;
			this.panConceptos.Dock = System.Windows.Forms.DockStyle.Left;
			this.panConceptos.ForeColor = System.Drawing.Color.Black;
			this.panConceptos.Location = new System.Drawing.Point(0, 0);
			this.panConceptos.Name = "panConceptos";
			this.panConceptos.Size = new System.Drawing.Size(417, 240);
			this.panConceptos.TabIndex = 26;
			// 
			// gridDeudas
			// 
			this.gridDeudas.AlternatingBackColor = System.Drawing.Color.White;
			this.gridDeudas.BackColor = System.Drawing.Color.White;
			this.gridDeudas.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridDeudas.Calculado_CodigoAuto_NombreCampo = "linea";
			this.gridDeudas.Calculado_DependeDe = new string[] {
																												 "This.seccion",
																												 "This.numMatricula"};
			this.gridDeudas.Calculado_Formula = new string[] {
																											  "SELECT",
																											  "  Alumnos_Deudas.*,",
																											  "  (",
																											  "    SELECT ConceptosDeuda.descripcion",
																											  "    FROM   ConceptosDeuda",
																											  "    WHERE ConceptosDeuda.codigo = Alumnos_Deudas.codigo_ConceptosDeuda",
																											  "  ) AS CAL_DESCRIPCION",
																											  "FROM Alumnos_Deudas",
																											  "WHERE ",
																											  "          seccion           = <<Valor|This.seccion|0>>",
																											  "  AND numMatricula = <<Valor|This.numMatricula|0>>",
																											  "ORDER BY",
																											  "   linea",
																											  ";"
																											 };
			this.gridDeudas.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
			this.gridDeudas.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.gridDeudas.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridDeudas.CaptionForeColor = System.Drawing.Color.White;
			this.gridDeudas.CaptionText = "Conceptos";
			this.gridDeudas.DataMember = "";
			this.gridDeudas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridDeudas.Fila_PuedeEliminar_NivelPrivilegiosUsuario = 60;
			this.gridDeudas.Fila_PuedeModificar = false;
			this.gridDeudas.Fila_PuedeNueva = false;
			this.gridDeudas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridDeudas.ForeColor = System.Drawing.Color.Black;
			this.gridDeudas.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.gridDeudas.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
			this.gridDeudas.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gridDeudas.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridDeudas.LinkColor = System.Drawing.Color.Black;
			this.gridDeudas.Location = new System.Drawing.Point(0, 0);
			this.gridDeudas.Name = "gridDeudas";
			this.gridDeudas.ParentRowsBackColor = System.Drawing.Color.White;
			this.gridDeudas.ParentRowsForeColor = System.Drawing.Color.Black;
			this.gridDeudas.RowHeaderWidth = 20;
			this.gridDeudas.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
			this.gridDeudas.SelectionForeColor = System.Drawing.Color.White;
			this.gridDeudas.Size = new System.Drawing.Size(413, 209);
			this.gridDeudas.TabIndex = 1;
			this.gridDeudas.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																															  this.gridDeudas_Estilo});
			this.gridDeudas.Paint += new System.Windows.Forms.PaintEventHandler(this.gridDeudas_Paint);
			// 
			// gridDeudas_Estilo
			// 
			this.gridDeudas_Estilo.DataGrid = this.gridDeudas;
			this.gridDeudas_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																																				 this.gridDeudas_EstiloCol01,
																																				 this.gridDeudas_EstiloCol02,
																																				 this.gridDeudas_EstiloCol03,
																																				 this.gridDeudas_EstiloNav0,
																																				 this.gridDeudas_EstiloCol3,
																																				 this.gridDeudas_EstiloCol9,
																																				 this.gridDeudas_EstiloCol4,
																																				 this.gridDeudas_EstiloCol5,
																																				 this.gridDeudas_EstiloCol6,
																																				 this.gridDeudas_EstiloCol7,
																																				 this.gridDeudas_EstiloCol8});
			this.gridDeudas_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// gridDeudas_EstiloCol01
			// 
			this.gridDeudas_EstiloCol01.ControlAlQueEsIgual = this.cod_seccion;
			this.gridDeudas_EstiloCol01.Format = "";
			this.gridDeudas_EstiloCol01.FormatInfo = null;
			this.gridDeudas_EstiloCol01.HeaderText = "seccion";
			this.gridDeudas_EstiloCol01.MappingName = "seccion";
			this.gridDeudas_EstiloCol01.NullText = "";
			this.gridDeudas_EstiloCol01.Width = 0;
			// 
			// gridDeudas_EstiloCol02
			// 
			this.gridDeudas_EstiloCol02.ControlAlQueEsIgual = this.cod_numMatricula;
			this.gridDeudas_EstiloCol02.Format = "";
			this.gridDeudas_EstiloCol02.FormatInfo = null;
			this.gridDeudas_EstiloCol02.HeaderText = "matricula";
			this.gridDeudas_EstiloCol02.MappingName = "numMatricula";
			this.gridDeudas_EstiloCol02.NullText = "";
			this.gridDeudas_EstiloCol02.Width = 0;
			// 
			// gridDeudas_EstiloCol03
			// 
			this.gridDeudas_EstiloCol03.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.gridDeudas_EstiloCol03.Format = "";
			this.gridDeudas_EstiloCol03.FormatInfo = null;
			this.gridDeudas_EstiloCol03.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.gridDeudas_EstiloCol03.HeaderText = "Código";
			this.gridDeudas_EstiloCol03.MappingName = "linea";
			this.gridDeudas_EstiloCol03.NavegaFormula = new string[] {
																															 "ThisAsociado>Navega.linea",
																															 "This.seccion>Navega.seccion",
																															 "This.numMatricula>Navega.numMatricula"};
			this.gridDeudas_EstiloCol03.NavegaRelacionCampos = new string[] {
																																	"ThisDataRow>Navega.*"};
			this.gridDeudas_EstiloCol03.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrDeudas";
			this.gridDeudas_EstiloCol03.NullText = "";
			this.gridDeudas_EstiloCol03.Width = 0;
			// 
			// gridDeudas_EstiloNav0
			// 
			this.gridDeudas_EstiloNav0.ControlAsociado = this.gridDeudas_EstiloCol03;
			this.gridDeudas_EstiloNav0.HeaderText = "...";
			this.gridDeudas_EstiloNav0.Height = 0;
			this.gridDeudas_EstiloNav0.Imagen = ((System.Drawing.Image)(resources.GetObject("gridDeudas_EstiloNav0.Imagen")));
			this.gridDeudas_EstiloNav0.MappingName = "wrkNavega";
			this.gridDeudas_EstiloNav0.NullText = "";
			this.gridDeudas_EstiloNav0.ReadOnly = true;
			this.gridDeudas_EstiloNav0.TipoImagen = Zennerex.CytaTia.Clases.Enumeradores.ENUM_NavegaTipoImagen.INFO;
			this.gridDeudas_EstiloNav0.Width = 22;
			// 
			// gridDeudas_EstiloCol3
			// 
			this.gridDeudas_EstiloCol3.Format = "";
			this.gridDeudas_EstiloCol3.FormatInfo = null;
			this.gridDeudas_EstiloCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
			this.gridDeudas_EstiloCol3.HeaderText = "Fecha";
			this.gridDeudas_EstiloCol3.MappingName = "fechaHora_Inicio";
			this.gridDeudas_EstiloCol3.NullText = "";
			this.gridDeudas_EstiloCol3.Width = 65;
			// 
			// gridDeudas_EstiloCol9
			// 
			this.gridDeudas_EstiloCol9.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.gridDeudas_EstiloCol9.Format = "";
			this.gridDeudas_EstiloCol9.FormatInfo = null;
			this.gridDeudas_EstiloCol9.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.gridDeudas_EstiloCol9.HeaderText = "Cant.";
			this.gridDeudas_EstiloCol9.MappingName = "cantidad";
			this.gridDeudas_EstiloCol9.NullText = "";
			this.gridDeudas_EstiloCol9.Width = 40;
			// 
			// gridDeudas_EstiloCol4
			// 
			this.gridDeudas_EstiloCol4.Format = "";
			this.gridDeudas_EstiloCol4.FormatInfo = null;
			this.gridDeudas_EstiloCol4.HeaderText = "Concepto";
			this.gridDeudas_EstiloCol4.MappingName = "codigo_ConceptosDeuda";
			this.gridDeudas_EstiloCol4.NameZennerex = "gridDeudas_EstiloCol4";
			this.gridDeudas_EstiloCol4.NullText = "";
			this.gridDeudas_EstiloCol4.Width = 60;
			// 
			// gridDeudas_EstiloCol5
			// 
			this.gridDeudas_EstiloCol5.Calculado_DependeDe = new string[] {
																																  "Control.gridDeudas_EstiloCol4"};
			this.gridDeudas_EstiloCol5.Calculado_Formula = new string[] {
																																 "SELECT descripcion",
																																 "FROM ConceptosDeuda",
																																 "WHERE codigo=\"<<Valor|Control.gridDeudas_EstiloCol4|0>>\"",
																																 ";"};
			this.gridDeudas_EstiloCol5.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.gridDeudas_EstiloCol5.Format = "";
			this.gridDeudas_EstiloCol5.FormatInfo = null;
			this.gridDeudas_EstiloCol5.HeaderText = "Descripción";
			this.gridDeudas_EstiloCol5.MappingName = "CAL_DESCRIPCION";
			this.gridDeudas_EstiloCol5.NullText = "";
			this.gridDeudas_EstiloCol5.ReadOnly = true;
			this.gridDeudas_EstiloCol5.Width = 170;
			// 
			// gridDeudas_EstiloCol6
			// 
			this.gridDeudas_EstiloCol6.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.gridDeudas_EstiloCol6.Format = "";
			this.gridDeudas_EstiloCol6.FormatInfo = null;
			this.gridDeudas_EstiloCol6.HeaderText = "Importe.";
			this.gridDeudas_EstiloCol6.MappingName = "importeBruto_Linea";
			this.gridDeudas_EstiloCol6.NullText = "";
			this.gridDeudas_EstiloCol6.Width = 60;
			// 
			// gridDeudas_EstiloCol7
			// 
			this.gridDeudas_EstiloCol7.Format = "";
			this.gridDeudas_EstiloCol7.FormatInfo = null;
			this.gridDeudas_EstiloCol7.HeaderText = "Profesor";
			this.gridDeudas_EstiloCol7.MappingName = "codigo_profesor";
			this.gridDeudas_EstiloCol7.NullText = "";
			this.gridDeudas_EstiloCol7.Width = 60;
			// 
			// gridDeudas_EstiloCol8
			// 
			this.gridDeudas_EstiloCol8.Format = "";
			this.gridDeudas_EstiloCol8.FormatInfo = null;
			this.gridDeudas_EstiloCol8.HeaderText = "Vehículo";
			this.gridDeudas_EstiloCol8.MappingName = "codigo_vehiculo";
			this.gridDeudas_EstiloCol8.NullText = "";
			this.gridDeudas_EstiloCol8.Width = 60;
			// 
			// panConceptosInf
			// 
			this.panConceptosInf.AutoScroll = true;
			this.panConceptosInf.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(251)), ((System.Byte)(255)));
			this.panConceptosInf.Controls.Add(this.dia_FiltroDeudas_Fecha);
			this.panConceptosInf.Controls.Add(this.label44);
			this.panConceptosInf.Controls.Add(this.cal_FiltroImp);
			this.panConceptosInf.Controls.Add(this.label43);
			this.panConceptosInf.Controls.Add(this.cal_FiltroCant);
			this.panConceptosInf.Controls.Add(this.dia_FiltroDeudas_Cod);
			this.panConceptosInf.Controls.Add(this.label28);
			this.panConceptosInf.DobleBufer = false;
			this.panConceptosInf.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panConceptosInf.ForeColor = System.Drawing.Color.Black;
			this.panConceptosInf.Location = new System.Drawing.Point(0, 209);
			this.panConceptosInf.Name = "panConceptosInf";
			this.panConceptosInf.Size = new System.Drawing.Size(413, 27);
			this.panConceptosInf.TabIndex = 2;
			// 
			// dia_FiltroDeudas_Fecha
			// 
			this.dia_FiltroDeudas_Fecha.BackColor = System.Drawing.SystemColors.Window;
			this.dia_FiltroDeudas_Fecha.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_FiltroDeudas_Fecha.Checked = true;
			this.dia_FiltroDeudas_Fecha.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.dia_FiltroDeudas_Fecha.EsBuscable = false;
			this.dia_FiltroDeudas_Fecha.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.dia_FiltroDeudas_Fecha.Location = new System.Drawing.Point(132, 3);
			this.dia_FiltroDeudas_Fecha.Name = "dia_FiltroDeudas_Fecha";
			this.dia_FiltroDeudas_Fecha.Size = new System.Drawing.Size(57, 18);
			this.dia_FiltroDeudas_Fecha.TabIndex = 35;
			this.dia_FiltroDeudas_Fecha.Text = "Fecha";
			this.dia_FiltroDeudas_Fecha.ThreeState = true;
			this.dia_FiltroDeudas_Fecha.UseVisualStyleBackColor = true;
			this.dia_FiltroDeudas_Fecha.CheckStateChanged += new System.EventHandler(this.dia_FiltroDeudas_Fecha_CheckStateChanged);
			// 
			// label44
			// 
			this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label44.Location = new System.Drawing.Point(285, 3);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(48, 21);
			this.label44.TabIndex = 34;
			this.label44.Text = "Imp:";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_FiltroImp
			// 
			this.cal_FiltroImp.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_FiltroImp.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.cal_FiltroImp.EsBuscable = false;
			this.cal_FiltroImp.EsEnabled = false;
			this.cal_FiltroImp.FormatoCampo_Decimales = 2;
			this.cal_FiltroImp.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
			this.cal_FiltroImp.Location = new System.Drawing.Point(336, 3);
			this.cal_FiltroImp.Name = "cal_FiltroImp";
			this.cal_FiltroImp.Size = new System.Drawing.Size(72, 20);
			this.cal_FiltroImp.TabIndex = 33;
			this.cal_FiltroImp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label43
			// 
			this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label43.Location = new System.Drawing.Point(201, 3);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(42, 21);
			this.label43.TabIndex = 32;
			this.label43.Text = "Cant:";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_FiltroCant
			// 
			this.cal_FiltroCant.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_FiltroCant.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.cal_FiltroCant.EsBuscable = false;
			this.cal_FiltroCant.EsEnabled = false;
			this.cal_FiltroCant.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO;
			this.cal_FiltroCant.Location = new System.Drawing.Point(243, 3);
			this.cal_FiltroCant.Name = "cal_FiltroCant";
			this.cal_FiltroCant.Size = new System.Drawing.Size(39, 20);
			this.cal_FiltroCant.TabIndex = 31;
			// 
			// dia_FiltroDeudas_Cod
			// 
			this.dia_FiltroDeudas_Cod.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_FiltroDeudas_Cod.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_FiltroDeudas_Cod.DropDownWidth = 200;
			this.dia_FiltroDeudas_Cod.EsBuscable = false;
			this.dia_FiltroDeudas_Cod.FormulaAutoRellena = null;
			this.dia_FiltroDeudas_Cod.ListaValoresRellena = null;
			this.dia_FiltroDeudas_Cod.Location = new System.Drawing.Point(54, 2);
			this.dia_FiltroDeudas_Cod.MaxDropDownItems = 12;
			this.dia_FiltroDeudas_Cod.Name = "dia_FiltroDeudas_Cod";
			this.dia_FiltroDeudas_Cod.PierdeFocoAutomatico = true;
			this.dia_FiltroDeudas_Cod.Size = new System.Drawing.Size(75, 21);
			this.dia_FiltroDeudas_Cod.TabIndex = 25;
			this.dia_FiltroDeudas_Cod.Validated += new System.EventHandler(this.dia_FiltroDeudas_Cod_Validated);
			// 
			// label28
			// 
			this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label28.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(1)));
			this.label28.Location = new System.Drawing.Point(3, 2);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(50, 22);
			this.label28.TabIndex = 26;
			this.label28.Text = "Filtrar:";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panResumenConcepCobros
			// 
			this.panResumenConcepCobros.AutoScroll = true;
			this.panResumenConcepCobros.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(251)), ((System.Byte)(255)));
			this.panResumenConcepCobros.Controls.Add(this.grAñadeDeuda);
			this.panResumenConcepCobros.Controls.Add(this.grAñadePracticas);
			this.panResumenConcepCobros.Controls.Add(this.btNewCobro);
			this.panResumenConcepCobros.Controls.Add(this.label9);
			this.panResumenConcepCobros.Controls.Add(this.label8);
			this.panResumenConcepCobros.Controls.Add(this.label7);
			this.panResumenConcepCobros.Controls.Add(this.cal_DeudaActual);
			this.panResumenConcepCobros.Controls.Add(this.cal_SumaCobro);
			this.panResumenConcepCobros.Controls.Add(this.cal_SumaDeuda);
			this.panResumenConcepCobros.DobleBufer = false;
			this.panResumenConcepCobros.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panResumenConcepCobros.ForeColor = System.Drawing.Color.Black;
			this.panResumenConcepCobros.Location = new System.Drawing.Point(0, 240);
			this.panResumenConcepCobros.Name = "panResumenConcepCobros";
			this.panResumenConcepCobros.Size = new System.Drawing.Size(736, 75);
			this.panResumenConcepCobros.TabIndex = 0;
			this.panResumenConcepCobros.Layout += new System.Windows.Forms.LayoutEventHandler(this.panResumenConcepCobros_Layout);
			// 
			// grAñadeDeuda
			// 
			this.grAñadeDeuda.BackColor = System.Drawing.Color.White;
			this.grAñadeDeuda.Controls.Add(this.nav_DeudaConcepto);
			this.grAñadeDeuda.Controls.Add(this.label38);
			this.grAñadeDeuda.Controls.Add(this.dia_DeudaConcepto);
			this.grAñadeDeuda.Controls.Add(this.label39);
			this.grAñadeDeuda.Controls.Add(this.dia_DeudaCant);
			this.grAñadeDeuda.Controls.Add(this.btNewDeuda);
			this.grAñadeDeuda.Location = new System.Drawing.Point(210, 3);
			this.grAñadeDeuda.Name = "grAñadeDeuda";
			this.grAñadeDeuda.Size = new System.Drawing.Size(186, 69);
			this.grAñadeDeuda.TabIndex = 33;
			this.grAñadeDeuda.TabStop = false;
			this.grAñadeDeuda.Text = "Deuda";
			// 
			// nav_DeudaConcepto
			// 
			this.nav_DeudaConcepto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.nav_DeudaConcepto.ControlAsociado = this.dia_DeudaConcepto;
			this.nav_DeudaConcepto.Cursor = System.Windows.Forms.Cursors.Help;
			this.nav_DeudaConcepto.ForeColor = System.Drawing.Color.Black;
			this.nav_DeudaConcepto.Image = ((System.Drawing.Image)(resources.GetObject("nav_DeudaConcepto.Image")));
			this.nav_DeudaConcepto.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.nav_DeudaConcepto.Location = new System.Drawing.Point(144, 18);
			this.nav_DeudaConcepto.Name = "nav_DeudaConcepto";
			this.nav_DeudaConcepto.PuedeModificarFichaNavegada = false;
			this.nav_DeudaConcepto.RecalculaDependientesDespuesNavegar = false;
			this.nav_DeudaConcepto.Size = new System.Drawing.Size(25, 22);
			this.nav_DeudaConcepto.TabIndex = 37;
			this.nav_DeudaConcepto.TabStop = false;
			this.nav_DeudaConcepto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nav_DeudaConcepto.UseVisualStyleBackColor = false;
			// 
			// dia_DeudaConcepto
			// 
			this.dia_DeudaConcepto.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_DeudaConcepto.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_DeudaConcepto.DropDownWidth = 200;
			this.dia_DeudaConcepto.EsBuscable = false;
			this.dia_DeudaConcepto.FormulaAutoRellena = new string[] {
																																 "SELECT codigo , descripcion",
																																 "FROM ConceptosDeuda",
																																 "WHERE esPractica {{<>bool}} true",
																																 "ORDER BY codigo",
																																 ";"};
			this.dia_DeudaConcepto.ListaValoresRellena = null;
			this.dia_DeudaConcepto.Location = new System.Drawing.Point(75, 18);
			this.dia_DeudaConcepto.MaxDropDownItems = 12;
			this.dia_DeudaConcepto.Name = "dia_DeudaConcepto";
			this.dia_DeudaConcepto.NavegaFormula = new string[] {
																														 "ThisAsociado>Navega.codigo"};
			this.dia_DeudaConcepto.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
			this.dia_DeudaConcepto.PierdeFocoAutomatico = true;
			this.dia_DeudaConcepto.Size = new System.Drawing.Size(65, 21);
			this.dia_DeudaConcepto.TabIndex = 33;
			// 
			// label38
			// 
			this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label38.Location = new System.Drawing.Point(18, 18);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(56, 21);
			this.label38.TabIndex = 36;
			this.label38.Text = "Código:";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label39
			// 
			this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label39.Location = new System.Drawing.Point(15, 45);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(60, 21);
			this.label39.TabIndex = 35;
			this.label39.Text = "Cantidad:";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_DeudaCant
			// 
			this.dia_DeudaCant.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_DeudaCant.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_DeudaCant.EsBuscable = false;
			this.dia_DeudaCant.Location = new System.Drawing.Point(75, 45);
			this.dia_DeudaCant.Name = "dia_DeudaCant";
			this.dia_DeudaCant.Size = new System.Drawing.Size(30, 20);
			this.dia_DeudaCant.TabIndex = 34;
			// 
			// btNewDeuda
			// 
			this.btNewDeuda.AnimaListaImagenes = true;
			this.btNewDeuda.AutoEllipsis = true;
			this.btNewDeuda.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.btNewDeuda.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNewDeuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btNewDeuda.ForeColor = System.Drawing.Color.Black;
			this.btNewDeuda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btNewDeuda.ImageIndex = 0;
			this.btNewDeuda.ImageList = this.btNewDeudaList;
			this.btNewDeuda.Location = new System.Drawing.Point(108, 42);
			this.btNewDeuda.Name = "btNewDeuda";
			this.btNewDeuda.Size = new System.Drawing.Size(72, 26);
			this.btNewDeuda.TabIndex = 32;
			this.btNewDeuda.Text = "Añadir";
			this.btNewDeuda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btNewDeuda.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btNewDeuda.UseVisualStyleBackColor = false;
			this.btNewDeuda.Click += new System.EventHandler(this.btNewDeuda_Click);
			// 
			// btNewDeudaList
			// 
			this.btNewDeudaList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btNewDeudaList.ImageStream")));
			this.btNewDeudaList.TransparentColor = System.Drawing.Color.Transparent;
			this.btNewDeudaList.Images.SetKeyName(0, "");
			this.btNewDeudaList.Images.SetKeyName(1, "");
			this.btNewDeudaList.Images.SetKeyName(2, "");
			// 
			// grAñadePracticas
			// 
			this.grAñadePracticas.BackColor = System.Drawing.Color.White;
			this.grAñadePracticas.Controls.Add(this.label30);
			this.grAñadePracticas.Controls.Add(this.dia_PracticaConcepto);
			this.grAñadePracticas.Controls.Add(this.label29);
			this.grAñadePracticas.Controls.Add(this.dia_PracticaCant);
			this.grAñadePracticas.Controls.Add(this.btNewPractica);
			this.grAñadePracticas.ForeColor = System.Drawing.Color.Black;
			this.grAñadePracticas.Location = new System.Drawing.Point(3, 2);
			this.grAñadePracticas.Name = "grAñadePracticas";
			this.grAñadePracticas.Size = new System.Drawing.Size(186, 69);
			this.grAñadePracticas.TabIndex = 32;
			this.grAñadePracticas.TabStop = false;
			this.grAñadePracticas.Text = "Prácticas";
			// 
			// label30
			// 
			this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label30.Location = new System.Drawing.Point(21, 18);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 21);
			this.label30.TabIndex = 31;
			this.label30.Text = "Código:";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_PracticaConcepto
			// 
			this.dia_PracticaConcepto.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_PracticaConcepto.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_PracticaConcepto.DropDownWidth = 200;
			this.dia_PracticaConcepto.EsBuscable = false;
			this.dia_PracticaConcepto.FormulaAutoRellena = null;
			this.dia_PracticaConcepto.ListaValoresRellena = null;
			this.dia_PracticaConcepto.Location = new System.Drawing.Point(78, 18);
			this.dia_PracticaConcepto.MaxDropDownItems = 12;
			this.dia_PracticaConcepto.Name = "dia_PracticaConcepto";
			this.dia_PracticaConcepto.PierdeFocoAutomatico = true;
			this.dia_PracticaConcepto.Size = new System.Drawing.Size(65, 21);
			this.dia_PracticaConcepto.TabIndex = 28;
			this.dia_PracticaConcepto.Leave += new System.EventHandler(this.dia_PracticaConcepto_Leave);
			this.dia_PracticaConcepto.Enter += new System.EventHandler(this.dia_PracticaConcepto_Enter);
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label29.Location = new System.Drawing.Point(18, 45);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(60, 21);
			this.label29.TabIndex = 30;
			this.label29.Text = "Cantidad:";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_PracticaCant
			// 
			this.dia_PracticaCant.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_PracticaCant.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_PracticaCant.EsBuscable = false;
			this.dia_PracticaCant.Location = new System.Drawing.Point(78, 45);
			this.dia_PracticaCant.Name = "dia_PracticaCant";
			this.dia_PracticaCant.Size = new System.Drawing.Size(30, 20);
			this.dia_PracticaCant.TabIndex = 29;
			// 
			// btNewPractica
			// 
			this.btNewPractica.AnimaListaImagenes = true;
			this.btNewPractica.AutoEllipsis = true;
			this.btNewPractica.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.btNewPractica.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNewPractica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btNewPractica.ForeColor = System.Drawing.Color.Black;
			this.btNewPractica.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btNewPractica.ImageIndex = 0;
			this.btNewPractica.ImageList = this.btNewPracticaList;
			this.btNewPractica.Location = new System.Drawing.Point(111, 41);
			this.btNewPractica.Name = "btNewPractica";
			this.btNewPractica.Size = new System.Drawing.Size(72, 26);
			this.btNewPractica.TabIndex = 27;
			this.btNewPractica.Text = "Añadir";
			this.btNewPractica.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btNewPractica.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btNewPractica.UseVisualStyleBackColor = false;
			this.btNewPractica.Click += new System.EventHandler(this.btNewPractica_Click);
			// 
			// btNewPracticaList
			// 
			this.btNewPracticaList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btNewPracticaList.ImageStream")));
			this.btNewPracticaList.TransparentColor = System.Drawing.Color.Transparent;
			this.btNewPracticaList.Images.SetKeyName(0, "");
			this.btNewPracticaList.Images.SetKeyName(1, "");
			this.btNewPracticaList.Images.SetKeyName(2, "");
			// 
			// btNewCobro
			// 
			this.btNewCobro.AnimaListaImagenes = true;
			this.btNewCobro.AutoEllipsis = true;
			this.btNewCobro.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(221)), ((System.Byte)(221)), ((System.Byte)(221)));
			this.btNewCobro.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btNewCobro.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btNewCobro.ForeColor = System.Drawing.Color.Black;
			this.btNewCobro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btNewCobro.ImageIndex = 0;
			this.btNewCobro.ImageList = this.btNewCobroList;
			this.btNewCobro.Location = new System.Drawing.Point(424, 4);
			this.btNewCobro.Name = "btNewCobro";
			this.btNewCobro.Size = new System.Drawing.Size(101, 44);
			this.btNewCobro.TabIndex = 24;
			this.btNewCobro.Text = "Nuevo\r\ncobro";
			this.btNewCobro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btNewCobro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btNewCobro.UseVisualStyleBackColor = false;
			this.btNewCobro.Click += new System.EventHandler(this.btNewCobro_Click);
			// 
			// btNewCobroList
			// 
			this.btNewCobroList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btNewCobroList.ImageStream")));
			this.btNewCobroList.TransparentColor = System.Drawing.Color.Transparent;
			this.btNewCobroList.Images.SetKeyName(0, "");
			this.btNewCobroList.Images.SetKeyName(1, "");
			this.btNewCobroList.Images.SetKeyName(2, "");
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(1)));
			this.label9.Location = new System.Drawing.Point(546, 53);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 20);
			this.label9.TabIndex = 22;
			this.label9.Text = "Deuda:";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(1)));
			this.label8.Location = new System.Drawing.Point(546, 30);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 20);
			this.label8.TabIndex = 21;
			this.label8.Text = "Total cobros:";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(1)));
			this.label7.Location = new System.Drawing.Point(546, 6);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 20);
			this.label7.TabIndex = 20;
			this.label7.Text = "Total conceptos:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_DeudaActual
			// 
			this.cal_DeudaActual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cal_DeudaActual.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_DeudaActual.Calculado_DependeDe = new string[] {
																															"This.seccion",
																															"This.numMatricula"};
		}
	}
}
