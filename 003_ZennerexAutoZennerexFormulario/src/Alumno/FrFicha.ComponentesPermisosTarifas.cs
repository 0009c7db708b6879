/*
 * Lays out the permits-and-rates tab, whose two grids query rows matching the current seccion and
 * numMatricula, plus the printouts tab buttons and part of the observations tab.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Zennerex.CytaTia;
using Zennerex.CytaTia.Interfaces;
using Zennerex.CytaTia.CtrlBase;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.Clases;
using Zennerex.CytaTia.Clases.Enumeradores;

using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
    /// <summary>
    /// Ficha de los alumnos.
    /// </summary>
    public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
    {
        #region "Zennerex_InitializeComponent_Parte_6"

        /// <summary>
        /// Only sets properties, nests controls and wires click handlers, so every field it touches
        /// must already be instantiated before it runs.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrFicha));
            // 
            // gridExento_EstiloCol1
            // 
            gridExento_EstiloCol1.HeaderText = "Código";
            gridExento_EstiloCol1.MappingName = "linea";
            gridExento_EstiloCol1.NullText = "";
            gridExento_EstiloCol1.ReadOnly = true;
            gridExento_EstiloCol1.Width = 0;
            // 
            // gridExento_EstiloCol2
            // 
            gridExento_EstiloCol2.ControlAlQueEsIgual = cod_seccion;
            gridExento_EstiloCol2.Format = "";
            gridExento_EstiloCol2.FormatInfo = null;
            gridExento_EstiloCol2.HeaderText = "Sección";
            gridExento_EstiloCol2.MappingName = "seccion";
            gridExento_EstiloCol2.NullText = "";
            gridExento_EstiloCol2.ReadOnly = true;
            gridExento_EstiloCol2.Width = 0;
            // 
            // gridExento_EstiloCol3
            // 
            gridExento_EstiloCol3.ControlAlQueEsIgual = cod_numMatricula;
            gridExento_EstiloCol3.Format = "";
            gridExento_EstiloCol3.FormatInfo = null;
            gridExento_EstiloCol3.HeaderText = "Núm. matrícula";
            gridExento_EstiloCol3.MappingName = "numMatricula";
            gridExento_EstiloCol3.NullText = "";
            gridExento_EstiloCol3.ReadOnly = true;
            gridExento_EstiloCol3.Width = 0;
            // 
            // gridExento_EstiloCol4
            // 
            gridExento_EstiloCol4.Format = "";
            gridExento_EstiloCol4.FormatInfo = null;
            gridExento_EstiloCol4.HeaderText = "Permiso";
            gridExento_EstiloCol4.MappingName = "codigo_TiposCarnets";
            gridExento_EstiloCol4.NullText = "";
            gridExento_EstiloCol4.ReadOnly = true;
            gridExento_EstiloCol4.Width = 60;
            // 
            // gridExento_EstiloCol5
            // 
            gridExento_EstiloCol5.Format = "";
            gridExento_EstiloCol5.FormatInfo = null;
            gridExento_EstiloCol5.HeaderText = "Concepto";
            gridExento_EstiloCol5.MappingName = "codigo_ConceptosDeuda";
            gridExento_EstiloCol5.NameZennerex = "gridExento_EstiloCol5";
            gridExento_EstiloCol5.NullText = "";
            gridExento_EstiloCol5.ReadOnly = true;
            gridExento_EstiloCol5.Width = 70;
            // 
            // gridExento_EstiloCol6
            // 
            gridExento_EstiloCol6.Calculado_DependeDe = new string[] { "Control.gridExento_EstiloCol5" };
            gridExento_EstiloCol6.Calculado_Formula = new string[] { "SELECT descripcion", "FROM ConceptosDeuda", "WHERE codigo=\"<<Valor|Control.gridExento_EstiloCol5|0>>\"", ";" };
            gridExento_EstiloCol6.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
            gridExento_EstiloCol6.Format = "";
            gridExento_EstiloCol6.FormatInfo = null;
            gridExento_EstiloCol6.HeaderText = "Descripción";
            gridExento_EstiloCol6.MappingName = "CAL_DESCRIPCION";
            gridExento_EstiloCol6.NullText = "";
            gridExento_EstiloCol6.ReadOnly = true;
            gridExento_EstiloCol6.Width = 150;
            // 
            // gridExento_EstiloCol7
            // 
            gridExento_EstiloCol7.Format = "";
            gridExento_EstiloCol7.FormatInfo = null;
            gridExento_EstiloCol7.HeaderText = "Tipo";
            gridExento_EstiloCol7.MappingName = "tipoDgt";
            gridExento_EstiloCol7.NullText = "";
            gridExento_EstiloCol7.ReadOnly = true;
            gridExento_EstiloCol7.Width = 80;
            // 
            // tabPageCarnetsTarifas
            // 
            tabPageCarnetsTarifas.AutoScroll = true;
            tabPageCarnetsTarifas.BackColor = System.Drawing.SystemColors.Window;
            tabPageCarnetsTarifas.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPageCarnetsTarifas.Controls.Add(splitCarnetsVertical);
            tabPageCarnetsTarifas.Controls.Add(panTarifasDer);
            tabPageCarnetsTarifas.Controls.Add(panTarifasIzq);
            tabPageCarnetsTarifas.ForeColor = System.Drawing.Color.Black;
            tabPageCarnetsTarifas.ImageIndex = 3;
            tabPageCarnetsTarifas.Location = new System.Drawing.Point(4, 38);
            tabPageCarnetsTarifas.Name = "tabPageCarnetsTarifas";
            tabPageCarnetsTarifas.Size = new System.Drawing.Size(740, 319);
            tabPageCarnetsTarifas.TabIndex = 3;
            tabPageCarnetsTarifas.Text = "Permisos y tarifas";
            tabPageCarnetsTarifas.ToolTipText = "Permisos que ya tiene el alumno asi como los precios de los conceptos sujetos a co" +
                "ntrato con el alumno.";
            tabPageCarnetsTarifas.UseVisualStyleBackColor = true;
            // 
            // splitCarnetsVertical
            // 
            splitCarnetsVertical.BackColor = System.Drawing.Color.DarkGoldenrod;
            splitCarnetsVertical.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            splitCarnetsVertical.Location = new System.Drawing.Point(320, 0);
            splitCarnetsVertical.Name = "splitCarnetsVertical";
            splitCarnetsVertical.Size = new System.Drawing.Size(3, 315);
            splitCarnetsVertical.TabIndex = 2;
            splitCarnetsVertical.TabStop = false;
            // 
            // panTarifasDer
            // 
            panTarifasDer.AutoScroll = true;
            panTarifasDer.BackColor = System.Drawing.Color.FromArgb(251, 251, 255);
            panTarifasDer.Controls.Add(panTarifas_Tarifas);
            panTarifasDer.DobleBufer = false;
            panTarifasDer.Dock = System.Windows.Forms.DockStyle.Fill;
            panTarifasDer.ForeColor = System.Drawing.Color.Black;
            panTarifasDer.Location = new System.Drawing.Point(320, 0);
            panTarifasDer.Name = "panTarifasDer";
            panTarifasDer.Size = new System.Drawing.Size(416, 315);
            panTarifasDer.TabIndex = 1;
            // 
            // panTarifas_Tarifas
            // 
            panTarifas_Tarifas.BackColor = System.Drawing.Color.White;
            panTarifas_Tarifas.Controls.Add(gridTarifas);
            panTarifas_Tarifas.Dock = System.Windows.Forms.DockStyle.Fill;
            panTarifas_Tarifas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panTarifas_Tarifas.ForeColor = System.Drawing.Color.Black;
            panTarifas_Tarifas.Location = new System.Drawing.Point(0, 0);
            panTarifas_Tarifas.Name = "panTarifas_Tarifas";
            panTarifas_Tarifas.Size = new System.Drawing.Size(416, 315);
            panTarifas_Tarifas.TabIndex = 0;
            panTarifas_Tarifas.TabStop = false;
            panTarifas_Tarifas.Text = "Tarifas de conceptos al contrato";
            // 
            // gridTarifas
            // 
            gridTarifas.AlternatingBackColor = System.Drawing.Color.White;
            gridTarifas.BackColor = System.Drawing.Color.White;
            gridTarifas.BackgroundColor = System.Drawing.SystemColors.Window;
            gridTarifas.Calculado_CodigoAuto_NombreCampo = "linea";
            gridTarifas.Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
            gridTarifas.Calculado_Formula = new string[] { "SELECT *,", "  (", "    SELECT ConceptosDeuda.descripcion", "    FROM   ConceptosDeuda", "    WHERE ConceptosDeuda.codigo =  Alumnos_TarifaContrato.codigo_ConceptosDeuda", "  ) AS CAL_DESCRIPCION", "FROM Alumnos_TarifaContrato", "WHERE ", "          seccion = <<Valor|This.seccion|0>>", " AND numMatricula = <<Valor|This.numMatricula|0>>", "ORDER BY codigo_ConceptosDeuda, linea", ";" };
            gridTarifas.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            gridTarifas.CaptionBackColor = System.Drawing.Color.FromArgb(70, 154, 217);
            gridTarifas.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTarifas.CaptionForeColor = System.Drawing.Color.White;
            gridTarifas.CaptionVisible = false;
            gridTarifas.DataMember = "";
            gridTarifas.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTarifas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTarifas.ForeColor = System.Drawing.Color.Black;
            gridTarifas.GridLineColor = System.Drawing.Color.FromArgb(70, 154, 217);
            gridTarifas.HeaderBackColor = System.Drawing.Color.FromArgb(150, 198, 233);
            gridTarifas.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridTarifas.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            gridTarifas.LinkColor = System.Drawing.Color.Black;
            gridTarifas.Location = new System.Drawing.Point(3, 18);
            gridTarifas.Name = "gridTarifas";
            gridTarifas.ParentRowsBackColor = System.Drawing.Color.White;
            gridTarifas.ParentRowsForeColor = System.Drawing.Color.Black;
            gridTarifas.RowHeaderWidth = 20;
            gridTarifas.SelectionBackColor = System.Drawing.Color.FromArgb(41, 134, 203);
            gridTarifas.SelectionForeColor = System.Drawing.Color.White;
            gridTarifas.Size = new System.Drawing.Size(410, 294);
            gridTarifas.TabIndex = 0;
            gridTarifas.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { gridTarifas_Est });
            // 
            // gridTarifas_Est
            // 
            gridTarifas_Est.DataGrid = gridTarifas;
            gridTarifas_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { gridTarifas_EstCol00, gridTarifas_EstCol01, gridTarifas_EstCol02, gridTarifas_EstCol1, gridTarifas_EstNav, gridTarifas_EstCol2, gridTarifas_EstCol3, gridTarifas_EstNav_Ficha });
            gridTarifas_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridTarifas_EstCol00
            // 
            gridTarifas_EstCol00.Format = "";
            gridTarifas_EstCol00.FormatInfo = null;
            gridTarifas_EstCol00.MappingName = "linea";
            gridTarifas_EstCol00.NameZennerex = "gridTarifas_EstCol00";
            gridTarifas_EstCol00.NavegaFormula = new string[] { "ThisAsociado>Navega.linea", "This.seccion>Navega.seccion", "This.numMatricula>Navega.numMatricula" };
            gridTarifas_EstCol00.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrTarifas";
            gridTarifas_EstCol00.NullText = "";
            gridTarifas_EstCol00.ReadOnly = true;
            gridTarifas_EstCol00.Width = 0;
            // 
            // gridTarifas_EstCol01
            // 
            gridTarifas_EstCol01.ControlAlQueEsIgual = cod_seccion;
            gridTarifas_EstCol01.Format = "";
            gridTarifas_EstCol01.FormatInfo = null;
            gridTarifas_EstCol01.MappingName = "seccion";
            gridTarifas_EstCol01.NullText = "";
            gridTarifas_EstCol01.ReadOnly = true;
            gridTarifas_EstCol01.Width = 0;
            // 
            // gridTarifas_EstCol02
            // 
            gridTarifas_EstCol02.ControlAlQueEsIgual = cod_numMatricula;
            gridTarifas_EstCol02.Format = "";
            gridTarifas_EstCol02.FormatInfo = null;
            gridTarifas_EstCol02.MappingName = "numMatricula";
            gridTarifas_EstCol02.NullText = "";
            gridTarifas_EstCol02.ReadOnly = true;
            gridTarifas_EstCol02.Width = 0;
            // 
            // gridTarifas_EstCol1
            // 
            gridTarifas_EstCol1.Format = "";
            gridTarifas_EstCol1.FormatInfo = null;
            gridTarifas_EstCol1.HeaderText = "Concepto";
            gridTarifas_EstCol1.MappingName = "codigo_ConceptosDeuda";
            gridTarifas_EstCol1.NameZennerex = "gridTarifas_EstCol1";
            gridTarifas_EstCol1.NavegaFormula = new string[] { "ThisAsociado>Navega.codigo" };
            gridTarifas_EstCol1.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrConceptosDeuda";
            gridTarifas_EstCol1.NullText = "";
            gridTarifas_EstCol1.Width = 65;
            // 
            // gridTarifas_EstNav
            // 
            gridTarifas_EstNav.ControlAsociado = gridTarifas_EstCol1;
            gridTarifas_EstNav.HeaderText = "Ver";
            gridTarifas_EstNav.Height = 0;
            gridTarifas_EstNav.Imagen = ((System.Drawing.Image)(resources.GetObject("gridTarifas_EstNav.Imagen")));
            gridTarifas_EstNav.MappingName = "wrkNavega";
            gridTarifas_EstNav.NullText = "";
            gridTarifas_EstNav.ReadOnly = true;
            gridTarifas_EstNav.RecalculaDependientesDespuesNavegar = false;
            gridTarifas_EstNav.Width = 30;
            // 
            // gridTarifas_EstCol2
            // 
            gridTarifas_EstCol2.Calculado_DependeDe = new string[] { "Control.gridTarifas_EstCol1" };
            gridTarifas_EstCol2.Calculado_Formula = new string[] { "SELECT descripcion", "FROM ConceptosDeuda", "WHERE codigo=\"<<Valor|Control.gridTarifas_EstCol1|0>>\"", ";" };
            gridTarifas_EstCol2.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
            gridTarifas_EstCol2.Format = "";
            gridTarifas_EstCol2.FormatInfo = null;
            gridTarifas_EstCol2.HeaderText = "Descripción";
            gridTarifas_EstCol2.MappingName = "CAL_DESCRIPCION";
            gridTarifas_EstCol2.NullText = "";
            gridTarifas_EstCol2.ReadOnly = true;
            gridTarifas_EstCol2.Width = 150;
            // 
            // gridTarifas_EstCol3
            // 
            gridTarifas_EstCol3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            gridTarifas_EstCol3.Format = "";
            gridTarifas_EstCol3.FormatInfo = null;
            gridTarifas_EstCol3.HeaderText = "Importe.";
            gridTarifas_EstCol3.MappingName = "importeBruto";
            gridTarifas_EstCol3.NullText = "";
            gridTarifas_EstCol3.Width = 70;
            // 
            // gridTarifas_EstNav_Ficha
            // 
            gridTarifas_EstNav_Ficha.ControlAsociado = gridTarifas_EstCol00;
            gridTarifas_EstNav_Ficha.HeaderText = "Ver";
            gridTarifas_EstNav_Ficha.Height = 0;
            gridTarifas_EstNav_Ficha.Imagen = ((System.Drawing.Image)(resources.GetObject("gridTarifas_EstNav_Ficha.Imagen")));
            gridTarifas_EstNav_Ficha.NullText = "";
            gridTarifas_EstNav_Ficha.ReadOnly = true;
            gridTarifas_EstNav_Ficha.Width = 20;
            // 
            // panTarifasIzq
            // 
            panTarifasIzq.AutoScroll = true;
            panTarifasIzq.BackColor = System.Drawing.Color.FromArgb(251, 251, 255);
            panTarifasIzq.Controls.Add(panTarifas_CarnetsQuiere);
            panTarifasIzq.Controls.Add(panTarifas_BtCalc);
            panTarifasIzq.DobleBufer = false;
            panTarifasIzq.Dock = System.Windows.Forms.DockStyle.Left;
            panTarifasIzq.ForeColor = System.Drawing.Color.Black;
            panTarifasIzq.Location = new System.Drawing.Point(0, 0);
            panTarifasIzq.Name = "panTarifasIzq";
            panTarifasIzq.Size = new System.Drawing.Size(320, 315);
            panTarifasIzq.TabIndex = 0;
            // 
            // panTarifas_CarnetsQuiere
            // 
            panTarifas_CarnetsQuiere.BackColor = System.Drawing.Color.White;
            panTarifas_CarnetsQuiere.Controls.Add(gridCarnetTiene);
            panTarifas_CarnetsQuiere.Dock = System.Windows.Forms.DockStyle.Fill;
            panTarifas_CarnetsQuiere.FlatStyle = System.Windows.Forms.FlatStyle.System;
            panTarifas_CarnetsQuiere.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panTarifas_CarnetsQuiere.ForeColor = System.Drawing.Color.Black;
            panTarifas_CarnetsQuiere.Location = new System.Drawing.Point(0, 85);
            panTarifas_CarnetsQuiere.Name = "panTarifas_CarnetsQuiere";
            panTarifas_CarnetsQuiere.Size = new System.Drawing.Size(320, 230);
            panTarifas_CarnetsQuiere.TabIndex = 0;
            panTarifas_CarnetsQuiere.TabStop = false;
            panTarifas_CarnetsQuiere.Text = "Permisos que tiene";
            // 
            // gridCarnetTiene
            // 
            gridCarnetTiene.AlternatingBackColor = System.Drawing.Color.White;
            gridCarnetTiene.BackColor = System.Drawing.Color.White;
            gridCarnetTiene.BackgroundColor = System.Drawing.SystemColors.Window;
            gridCarnetTiene.Calculado_CodigoAuto_NombreCampo = "linea";
            gridCarnetTiene.Calculado_DependeDe = new string[] { "This.seccion", "This.numMatricula" };
            gridCarnetTiene.Calculado_Formula = new string[] { "SELECT *,", "  (", "    SELECT TiposCarnets.descripcion", "    FROM   TiposCarnets", "    WHERE TiposCarnets.codigo =  Alumnos_CarnetsTiene.codigo_TiposCarnets", "  ) AS CAL_DESCRIPCION", "FROM Alumnos_CarnetsTiene", "WHERE ", "          seccion = <<Valor|This.seccion|0>>", " AND numMatricula = <<Valor|This.numMatricula|0>>", "ORDER BY codigo_TiposCarnets, linea", ";" };
            gridCarnetTiene.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.EXISTENCIA;
            gridCarnetTiene.CaptionBackColor = System.Drawing.Color.FromArgb(70, 154, 217);
            gridCarnetTiene.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCarnetTiene.CaptionForeColor = System.Drawing.Color.White;
            gridCarnetTiene.CaptionVisible = false;
            gridCarnetTiene.DataMember = "";
            gridCarnetTiene.Dock = System.Windows.Forms.DockStyle.Fill;
            gridCarnetTiene.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCarnetTiene.ForeColor = System.Drawing.Color.Black;
            gridCarnetTiene.GridLineColor = System.Drawing.Color.FromArgb(70, 154, 217);
            gridCarnetTiene.HeaderBackColor = System.Drawing.Color.FromArgb(150, 198, 233);
            gridCarnetTiene.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridCarnetTiene.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            gridCarnetTiene.LinkColor = System.Drawing.Color.Black;
            gridCarnetTiene.Location = new System.Drawing.Point(3, 18);
            gridCarnetTiene.Name = "gridCarnetTiene";
            gridCarnetTiene.ParentRowsBackColor = System.Drawing.Color.White;
            gridCarnetTiene.ParentRowsForeColor = System.Drawing.Color.Black;
            gridCarnetTiene.RowHeaderWidth = 20;
            gridCarnetTiene.SelectionBackColor = System.Drawing.Color.FromArgb(41, 134, 203);
            gridCarnetTiene.SelectionForeColor = System.Drawing.Color.White;
            gridCarnetTiene.Size = new System.Drawing.Size(314, 209);
            gridCarnetTiene.TabIndex = 0;
            gridCarnetTiene.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] { gridCarnetTiene_Est });
            // 
            // gridCarnetTiene_Est
            // 
            gridCarnetTiene_Est.DataGrid = gridCarnetTiene;
            gridCarnetTiene_Est.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] { gridCarnetTiene_EstCol00, gridCarnetTiene_EstCol01, gridCarnetTiene_EstCol02, gridCarnetTiene_EstCol1, gridCarnetTiene_EstNav, gridCarnetTiene_EstCol2, gridCarnetTiene_EstCol3, gridCarnetTiene_EstNav_Ficha });
            gridCarnetTiene_Est.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // gridCarnetTiene_EstCol00
            // 
            gridCarnetTiene_EstCol00.Format = "";
            gridCarnetTiene_EstCol00.FormatInfo = null;
            gridCarnetTiene_EstCol00.MappingName = "linea";
            gridCarnetTiene_EstCol00.NameZennerex = "gridCarnetTiene_EstCol00";
            gridCarnetTiene_EstCol00.NavegaFormula = new string[] { "ThisAsociado>Navega.linea", "This.seccion>Navega.seccion", "This.numMatricula>Navega.numMatricula" };
            gridCarnetTiene_EstCol00.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrCarnetsTiene";
            gridCarnetTiene_EstCol00.NullText = "";
            gridCarnetTiene_EstCol00.ReadOnly = true;
            gridCarnetTiene_EstCol00.Width = 0;
            // 
            // gridCarnetTiene_EstCol01
            // 
            gridCarnetTiene_EstCol01.ControlAlQueEsIgual = cod_seccion;
            gridCarnetTiene_EstCol01.Format = "";
            gridCarnetTiene_EstCol01.FormatInfo = null;
            gridCarnetTiene_EstCol01.MappingName = "seccion";
            gridCarnetTiene_EstCol01.NullText = "";
            gridCarnetTiene_EstCol01.ReadOnly = true;
            gridCarnetTiene_EstCol01.Width = 0;
            // 
            // gridCarnetTiene_EstCol02
            // 
            gridCarnetTiene_EstCol02.ControlAlQueEsIgual = cod_numMatricula;
            gridCarnetTiene_EstCol02.Format = "";
            gridCarnetTiene_EstCol02.FormatInfo = null;
            gridCarnetTiene_EstCol02.MappingName = "numMatricula";
            gridCarnetTiene_EstCol02.NullText = "";
            gridCarnetTiene_EstCol02.ReadOnly = true;
            gridCarnetTiene_EstCol02.Width = 0;
            // 
            // gridCarnetTiene_EstCol1
            // 
            gridCarnetTiene_EstCol1.Format = "";
            gridCarnetTiene_EstCol1.FormatInfo = null;
            gridCarnetTiene_EstCol1.FormulaAutoRellena = new string[] { "SELECT codigo, descripcion", "FROM TiposCarnets", "ORDER BY descripcion", ";" };
            gridCarnetTiene_EstCol1.HeaderText = "Permiso";
            gridCarnetTiene_EstCol1.ListaValoresRellena = null;
            gridCarnetTiene_EstCol1.MappingName = "codigo_TiposCarnets";
            gridCarnetTiene_EstCol1.NameZennerex = "gridCarnetTiene_EstCol1";
            gridCarnetTiene_EstCol1.NavegaFormula = new string[] { "ThisAsociado>Navega.codigo" };
            gridCarnetTiene_EstCol1.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Genericos.FrTiposCarnets";
            gridCarnetTiene_EstCol1.NullText = "";
            gridCarnetTiene_EstCol1.Width = 60;
            // 
            // gridCarnetTiene_EstNav
            // 
            gridCarnetTiene_EstNav.ControlAsociado = gridCarnetTiene_EstCol1;
            gridCarnetTiene_EstNav.HeaderText = "Ver";
            gridCarnetTiene_EstNav.Height = 0;
            gridCarnetTiene_EstNav.Imagen = ((System.Drawing.Image)(resources.GetObject("gridCarnetTiene_EstNav.Imagen")));
            gridCarnetTiene_EstNav.MappingName = "wrkNavega";
            gridCarnetTiene_EstNav.NullText = "";
            gridCarnetTiene_EstNav.ReadOnly = true;
            gridCarnetTiene_EstNav.Width = 30;
            // 
            // gridCarnetTiene_EstCol2
            // 
            gridCarnetTiene_EstCol2.Calculado_DependeDe = new string[] { "Control.gridCarnetTiene_EstCol1" };
            gridCarnetTiene_EstCol2.Calculado_Formula = new string[] { "SELECT descripcion", "FROM TiposCarnets", "WHERE codigo=\"<<Valor|Control.gridCarnetTiene_EstCol1|0>>\"", ";" };
            gridCarnetTiene_EstCol2.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
            gridCarnetTiene_EstCol2.Format = "";
            gridCarnetTiene_EstCol2.FormatInfo = null;
            gridCarnetTiene_EstCol2.HeaderText = "Descripción";
            gridCarnetTiene_EstCol2.MappingName = "CAL_DESCRIPCION";
            gridCarnetTiene_EstCol2.NullText = "";
            gridCarnetTiene_EstCol2.ReadOnly = true;
            gridCarnetTiene_EstCol2.Width = 120;
            // 
            // gridCarnetTiene_EstCol3
            // 
            gridCarnetTiene_EstCol3.Format = "";
            gridCarnetTiene_EstCol3.FormatInfo = null;
            gridCarnetTiene_EstCol3.FormatoCampo_Tipo = Zennerex.ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.FECHA;
            gridCarnetTiene_EstCol3.HeaderText = "Caduca";
            gridCarnetTiene_EstCol3.MappingName = "fechaCaduca";
            gridCarnetTiene_EstCol3.NullText = "";
            gridCarnetTiene_EstCol3.Width = 70;
            // 
            // gridCarnetTiene_EstNav_Ficha
            // 
            gridCarnetTiene_EstNav_Ficha.ControlAsociado = gridCarnetTiene_EstCol00;
            gridCarnetTiene_EstNav_Ficha.HeaderText = "Ver";
            gridCarnetTiene_EstNav_Ficha.Height = 0;
            gridCarnetTiene_EstNav_Ficha.Imagen = ((System.Drawing.Image)(resources.GetObject("gridCarnetTiene_EstNav_Ficha.Imagen")));
            gridCarnetTiene_EstNav_Ficha.NullText = "";
            gridCarnetTiene_EstNav_Ficha.ReadOnly = true;
            gridCarnetTiene_EstNav_Ficha.Width = 20;
            // 
            // panTarifas_BtCalc
            // 
            panTarifas_BtCalc.AutoScroll = true;
            panTarifas_BtCalc.BackColor = System.Drawing.Color.FromArgb(251, 251, 255);
            panTarifas_BtCalc.Controls.Add(btCalcConceptos);
            panTarifas_BtCalc.DobleBufer = false;
            panTarifas_BtCalc.Dock = System.Windows.Forms.DockStyle.Top;
            panTarifas_BtCalc.ForeColor = System.Drawing.Color.Black;
            panTarifas_BtCalc.Location = new System.Drawing.Point(0, 0);
            panTarifas_BtCalc.Name = "panTarifas_BtCalc";
            panTarifas_BtCalc.Size = new System.Drawing.Size(320, 85);
            panTarifas_BtCalc.TabIndex = 1;
            // 
            // btCalcConceptos
            // 
            btCalcConceptos.AnimaListaImagenes = true;
            btCalcConceptos.AutoEllipsis = true;
            btCalcConceptos.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            btCalcConceptos.Cursor = System.Windows.Forms.Cursors.Hand;
            btCalcConceptos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btCalcConceptos.ForeColor = System.Drawing.Color.Black;
            btCalcConceptos.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btCalcConceptos.ImageIndex = 0;
            btCalcConceptos.ImageList = this.btCalcConceptosList;
            btCalcConceptos.Location = new System.Drawing.Point(120, 5);
            btCalcConceptos.Name = "btCalcConceptos";
            btCalcConceptos.Size = new System.Drawing.Size(90, 70);
            btCalcConceptos.TabIndex = 14;
            btCalcConceptos.Text = "Calcula\r\nconceptos";
            btCalcConceptos.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btCalcConceptos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btCalcConceptos.UseVisualStyleBackColor = false;
            btCalcConceptos.Click += new System.EventHandler(this.btCalcConceptos_Click);
            // 
            // btCalcConceptosList
            // 
            this.btCalcConceptosList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btCalcConceptosList.ImageStream")));
            this.btCalcConceptosList.TransparentColor = System.Drawing.Color.Transparent;
            this.btCalcConceptosList.Images.SetKeyName(0, "");
            this.btCalcConceptosList.Images.SetKeyName(1, "");
            this.btCalcConceptosList.Images.SetKeyName(2, "");
            // 
            // tabPageImpre
            // 
            tabPageImpre.AutoScroll = true;
            tabPageImpre.BackColor = System.Drawing.SystemColors.Window;
            tabPageImpre.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPageImpre.Controls.Add(miGroupBox1);
            tabPageImpre.Controls.Add(grVarios);
            tabPageImpre.Controls.Add(grImpresos);
            tabPageImpre.ForeColor = System.Drawing.Color.Black;
            tabPageImpre.ImageIndex = 4;
            tabPageImpre.Location = new System.Drawing.Point(4, 38);
            tabPageImpre.Name = "tabPageImpre";
            tabPageImpre.Size = new System.Drawing.Size(740, 319);
            tabPageImpre.TabIndex = 4;
            tabPageImpre.Text = "Impresos y varios";
            tabPageImpre.ToolTipText = "Impresiones como el contrato o la carpeta.";
            tabPageImpre.UseVisualStyleBackColor = true;
            // 
            // miGroupBox1
            // 
            miGroupBox1.BackColor = System.Drawing.Color.White;
            miGroupBox1.Controls.Add(btCuestionesVarias);
            miGroupBox1.Controls.Add(btImpExpediente);
            miGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            miGroupBox1.ForeColor = System.Drawing.Color.Black;
            miGroupBox1.Location = new System.Drawing.Point(15, 123);
            miGroupBox1.Name = "miGroupBox1";
            miGroupBox1.Size = new System.Drawing.Size(168, 135);
            miGroupBox1.TabIndex = 59;
            miGroupBox1.TabStop = false;
            miGroupBox1.Text = "Tráfico";
            // 
            // btImpExpediente
            // 
            btImpExpediente.AnimaListaImagenes = true;
            btImpExpediente.AutoEllipsis = true;
            btImpExpediente.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            btImpExpediente.Cursor = System.Windows.Forms.Cursors.Hand;
            btImpExpediente.ForeColor = System.Drawing.Color.Black;
            btImpExpediente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btImpExpediente.ImageIndex = 0;
            btImpExpediente.ImageList = this.btImpExpedienteList;
            btImpExpediente.Location = new System.Drawing.Point(33, 27);
            btImpExpediente.Name = "btImpExpediente";
            btImpExpediente.Size = new System.Drawing.Size(125, 35);
            btImpExpediente.TabIndex = 58;
            btImpExpediente.Text = "Expediente";
            btImpExpediente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btImpExpediente.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btImpExpediente.UseVisualStyleBackColor = false;
            btImpExpediente.Click += new System.EventHandler(this.btImpExpediente_Click);
            // 
            // btImpExpedienteList
            // 
            this.btImpExpedienteList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btImpExpedienteList.ImageStream")));
            this.btImpExpedienteList.TransparentColor = System.Drawing.Color.Transparent;
            this.btImpExpedienteList.Images.SetKeyName(0, "");
            this.btImpExpedienteList.Images.SetKeyName(1, "");
            this.btImpExpedienteList.Images.SetKeyName(2, "");
            // 
            // grVarios
            // 
            grVarios.BackColor = System.Drawing.Color.White;
            grVarios.Controls.Add(cam_ctaContab);
            grVarios.Controls.Add(label45);
            grVarios.ForeColor = System.Drawing.Color.Black;
            grVarios.Location = new System.Drawing.Point(384, 9);
            grVarios.Name = "grVarios";
            grVarios.Size = new System.Drawing.Size(282, 63);
            grVarios.TabIndex = 57;
            grVarios.TabStop = false;
            grVarios.Text = "Varios";
            // 
            // cam_ctaContab
            // 
            cam_ctaContab.BackColor = System.Drawing.Color.LemonChiffon;
            cam_ctaContab.Location = new System.Drawing.Point(153, 27);
            cam_ctaContab.Name = "cam_ctaContab";
            cam_ctaContab.NombreCampo = "ctaContab";
            cam_ctaContab.Size = new System.Drawing.Size(114, 20);
            cam_ctaContab.TabIndex = 8;
            // 
            // label45
            // 
            label45.Location = new System.Drawing.Point(33, 27);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(115, 20);
            label45.TabIndex = 9;
            label45.Text = "Cuenta contable:";
            label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grImpresos
            // 
            grImpresos.BackColor = System.Drawing.Color.White;
            grImpresos.Controls.Add(btImpContrato);
            grImpresos.Controls.Add(btImpCarpeta);
            grImpresos.Controls.Add(btImpCarpetaAct);
            grImpresos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grImpresos.ForeColor = System.Drawing.Color.Black;
            grImpresos.Location = new System.Drawing.Point(15, 9);
            grImpresos.Name = "grImpresos";
            grImpresos.Size = new System.Drawing.Size(336, 108);
            grImpresos.TabIndex = 56;
            grImpresos.TabStop = false;
            grImpresos.Text = "Impresos";
            // 
            // btImpContrato
            // 
            btImpContrato.AnimaListaImagenes = true;
            btImpContrato.AutoEllipsis = true;
            btImpContrato.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            btImpContrato.Cursor = System.Windows.Forms.Cursors.Hand;
            btImpContrato.ForeColor = System.Drawing.Color.Black;
            btImpContrato.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btImpContrato.ImageIndex = 0;
            btImpContrato.ImageList = this.btImpContratoList;
            btImpContrato.Location = new System.Drawing.Point(18, 30);
            btImpContrato.Name = "btImpContrato";
            btImpContrato.Size = new System.Drawing.Size(72, 66);
            btImpContrato.TabIndex = 53;
            btImpContrato.Text = "Contrato";
            btImpContrato.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btImpContrato.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btImpContrato.UseVisualStyleBackColor = false;
            btImpContrato.Click += new System.EventHandler(this.btImpContrato_Click);
            // 
            // btImpContratoList
            // 
            this.btImpContratoList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btImpContratoList.ImageStream")));
            this.btImpContratoList.TransparentColor = System.Drawing.Color.Transparent;
            this.btImpContratoList.Images.SetKeyName(0, "");
            this.btImpContratoList.Images.SetKeyName(1, "");
            // 
            // btImpCarpeta
            // 
            btImpCarpeta.AnimaListaImagenes = true;
            btImpCarpeta.AutoEllipsis = true;
            btImpCarpeta.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            btImpCarpeta.Cursor = System.Windows.Forms.Cursors.Hand;
            btImpCarpeta.ForeColor = System.Drawing.Color.Black;
            btImpCarpeta.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btImpCarpeta.ImageIndex = 0;
            btImpCarpeta.ImageList = this.btImpCarpetaList;
            btImpCarpeta.Location = new System.Drawing.Point(134, 30);
            btImpCarpeta.Name = "btImpCarpeta";
            btImpCarpeta.Size = new System.Drawing.Size(72, 66);
            btImpCarpeta.TabIndex = 54;
            btImpCarpeta.Text = "Carpeta\r\nvacía";
            btImpCarpeta.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btImpCarpeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btImpCarpeta.UseVisualStyleBackColor = false;
            btImpCarpeta.Click += new System.EventHandler(this.btImpCarpeta_Click);
            // 
            // btImpCarpetaList
            // 
            this.btImpCarpetaList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("btImpCarpetaList.ImageStream")));
            this.btImpCarpetaList.TransparentColor = System.Drawing.Color.Transparent;
            this.btImpCarpetaList.Images.SetKeyName(0, "");
            this.btImpCarpetaList.Images.SetKeyName(1, "");
            // 
            // btImpCarpetaAct
            // 
            btImpCarpetaAct.AnimaListaImagenes = true;
            btImpCarpetaAct.AutoEllipsis = true;
            btImpCarpetaAct.BackColor = System.Drawing.Color.FromArgb(221, 221, 221);
            btImpCarpetaAct.Cursor = System.Windows.Forms.Cursors.Hand;
            btImpCarpetaAct.ForeColor = System.Drawing.Color.Black;
            btImpCarpetaAct.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            btImpCarpetaAct.ImageIndex = 0;
            btImpCarpetaAct.ImageList = this.btImpCarpetaList;
            btImpCarpetaAct.Location = new System.Drawing.Point(251, 30);
            btImpCarpetaAct.Name = "btImpCarpetaAct";
            btImpCarpetaAct.Size = new System.Drawing.Size(72, 66);
            btImpCarpetaAct.TabIndex = 55;
            btImpCarpetaAct.Text = "Carpeta\r\nactual";
            btImpCarpetaAct.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btImpCarpetaAct.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            btImpCarpetaAct.UseVisualStyleBackColor = false;
            btImpCarpetaAct.Click += new System.EventHandler(this.btImpCarpetaAct_Click);
            // 
            // tabPageObs
            // 
            tabPageObs.AutoScroll = true;
            tabPageObs.BackColor = System.Drawing.SystemColors.Window;
            tabPageObs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            tabPageObs.Controls.Add(grObsCobro);
            tabPageObs.Controls.Add(splitObsInf);
            tabPageObs.Controls.Add(splitObsSup);
            tabPageObs.Controls.Add(grObsGen);
            tabPageObs.Controls.Add(grObsHorario);
            tabPageObs.ForeColor = System.Drawing.Color.Black;
            tabPageObs.ImageIndex = 5;
            tabPageObs.Location = new System.Drawing.Point(4, 38);
            tabPageObs.Name = "tabPageObs";
            tabPageObs.Size = new System.Drawing.Size(740, 319);
            tabPageObs.TabIndex = 5;
            tabPageObs.Text = "Observaciones";
            tabPageObs.ToolTipText = "Observaciones de cobro y otras.";
            tabPageObs.UseVisualStyleBackColor = true;
            // 
            // grObsCobro
            // 
            grObsCobro.BackColor = System.Drawing.Color.White;
            grObsCobro.Controls.Add(cam_obsCobro);
            grObsCobro.Dock = System.Windows.Forms.DockStyle.Fill;
            grObsCobro.ForeColor = System.Drawing.Color.Black;
            grObsCobro.Location = new System.Drawing.Point(0, 93);
            grObsCobro.Name = "grObsCobro";
            grObsCobro.Size = new System.Drawing.Size(736, 129);
            grObsCobro.TabIndex = 1;
            grObsCobro.TabStop = false;
            grObsCobro.Text = "Cobros";
            // 
            // cam_obsCobro
            // 
            cam_obsCobro.AcceptsReturn = true;
            cam_obsCobro.BackColor = System.Drawing.Color.LemonChiffon;
            cam_obsCobro.Dock = System.Windows.Forms.DockStyle.Fill;
            cam_obsCobro.Location = new System.Drawing.Point(3, 16);
            cam_obsCobro.Multiline = true;
            cam_obsCobro.Name = "cam_obsCobro";
            cam_obsCobro.NombreCampo = "obsCobro";
            cam_obsCobro.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            cam_obsCobro.Size = new System.Drawing.Size(730, 110);
            cam_obsCobro.TabIndex = 1;
            // 
            // splitObsInf
            // 
            splitObsInf.BackColor = System.Drawing.Color.DarkGoldenrod;
            splitObsInf.Dock = System.Windows.Forms.DockStyle.Bottom;
            splitObsInf.Location = new System.Drawing.Point(0, 222);
            splitObsInf.Name = "splitObsInf";
            splitObsInf.Size = new System.Drawing.Size(736, 3);
        }

        #endregion
    }
}
