using System;

namespace Zennerex.ObveMex.Enumeradores
{
	/// <summary>
	/// CampoTipo Primero interpretamos el Tipo de la BD y luego nos ajustamos con el Tipo String
	/// </summary>
	public enum ENUM_CampoTipo_DataBase
	{
		NUMERO, 
		NUMERO_ENTERO, 
		NUMERO_DECIMAL, 
		NUMERO_REAL, 
		TEXTO, 
		MEMO, 
		FECHA, 
		HORA, 
		FECHA_HORA, 
		BOOLEANO 
	}
	/// <summary>
	/// CampoTipo Primero interpretamos el Tipo de la BD y luego nos ajustamos con el Tipo String
	/// </summary>
	public enum ENUM_CampoTipo_Zennerex
	{ 
		Indeterminado,
		NUMERO, 
		NUMERO_ENTERO, 
		NUMERO_ENTERO_TEXTO, 
		NUMERO_DECIMAL, 
		NUMERO_REAL, 
		TEXTO, 
		MEMO, 
		FECHA,
		HORA, 
		HORA_MINUTOS, 
		FECHA_HORA, 
		BOOLEANO 
	}
	public enum ENUM_DisparadorFichero {RG_READ, RG_CREATE, RG_UPDATE, RG_DELETE}
}
