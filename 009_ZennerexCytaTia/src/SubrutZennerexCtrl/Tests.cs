using System;

namespace Zennerex.CytaTia.SubrutZennerexCtrl
{
	/// <summary>
	/// Descripción breve de Tests.
	/// </summary>
	public abstract class Tests
	{
        /// <summary>
        /// Comprueba si el IZennerexControl pasado es vacio o no.
        /// </summary>
        /// <param name="elControl"></param>
        /// <returns></returns>
        public static bool SuValorEsVacio(Interfaces.IZennerexControlNormal elControl)
        {
            // Checks run in order and the first that applies decides. First comes the form's field
            // type, when the control has a field and its form has a DbFichero. Then comes the
            // text-value type, then the IZennerexDatos value.
            bool resultado=false;
            if (elControl!=null){

                bool seguir=false;
                if (!seguir){
                    string elCampo= elControl.NombreCampo;
                    if (elCampo.Trim()!=""){
                        Zennerex.CytaTia.CtrlFromulario.ZennerexFrMantenimiento elFo = elControl.FormularioQueMeContiene;
                        if (elFo!=null && elFo.DbFichero!=null){
                            seguir=true;
                            // Numeric fields count as empty at 0, so a real zero is treated as
                            // empty too.
                            if (elFo.DbFichero.ElCampo[elCampo].TipoZennerex_EsNumerico){
                                if (elControl.Valor_Decimal==0)
                                    resultado=true;
                            }else{
                                if (elControl.Valor=="")
                                    resultado=true;
                            }
                        }
                    }
                }

                if (!seguir && elControl is Interfaces.IZennerexControlValorTexto){
                    seguir = true;
                    Interfaces.IZennerexControlValorTexto elControlValorTexto = (Interfaces.IZennerexControlValorTexto)elControl;
                    resultado = SuValorEsVacio(elControlValorTexto);
                }

                // Every control not yet decided ends here. The cast throws InvalidCastException if
                // the control does not implement IZennerexDatos.
                if (!seguir && elControl!=null){
                    seguir=true;
                    Interfaces.IZennerexDatos IZennerexDatos = (Interfaces.IZennerexDatos)elControl;
                    resultado=SuValorEsVacio(IZennerexDatos);
                }

                if (!seguir){
                    seguir=true;
                    string s=((System.Windows.Forms.Control)elControl).Text.Trim();
                    resultado=SuValorEsVacio_Str(s);
                }
            }
			return resultado;
		}



		/// <summary>
		/// Comprueba si el IZennerexControlValorTexto pasado es vacio o no.
		/// </summary>
		/// <param name="elControl"></param>
		/// <returns></returns>
		public static bool SuValorEsVacio(Interfaces.IZennerexControlValorTexto elControl)
		{
			bool resultado=false;
			if (elControl!=null){
				// Valor is compared untrimmed here, so a text of spaces is not empty.
				switch(elControl.FormatoCampo_Tipo){
					case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
					case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
					case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
					case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
					case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                        if (elControl.Valor_Decimal==0)
							resultado=true;
						break;
					default:
						if (elControl.Valor=="")
							resultado=true;
						break;
				}
			}
			return resultado;
		}


		/// <summary>
		/// Comprueba si el IZennerexDatos pasado es vacio o no.
		/// </summary>
		/// <param name="elControl"></param>
		/// <returns></returns>
		public static bool SuValorEsVacio(Interfaces.IZennerexDatos elControl)
		{
			bool resultado=false;
			if (elControl!=null){
                // A null value is empty; otherwise the trimmed text is checked as in
                // SuValorEsVacio_Str.
                if (elControl.Valor==null){
                    resultado=true;
                }else{
                    string valor=elControl.Valor.Trim();
                    resultado= SuValorEsVacio_Str(valor);
                }
            }
			return resultado;
		}



		/// <summary>
		/// Comprue si el valor pasado es vacio o no.
		/// Para ello usa los formatos de la BBDD y el tipo del campo. Por ello, debe importarse el tipo del campo
		/// en el que va el valor.
		/// </summary>
		/// <param name="valor"></param>
		/// <param name="tipoCampo"></param>
		/// <returns></returns>
		public static bool SuValorEsVacio_FormatoCampo(string valor,ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex tipoCampo)
		{
			bool resultado=false;
            if (valor==null){
                resultado=true;
            }else{
                string valorTrim = valor.Trim();
                // For numeric types, "" and "0" after trimming are empty, so " 0 " is empty; for
                // other types only blank text is. "0.00" is not empty for any type.
                switch (tipoCampo){
				    case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_REAL:
				    case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO_TEXTO:
				    case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_ENTERO:
				    case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO_DECIMAL:
				    case ObveMex.Enumeradores.ENUM_CampoTipo_Zennerex.NUMERO:
                        if (valorTrim=="" || valorTrim=="0")
						    resultado=true;
					    break;
				    default:
                        if (valorTrim=="")
						    resultado=true;
					    break;
			    }
            }
			return resultado;
		}


        /// <summary>
        /// Comprueba si el valor pasado es vacío o no.
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public static bool SuValorEsVacio_Str(string valor)
        {
            bool resultado = false;
            // valor must not be null. "0" counts as empty whatever the field type, but "00" and
            // "0,0" do not.
            string valorTrim = valor.Trim();
            if (valorTrim == "" || valorTrim == "0")
                resultado = true;
            return resultado;
        }

	}
}
