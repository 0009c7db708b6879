using Zennerex.ObveMex;
using Zennerex.ObveMex.Enumeradores;
using Zennerex.CytaTia.Clases.Enumeradores;
using Zennerex.CytaTia.CtrlBasicos;
using Zennerex.CytaTia.CtrlHeredado;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using ContentAlignment = System.Drawing.ContentAlignment;

namespace Zennerex.AutoZennerex.Formulario.Alumno
{
public partial class FrFicha : Zennerex.AutoZennerex.Plantillas.Mantenimiento
{

	/// <summary>
	/// Only sets properties on controls that must already exist; the phone grid is filtered by
	/// seccion and numMatricula.
	/// </summary>
	private void InitializeComponentPart2()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(FrFicha));
		this.tabPageGeneral.BorderStyle = BorderStyle.Fixed3D;
		this.tabPageGeneral.Controls.Add(this.panGenInf);
		this.tabPageGeneral.Controls.Add(this.panGenSup);
		this.tabPageGeneral.ForeColor = Color.Black;
		this.tabPageGeneral.ImageIndex = 0;
		this.tabPageGeneral.Location = new Point(4, 38);
		this.tabPageGeneral.Name = "tabPageGeneral";
		this.tabPageGeneral.Size = new Size(740, 319);
		this.tabPageGeneral.TabIndex = 0;
		this.tabPageGeneral.Text = "General";
		this.tabPageGeneral.ToolTipText = "Datos generales del alumno.";
		this.tabPageGeneral.UseVisualStyleBackColor = true;
		this.panGenInf.AutoScroll = true;
		this.panGenInf.BackColor = Color.FromArgb(251, 251, 255);
		this.panGenInf.Controls.Add(this.gridTlfn);
		this.panGenInf.DobleBufer = false;
		this.panGenInf.Dock = DockStyle.Fill;
		this.panGenInf.ForeColor = Color.Black;
		this.panGenInf.Location = new Point(0, 237);
		this.panGenInf.Name = "panGenInf";
		this.panGenInf.Size = new Size(736, 78);
		this.panGenInf.TabIndex = 51;
		this.gridTlfn.AlternatingBackColor = Color.White;
		this.gridTlfn.BackColor = Color.White;
		this.gridTlfn.BackgroundColor = SystemColors.Window;
		this.gridTlfn.Calculado_CodigoAuto_NombreCampo = "linea";
		this.gridTlfn.Calculado_DependeDe = new string[]
		{
			"This.seccion",
			"This.numMatricula"
		};
		this.gridTlfn.Calculado_Formula = new string[]
		{
			"SELECT *",
			"FROM Alumnos_Tlfns",
			"WHERE ",
			"          seccion = <<Valor|This.seccion|0>>",
			" AND numMatricula = <<Valor|This.numMatricula|0>>",
			"ORDER BY linea",
			";"
		};
		this.gridTlfn.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.EXISTENCIA;
		this.gridTlfn.CaptionBackColor = Color.FromArgb(70, 154, 217);
		this.gridTlfn.CaptionFont = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridTlfn.CaptionForeColor = Color.White;
		this.gridTlfn.CaptionText = "Teléfonos/Mail/Etc";
		this.gridTlfn.DataMember = "";
		this.gridTlfn.Dock = DockStyle.Fill;
		this.gridTlfn.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.gridTlfn.ForeColor = Color.Black;
		this.gridTlfn.GridLineColor = Color.FromArgb(70, 154, 217);
		this.gridTlfn.HeaderBackColor = Color.FromArgb(150, 198, 233);
		this.gridTlfn.HeaderFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.gridTlfn.HeaderForeColor = SystemColors.ControlText;
		this.gridTlfn.LinkColor = Color.Black;
		this.gridTlfn.Location = new Point(0, 0);
		this.gridTlfn.Name = "gridTlfn";
		this.gridTlfn.ParentRowsBackColor = Color.White;
		this.gridTlfn.ParentRowsForeColor = Color.Black;
		this.gridTlfn.PreferredRowHeight = 20;
		this.gridTlfn.RowHeaderWidth = 20;
		this.gridTlfn.SelectionBackColor = Color.FromArgb(41, 134, 203);
		this.gridTlfn.SelectionForeColor = Color.White;
		this.gridTlfn.Size = new Size(736, 78);
		this.gridTlfn.TabIndex = 0;
		this.gridTlfn.TableStyles.AddRange(new DataGridTableStyle[]
		{
			this.gridTlfn_Est
		});
		this.gridTlfn_Est.DataGrid = this.gridTlfn;
		this.gridTlfn_Est.GridColumnStyles.AddRange(new DataGridColumnStyle[]
		{
			this.gridTlfn_EstCol00,
			this.gridTlfn_EstNav_Ficha,
			this.gridTlfn_EstCol01,
			this.gridTlfn_EstCol02,
			this.gridTlfn_EstCol2,
			this.gridTlfn_EstCol3,
			this.gridTlfn_EstCol4,
			this.gridTlfn_EstCol5
		});
		this.gridTlfn_Est.HeaderForeColor = SystemColors.ControlText;
		this.gridTlfn_Est.PreferredRowHeight = 20;
		this.gridTlfn_EstCol00.Format = "";
		this.gridTlfn_EstCol00.FormatInfo = null;
		this.gridTlfn_EstCol00.MappingName = "linea";
		this.gridTlfn_EstCol00.NameZennerex = "gridTlfn_EstCol00";
		this.gridTlfn_EstCol00.NavegaFormula = new string[]
		{
			"ThisAsociado>Navega.linea",
			"This.seccion>Navega.seccion",
			"This.numMatricula>Navega.numMatricula"
		};
		this.gridTlfn_EstCol00.NavegaRelacionCampos = new string[]
		{
			"ThisDataRow>Navega.*"
		};
		this.gridTlfn_EstCol00.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Alumno.FrTelefonos";
		this.gridTlfn_EstCol00.NullText = "";
		this.gridTlfn_EstCol00.ReadOnly = true;
		this.gridTlfn_EstCol00.Width = 0;
		this.gridTlfn_EstNav_Ficha.ControlAsociado = this.gridTlfn_EstCol00;
		this.gridTlfn_EstNav_Ficha.HeaderText = "...";
		this.gridTlfn_EstNav_Ficha.Height = 0;
		this.gridTlfn_EstNav_Ficha.Imagen = (Image)resources.GetObject("gridTlfn_EstNav_Ficha.Imagen");
		this.gridTlfn_EstNav_Ficha.MappingName = "wrkNavega";
		this.gridTlfn_EstNav_Ficha.NullText = "";
		this.gridTlfn_EstNav_Ficha.ReadOnly = true;
		this.gridTlfn_EstNav_Ficha.TipoImagen = ENUM_NavegaTipoImagen.LAPIZ;
		this.gridTlfn_EstNav_Ficha.Width = 23;
		this.gridTlfn_EstCol01.ControlAlQueEsIgual = this.cod_seccion;
		this.gridTlfn_EstCol01.Format = "";
		this.gridTlfn_EstCol01.FormatInfo = null;
		this.gridTlfn_EstCol01.MappingName = "seccion";
		this.gridTlfn_EstCol01.NullText = "";
		this.gridTlfn_EstCol01.ReadOnly = true;
		this.gridTlfn_EstCol01.Width = 0;
		this.gridTlfn_EstCol02.ControlAlQueEsIgual = this.cod_numMatricula;
		this.gridTlfn_EstCol02.Format = "";
		this.gridTlfn_EstCol02.FormatInfo = null;
		this.gridTlfn_EstCol02.MappingName = "numMatricula";
		this.gridTlfn_EstCol02.NullText = "";
		this.gridTlfn_EstCol02.ReadOnly = true;
		this.gridTlfn_EstCol02.Width = 0;
		this.gridTlfn_EstCol2.Format = "";
		this.gridTlfn_EstCol2.FormatInfo = null;
		this.gridTlfn_EstCol2.HeaderText = "Contacto";
		this.gridTlfn_EstCol2.MappingName = "contacto";
		this.gridTlfn_EstCol2.NullText = "";
		this.gridTlfn_EstCol2.Width = 150;
		this.gridTlfn_EstCol3.Format = "";
		this.gridTlfn_EstCol3.FormatInfo = null;
		this.gridTlfn_EstCol3.FormulaAutoRellena = null;
		this.gridTlfn_EstCol3.HeaderText = "Tipo";
		this.gridTlfn_EstCol3.ListaValoresRellena = new string[]
		{
			"Tlfn",
			"Movil",
			"Mail",
			"Fax"
		};
		this.gridTlfn_EstCol3.MappingName = "tipo";
		this.gridTlfn_EstCol3.NullText = "";
		this.gridTlfn_EstCol3.Width = 70;
		this.gridTlfn_EstCol4.Format = "";
		this.gridTlfn_EstCol4.FormatInfo = null;
		this.gridTlfn_EstCol4.HeaderText = "Teléfono";
		this.gridTlfn_EstCol4.MappingName = "numero";
		this.gridTlfn_EstCol4.NullText = "";
		this.gridTlfn_EstCol4.Width = 110;
		this.gridTlfn_EstCol5.Format = "";
		this.gridTlfn_EstCol5.FormatInfo = null;
		this.gridTlfn_EstCol5.HeaderText = "Observación";
		this.gridTlfn_EstCol5.MappingName = "obs";
		this.gridTlfn_EstCol5.NullText = "";
		this.gridTlfn_EstCol5.Width = 220;
		this.panGenSup.AutoScroll = true;
		this.panGenSup.BackColor = Color.FromArgb(251, 251, 255);
		this.panGenSup.Controls.Add(this.panSexo);
		this.panGenSup.Controls.Add(this.groupBox3);
		this.panGenSup.Controls.Add(this.groupBox2);
		this.panGenSup.Controls.Add(this.groupBox1);
		this.panGenSup.DobleBufer = false;
		this.panGenSup.Dock = DockStyle.Top;
		this.panGenSup.ForeColor = Color.Black;
		this.panGenSup.Location = new Point(0, 0);
		this.panGenSup.Name = "panGenSup";
		this.panGenSup.Size = new Size(736, 237);
		this.panGenSup.TabIndex = 0;
		this.panSexo.BackColor = Color.White;
		this.panSexo.Controls.Add(this.cam_esHombre_No);
		this.panSexo.Controls.Add(this.cam_esHombre_Si);
		this.panSexo.ForeColor = Color.Black;
		this.panSexo.Location = new Point(506, 8);
		this.panSexo.Name = "panSexo";
		this.panSexo.Size = new Size(94, 58);
		this.panSexo.TabIndex = 62;
		this.panSexo.TabStop = false;
		this.panSexo.Text = "Sexo";
		this.cam_esHombre_No.BackColor = SystemColors.Window;
		this.cam_esHombre_No.FlatStyle = FlatStyle.System;
		this.cam_esHombre_No.Location = new Point(20, 34);
		this.cam_esHombre_No.Name = "cam_esHombre_No";
		this.cam_esHombre_No.NombreCampo = "esHombre";
		this.cam_esHombre_No.RB_Tipo = ENUM_RB_Tipos.boleano;
		this.cam_esHombre_No.RB_ValorInterno = "false";
		this.cam_esHombre_No.Size = new Size(68, 18);
		this.cam_esHombre_No.TabIndex = 1;
		this.cam_esHombre_No.Text = "Mujer";
		this.cam_esHombre_No.UseVisualStyleBackColor = false;
		this.cam_esHombre_Si.BackColor = SystemColors.Window;
		this.cam_esHombre_Si.FlatStyle = FlatStyle.System;
		this.cam_esHombre_Si.Location = new Point(20, 14);
		this.cam_esHombre_Si.Name = "cam_esHombre_Si";
		this.cam_esHombre_Si.NombreCampo = "esHombre";
		this.cam_esHombre_Si.RB_Tipo = ENUM_RB_Tipos.boleano;
		this.cam_esHombre_Si.RB_ValorInterno = "true";
		this.cam_esHombre_Si.Size = new Size(68, 18);
		this.cam_esHombre_Si.TabIndex = 0;
		this.cam_esHombre_Si.Text = "Hombre";
		this.cam_esHombre_Si.UseVisualStyleBackColor = false;
		this.groupBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
		this.groupBox3.BackColor = Color.White;
		this.groupBox3.Controls.Add(this.cam_foto);
		this.groupBox3.Controls.Add(this.pic_foto);
		this.groupBox3.ForeColor = Color.Black;
		this.groupBox3.Location = new Point(626, 2);
		this.groupBox3.Name = "groupBox3";
		this.groupBox3.Size = new Size(118, 150);
		this.groupBox3.TabIndex = 61;
		this.groupBox3.TabStop = false;
		this.groupBox3.Text = "Fotografía";
		this.cam_foto.BackColor = Color.LemonChiffon;
		this.cam_foto.EsEnabled = false;
		this.cam_foto.Location = new Point(4, 16);
		this.cam_foto.Name = "cam_foto";
		this.cam_foto.NombreCampo = "foto";
		this.cam_foto.Size = new Size(110, 20);
		this.cam_foto.TabIndex = 20;
		this.pic_foto.AllowDrop = true;
		this.pic_foto.BorderStyle = BorderStyle.Fixed3D;
		this.pic_foto.ClaveParametro = "fotos.Alumnos.Ruta";
		this.pic_foto.ControlAlQueEsIgual = this.cam_foto;
		this.pic_foto.DobleBufer = false;
		this.pic_foto.Location = new Point(4, 36);
		this.pic_foto.Name = "pic_foto";
		this.pic_foto.Size = new Size(110, 110);
		this.pic_foto.SizeMode = PictureBoxSizeMode.StretchImage;
		this.pic_foto.TabIndex = 0;
		this.pic_foto.TabStop = false;
		this.groupBox2.BackColor = Color.White;
		this.groupBox2.Controls.Add(this.nav_Codigo_Profesor);
		this.groupBox2.Controls.Add(this.cam_fechaAlta);
		this.groupBox2.Controls.Add(this.cam_codigo_Vehiculo);
		this.groupBox2.Controls.Add(this.cam_fechaBaja);
		this.groupBox2.Controls.Add(this.cam_fechaCaducaContrato);
		this.groupBox2.Controls.Add(this.cam_codigo_Profesor);
		this.groupBox2.Controls.Add(this.label25);
		this.groupBox2.Controls.Add(this.nav_codigo_Vehiculo);
		this.groupBox2.Controls.Add(this.cal_maticula_Vehiculo);
		this.groupBox2.Controls.Add(this.label23);
		this.groupBox2.Controls.Add(this.label10);
		this.groupBox2.Controls.Add(this.label20);
		this.groupBox2.Controls.Add(this.label24);
		this.groupBox2.Controls.Add(this.cal_NombreProfesor);
		this.groupBox2.ForeColor = Color.Black;
		this.groupBox2.Location = new Point(16, -2);
		this.groupBox2.Name = "groupBox2";
		this.groupBox2.Size = new Size(486, 77);
		this.groupBox2.TabIndex = 0;
		this.groupBox2.TabStop = false;
		this.groupBox2.Text = "Datos internos";
		this.nav_Codigo_Profesor.BackColor = Color.FromArgb(221, 221, 221);
		this.nav_Codigo_Profesor.ControlAsociado = this.cam_codigo_Profesor;
		this.nav_Codigo_Profesor.Cursor = Cursors.Help;
		this.nav_Codigo_Profesor.ForeColor = Color.Black;
		this.nav_Codigo_Profesor.Image = (Image)resources.GetObject("nav_Codigo_Profesor.Image");
		this.nav_Codigo_Profesor.ImageAlign = ContentAlignment.BottomLeft;
		this.nav_Codigo_Profesor.Location = new Point(170, 34);
		this.nav_Codigo_Profesor.Name = "nav_Codigo_Profesor";
		this.nav_Codigo_Profesor.Size = new Size(25, 20);
		this.nav_Codigo_Profesor.TabIndex = 58;
		this.nav_Codigo_Profesor.TabStop = false;
		this.nav_Codigo_Profesor.TextAlign = ContentAlignment.MiddleRight;
		this.nav_Codigo_Profesor.UseVisualStyleBackColor = false;
		this.cam_codigo_Profesor.BackColor = Color.LemonChiffon;
		this.cam_codigo_Profesor.DropDownWidth = 250;
		this.cam_codigo_Profesor.FormulaAutoRellena = new string[]
		{
			"SELECT codigo, nombre",
			"FROM Profesores",
			"WHERE noEsProfesor {{<>bool}} True",
			"ORDER BY nombre",
			";"
		};
		this.cam_codigo_Profesor.ListaValoresRellena = null;
		this.cam_codigo_Profesor.Location = new Point(66, 34);
		this.cam_codigo_Profesor.MaxDropDownItems = 12;
		this.cam_codigo_Profesor.Name = "cam_codigo_Profesor";
		this.cam_codigo_Profesor.NavegaFormula = new string[]
		{
			"ThisAsociado>Navega.codigo"
		};
		this.cam_codigo_Profesor.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Profesores.FrFicha";
		this.cam_codigo_Profesor.NombreCampo = "codigo_Profesor";
		this.cam_codigo_Profesor.PierdeFocoAutomatico = true;
		this.cam_codigo_Profesor.Size = new Size(100, 21);
		this.cam_codigo_Profesor.TabIndex = 3;
		this.cam_codigo_Profesor.TabIndexPrincipal = true;
		this.cam_codigo_Profesor.Validated += new EventHandler(this.cam_codigo_Profesor_Validated);
		this.cam_fechaAlta.BackColor = Color.LemonChiffon;
		this.cam_fechaAlta.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
		this.cam_fechaAlta.Location = new Point(66, 14);
		this.cam_fechaAlta.Name = "cam_fechaAlta";
		this.cam_fechaAlta.NombreCampo = "fechaAlta";
		this.cam_fechaAlta.Size = new Size(75, 20);
		this.cam_fechaAlta.TabIndex = 0;
		this.cam_fechaAlta.Validated += new EventHandler(this.cam_fechaAlta_Validated);
		this.cam_fechaAlta.Enter += new EventHandler(this.cam_fechaAlta_Enter);
		this.cam_codigo_Vehiculo.BackColor = Color.LemonChiffon;
		this.cam_codigo_Vehiculo.DropDownWidth = 250;
		this.cam_codigo_Vehiculo.FormulaAutoRellena = new string[]
		{
			"SELECT codigo, matricula",
			"FROM Vehiculos",
			"ORDER BY matricula",
			";"
		};
		this.cam_codigo_Vehiculo.ListaValoresRellena = null;
		this.cam_codigo_Vehiculo.Location = new Point(66, 54);
		this.cam_codigo_Vehiculo.MaxDropDownItems = 12;
		this.cam_codigo_Vehiculo.Name = "cam_codigo_Vehiculo";
		this.cam_codigo_Vehiculo.NavegaFormula = new string[]
		{
			"ThisAsociado>Navega.codigo"
		};
		this.cam_codigo_Vehiculo.NavegaVaAFormulario = "Zennerex.AutoZennerex.Formulario.Vehiculos.FrFicha";
		this.cam_codigo_Vehiculo.NombreCampo = "codigo_Vehiculo";
		this.cam_codigo_Vehiculo.PierdeFocoAutomatico = true;
		this.cam_codigo_Vehiculo.Size = new Size(100, 21);
		this.cam_codigo_Vehiculo.TabIndex = 4;
		this.cam_codigo_Vehiculo.TabIndexPrincipal = true;
		this.cam_fechaBaja.BackColor = Color.LemonChiffon;
		this.cam_fechaBaja.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
		this.cam_fechaBaja.Location = new Point(407, 14);
		this.cam_fechaBaja.Name = "cam_fechaBaja";
		this.cam_fechaBaja.NombreCampo = "fechaBaja";
		this.cam_fechaBaja.Size = new Size(75, 20);
		this.cam_fechaBaja.TabIndex = 2;
		this.cam_fechaCaducaContrato.BackColor = Color.LemonChiffon;
		this.cam_fechaCaducaContrato.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
		this.cam_fechaCaducaContrato.Location = new Point(272, 14);
		this.cam_fechaCaducaContrato.Name = "cam_fechaCaducaContrato";
		this.cam_fechaCaducaContrato.NombreCampo = "fechaCaducaContrato";
		this.cam_fechaCaducaContrato.Size = new Size(75, 20);
		this.cam_fechaCaducaContrato.TabIndex = 1;
		this.label25.Location = new Point(8, 54);
		this.label25.Name = "label25";
		this.label25.Size = new Size(55, 20);
		this.label25.TabIndex = 4;
		this.label25.Text = "Vehículo:";
		this.label25.TextAlign = ContentAlignment.MiddleRight;
		this.nav_codigo_Vehiculo.BackColor = Color.FromArgb(221, 221, 221);
		this.nav_codigo_Vehiculo.ControlAsociado = this.cam_codigo_Vehiculo;
		this.nav_codigo_Vehiculo.Cursor = Cursors.Help;
		this.nav_codigo_Vehiculo.ForeColor = Color.Black;
		this.nav_codigo_Vehiculo.Image = (Image)resources.GetObject("nav_codigo_Vehiculo.Image");
		this.nav_codigo_Vehiculo.ImageAlign = ContentAlignment.BottomLeft;
		this.nav_codigo_Vehiculo.Location = new Point(170, 54);
		this.nav_codigo_Vehiculo.Name = "nav_codigo_Vehiculo";
		this.nav_codigo_Vehiculo.Size = new Size(25, 20);
		this.nav_codigo_Vehiculo.TabIndex = 62;
		this.nav_codigo_Vehiculo.TabStop = false;
		this.nav_codigo_Vehiculo.TextAlign = ContentAlignment.MiddleRight;
		this.nav_codigo_Vehiculo.UseVisualStyleBackColor = false;
		this.cal_maticula_Vehiculo.BackColor = Color.LemonChiffon;
		this.cal_maticula_Vehiculo.Calculado_DependeDe = new string[]
		{
			"This.codigo_Vehiculo"
		};
		this.cal_maticula_Vehiculo.Calculado_Formula = new string[]
		{
			"SELECT matricula",
			"FROM Vehiculos",
			"WHERE codigo= \"<<Valor|This.codigo_Vehiculo|0>>\"",
			";"
		};
		this.cal_maticula_Vehiculo.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
		this.cal_maticula_Vehiculo.Enabled = false;
		this.cal_maticula_Vehiculo.EsEnabled = false;
		this.cal_maticula_Vehiculo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.cal_maticula_Vehiculo.Location = new Point(197, 54);
		this.cal_maticula_Vehiculo.Name = "cal_maticula_Vehiculo";
		this.cal_maticula_Vehiculo.Size = new Size(285, 20);
		this.cal_maticula_Vehiculo.TabIndex = 60;
		this.label23.Location = new Point(364, 14);
		this.label23.Name = "label23";
		this.label23.Size = new Size(42, 20);
		this.label23.TabIndex = 2;
		this.label23.Text = "Baja:";
		this.label23.TextAlign = ContentAlignment.MiddleRight;
		this.label10.Location = new Point(152, 14);
		this.label10.Name = "label10";
		this.label10.Size = new Size(117, 20);
		this.label10.TabIndex = 46;
		this.label10.Text = "Caducidad contrato:";
		this.label10.TextAlign = ContentAlignment.MiddleRight;
		this.label20.Location = new Point(8, 14);
		this.label20.Name = "label20";
		this.label20.Size = new Size(55, 20);
		this.label20.TabIndex = 40;
		this.label20.Text = "Alta:";
		this.label20.TextAlign = ContentAlignment.MiddleRight;
		this.label24.Location = new Point(8, 34);
		this.label24.Name = "label24";
		this.label24.Size = new Size(55, 20);
		this.label24.TabIndex = 57;
		this.label24.Text = "Profesor:";
		this.label24.TextAlign = ContentAlignment.MiddleRight;
		this.cal_NombreProfesor.BackColor = Color.LemonChiffon;
		this.cal_NombreProfesor.Calculado_DependeDe = new string[]
		{
			"This.codigo_Profesor"
		};
		this.cal_NombreProfesor.Calculado_Formula = new string[]
		{
			"SELECT nombre",
			"FROM Profesores",
			"WHERE codigo= \"<<Valor|This.codigo_Profesor|0>>\"",
			";"
		};
		this.cal_NombreProfesor.Calculado_Tipo = ENUM_Prop_Calculado_Tipo.CALCULADO;
		this.cal_NombreProfesor.Enabled = false;
		this.cal_NombreProfesor.EsEnabled = false;
		this.cal_NombreProfesor.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.cal_NombreProfesor.Location = new Point(197, 34);
		this.cal_NombreProfesor.Name = "cal_NombreProfesor";
		this.cal_NombreProfesor.Size = new Size(285, 20);
		this.cal_NombreProfesor.TabIndex = 56;
		this.groupBox1.BackColor = Color.White;
		this.groupBox1.Controls.Add(this.cam_dniCaduca);
		this.groupBox1.Controls.Add(this.label46);
		this.groupBox1.Controls.Add(this.cam_esTrasladoExpediente);
		this.groupBox1.Controls.Add(this.cam_centroReconocimiento);
		this.groupBox1.Controls.Add(this.label27);
		this.groupBox1.Controls.Add(this.cam_validezLimitada);
		this.groupBox1.Controls.Add(this.cam_condicionesRestrictivas);
		this.groupBox1.Controls.Add(this.cam_lentes);
		this.groupBox1.Controls.Add(this.cam_idiomaAutonomia);
		this.groupBox1.Controls.Add(this.cam_lugarNacimiento);
		this.groupBox1.Controls.Add(this.label26);
		this.groupBox1.Controls.Add(this.cam_pueblo);
		this.groupBox1.Controls.Add(this.cam_piso);
		this.groupBox1.Controls.Add(this.cam_letra);
		this.groupBox1.Controls.Add(this.cam_nivelEstudios);
		this.groupBox1.Controls.Add(this.cam_cp);
		this.groupBox1.Controls.Add(this.cam_fechaNacimiento);
		this.groupBox1.Controls.Add(this.cam_numero);
		this.groupBox1.Controls.Add(this.cam_municipio);
		this.groupBox1.Controls.Add(this.cam_direccion);
		this.groupBox1.Controls.Add(this.cam_provincia);
		this.groupBox1.Controls.Add(this.cam_dni);
		this.groupBox1.Controls.Add(this.label14);
		this.groupBox1.Controls.Add(this.label16);
		this.groupBox1.Controls.Add(this.label22);
		this.groupBox1.Controls.Add(this.label13);
		this.groupBox1.Controls.Add(this.label21);
		this.groupBox1.Controls.Add(this.label18);
		this.groupBox1.Controls.Add(this.label12);
		this.groupBox1.Controls.Add(this.label19);
		this.groupBox1.Controls.Add(this.label17);
		this.groupBox1.Controls.Add(this.label11);
		this.groupBox1.Controls.Add(this.label15);
		this.groupBox1.ForeColor = Color.Black;
		this.groupBox1.Location = new Point(4, 74);
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.Size = new Size(710, 162);
		this.groupBox1.TabIndex = 1;
		this.groupBox1.TabStop = false;
		this.groupBox1.Text = "Datos para la DGT";
		this.cam_dniCaduca.BackColor = Color.LemonChiffon;
		this.cam_dniCaduca.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
		this.cam_dniCaduca.Location = new Point(250, 16);
		this.cam_dniCaduca.Name = "cam_dniCaduca";
		this.cam_dniCaduca.NombreCampo = "dniCaduca";
		this.cam_dniCaduca.Size = new Size(75, 20);
		this.cam_dniCaduca.TabIndex = 1;
		this.label46.Location = new Point(166, 16);
		this.label46.Name = "label46";
		this.label46.Size = new Size(82, 20);
		this.label46.TabIndex = 60;
		this.label46.Text = "Caducidad:";
		this.label46.TextAlign = ContentAlignment.MiddleRight;
		this.cam_esTrasladoExpediente.BackColor = SystemColors.Window;
		this.cam_esTrasladoExpediente.FlatStyle = FlatStyle.System;
		this.cam_esTrasladoExpediente.Location = new Point(444, 118);
		this.cam_esTrasladoExpediente.Name = "cam_esTrasladoExpediente";
		this.cam_esTrasladoExpediente.NombreCampo = "esTrasladoExpediente";
		this.cam_esTrasladoExpediente.Size = new Size(120, 20);
		this.cam_esTrasladoExpediente.TabIndex = 14;
		this.cam_esTrasladoExpediente.Text = "Traslado expediente";
		this.cam_esTrasladoExpediente.UseVisualStyleBackColor = false;
		this.cam_centroReconocimiento.BackColor = Color.LemonChiffon;
		this.cam_centroReconocimiento.Location = new Point(365, 56);
		this.cam_centroReconocimiento.Name = "cam_centroReconocimiento";
		this.cam_centroReconocimiento.NombreCampo = "centroReconocimiento";
		this.cam_centroReconocimiento.Size = new Size(237, 20);
		this.cam_centroReconocimiento.TabIndex = 5;
		this.label27.Location = new Point(234, 56);
		this.label27.Name = "label27";
		this.label27.Size = new Size(129, 20);
		this.label27.TabIndex = 58;
		this.label27.Text = "Centro  reconocimiento:";
		this.label27.TextAlign = ContentAlignment.MiddleRight;
		this.cam_validezLimitada.BackColor = SystemColors.Window;
		this.cam_validezLimitada.FlatStyle = FlatStyle.System;
		this.cam_validezLimitada.Location = new Point(566, 138);
		this.cam_validezLimitada.Name = "cam_validezLimitada";
		this.cam_validezLimitada.NombreCampo = "validezLimitada";
		this.cam_validezLimitada.Size = new Size(114, 20);
		this.cam_validezLimitada.TabIndex = 18;
		this.cam_validezLimitada.Text = "Validez limitada";
		this.cam_validezLimitada.UseVisualStyleBackColor = false;
		this.cam_condicionesRestrictivas.BackColor = SystemColors.Window;
		this.cam_condicionesRestrictivas.FlatStyle = FlatStyle.System;
		this.cam_condicionesRestrictivas.Location = new Point(566, 118);
		this.cam_condicionesRestrictivas.Name = "cam_condicionesRestrictivas";
		this.cam_condicionesRestrictivas.NombreCampo = "condicionesRestrictivas";
		this.cam_condicionesRestrictivas.Size = new Size(136, 20);
		this.cam_condicionesRestrictivas.TabIndex = 17;
		this.cam_condicionesRestrictivas.Text = "Condiciones restrictivas";
		this.cam_condicionesRestrictivas.UseVisualStyleBackColor = false;
		this.cam_lentes.BackColor = SystemColors.Window;
		this.cam_lentes.FlatStyle = FlatStyle.System;
		this.cam_lentes.Location = new Point(566, 98);
		this.cam_lentes.Name = "cam_lentes";
		this.cam_lentes.NombreCampo = "lentes";
		this.cam_lentes.Size = new Size(69, 20);
		this.cam_lentes.TabIndex = 16;
		this.cam_lentes.Text = "Lentes";
		this.cam_lentes.UseVisualStyleBackColor = false;
		this.cam_idiomaAutonomia.BackColor = SystemColors.Window;
		this.cam_idiomaAutonomia.FlatStyle = FlatStyle.System;
		this.cam_idiomaAutonomia.Location = new Point(444, 138);
		this.cam_idiomaAutonomia.Name = "cam_idiomaAutonomia";
		this.cam_idiomaAutonomia.NombreCampo = "idiomaAutonomia";
		this.cam_idiomaAutonomia.Size = new Size(120, 20);
		this.cam_idiomaAutonomia.TabIndex = 15;
		this.cam_idiomaAutonomia.Text = "Idioma autónomo";
		this.cam_idiomaAutonomia.UseVisualStyleBackColor = false;
		this.cam_lugarNacimiento.BackColor = Color.LemonChiffon;
		this.cam_lugarNacimiento.Location = new Point(312, 36);
		this.cam_lugarNacimiento.Name = "cam_lugarNacimiento";
		this.cam_lugarNacimiento.NombreCampo = "lugarNacimiento";
		this.cam_lugarNacimiento.Size = new Size(238, 20);
		this.cam_lugarNacimiento.TabIndex = 3;
		this.label26.Location = new Point(202, 36);
		this.label26.Name = "label26";
		this.label26.Size = new Size(108, 20);
		this.label26.TabIndex = 52;
		this.label26.Text = "Lugar nacimiento:";
		this.label26.TextAlign = ContentAlignment.MiddleRight;
		this.cam_pueblo.BackColor = Color.LemonChiffon;
		this.cam_pueblo.Location = new Point(307, 118);
		this.cam_pueblo.Name = "cam_pueblo";
		this.cam_pueblo.NombreCampo = "pueblo";
		this.cam_pueblo.Size = new Size(126, 20);
		this.cam_pueblo.TabIndex = 11;
		this.cam_piso.BackColor = Color.LemonChiffon;
		this.cam_piso.Location = new Point(220, 98);
		this.cam_piso.Name = "cam_piso";
		this.cam_piso.NombreCampo = "piso";
		this.cam_piso.Size = new Size(74, 20);
		this.cam_piso.TabIndex = 8;
		this.cam_letra.BackColor = Color.LemonChiffon;
		this.cam_letra.Location = new Point(361, 98);
		this.cam_letra.Name = "cam_letra";
		this.cam_letra.NombreCampo = "letra";
		this.cam_letra.Size = new Size(69, 20);
		this.cam_letra.TabIndex = 9;
		this.cam_nivelEstudios.BackColor = Color.LemonChiffon;
		this.cam_nivelEstudios.DropDownWidth = 200;
		this.cam_nivelEstudios.FormulaAutoRellena = null;
		this.cam_nivelEstudios.ListaValoresRellena = new string[]
		{
			"1-Sin estudios",
			"2-ESO",
			"3-Bachillerato",
			"4-Titulado medio",
			"5-Titulado superior"
		};
		this.cam_nivelEstudios.Location = new Point(101, 56);
		this.cam_nivelEstudios.MaxDropDownItems = 12;
		this.cam_nivelEstudios.Name = "cam_nivelEstudios";
		this.cam_nivelEstudios.NombreCampo = "nivelEstudios";
		this.cam_nivelEstudios.Size = new Size(125, 21);
		this.cam_nivelEstudios.TabIndex = 4;
		this.cam_cp.BackColor = Color.LemonChiffon;
		this.cam_cp.Location = new Point(78, 138);
		this.cam_cp.Name = "cam_cp";
		this.cam_cp.NombreCampo = "cp";
		this.cam_cp.Size = new Size(70, 20);
		this.cam_cp.TabIndex = 12;
		this.cam_fechaNacimiento.BackColor = Color.LemonChiffon;
		this.cam_fechaNacimiento.FormatoCampo_Tipo = ENUM_CampoTipo_Zennerex.FECHA;
		this.cam_fechaNacimiento.Location = new Point(120, 36);
		this.cam_fechaNacimiento.Name = "cam_fechaNacimiento";
		this.cam_fechaNacimiento.NombreCampo = "fechaNacimiento";
		this.cam_fechaNacimiento.Size = new Size(75, 20);
		this.cam_fechaNacimiento.TabIndex = 2;
		this.cam_numero.BackColor = Color.LemonChiffon;
		this.cam_numero.Location = new Point(78, 98);
		this.cam_numero.Name = "cam_numero";
		this.cam_numero.NombreCampo = "numero";
		this.cam_numero.Size = new Size(74, 20);
		this.cam_numero.TabIndex = 7;
		this.cam_municipio.BackColor = Color.LemonChiffon;
		this.cam_municipio.Location = new Point(78, 118);
		this.cam_municipio.Name = "cam_municipio";
		this.cam_municipio.NombreCampo = "municipio";
		this.cam_municipio.Size = new Size(165, 20);
		this.cam_municipio.TabIndex = 10;
		this.cam_direccion.BackColor = Color.LemonChiffon;
		this.cam_direccion.Location = new Point(78, 77);
		this.cam_direccion.Name = "cam_direccion";
		this.cam_direccion.NombreCampo = "direccion";
		this.cam_direccion.Size = new Size(471, 20);
		this.cam_direccion.TabIndex = 6;
		this.cam_provincia.BackColor = Color.LemonChiffon;
		this.cam_provincia.Location = new Point(246, 138);
		this.cam_provincia.Name = "cam_provincia";
		this.cam_provincia.NombreCampo = "provincia";
		this.cam_provincia.Size = new Size(190, 20);
		this.cam_provincia.TabIndex = 13;
		this.cam_dni.BackColor = Color.LemonChiffon;
		this.cam_dni.Location = new Point(78, 16);
		this.cam_dni.Name = "cam_dni";
		this.cam_dni.NombreCampo = "dni";
		this.cam_dni.Size = new Size(81, 20);
		this.cam_dni.TabIndex = 0;
		this.cam_dni.Validated += new EventHandler(this.cam_dni_Validated);
		this.label14.Location = new Point(162, 98);
		this.label14.Name = "label14";
		this.label14.Size = new Size(55, 20);
		this.label14.TabIndex = 6;
		this.label14.Text = "Piso:";
		this.label14.TextAlign = ContentAlignment.MiddleRight;
		this.label16.Location = new Point(9, 56);
		this.label16.Name = "label16";
		this.label16.Size = new Size(90, 20);
		this.label16.TabIndex = 50;
		this.label16.Text = "Nivel estudios:";
		this.label16.TextAlign = ContentAlignment.MiddleRight;
		this.label22.Location = new Point(10, 138);
		this.label22.Name = "label22";
		this.label22.Size = new Size(66, 20);
		this.label22.TabIndex = 44;
		this.label22.Text = "CP:";
		this.label22.TextAlign = ContentAlignment.MiddleRight;
		this.label13.Location = new Point(10, 98);
		this.label13.Name = "label13";
		this.label13.Size = new Size(66, 20);
		this.label13.TabIndex = 7;
		this.label13.Text = "Número:";
		this.label13.TextAlign = ContentAlignment.MiddleRight;
		this.label21.Location = new Point(10, 36);
		this.label21.Name = "label21";
		this.label21.Size = new Size(108, 20);
		this.label21.TabIndex = 42;
		this.label21.Text = "Fecha nacimiento:";
		this.label21.TextAlign = ContentAlignment.MiddleRight;
		this.label18.Location = new Point(245, 118);
		this.label18.Name = "label18";
		this.label18.Size = new Size(60, 20);
		this.label18.TabIndex = 36;
		this.label18.Text = "Pueblo:";
		this.label18.TextAlign = ContentAlignment.MiddleRight;
		this.label12.Location = new Point(10, 77);
		this.label12.Name = "label12";
		this.label12.Size = new Size(66, 20);
		this.label12.TabIndex = 24;
		this.label12.Text = "Dirección:";
		this.label12.TextAlign = ContentAlignment.MiddleRight;
		this.label19.Location = new Point(10, 118);
		this.label19.Name = "label19";
		this.label19.Size = new Size(66, 20);
		this.label19.TabIndex = 38;
		this.label19.Text = "Municipio:";
		this.label19.TextAlign = ContentAlignment.MiddleRight;
		this.label17.Location = new Point(155, 138);
		this.label17.Name = "label17";
		this.label17.Size = new Size(88, 20);
		this.label17.TabIndex = 34;
		this.label17.Text = "Provincia:";
		this.label17.TextAlign = ContentAlignment.MiddleRight;
		this.label11.Location = new Point(9, 16);
		this.label11.Name = "label11";
		this.label11.Size = new Size(66, 20);
		this.label11.TabIndex = 22;
		this.label11.Text = "DNI:";
		this.label11.TextAlign = ContentAlignment.MiddleRight;
		this.label15.Location = new Point(304, 98);
		this.label15.Name = "label15";
		this.label15.Size = new Size(55, 20);
		this.label15.TabIndex = 30;
		this.label15.Text = "Letra:";
		this.label15.TextAlign = ContentAlignment.MiddleRight;
		this.tabPageDeudaCobro.AutoScroll = true;
		this.tabPageDeudaCobro.BackColor = SystemColors.Window;
		this.tabPageDeudaCobro.BorderStyle = BorderStyle.Fixed3D;
		this.tabPageDeudaCobro.Controls.Add(this.panCobros);
		this.tabPageDeudaCobro.Controls.Add(this.splitCobrosPagos);
		this.tabPageDeudaCobro.Controls.Add(this.panConceptos);
		this.tabPageDeudaCobro.Controls.Add(this.panResumenConcepCobros);
		this.tabPageDeudaCobro.ForeColor = Color.Black;
		this.tabPageDeudaCobro.ImageIndex = 1;
		this.tabPageDeudaCobro.Location = new Point(4, 38);
		this.tabPageDeudaCobro.Name = "tabPageDeudaCobro";
		this.tabPageDeudaCobro.Size = new Size(740, 319);
		this.tabPageDeudaCobro.TabIndex = 1;
		this.tabPageDeudaCobro.Text = "€ Conceptos y cobros";
		this.tabPageDeudaCobro.ToolTipText = "Conceptos que ha realizado el alumno que producen una deuda por olarte de el, como practoicas, matricula, expediente, etc y los pagos que ha realizado.";
		this.tabPageDeudaCobro.UseVisualStyleBackColor = true;
		this.tabPageDeudaCobro.Layout += new LayoutEventHandler(this.tabPageDeudaCobro_Layout);
		this.panCobros.AutoScroll = true;
		this.panCobros.BackColor = Color.White;
	}
}
}
