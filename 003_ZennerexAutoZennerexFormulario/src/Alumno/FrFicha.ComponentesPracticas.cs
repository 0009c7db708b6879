// =================================================
// FrFicha.ComponentesPracticas.cs
// =================================================

using System;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using Zennerex.CytaTia;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using Zennerex.CytaTia.CtrlDataGrid;

using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;



using Zennerex.AutoZennerex.Plantillas;

using System.Data.SqlClient;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
	public partial class FrFicha : Mantenimiento
	{

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		/// <returns>Nada</returns>
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
			(this.cal_DeudaActual).Calculado_Formula = new string[] { "SELECT", "  (", "    ( {{Func.IF}}(", "          ISNULL( ( SELECT SUM(importeBruto_Linea)", "                    FROM Alumnos_Deudas", "                    WHERE Alumnos.numMatricula = Alumnos_Deudas.numMatricula AND Alumnos.seccion = Alumnos_Deudas.seccion )", "                )", "         ,0,", "                  ( SELECT SUM(importeBruto_Linea)", "                    FROM Alumnos_Deudas", "                    WHERE Alumnos.numMatricula = Alumnos_Deudas.numMatricula AND Alumnos.seccion = Alumnos_Deudas.seccion", "                  )", "        )", "    )", "    -", "    ( {{Func.IF}}(", "          ISNULL( ( SELECT SUM(importeBruto)", "                    FROM Alumnos_Cobros", "                    WHERE Alumnos.numMatricula = Alumnos_Cobros.numMatricula AND Alumnos.seccion = Alumnos_Cobros.seccion )", "                )", "         ,0,", "                  ( SELECT SUM(importeBruto)", "                    FROM Alumnos_Cobros", "                    WHERE Alumnos.numMatricula = Alumnos_Cobros.numMatricula AND Alumnos.seccion = Alumnos_Cobros.seccion", "                  )", "        )", "    )", "  ) as TOTAL_DEUDA", "FROM Alumnos", "WHERE ", "   (Alumnos.seccion      = <<Valor|This.seccion|0>>)", " AND", "   (Alumnos.numMatricula = <<Valor|This.numMatricula|0>>)", ";" };
			(this.cal_DeudaActual).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_DeudaActual.EsBuscableDosPasos = true;
			this.cal_DeudaActual.EsEnabled = false;
			this.cal_DeudaActual.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cal_DeudaActual.FormatoCampo_Decimales = 2;
			this.cal_DeudaActual.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
			this.cal_DeudaActual.Location = new System.Drawing.Point(635, 51);
			this.cal_DeudaActual.Name = "cal_DeudaActual";
			this.cal_DeudaActual.Size = new System.Drawing.Size(100, 22);
			this.cal_DeudaActual.TabIndex = 2;
			this.cal_DeudaActual.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// cal_SumaCobro
			//
			this.cal_SumaCobro.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cal_SumaCobro.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_SumaCobro).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_SumaCobro).Calculado_Formula = new string[] { "SELECT Sum(importeBruto)", "FROM Alumnos_Cobros", "WHERE ", "   (seccion =      <<Valor|This.seccion|0>>)", " AND", "   (numMatricula = <<Valor|This.numMatricula|0>>)", ";" };
			(this.cal_SumaCobro).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_SumaCobro.EsBuscableDosPasos = true;
			this.cal_SumaCobro.EsEnabled = false;
			this.cal_SumaCobro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cal_SumaCobro.FormatoCampo_Decimales = 2;
			this.cal_SumaCobro.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
			this.cal_SumaCobro.Location = new System.Drawing.Point(635, 28);
			this.cal_SumaCobro.Name = "cal_SumaCobro";
			this.cal_SumaCobro.Size = new System.Drawing.Size(100, 22);
			this.cal_SumaCobro.TabIndex = 1;
			this.cal_SumaCobro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// cal_SumaDeuda
			//
			this.cal_SumaDeuda.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.cal_SumaDeuda.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_SumaDeuda).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_SumaDeuda).Calculado_Formula = new string[] { "SELECT Sum(importeBruto_Linea)", "FROM Alumnos_Deudas", "WHERE ", "   (seccion =      <<Valor|This.seccion|0>>)", " AND", "   (numMatricula = <<Valor|This.numMatricula|0>>)", ";" };
			(this.cal_SumaDeuda).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_SumaDeuda.EsBuscableDosPasos = true;
			this.cal_SumaDeuda.EsEnabled = false;
			this.cal_SumaDeuda.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cal_SumaDeuda.FormatoCampo_Decimales = 2;
			this.cal_SumaDeuda.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL;
			this.cal_SumaDeuda.Location = new System.Drawing.Point(635, 4);
			this.cal_SumaDeuda.Name = "cal_SumaDeuda";
			this.cal_SumaDeuda.Size = new System.Drawing.Size(100, 22);
			this.cal_SumaDeuda.TabIndex = 0;
			this.cal_SumaDeuda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// tabPagePracticas
			//
			this.tabPagePracticas.AutoScroll = true;
			this.tabPagePracticas.BackColor = System.Drawing.SystemColors.Window;
			this.tabPagePracticas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPagePracticas.Controls.Add(this.gridPracticas);
			this.tabPagePracticas.Controls.Add(this.miPanel2);
			this.tabPagePracticas.Controls.Add(this.miPanel1);
			this.tabPagePracticas.ForeColor = System.Drawing.Color.Black;
			this.tabPagePracticas.ImageIndex = 5;
			this.tabPagePracticas.Location = new System.Drawing.Point(4, 38);
			this.tabPagePracticas.Name = "tabPagePracticas";
			this.tabPagePracticas.Size = new System.Drawing.Size(740, 319);
			this.tabPagePracticas.TabIndex = 7;
			this.tabPagePracticas.Text = "Prácticas";
			this.tabPagePracticas.UseVisualStyleBackColor = true;
			//
			// gridPracticas
			//
			this.gridPracticas.AlternatingBackColor = System.Drawing.Color.WhiteSmoke;
			this.gridPracticas.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gridPracticas.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			(this.gridPracticas).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.gridPracticas).Calculado_Formula = new string[] { "SELECT", "  Alumnos_Deudas.*,", "  ConceptosDeuda.descripcion AS CAL_DESCRIPCION", "FROM", "     Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                 ON ConceptosDeuda.codigo = Alumnos_Deudas.codigo_ConceptosDeuda", "WHERE", "            Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "   AND Alumnos_Deudas.numMatricula = <<Valor|This.numMatricula|0>>", "   AND ConceptosDeuda.esPractica {{=bool}} true", "ORDER BY", "   fechaHora_Inicio, linea", ";" };
			(this.gridPracticas).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.gridPracticas.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.gridPracticas.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.gridPracticas.CaptionForeColor = System.Drawing.Color.DimGray;
			this.gridPracticas.CaptionText = "Prácticas";
			this.gridPracticas.DataMember = "";
			this.gridPracticas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridPracticas.Fila_PuedeEliminar = false;
			this.gridPracticas.Fila_PuedeEliminar_NivelPrivilegiosUsuario = 60;
			this.gridPracticas.Fila_PuedeModificar = false;
			this.gridPracticas.Fila_PuedeNueva = false;
			this.gridPracticas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.gridPracticas.ForeColor = System.Drawing.Color.DimGray;
			this.gridPracticas.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.gridPracticas.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.gridPracticas.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.gridPracticas.HeaderForeColor = System.Drawing.Color.DimGray;
			this.gridPracticas.LinkColor = System.Drawing.Color.DimGray;
			this.gridPracticas.Location = new System.Drawing.Point(0, 45);
			this.gridPracticas.MisColores = Zennerex.CytaTia.Clases.Enumeradores.ENUM_DataGrid_Colores.Personalizado;
			this.gridPracticas.Name = "gridPracticas";
			this.gridPracticas.ParentRowsBackColor = System.Drawing.Color.Gainsboro;
			this.gridPracticas.ParentRowsForeColor = System.Drawing.Color.DimGray;
			this.gridPracticas.RowHeaderWidth = 20;
			this.gridPracticas.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.gridPracticas.SelectionForeColor = System.Drawing.Color.Gainsboro;
			this.gridPracticas.Size = new System.Drawing.Size(736, 192);
			this.gridPracticas.TabIndex = 2;
			this.gridPracticas.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.gridPracticas_Estilo });
			//
			// gridPracticas_Estilo
			//
			this.gridPracticas_Estilo.DataGrid = this.gridPracticas;
			this.gridPracticas_Estilo.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.gridPracticas_EstiloCol01, this.gridPracticas_EstiloCol02, this.gridPracticas_EstiloCol03, this.gridPracticas_EstiloCol4, this.gridPracticas_EstiloCol5, this.gridPracticas_EstiloCol3, this.gridPracticas_EstiloCol11, this.gridPracticas_EstiloCol7, this.gridPracticas_EstiloCol8 });
			this.gridPracticas_Estilo.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			//
			// gridPracticas_EstiloCol01
			//
			this.gridPracticas_EstiloCol01.ControlAlQueEsIgual = cod_seccion;
			this.gridPracticas_EstiloCol01.Format = "";
			this.gridPracticas_EstiloCol01.FormatInfo = null;
			this.gridPracticas_EstiloCol01.HeaderText = "seccion";
			this.gridPracticas_EstiloCol01.MappingName = "seccion";
			this.gridPracticas_EstiloCol01.NullText = "";
			this.gridPracticas_EstiloCol01.ReadOnly = true;
			this.gridPracticas_EstiloCol01.Width = 0;
			//
			// gridPracticas_EstiloCol02
			//
			this.gridPracticas_EstiloCol02.ControlAlQueEsIgual = cod_numMatricula;
			this.gridPracticas_EstiloCol02.Format = "";
			this.gridPracticas_EstiloCol02.FormatInfo = null;
			this.gridPracticas_EstiloCol02.HeaderText = "matricula";
			this.gridPracticas_EstiloCol02.MappingName = "numMatricula";
			this.gridPracticas_EstiloCol02.NullText = "";
			this.gridPracticas_EstiloCol02.ReadOnly = true;
			this.gridPracticas_EstiloCol02.Width = 0;
			//
			// gridPracticas_EstiloCol03
			//
			this.gridPracticas_EstiloCol03.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.gridPracticas_EstiloCol03.Format = "";
			this.gridPracticas_EstiloCol03.FormatInfo = null;
			this.gridPracticas_EstiloCol03.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.gridPracticas_EstiloCol03.HeaderText = "Código";
			this.gridPracticas_EstiloCol03.MappingName = "linea";
			(this.gridPracticas_EstiloCol03).NavegaFormula = new string[] { "ThisAsociado>Navega.linea", "This.seccion>Navega.seccion", "This.numMatricula>Navega.numMatricula" };
			(this.gridPracticas_EstiloCol03).NavegaRelacionCampos = new string[] { "ThisDataRow>Navega.*" };
			this.gridPracticas_EstiloCol03.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrDeudas";
			this.gridPracticas_EstiloCol03.NullText = "";
			this.gridPracticas_EstiloCol03.ReadOnly = true;
			this.gridPracticas_EstiloCol03.Width = 0;
			//
			// gridPracticas_EstiloCol4
			//
			this.gridPracticas_EstiloCol4.Format = "";
			this.gridPracticas_EstiloCol4.FormatInfo = null;
			this.gridPracticas_EstiloCol4.HeaderText = "Concepto";
			this.gridPracticas_EstiloCol4.MappingName = "codigo_ConceptosDeuda";
			this.gridPracticas_EstiloCol4.NameZennerex = "gridPracticas_EstiloCol4";
			this.gridPracticas_EstiloCol4.NullText = "";
			this.gridPracticas_EstiloCol4.Width = 60;
			//
			// gridPracticas_EstiloCol5
			//
			(this.gridPracticas_EstiloCol5).Calculado_DependeDe = new string[] { "Control.gridPracticas_EstiloCol4" };
			(this.gridPracticas_EstiloCol5).Calculado_Formula = new string[] { "SELECT descripcion", "FROM ConceptosDeuda", "WHERE codigo=\"<<Valor|Control.gridPracticas_EstiloCol4|0>>\"", ";" };
			(this.gridPracticas_EstiloCol5).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.gridPracticas_EstiloCol5.Format = "";
			this.gridPracticas_EstiloCol5.FormatInfo = null;
			this.gridPracticas_EstiloCol5.HeaderText = "Descripción";
			this.gridPracticas_EstiloCol5.MappingName = "CAL_DESCRIPCION";
			this.gridPracticas_EstiloCol5.NullText = "";
			this.gridPracticas_EstiloCol5.ReadOnly = true;
			this.gridPracticas_EstiloCol5.Width = 170;
			//
			// gridPracticas_EstiloCol3
			//
			this.gridPracticas_EstiloCol3.Format = "";
			this.gridPracticas_EstiloCol3.FormatInfo = null;
			this.gridPracticas_EstiloCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA_HORA;
			this.gridPracticas_EstiloCol3.HeaderText = "Fecha";
			this.gridPracticas_EstiloCol3.MappingName = "fechaHora_Inicio";
			this.gridPracticas_EstiloCol3.NullText = "";
			this.gridPracticas_EstiloCol3.Width = 130;
			//
			// gridPracticas_EstiloCol11
			//
			this.gridPracticas_EstiloCol11.AllowNull = false;
			this.gridPracticas_EstiloCol11.HeaderText = "No presentado";
			this.gridPracticas_EstiloCol11.MappingName = "noPresentado";
			this.gridPracticas_EstiloCol11.NullText = "";
			this.gridPracticas_EstiloCol11.Width = 85;
			//
			// gridPracticas_EstiloCol7
			//
			this.gridPracticas_EstiloCol7.Format = "";
			this.gridPracticas_EstiloCol7.FormatInfo = null;
			this.gridPracticas_EstiloCol7.HeaderText = "Profesor";
			this.gridPracticas_EstiloCol7.MappingName = "codigo_profesor";
			this.gridPracticas_EstiloCol7.NullText = "";
			this.gridPracticas_EstiloCol7.Width = 60;
			//
			// gridPracticas_EstiloCol8
			//
			this.gridPracticas_EstiloCol8.Format = "";
			this.gridPracticas_EstiloCol8.FormatInfo = null;
			this.gridPracticas_EstiloCol8.HeaderText = "Vehículo";
			this.gridPracticas_EstiloCol8.MappingName = "codigo_vehiculo";
			this.gridPracticas_EstiloCol8.NullText = "";
			this.gridPracticas_EstiloCol8.Width = 60;
			//
			// miPanel2
			//
			this.miPanel2.AutoScroll = true;
			this.miPanel2.BackColor = System.Drawing.Color.White;
			this.miPanel2.Controls.Add(this.cal_Practicas_Total);
			this.miPanel2.Controls.Add(this.label53);
			this.miPanel2.Controls.Add(this.cal_Practicas_SiPlanificadas);
			this.miPanel2.Controls.Add(this.label52);
			this.miPanel2.Controls.Add(this.cal_Practicas_NoPlanificadas);
			this.miPanel2.Controls.Add(this.cal_Practicas_NoPresentado);
			this.miPanel2.Controls.Add(this.cal_Practicas_NoRealizadas);
			this.miPanel2.Controls.Add(this.cal_Practicas_SiRealizadas);
			this.miPanel2.Controls.Add(this.label51);
			this.miPanel2.Controls.Add(this.label50);
			this.miPanel2.Controls.Add(this.label49);
			this.miPanel2.Controls.Add(this.label48);
			this.miPanel2.DobleBufer = false;
			this.miPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.miPanel2.ForeColor = System.Drawing.Color.Black;
			this.miPanel2.Location = new System.Drawing.Point(0, 237);
			this.miPanel2.Name = "miPanel2";
			this.miPanel2.Size = new System.Drawing.Size(736, 78);
			this.miPanel2.TabIndex = 4;
			//
			// cal_Practicas_Total
			//
			this.cal_Practicas_Total.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_Practicas_Total).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_Practicas_Total).Calculado_Formula = new string[] { "SELECT", "   SUM({{Func.IF}}( ", "                       ConceptosDeuda.esPractica {{=bool}} True", "   ,1,0))", "FROM", "      Alumnos LEFT JOIN (", "                          Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                  ON  Alumnos_Deudas.codigo_ConceptosDeuda = ConceptosDeuda.codigo", "      ) ON          Alumnos_Deudas.seccion=Alumnos.seccion", "               AND Alumnos_Deudas.numMatricula=Alumnos.numMatricula", "WHERE", "                  Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "        AND  Alumnos_Deudas.numMatricula  = <<Valor|This.numMatricula|0>>", "GROUP BY", "   Alumnos.seccion, Alumnos.numMatricula", ";" };
			(this.cal_Practicas_Total).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_Practicas_Total.EsBuscableDosPasos = true;
			this.cal_Practicas_Total.EsEnabled = false;
			this.cal_Practicas_Total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cal_Practicas_Total.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_Practicas_Total.Location = new System.Drawing.Point(690, 51);
			this.cal_Practicas_Total.Name = "cal_Practicas_Total";
			this.cal_Practicas_Total.Size = new System.Drawing.Size(39, 20);
			this.cal_Practicas_Total.TabIndex = 5;
			this.cal_Practicas_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label53
			//
			this.label53.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label53.Location = new System.Drawing.Point(516, 50);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(174, 21);
			this.label53.TabIndex = 44;
			this.label53.Text = "Total practicas:";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// cal_Practicas_SiPlanificadas
			//
			this.cal_Practicas_SiPlanificadas.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_Practicas_SiPlanificadas).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_Practicas_SiPlanificadas).Calculado_Formula = new string[] { "SELECT", "   SUM({{Func.IF}}( ", "                          ConceptosDeuda.esPractica {{=bool}} True", "                 AND  Alumnos_Deudas.noPresentado   {{<>bool}} True", "                 AND  Alumnos_Deudas.fechaHora_Inicio > {{Enmarcado.fecha}}1900/1/1{{Enmarcado.fecha}}", "   ,1,0))", "FROM", "      Alumnos LEFT JOIN (", "                          Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                  ON  Alumnos_Deudas.codigo_ConceptosDeuda = ConceptosDeuda.codigo", "      ) ON          Alumnos_Deudas.seccion=Alumnos.seccion", "               AND Alumnos_Deudas.numMatricula=Alumnos.numMatricula", "WHERE", "                  Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "        AND  Alumnos_Deudas.numMatricula  = <<Valor|This.numMatricula|0>>", "GROUP BY", "   Alumnos.seccion, Alumnos.numMatricula", ";" };
			(this.cal_Practicas_SiPlanificadas).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_Practicas_SiPlanificadas.EsBuscableDosPasos = true;
			this.cal_Practicas_SiPlanificadas.EsEnabled = false;
			this.cal_Practicas_SiPlanificadas.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_Practicas_SiPlanificadas.Location = new System.Drawing.Point(222, 51);
			this.cal_Practicas_SiPlanificadas.Name = "cal_Practicas_SiPlanificadas";
			this.cal_Practicas_SiPlanificadas.Size = new System.Drawing.Size(39, 20);
			this.cal_Practicas_SiPlanificadas.TabIndex = 2;
			this.cal_Practicas_SiPlanificadas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label52
			//
			this.label52.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label52.Location = new System.Drawing.Point(9, 50);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(213, 21);
			this.label52.TabIndex = 42;
			this.label52.Text = "Planificadas.         Total:";
			this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// cal_Practicas_NoPlanificadas
			//
			this.cal_Practicas_NoPlanificadas.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_Practicas_NoPlanificadas).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_Practicas_NoPlanificadas).Calculado_Formula = new string[] { "SELECT", "   SUM({{Func.IF}}( ", "                            ConceptosDeuda.esPractica {{=bool}} True", "                 AND  Alumnos_Deudas.noPresentado   {{<>bool}} True", "                 AND  Alumnos_Deudas.fechaHora_Inicio  is null", "   ,1,0))", "FROM", "      Alumnos LEFT JOIN (", "                          Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                  ON  Alumnos_Deudas.codigo_ConceptosDeuda = ConceptosDeuda.codigo", "      ) ON          Alumnos_Deudas.seccion=Alumnos.seccion", "               AND Alumnos_Deudas.numMatricula=Alumnos.numMatricula", "WHERE", "                  Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "        AND  Alumnos_Deudas.numMatricula  = <<Valor|This.numMatricula|0>>", "GROUP BY", "   Alumnos.seccion, Alumnos.numMatricula", ";" };
			(this.cal_Practicas_NoPlanificadas).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_Practicas_NoPlanificadas.EsBuscableDosPasos = true;
			this.cal_Practicas_NoPlanificadas.EsEnabled = false;
			this.cal_Practicas_NoPlanificadas.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_Practicas_NoPlanificadas.Location = new System.Drawing.Point(414, 51);
			this.cal_Practicas_NoPlanificadas.Name = "cal_Practicas_NoPlanificadas";
			this.cal_Practicas_NoPlanificadas.Size = new System.Drawing.Size(39, 20);
			this.cal_Practicas_NoPlanificadas.TabIndex = 4;
			this.cal_Practicas_NoPlanificadas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// cal_Practicas_NoPresentado
			//
			this.cal_Practicas_NoPresentado.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_Practicas_NoPresentado).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_Practicas_NoPresentado).Calculado_Formula = new string[] { "SELECT", "   SUM({{Func.IF}}( ", "                               ConceptosDeuda.esPractica {{=bool}} True", "                     AND  Alumnos_Deudas.noPresentado   {{=bool}} True", "   ,1,0))", "FROM", "      Alumnos LEFT JOIN (", "                          Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                  ON  Alumnos_Deudas.codigo_ConceptosDeuda = ConceptosDeuda.codigo", "      ) ON          Alumnos_Deudas.seccion=Alumnos.seccion", "               AND Alumnos_Deudas.numMatricula=Alumnos.numMatricula", "WHERE", "                  Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "        AND  Alumnos_Deudas.numMatricula  = <<Valor|This.numMatricula|0>>", "GROUP BY", "   Alumnos.seccion, Alumnos.numMatricula", ";" };
			(this.cal_Practicas_NoPresentado).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_Practicas_NoPresentado.EsBuscableDosPasos = true;
			this.cal_Practicas_NoPresentado.EsEnabled = false;
			this.cal_Practicas_NoPresentado.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_Practicas_NoPresentado.Location = new System.Drawing.Point(414, 3);
			this.cal_Practicas_NoPresentado.Name = "cal_Practicas_NoPresentado";
			this.cal_Practicas_NoPresentado.Size = new System.Drawing.Size(39, 20);
			this.cal_Practicas_NoPresentado.TabIndex = 3;
			this.cal_Practicas_NoPresentado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// cal_Practicas_NoRealizadas
			//
			this.cal_Practicas_NoRealizadas.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_Practicas_NoRealizadas).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_Practicas_NoRealizadas).Calculado_Formula = new string[] { "SELECT", "   SUM({{Func.IF}}( ", "                          ConceptosDeuda.esPractica {{=bool}} True", "                 AND  Alumnos_Deudas.noPresentado   {{<>bool}} True", "                 AND  Alumnos_Deudas.fechaHora_Inicio > {{Enmarcado.fecha}}{{Valor.fecha_ahora}}{{Enmarcado.fecha}}", "   ,1,0))", "FROM", "      Alumnos LEFT JOIN (", "                          Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                  ON  Alumnos_Deudas.codigo_ConceptosDeuda = ConceptosDeuda.codigo", "      ) ON          Alumnos_Deudas.seccion=Alumnos.seccion", "               AND Alumnos_Deudas.numMatricula=Alumnos.numMatricula", "WHERE", "                  Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "        AND  Alumnos_Deudas.numMatricula  = <<Valor|This.numMatricula|0>>", "GROUP BY", "   Alumnos.seccion, Alumnos.numMatricula", ";" };
			(this.cal_Practicas_NoRealizadas).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_Practicas_NoRealizadas.EsBuscableDosPasos = true;
			this.cal_Practicas_NoRealizadas.EsEnabled = false;
			this.cal_Practicas_NoRealizadas.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_Practicas_NoRealizadas.Location = new System.Drawing.Point(222, 27);
			this.cal_Practicas_NoRealizadas.Name = "cal_Practicas_NoRealizadas";
			this.cal_Practicas_NoRealizadas.Size = new System.Drawing.Size(39, 20);
			this.cal_Practicas_NoRealizadas.TabIndex = 1;
			this.cal_Practicas_NoRealizadas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// cal_Practicas_SiRealizadas
			//
			this.cal_Practicas_SiRealizadas.BackColor = System.Drawing.Color.LemonChiffon;
			(this.cal_Practicas_SiRealizadas).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.cal_Practicas_SiRealizadas).Calculado_Formula = new string[] { "SELECT", "   SUM({{Func.IF}}( ", "                       ConceptosDeuda.esPractica {{=bool}} True", "               AND  Alumnos_Deudas.noPresentado   {{<>bool}} True", "               AND  Alumnos_Deudas.fechaHora_Inicio <= {{Enmarcado.fecha}}{{Valor.fecha_ahora}}{{Enmarcado.fecha}}", "   ,1,0))", "FROM", "      Alumnos LEFT JOIN (", "                          Alumnos_Deudas LEFT JOIN ConceptosDeuda", "                                                  ON  Alumnos_Deudas.codigo_ConceptosDeuda = ConceptosDeuda.codigo", "      ) ON          Alumnos_Deudas.seccion=Alumnos.seccion", "               AND Alumnos_Deudas.numMatricula=Alumnos.numMatricula", "WHERE", "                  Alumnos_Deudas.seccion             = <<Valor|This.seccion|0>>", "        AND  Alumnos_Deudas.numMatricula  = <<Valor|This.numMatricula|0>>", "GROUP BY", "   Alumnos.seccion, Alumnos.numMatricula", ";" };
			(this.cal_Practicas_SiRealizadas).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.CALCULADO;
			this.cal_Practicas_SiRealizadas.EsBuscableDosPasos = true;
			this.cal_Practicas_SiRealizadas.EsEnabled = false;
			this.cal_Practicas_SiRealizadas.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO;
			this.cal_Practicas_SiRealizadas.Location = new System.Drawing.Point(222, 3);
			this.cal_Practicas_SiRealizadas.Name = "cal_Practicas_SiRealizadas";
			this.cal_Practicas_SiRealizadas.Size = new System.Drawing.Size(39, 20);
			this.cal_Practicas_SiRealizadas.TabIndex = 0;
			this.cal_Practicas_SiRealizadas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label51
			//
			this.label51.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label51.Location = new System.Drawing.Point(276, 50);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(138, 21);
			this.label51.TabIndex = 40;
			this.label51.Text = "No planificadas:";
			this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// label50
			//
			this.label50.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label50.Location = new System.Drawing.Point(276, 2);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(138, 21);
			this.label50.TabIndex = 38;
			this.label50.Text = "No presentado:";
			this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// label49
			//
			this.label49.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label49.Location = new System.Drawing.Point(9, 26);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(213, 21);
			this.label49.TabIndex = 36;
			this.label49.Text = "Planificadas. No realizadas:";
			this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// label48
			//
			this.label48.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.label48.Location = new System.Drawing.Point(9, 2);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(213, 21);
			this.label48.TabIndex = 34;
			this.label48.Text = "Planificadas. Si realizadas:";
			this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// miPanel1
			//
			this.miPanel1.AutoScroll = true;
			this.miPanel1.BackColor = System.Drawing.Color.White;
			this.miPanel1.Controls.Add(this.label47);
			this.miPanel1.DobleBufer = false;
			this.miPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.miPanel1.ForeColor = System.Drawing.Color.Black;
			this.miPanel1.Location = new System.Drawing.Point(0, 0);
			this.miPanel1.Name = "miPanel1";
			this.miPanel1.Size = new System.Drawing.Size(736, 45);
			this.miPanel1.TabIndex = 3;
			//
			// label47
			//
			this.label47.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.label47.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.label47.Location = new System.Drawing.Point(2, 2);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(729, 40);
			this.label47.TabIndex = 0;
			this.label47.Text = resources.GetString("label47.Text");
			this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// tabPageTrafico
			//
			this.tabPageTrafico.AutoScroll = true;
			this.tabPageTrafico.BackColor = System.Drawing.SystemColors.Window;
			this.tabPageTrafico.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPageTrafico.Controls.Add(this.panRequisitosTrafico);
			this.tabPageTrafico.Controls.Add(this.gridExento);
			this.tabPageTrafico.ForeColor = System.Drawing.Color.Black;
			this.tabPageTrafico.ImageIndex = 2;
			this.tabPageTrafico.Location = new System.Drawing.Point(4, 38);
			this.tabPageTrafico.Name = "tabPageTrafico";
			this.tabPageTrafico.Size = new System.Drawing.Size(740, 319);
			this.tabPageTrafico.TabIndex = 2;
			this.tabPageTrafico.Text = "Tráfico";
			this.tabPageTrafico.ToolTipText = "Control de las puebas realizadas y expedientes presentados en trafico.";
			this.tabPageTrafico.UseVisualStyleBackColor = true;
			//
			// panRequisitosTrafico
			//
			this.panRequisitosTrafico.AutoScroll = true;
			this.panRequisitosTrafico.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(251)), ((System.Byte)(251)), ((System.Byte)(255)));
			this.panRequisitosTrafico.Controls.Add(this.gridRequisitos);
			this.panRequisitosTrafico.Controls.Add(this.panRequisitosTraficoBot);
			this.panRequisitosTrafico.DobleBufer = false;
			this.panRequisitosTrafico.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panRequisitosTrafico.ForeColor = System.Drawing.Color.Black;
			this.panRequisitosTrafico.Location = new System.Drawing.Point(0, 0);
			this.panRequisitosTrafico.Name = "panRequisitosTrafico";
			this.panRequisitosTrafico.Size = new System.Drawing.Size(736, 255);
			this.panRequisitosTrafico.TabIndex = 2;
			//
			// gridRequisitos
			//
			this.gridRequisitos.AlternatingBackColor = System.Drawing.Color.White;
			this.gridRequisitos.BackColor = System.Drawing.Color.White;
			this.gridRequisitos.BackgroundColor = System.Drawing.SystemColors.Window;
			(this.gridRequisitos).Calculado_CodigoAuto_NombreCampo = "linea";
			(this.gridRequisitos).Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
			(this.gridRequisitos).Calculado_Formula = new string[] { "SELECT *,", "  ( SELECT ConceptosDeuda.descripcion", "    FROM   ConceptosDeuda", "    WHERE ConceptosDeuda.codigo =  Alumnos_RequisitosTrafico.codigo_ConceptosDeuda", "  ) AS CAL_DESCRIPCION,", "  ( SELECT Examinadores.nombre", "    FROM   Examinadores", "    WHERE Examinadores.codigo =  Alumnos_RequisitosTrafico.codigo_Examinador", "  ) AS NOMBRE_EXAMINADOR", "FROM Alumnos_RequisitosTrafico", "WHERE ", "          seccion = <<Valor|This.seccion|0>>", " AND numMatricula = <<Valor|This.numMatricula|0>>", "ORDER BY codigo_TiposCarnets, orden, linea", ";" };
			(this.gridRequisitos).Calculado_Tipo = Zennerex.CytaTia.Clases.Enumeradores.ENUM_Prop_Calculado_Tipo.EXISTENCIA;
			this.gridRequisitos.CaptionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.gridRequisitos.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.gridRequisitos.CaptionForeColor = System.Drawing.Color.White;
			this.gridRequisitos.CaptionText = "Trámites en tráfico";
			this.gridRequisitos.DataMember = "";
			this.gridRequisitos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridRequisitos.Fila_PuedeEliminar = false;
			this.gridRequisitos.Fila_PuedeModificar = false;
			this.gridRequisitos.Fila_PuedeNueva = false;
			this.gridRequisitos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.gridRequisitos.ForeColor = System.Drawing.Color.Black;
			this.gridRequisitos.GridLineColor = System.Drawing.Color.FromArgb(((System.Byte)(70)), ((System.Byte)(154)), ((System.Byte)(217)));
			this.gridRequisitos.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(150)), ((System.Byte)(198)), ((System.Byte)(233)));
			this.gridRequisitos.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.gridRequisitos.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridRequisitos.LinkColor = System.Drawing.Color.Black;
			this.gridRequisitos.Location = new System.Drawing.Point(0, 0);
			this.gridRequisitos.Name = "gridRequisitos";
			this.gridRequisitos.ParentRowsBackColor = System.Drawing.Color.White;
			this.gridRequisitos.ParentRowsForeColor = System.Drawing.Color.Black;
			this.gridRequisitos.RowHeaderWidth = 20;
			this.gridRequisitos.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(41)), ((System.Byte)(134)), ((System.Byte)(203)));
			this.gridRequisitos.SelectionForeColor = System.Drawing.Color.White;
			this.gridRequisitos.Size = new System.Drawing.Size(736, 129);
			this.gridRequisitos.TabIndex = 0;
			this.gridRequisitos.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { this.gridRequisitos_Est });
			//
			// gridRequisitos_Est
			//
			this.gridRequisitos_Est.DataGrid = this.gridRequisitos;
			this.gridRequisitos_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { this.gridRequisitos_EstCol00, this.gridRequisitos_EstCol01, this.gridRequisitos_EstCol02, this.gridRequisitos_EstNav_Ficha, this.gridRequisitos_EstCol10, this.gridRequisitos_EstNav10, this.gridRequisitos_EstCol11, this.gridRequisitos_EstCol15, this.gridRequisitos_EstNav15, this.gridRequisitos_EstCol20, this.gridRequisitos_EstCol25, this.gridRequisitos_EstCol30, this.gridRequisitos_EstCol31, this.gridRequisitos_EstCol32, this.gridRequisitos_EstCol34, this.gridRequisitos_EstCol35, this.gridRequisitos_EstCol33, this.gridRequisitos_EstCol40, this.gridRequisitos_EstCol41a, this.gridRequisitos_EstCol41b });
			this.gridRequisitos_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			//
			// gridRequisitos_EstCol00
			//
			this.gridRequisitos_EstCol00.Format = "";
			this.gridRequisitos_EstCol00.FormatInfo = null;
			this.gridRequisitos_EstCol00.MappingName = "linea";
			this.gridRequisitos_EstCol00.NameZennerex = "gridRequisitos_EstCol00";
			(this.gridRequisitos_EstCol00).NavegaFormula = new string[] { "ThisAsociado>Navega.linea", "This.seccion>Navega.seccion", "This.numMatricula>Navega.numMatricula" };
			this.gridRequisitos_EstCol00.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrRequisitosTrafico";
			this.gridRequisitos_EstCol00.NullText = "";
			this.gridRequisitos_EstCol00.ReadOnly = true;
			this.gridRequisitos_EstCol00.Width = 0;
			//
			// gridRequisitos_EstCol01
			//
			this.gridRequisitos_EstCol01.ControlAlQueEsIgual = cod_seccion;
			this.gridRequisitos_EstCol01.Format = "";
			this.gridRequisitos_EstCol01.FormatInfo = null;
			this.gridRequisitos_EstCol01.MappingName = "seccion";
			this.gridRequisitos_EstCol01.NullText = "";
			this.gridRequisitos_EstCol01.ReadOnly = true;
			this.gridRequisitos_EstCol01.Width = 0;
			//
			// gridRequisitos_EstCol02
			//
			this.gridRequisitos_EstCol02.ControlAlQueEsIgual = cod_numMatricula;
			this.gridRequisitos_EstCol02.Format = "";
			this.gridRequisitos_EstCol02.FormatInfo = null;
			this.gridRequisitos_EstCol02.MappingName = "numMatricula";
			this.gridRequisitos_EstCol02.NullText = "";
			this.gridRequisitos_EstCol02.ReadOnly = true;
			this.gridRequisitos_EstCol02.Width = 0;
			//
			// gridRequisitos_EstNav_Ficha
			//
			this.gridRequisitos_EstNav_Ficha.ControlAsociado = gridRequisitos_EstCol00;
			this.gridRequisitos_EstNav_Ficha.HeaderText = "Ver";
			this.gridRequisitos_EstNav_Ficha.Height = 0;
			this.gridRequisitos_EstNav_Ficha.Imagen = ((System.Drawing.Image)(resources.GetObject("gridRequisitos_EstNav_Ficha.Imagen")));
			this.gridRequisitos_EstNav_Ficha.MappingName = "wrkNavega3";
			this.gridRequisitos_EstNav_Ficha.NullText = "";
			this.gridRequisitos_EstNav_Ficha.ReadOnly = true;
			this.gridRequisitos_EstNav_Ficha.RecalculaDataGridDespuesNavegar = true;
			this.gridRequisitos_EstNav_Ficha.Width = 30;
			//
			// gridRequisitos_EstCol10
			//
			this.gridRequisitos_EstCol10.Format = "";
			this.gridRequisitos_EstCol10.FormatInfo = null;
			this.gridRequisitos_EstCol10.HeaderText = "Permiso";
			this.gridRequisitos_EstCol10.MappingName = "codigo_TiposCarnets";
			this.gridRequisitos_EstCol10.NameZennerex = "gridRequisitos_EstCol10";
			(this.gridRequisitos_EstCol10).NavegaFormula = new string[] { "ThisAsociado>Navega.codigo" };
			this.gridRequisitos_EstCol10.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets";
			this.gridRequisitos_EstCol10.NullText = "";
			this.gridRequisitos_EstCol10.Width = 60;
			//
			// gridRequisitos_EstNav10
			//
			this.gridRequisitos_EstNav10.ControlAsociado = gridRequisitos_EstCol10;

		}

	}
}
