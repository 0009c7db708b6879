/*
 * Continues the designer-style setup of the student form's traffic-requirements area: grid column
 * mappings, the test-evaluation and licence panels, fields computed from section and enrolment
 * number, and the exemptions grid.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlDataGrid;
using Zennerex.CytaTia.CtrlHeredado;

using Zennerex.ObveMex.Enumeradores;

using Zennerex.AutoZennerex.Formulario.Genericos;
using Zennerex.AutoZennerex.Plantillas;

using Zennerex.RalveVo;
#endregion

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public partial class FrFicha : Mantenimiento
	{
		/// <summary>
		/// Button-column images are read by name from the form's resources, so renaming those
		/// columns needs matching resource keys.
		/// </summary>
		private void InitializeComponentPart5() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav10).HeaderText = "Ver";
			((Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridButtonColumn) gridRequisitos_EstNav10).Height = 0;
			((Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridButtonColumn) gridRequisitos_EstNav10).Imagen = ((System.Drawing.Image) (resources.GetObject("gridRequisitos_EstNav10.Imagen")));
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav10).MappingName = "wrkNavega2";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav10).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav10).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav10).Width = 0;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol11).Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol11).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol11).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol11).HeaderText = "Num ";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol11).MappingName = "orden";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol11).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol11).Width = 35;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol15).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol15).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol15).HeaderText = "Concepto";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol15).MappingName = "codigo_ConceptosDeuda";
			this.gridRequisitos_EstCol15.NameZennerex = "gridRequisitos_EstCol15";
			this.gridRequisitos_EstCol15.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
			this.gridRequisitos_EstCol15.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol15).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol15).Width = 70;
			this.gridRequisitos_EstNav15.ControlAsociado = this.gridRequisitos_EstCol15;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav15).HeaderText = "Ver";
			((Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridButtonColumn) gridRequisitos_EstNav15).Height = 0;
			((Zennerex.CytaTia.CtrlDataGrid.ZennerexDataGridButtonColumn) gridRequisitos_EstNav15).Imagen = ((System.Drawing.Image) (resources.GetObject("gridRequisitos_EstNav15.Imagen")));
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav15).MappingName = "wrkNavega";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav15).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav15).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstNav15).Width = 0;
			this.gridRequisitos_EstCol20.Calculado_DependeDe = new string[] {
        "Control.gridRequisitos_EstCol15"};
			this.gridRequisitos_EstCol20.Calculado_Formula = new string[] {
        "SELECT descripcion",
        "FROM ConceptosDeuda",
        "WHERE codigo=\"<<Valor|Control.gridRequisitos_EstCol15|0>>\"",
        ";"};
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol20).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol20).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol20).HeaderText = "Descripción";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol20).MappingName = "CAL_DESCRIPCION";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol20).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol20).ReadOnly = true;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol20).Width = 150;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol25).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol25).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol25).HeaderText = "Tipo";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol25).MappingName = "tipoDgt";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol25).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol25).Width = 85;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol30).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol30).FormatInfo = null;
			this.gridRequisitos_EstCol30.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol30).HeaderText = "Solicitado";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol30).MappingName = "fechaSolicitado";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol30).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol30).Width = 80;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol31).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol31).FormatInfo = null;
			this.gridRequisitos_EstCol31.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol31).HeaderText = "Realizado";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol31).MappingName = "fechaRealizado";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol31).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol31).Width = 80;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol32).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol32).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol32).HeaderText = "Apto";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol32).MappingName = "apto";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol32).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol32).Width = 60;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol34).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol34).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol34).HeaderText = "Examinador";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol34).MappingName = "codigo_Examinador";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol34).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol34).Width = 60;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol35).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol35).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol35).HeaderText = "Nombre";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol35).MappingName = "NOMBRE_EXAMINADOR";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol35).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol35).Width = 60;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol33).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol33).FormatInfo = null;
			this.gridRequisitos_EstCol33.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol33).HeaderText = "Caduca";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol33).MappingName = "fechaCaduca";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol33).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol33).Width = 80;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol40).Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol40).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol40).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol40).HeaderText = "Presentación ";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol40).MappingName = "numeroPresentacion";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol40).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol40).Width = 90;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41a).Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol41a).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol41a).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41a).HeaderText = "Sección.";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41a).MappingName = "seccionExpediente";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41a).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41a).Width = 60;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41b).Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol41b).Format = "";
			((System.Windows.Forms.DataGridTextBoxColumn) gridRequisitos_EstCol41b).FormatInfo = null;
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41b).HeaderText = "Expediente.";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41b).MappingName = "numExpediente";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41b).NullText = "";
			((System.Windows.Forms.DataGridColumnStyle) gridRequisitos_EstCol41b).Width = 90;
			// panRequisitosTraficoBot
			// 
			this.panRequisitosTraficoBot.AutoScroll = true;
			this.panRequisitosTraficoBot.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (251)))), ((int) (((byte) (251)))), ((int) (((byte) (255)))));
			this.panRequisitosTraficoBot.Controls.Add(this.pan_ReqTraf_apto);
			this.panRequisitosTraficoBot.Controls.Add(this.miGroupBox3);
			this.panRequisitosTraficoBot.Controls.Add(this.gr_UltTrafico);
			this.panRequisitosTraficoBot.DobleBufer = false;
			this.panRequisitosTraficoBot.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panRequisitosTraficoBot.ForeColor = System.Drawing.Color.Black;
			this.panRequisitosTraficoBot.Location = new System.Drawing.Point(0, 129);
			this.panRequisitosTraficoBot.Name = "panRequisitosTraficoBot";
			this.panRequisitosTraficoBot.Size = new System.Drawing.Size(736, 126);
			this.panRequisitosTraficoBot.TabIndex = 2;
			// 
			// pan_ReqTraf_apto
			// 
			this.pan_ReqTraf_apto.BackColor = System.Drawing.Color.White;
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_NomExaminador);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_CodExaminador);
			this.pan_ReqTraf_apto.Controls.Add(this.label59);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_seccionExpediente);
			this.pan_ReqTraf_apto.Controls.Add(this.label40);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_linea);
			this.pan_ReqTraf_apto.Controls.Add(this.label36);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_PruebaDescrip);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_Prueba);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_numExpediente);
			this.pan_ReqTraf_apto.Controls.Add(this.label33);
			this.pan_ReqTraf_apto.Controls.Add(this.label34);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_fechaRealizado);
			this.pan_ReqTraf_apto.Controls.Add(this.label32);
			this.pan_ReqTraf_apto.Controls.Add(this.dia_ReqTraf_apto);
			this.pan_ReqTraf_apto.Controls.Add(this.label31);
			this.pan_ReqTraf_apto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.pan_ReqTraf_apto.ForeColor = System.Drawing.Color.Black;
			this.pan_ReqTraf_apto.Location = new System.Drawing.Point(9, 0);
			this.pan_ReqTraf_apto.Name = "pan_ReqTraf_apto";
			this.pan_ReqTraf_apto.Size = new System.Drawing.Size(546, 84);
			this.pan_ReqTraf_apto.TabIndex = 1;
			this.pan_ReqTraf_apto.TabStop = false;
			this.pan_ReqTraf_apto.Text = "Evaluación prueba";
			// 
			// dia_ReqTraf_NomExaminador
			// 
			this.dia_ReqTraf_NomExaminador.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
									| System.Windows.Forms.AnchorStyles.Right)));
			this.dia_ReqTraf_NomExaminador.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_NomExaminador.Calculado_DependeDe = new string[] {
        "Control.dia_ReqTraf_CodExaminador"};
			this.dia_ReqTraf_NomExaminador.Calculado_Formula = new string[] {
        "SELECT nombre",
        "FROM Examinadores",
        "WHERE codigo= \"<<Valor|Control.dia_ReqTraf_CodExaminador>>\"",
        ";"};
			this.dia_ReqTraf_NomExaminador.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.dia_ReqTraf_NomExaminador.Enabled = false;
			this.dia_ReqTraf_NomExaminador.EsEnabled = false;
			this.dia_ReqTraf_NomExaminador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.dia_ReqTraf_NomExaminador.Location = new System.Drawing.Point(183, 60);
			this.dia_ReqTraf_NomExaminador.Name = "dia_ReqTraf_NomExaminador";
			this.dia_ReqTraf_NomExaminador.Size = new System.Drawing.Size(213, 20);
			this.dia_ReqTraf_NomExaminador.TabIndex = 108;
			// 
			// dia_ReqTraf_CodExaminador
			// 
			this.dia_ReqTraf_CodExaminador.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_CodExaminador.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_CodExaminador.DropDownWidth = 250;
			this.dia_ReqTraf_CodExaminador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.dia_ReqTraf_CodExaminador.FormulaAutoRellena = new string[] {
        "SELECT codigo, nombre",
        "FROM Examinadores",
        "ORDER BY nombre",
        ";"};
			this.dia_ReqTraf_CodExaminador.ListaValoresRellena = null;
			this.dia_ReqTraf_CodExaminador.Location = new System.Drawing.Point(96, 60);
			this.dia_ReqTraf_CodExaminador.MaxDropDownItems = 12;
			this.dia_ReqTraf_CodExaminador.Name = "dia_ReqTraf_CodExaminador";
			this.dia_ReqTraf_CodExaminador.NavegaFormula = new string[] {
        "ThisAsociado>Navega.codigo"};
			this.dia_ReqTraf_CodExaminador.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrExaminadores";
			this.dia_ReqTraf_CodExaminador.Size = new System.Drawing.Size(84, 21);
			this.dia_ReqTraf_CodExaminador.TabIndex = 107;
			// 
			// label59
			// 
			this.label59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label59.Location = new System.Drawing.Point(6, 60);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(86, 20);
			this.label59.TabIndex = 109;
			this.label59.Text = "Examinador:";
			this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_ReqTraf_seccionExpediente
			// 
			this.dia_ReqTraf_seccionExpediente.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_seccionExpediente.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_seccionExpediente.EsBuscable = false;
			this.dia_ReqTraf_seccionExpediente.EsEnabled = false;
			this.dia_ReqTraf_seccionExpediente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_seccionExpediente.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.dia_ReqTraf_seccionExpediente.Location = new System.Drawing.Point(72, 18);
			this.dia_ReqTraf_seccionExpediente.Name = "dia_ReqTraf_seccionExpediente";
			this.dia_ReqTraf_seccionExpediente.Size = new System.Drawing.Size(51, 20);
			this.dia_ReqTraf_seccionExpediente.TabIndex = 106;
			// 
			// label40
			// 
			this.label40.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label40.Location = new System.Drawing.Point(6, 18);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(66, 20);
			this.label40.TabIndex = 105;
			this.label40.Text = "Sección:";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_ReqTraf_linea
			// 
			this.dia_ReqTraf_linea.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_linea.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_linea.Enabled = false;
			this.dia_ReqTraf_linea.EsBuscable = false;
			this.dia_ReqTraf_linea.EsEnabled = false;
			this.dia_ReqTraf_linea.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_linea.Location = new System.Drawing.Point(486, 18);
			this.dia_ReqTraf_linea.Name = "dia_ReqTraf_linea";
			this.dia_ReqTraf_linea.Size = new System.Drawing.Size(54, 18);
			this.dia_ReqTraf_linea.TabIndex = 103;
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label36.Location = new System.Drawing.Point(435, 16);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(51, 20);
			this.label36.TabIndex = 104;
			this.label36.Text = "Código:";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_ReqTraf_PruebaDescrip
			// 
			this.dia_ReqTraf_PruebaDescrip.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_PruebaDescrip.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_PruebaDescrip.Enabled = false;
			this.dia_ReqTraf_PruebaDescrip.EsBuscable = false;
			this.dia_ReqTraf_PruebaDescrip.EsEnabled = false;
			this.dia_ReqTraf_PruebaDescrip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_PruebaDescrip.Location = new System.Drawing.Point(144, 39);
			this.dia_ReqTraf_PruebaDescrip.Name = "dia_ReqTraf_PruebaDescrip";
			this.dia_ReqTraf_PruebaDescrip.Size = new System.Drawing.Size(396, 20);
			this.dia_ReqTraf_PruebaDescrip.TabIndex = 102;
			// 
			// dia_ReqTraf_Prueba
			// 
			this.dia_ReqTraf_Prueba.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_Prueba.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_Prueba.Enabled = false;
			this.dia_ReqTraf_Prueba.EsBuscable = false;
			this.dia_ReqTraf_Prueba.EsEnabled = false;
			this.dia_ReqTraf_Prueba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_Prueba.Location = new System.Drawing.Point(66, 39);
			this.dia_ReqTraf_Prueba.Name = "dia_ReqTraf_Prueba";
			this.dia_ReqTraf_Prueba.Size = new System.Drawing.Size(75, 20);
			this.dia_ReqTraf_Prueba.TabIndex = 99;
			// 
			// dia_ReqTraf_numExpediente
			// 
			this.dia_ReqTraf_numExpediente.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_numExpediente.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_numExpediente.EsBuscable = false;
			this.dia_ReqTraf_numExpediente.EsEnabled = false;
			this.dia_ReqTraf_numExpediente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_numExpediente.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.dia_ReqTraf_numExpediente.Location = new System.Drawing.Point(210, 18);
			this.dia_ReqTraf_numExpediente.Name = "dia_ReqTraf_numExpediente";
			this.dia_ReqTraf_numExpediente.Size = new System.Drawing.Size(51, 20);
			this.dia_ReqTraf_numExpediente.TabIndex = 98;
			// 
			// label33
			// 
			this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label33.Location = new System.Drawing.Point(126, 18);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(84, 20);
			this.label33.TabIndex = 96;
			this.label33.Text = "Expediente:";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label34
			// 
			this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label34.Location = new System.Drawing.Point(6, 39);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(60, 20);
			this.label34.TabIndex = 94;
			this.label34.Text = "Prueba:";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_ReqTraf_fechaRealizado
			// 
			this.dia_ReqTraf_fechaRealizado.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_fechaRealizado.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_fechaRealizado.EsBuscable = false;
			this.dia_ReqTraf_fechaRealizado.EsEnabled = false;
			this.dia_ReqTraf_fechaRealizado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_fechaRealizado.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			this.dia_ReqTraf_fechaRealizado.Location = new System.Drawing.Point(354, 18);
			this.dia_ReqTraf_fechaRealizado.Name = "dia_ReqTraf_fechaRealizado";
			this.dia_ReqTraf_fechaRealizado.Size = new System.Drawing.Size(75, 20);
			this.dia_ReqTraf_fechaRealizado.TabIndex = 71;
			// 
			// label32
			// 
			this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label32.Location = new System.Drawing.Point(267, 18);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(87, 20);
			this.label32.TabIndex = 72;
			this.label32.Text = "Realización:";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dia_ReqTraf_apto
			// 
			this.dia_ReqTraf_apto.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dia_ReqTraf_apto.BackColor = System.Drawing.Color.LemonChiffon;
			this.dia_ReqTraf_apto.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.MANUAL;
			this.dia_ReqTraf_apto.DropDownWidth = 250;
			this.dia_ReqTraf_apto.EsBuscable = false;
			this.dia_ReqTraf_apto.EsEnabled = false;
			this.dia_ReqTraf_apto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.dia_ReqTraf_apto.FormulaAutoRellena = null;
			this.dia_ReqTraf_apto.ListaValoresRellena = new string[] {
        "1-Si",
        "2-No",
        "3-No presentado"};
			this.dia_ReqTraf_apto.Location = new System.Drawing.Point(438, 60);
			this.dia_ReqTraf_apto.MaxDropDownItems = 12;
			this.dia_ReqTraf_apto.Name = "dia_ReqTraf_apto";
			this.dia_ReqTraf_apto.PierdeFocoAutomatico = true;
			this.dia_ReqTraf_apto.Size = new System.Drawing.Size(100, 21);
			this.dia_ReqTraf_apto.TabIndex = 69;
			this.dia_ReqTraf_apto.Validated += new System.EventHandler(this.dia_ReqTraf_apto_Validated);
			// 
			// label31
			// 
			this.label31.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label31.Location = new System.Drawing.Point(399, 61);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(39, 20);
			this.label31.TabIndex = 70;
			this.label31.Text = "Apto:";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// miGroupBox3
			// 
			this.miGroupBox3.BackColor = System.Drawing.Color.White;
			this.miGroupBox3.Controls.Add(this.label4);
			this.miGroupBox3.Controls.Add(this.cam_codigo_Aviso);
			this.miGroupBox3.Controls.Add(this.cam_carnet_FechaObtencion);
			this.miGroupBox3.Controls.Add(this.label42);
			this.miGroupBox3.Controls.Add(this.label35);
			this.miGroupBox3.Controls.Add(this.cam_carnet_FechaCaducidad);
			this.miGroupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.miGroupBox3.ForeColor = System.Drawing.Color.Black;
			this.miGroupBox3.Location = new System.Drawing.Point(561, 0);
			this.miGroupBox3.Name = "miGroupBox3";
			this.miGroupBox3.Size = new System.Drawing.Size(165, 81);
			this.miGroupBox3.TabIndex = 47;
			this.miGroupBox3.TabStop = false;
			this.miGroupBox3.Text = "Obtención";
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label4.Location = new System.Drawing.Point(9, 15);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 20);
			this.label4.TabIndex = 42;
			this.label4.Text = "Obtenido el:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_codigo_Aviso
			// 
			this.cam_codigo_Aviso.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_codigo_Aviso.EsEnabled = false;
			this.cam_codigo_Aviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cam_codigo_Aviso.Location = new System.Drawing.Point(84, 56);
			this.cam_codigo_Aviso.Name = "cam_codigo_Aviso";
			this.cam_codigo_Aviso.NombreCampo = "codigo_Aviso";
			this.cam_codigo_Aviso.Size = new System.Drawing.Size(75, 20);
			this.cam_codigo_Aviso.TabIndex = 45;
			// 
			// cam_carnet_FechaObtencion
			// 
			this.cam_carnet_FechaObtencion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_carnet_FechaObtencion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cam_carnet_FechaObtencion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			this.cam_carnet_FechaObtencion.Location = new System.Drawing.Point(84, 15);
			this.cam_carnet_FechaObtencion.Name = "cam_carnet_FechaObtencion";
			this.cam_carnet_FechaObtencion.NombreCampo = "carnet_FechaObtencion";
			this.cam_carnet_FechaObtencion.Size = new System.Drawing.Size(75, 20);
			this.cam_carnet_FechaObtencion.TabIndex = 41;
			// 
			// label42
			// 
			this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label42.Location = new System.Drawing.Point(9, 56);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(75, 20);
			this.label42.TabIndex = 46;
			this.label42.Text = "Cod. aviso:";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label35
			// 
			this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label35.Location = new System.Drawing.Point(9, 36);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(75, 20);
			this.label35.TabIndex = 44;
			this.label35.Text = "Caduca el:";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cam_carnet_FechaCaducidad
			// 
			this.cam_carnet_FechaCaducidad.BackColor = System.Drawing.Color.LemonChiffon;
			this.cam_carnet_FechaCaducidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cam_carnet_FechaCaducidad.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			this.cam_carnet_FechaCaducidad.Location = new System.Drawing.Point(84, 36);
			this.cam_carnet_FechaCaducidad.Name = "cam_carnet_FechaCaducidad";
			this.cam_carnet_FechaCaducidad.NombreCampo = "carnet_FechaCaducidad";
			this.cam_carnet_FechaCaducidad.Size = new System.Drawing.Size(75, 20);
			this.cam_carnet_FechaCaducidad.TabIndex = 43;
			// 
			// gr_UltTrafico
			// 
			this.gr_UltTrafico.BackColor = System.Drawing.Color.White;
			this.gr_UltTrafico.Controls.Add(this.cal_UltTrafico_Tipo);
			this.gr_UltTrafico.Controls.Add(this.label58);
			this.gr_UltTrafico.Controls.Add(this.cal_UltTrafico_NumPresenta);
			this.gr_UltTrafico.Controls.Add(this.label57);
			this.gr_UltTrafico.Controls.Add(this.cal_UltTrafico_Evaluacion);
			this.gr_UltTrafico.Controls.Add(this.label56);
			this.gr_UltTrafico.Controls.Add(this.cal_UltTrafico_Codigo);
			this.gr_UltTrafico.Controls.Add(this.label55);
			this.gr_UltTrafico.Controls.Add(this.cal_UltTrafico_Fecha);
			this.gr_UltTrafico.Controls.Add(this.label54);
			this.gr_UltTrafico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gr_UltTrafico.ForeColor = System.Drawing.Color.Black;
			this.gr_UltTrafico.Location = new System.Drawing.Point(6, 84);
			this.gr_UltTrafico.Name = "gr_UltTrafico";
			this.gr_UltTrafico.Size = new System.Drawing.Size(726, 39);
			this.gr_UltTrafico.TabIndex = 48;
			this.gr_UltTrafico.TabStop = false;
			this.gr_UltTrafico.Text = "Última prueba realizada";
			// 
			// cal_UltTrafico_Tipo
			// 
			this.cal_UltTrafico_Tipo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_UltTrafico_Tipo.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
			this.cal_UltTrafico_Tipo.Calculado_Formula = new string[] {
        "SELECT",
        "     {{jet.solo1}} Alumnos_RequisitosTrafico.tipoDgt",
        "FROM",
        "     Alumnos_RequisitosTrafico",
        "WHERE",
        "              Alumnos_RequisitosTrafico.fechaSolicitado >=  {{Enmarcado.fecha}}1900/01/01{{Enma" +
            "rcado.fecha}}",
        "     AND Alumnos_RequisitosTrafico.seccion             = <<Valor|This.seccion|0>>",
        "     AND Alumnos_RequisitosTrafico.numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY",
        "     Alumnos_RequisitosTrafico.fechaSolicitado DESC,",
        "     Alumnos_RequisitosTrafico.linea DESC",
        "  {{mysql.solo1}}",
        ";"};
			this.cal_UltTrafico_Tipo.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_UltTrafico_Tipo.EsBuscableDosPasos = true;
			this.cal_UltTrafico_Tipo.EsEnabled = false;
			this.cal_UltTrafico_Tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cal_UltTrafico_Tipo.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
			this.cal_UltTrafico_Tipo.Location = new System.Drawing.Point(204, 16);
			this.cal_UltTrafico_Tipo.Name = "cal_UltTrafico_Tipo";
			this.cal_UltTrafico_Tipo.Size = new System.Drawing.Size(75, 20);
			this.cal_UltTrafico_Tipo.TabIndex = 1;
			// 
			// label58
			// 
			this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label58.Location = new System.Drawing.Point(162, 15);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(42, 21);
			this.label58.TabIndex = 48;
			this.label58.Text = "Tipo:";
			this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_UltTrafico_NumPresenta
			// 
			this.cal_UltTrafico_NumPresenta.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_UltTrafico_NumPresenta.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
			this.cal_UltTrafico_NumPresenta.Calculado_Formula = new string[] {
        "SELECT",
        "     {{jet.solo1}} Alumnos_RequisitosTrafico.numeroPresentacion",
        "FROM",
        "     Alumnos_RequisitosTrafico",
        "WHERE",
        "              Alumnos_RequisitosTrafico.fechaSolicitado >=  {{Enmarcado.fecha}}1900/01/01{{Enma" +
            "rcado.fecha}}",
        "     AND Alumnos_RequisitosTrafico.seccion             = <<Valor|This.seccion|0>>",
        "     AND Alumnos_RequisitosTrafico.numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY",
        "     Alumnos_RequisitosTrafico.fechaSolicitado DESC,",
        "     Alumnos_RequisitosTrafico.linea DESC",
        "  {{mysql.solo1}}",
        ";"};
			this.cal_UltTrafico_NumPresenta.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_UltTrafico_NumPresenta.EsBuscableDosPasos = true;
			this.cal_UltTrafico_NumPresenta.EsEnabled = false;
			this.cal_UltTrafico_NumPresenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cal_UltTrafico_NumPresenta.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_UltTrafico_NumPresenta.Location = new System.Drawing.Point(678, 16);
			this.cal_UltTrafico_NumPresenta.Name = "cal_UltTrafico_NumPresenta";
			this.cal_UltTrafico_NumPresenta.Size = new System.Drawing.Size(42, 20);
			this.cal_UltTrafico_NumPresenta.TabIndex = 4;
			this.cal_UltTrafico_NumPresenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label57
			// 
			this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label57.Location = new System.Drawing.Point(585, 15);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(93, 21);
			this.label57.TabIndex = 46;
			this.label57.Text = "Nº presentación:";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_UltTrafico_Evaluacion
			// 
			this.cal_UltTrafico_Evaluacion.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_UltTrafico_Evaluacion.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
			this.cal_UltTrafico_Evaluacion.Calculado_Formula = new string[] {
        "SELECT",
        "     {{jet.solo1}} Alumnos_RequisitosTrafico.apto",
        "FROM",
        "     Alumnos_RequisitosTrafico",
        "WHERE",
        "              Alumnos_RequisitosTrafico.fechaSolicitado >=  {{Enmarcado.fecha}}1900/01/01{{Enma" +
            "rcado.fecha}}",
        "     AND Alumnos_RequisitosTrafico.seccion             = <<Valor|This.seccion|0>>",
        "     AND Alumnos_RequisitosTrafico.numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY",
        "     Alumnos_RequisitosTrafico.fechaSolicitado DESC,",
        "     Alumnos_RequisitosTrafico.linea DESC",
        "  {{mysql.solo1}}",
        ";"};
			this.cal_UltTrafico_Evaluacion.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_UltTrafico_Evaluacion.EsBuscableDosPasos = true;
			this.cal_UltTrafico_Evaluacion.EsEnabled = false;
			this.cal_UltTrafico_Evaluacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cal_UltTrafico_Evaluacion.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
			this.cal_UltTrafico_Evaluacion.Location = new System.Drawing.Point(351, 16);
			this.cal_UltTrafico_Evaluacion.Name = "cal_UltTrafico_Evaluacion";
			this.cal_UltTrafico_Evaluacion.Size = new System.Drawing.Size(96, 20);
			this.cal_UltTrafico_Evaluacion.TabIndex = 2;
			// 
			// label56
			// 
			this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label56.Location = new System.Drawing.Point(282, 15);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(69, 21);
			this.label56.TabIndex = 44;
			this.label56.Text = "Evaluación:";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_UltTrafico_Codigo
			// 
			this.cal_UltTrafico_Codigo.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_UltTrafico_Codigo.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
			this.cal_UltTrafico_Codigo.Calculado_Formula = new string[] {
        "SELECT",
        "     {{jet.solo1}} Alumnos_RequisitosTrafico.codigo_ConceptosDeuda",
        "FROM",
        "     Alumnos_RequisitosTrafico",
        "WHERE",
        "              Alumnos_RequisitosTrafico.fechaSolicitado >=  {{Enmarcado.fecha}}1900/01/01{{Enma" +
            "rcado.fecha}}",
        "     AND Alumnos_RequisitosTrafico.seccion             = <<Valor|This.seccion|0>>",
        "     AND Alumnos_RequisitosTrafico.numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY",
        "     Alumnos_RequisitosTrafico.fechaSolicitado DESC,",
        "     Alumnos_RequisitosTrafico.linea DESC",
        "  {{mysql.solo1}}",
        ";"};
			this.cal_UltTrafico_Codigo.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_UltTrafico_Codigo.EsBuscableDosPasos = true;
			this.cal_UltTrafico_Codigo.EsEnabled = false;
			this.cal_UltTrafico_Codigo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cal_UltTrafico_Codigo.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.TEXTO;
			this.cal_UltTrafico_Codigo.Location = new System.Drawing.Point(72, 16);
			this.cal_UltTrafico_Codigo.Name = "cal_UltTrafico_Codigo";
			this.cal_UltTrafico_Codigo.Size = new System.Drawing.Size(87, 20);
			this.cal_UltTrafico_Codigo.TabIndex = 0;
			// 
			// label55
			// 
			this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label55.Location = new System.Drawing.Point(21, 15);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(51, 21);
			this.label55.TabIndex = 42;
			this.label55.Text = "Código:";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cal_UltTrafico_Fecha
			// 
			this.cal_UltTrafico_Fecha.BackColor = System.Drawing.Color.LemonChiffon;
			this.cal_UltTrafico_Fecha.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
			this.cal_UltTrafico_Fecha.Calculado_Formula = new string[] {
        "SELECT",
        "     {{jet.solo1}} Alumnos_RequisitosTrafico.fechaSolicitado",
        "FROM",
        "     Alumnos_RequisitosTrafico",
        "WHERE",
        "              Alumnos_RequisitosTrafico.fechaSolicitado >=  {{Enmarcado.fecha}}1900/01/01{{Enma" +
            "rcado.fecha}}",
        "     AND Alumnos_RequisitosTrafico.seccion             = <<Valor|This.seccion|0>>",
        "     AND Alumnos_RequisitosTrafico.numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY",
        "     Alumnos_RequisitosTrafico.fechaSolicitado DESC,",
        "     Alumnos_RequisitosTrafico.linea DESC",
        "  {{mysql.solo1}}",
        ";"};
			this.cal_UltTrafico_Fecha.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_UltTrafico_Fecha.EsBuscableDosPasos = true;
			this.cal_UltTrafico_Fecha.EsEnabled = false;
			this.cal_UltTrafico_Fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.cal_UltTrafico_Fecha.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
			this.cal_UltTrafico_Fecha.Location = new System.Drawing.Point(501, 16);
			this.cal_UltTrafico_Fecha.Name = "cal_UltTrafico_Fecha";
			this.cal_UltTrafico_Fecha.Size = new System.Drawing.Size(81, 20);
			this.cal_UltTrafico_Fecha.TabIndex = 3;
			// 
			// label54
			// 
			this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.label54.Location = new System.Drawing.Point(450, 15);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(51, 21);
			this.label54.TabIndex = 40;
			this.label54.Text = "Fecha:";
			this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// gridExento
			// 
			this.gridExento.AlternatingBackColor = System.Drawing.Color.White;
			this.gridExento.BackColor = System.Drawing.Color.White;
			this.gridExento.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridExento.Calculado_CodigoAuto_NombreCampo = "linea";
			this.gridExento.Calculado_DependeDe = new string[] {
        "This.seccion",
        "This.numMatricula"};
			this.gridExento.Calculado_Formula = new string[] {
        "SELECT *,",
        "  (",
        "    SELECT ConceptosDeuda.descripcion",
        "    FROM   ConceptosDeuda",
        "    WHERE ConceptosDeuda.codigo =  Alumnos_RequisitosExento.codigo_ConceptosDeuda",
        "  ) AS CAL_DESCRIPCION",
        "FROM Alumnos_RequisitosExento",
        "WHERE ",
        "          seccion = <<Valor|This.seccion|0>>",
        " AND numMatricula = <<Valor|This.numMatricula|0>>",
        "ORDER BY codigo_TiposCarnets, linea",
        ";"};
			this.gridExento.Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
			this.gridExento.CaptionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (70)))), ((int) (((byte) (154)))), ((int) (((byte) (217)))));
			this.gridExento.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gridExento.CaptionForeColor = System.Drawing.Color.White;
			this.gridExento.CaptionText = "Trámites de los que está exento";
			this.gridExento.DataMember = "";
			this.gridExento.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridExento.Fila_PuedeEliminar = false;
			this.gridExento.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gridExento.ForeColor = System.Drawing.Color.Black;
			this.gridExento.GridLineColor = System.Drawing.Color.FromArgb(((int) (((byte) (70)))), ((int) (((byte) (154)))), ((int) (((byte) (217)))));
			this.gridExento.HeaderBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (150)))), ((int) (((byte) (198)))), ((int) (((byte) (233)))));
			this.gridExento.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.gridExento.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridExento.LinkColor = System.Drawing.Color.Black;
			this.gridExento.Location = new System.Drawing.Point(0, 255);
			this.gridExento.Name = "gridExento";
			this.gridExento.ParentRowsBackColor = System.Drawing.Color.White;
			this.gridExento.ParentRowsForeColor = System.Drawing.Color.Black;
			this.gridExento.RowHeaderWidth = 20;
			this.gridExento.SelectionBackColor = System.Drawing.Color.FromArgb(((int) (((byte) (41)))), ((int) (((byte) (134)))), ((int) (((byte) (203)))));
			this.gridExento.SelectionForeColor = System.Drawing.Color.White;
			this.gridExento.Size = new System.Drawing.Size(736, 60);
			this.gridExento.TabIndex = 1;
			this.gridExento.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.gridExento_Estilo});
			// 
			// gridExento_Estilo
			// 
			this.gridExento_Estilo.DataGrid = this.gridExento;
			this.gridExento_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
            this.gridExento_EstiloCol1,
            this.gridExento_EstiloCol2,
            this.gridExento_EstiloCol3,
            this.gridExento_EstiloCol4,
            this.gridExento_EstiloCol5,
            this.gridExento_EstiloCol6,
            this.gridExento_EstiloCol7});
			this.gridExento_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridExento_Estilo.ReadOnly = true;
			// 
			// gridExento_EstiloCol1
			// 
			this.gridExento_EstiloCol1.Format = "";
			this.gridExento_EstiloCol1.FormatInfo = null;
		}
	}
}
