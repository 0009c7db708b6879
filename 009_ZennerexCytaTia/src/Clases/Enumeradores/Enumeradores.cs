/*
 * Enumerations shared by the controls and maintenance forms: form and control states, record event
 * kinds, calculation, navigation and SQL parameter options. None sets explicit values, so the
 * first member of each is its default.
 */
namespace Zennerex.CytaTia.Clases.Enumeradores
{
	#region "Miscelanea"
	public enum ENUM_ZennerexCtrlBoton_MuestraForm_TipoAccion
	{
		MantenimientoFichero,
		Dialogo, Menu
	}

	public enum ENUM_ArrastrarYSoltar_Tipo
	{
		ninguno, PATH_FICHERO
	}

	public enum ENUM_RB_Tipos
	{
		cadena, entero, boleano
	}

	public enum ENUM_DataGrid_Colores
	{
		Personalizado, AZULES
	}

	/// <summary>
	/// Kind of entry in a control list; ZennerexButton always reports AUXILIAR_CONTROL.
	/// </summary>
	public enum ENUM_ListaIZennerexControles_Tipo
	{
		INDETERMINADO, CODIGO, CAMPO, CALC_SOLOVER, CALC_MODIF, CALC_MANUAL, BUSCABLE_DOSPASOS,
		AUXILIAR_PANEL, AUXILIAR_CONTROL, MUESTRA
	}

	/// <summary>
	/// ZennerexButton treats INDETERMINADO as a form that is not a maintenance form and leaves its
	/// Enabled alone, while BUSQUEDA forces the button disabled.
	/// </summary>
	public enum ENUM_EstadoMantenimiento
	{
		INDETERMINADO, NINGUNO, NINGUNO_CON_ENCONTRADAS, BUSQUEDA, BUSCANDO, FICHA_ACT_CAMBIANDO,
		FICHA_ACT_CAMBIADA, MANT_ALTA, MANT_MODIFICA, MANT_SOLOVER, DIALOGO
	}

	public enum ENUM_EventoFicha_Tipo
	{
		LEE_ANTES, LEE_DESPUES, GRABA_ANTES, GRABA_DESPUES, BORRA_ANTES, BORRA_DESPUES, BUSQUEDA_ANTES,
			BUSQUEDA_DESPUES,
			MIESTADO_CAMBIO, FORMULARIO_VACIADO
	}

	public enum ENUM_NavegaTipoImagen
	{
		Ninguna, INFO, LAPIZ
	}

	public enum ENUM_FormulaNavega
	{
		This, ThisAsociado, ThisDataRow, Control, Navega, Null
	}

	public enum ENUM_Prop_Calculado_Tipo
	{
		ninguno, EXISTENCIA, CALCULADO, MANUAL
	}

	public enum ENUM_ParametrosSql_Donde
	{
		This, Control
	}

	public enum ENUM_ParametrosSql_Que
	{
		Valor
	}

	/// <summary>
	/// indeterminado is the default of ZennerexButton.EstadoControl, and any change of it reapplies
	/// activation through ZennerexSubrut.
	/// </summary>
	public enum ENUM_EstadoControl
	{
		indeterminado, NORMAL, BUSQUEDA, INACTIVO
	}
	#endregion

}
