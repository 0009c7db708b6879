/*
 * Static date and time helpers: properties that read the system clock and pass the value to the
 * Fmt_ formatters, a Monday-first weekday number with a fixed name table, a UTC offset
 * calculation, and DateTime builders whose overloads all end in one private method. Each clock
 * property reads DateTime.Today or DateTime.Now on its own, so two properties read one after
 * another may fall on different seconds or days. The custom patterns treat '/' and ':' as the
 * current culture's date and time separators, while the FmtLocal_ methods use the culture's
 * standard patterns.
 */
using System;

namespace Zennerex.SelreRix
{
	public abstract class FechaHora
	{
		/// <summary>
		/// Indexed by DiaDeLaSemana_Int, so slot 0 is blank and Monday is 1 through Sunday 7; the
		/// names are fixed text, unlike Dia_EnTexto, which follows the current culture.
		/// </summary>
		public static string[] DiasDeLaSemana = {"","Lunes","Martes","Miercoles","Jueves","Viernes","Sabado","Domingo"} ;
		
		#region Métodos Genéricos.
		public static		System.DateTime	FechaActual_FechaHora
		{
			get
			{
				return System.DateTime.Today;
			}
		}
		public static		string			FechaActual_Str
		{
			get
			{
				return FechaActual_FechaHora.ToString();
			}
		}
		public static		string			FechaActual_Str_aaaa_mm_dd
		{
			get
			{
				return FechaHora.Fmt_aaaa_mm_dd(FechaHora.FechaActual_FechaHora);
			}
		}
		public static		string			FechaActual_Str_dd_mm_aaaa
		{
			get
			{
				return FechaHora.Fmt_dd_mm_aaaa(FechaHora.FechaActual_FechaHora);
			}
		}
		
		public static		System.DateTime	FechaHoraActual_FechaHora
		{
			get
			{
				return System.DateTime.Now;
			}
		}
		public static		string			FechaHoraActual_Str
		{
			get
			{
				return FechaHoraActual_FechaHora.ToString();
			}
		}
		public static		string			FechaHoraActual_Str_aaaa_mm_dd_hh_mm_ss
		{
			get
			{
				return FechaHora.Fmt_aaaa_mm_dd_hh_mm_ss(FechaHora.FechaHoraActual_FechaHora);
			}
		}
		public static		string			FechaHoraActual_Str_dd_mm_aaaa_hh_mm_ss
		{
			get
			{
				return FechaHora.Fmt_dd_mm_aaaa_hh_mm_ss(FechaHora.FechaHoraActual_FechaHora);
			}
		}
		
		/// <summary>
		/// Time of day taken from DateTime.Now; HoraActual_Str prints it with fractional seconds,
		/// such as 10:15:30.1234567, while HoraActual_Str_hh_mm_ss drops them.
		/// </summary>
		public static		System.TimeSpan  HoraActual_Tiempo
		{
			get
			{
				return FechaHoraActual_FechaHora.TimeOfDay;
			}
		}
		public static		string  HoraActual_Str
		{
			get
			{
				return HoraActual_Tiempo.ToString();
			}
		}
		public static		string  HoraActual_Str_hh_mm_ss
		{
			get
			{
				return FechaHora.Fmt_hh_mm_ss(FechaHora.HoraActual_Tiempo);
			}
		}
		
		/// <summary>
		/// Maps DayOfWeek, where Sunday is 0, to a Monday-first number from 1 to 7; every DayOfWeek
		/// member has a case, so the initial 0 is never returned for a real date.
		/// </summary>
		public static		int DiaDeLaSemana_Int(System.DateTime entra)
		{
			int diaDeLaSemana_Int = 0;
			switch (entra.DayOfWeek)
			{
				case DayOfWeek.Monday:
				{
					diaDeLaSemana_Int = 1;
					break;
				}
				case DayOfWeek.Tuesday:
				{
					diaDeLaSemana_Int = 2;
					break;
				}
				case DayOfWeek.Wednesday:
				{
					diaDeLaSemana_Int = 3;
					break;
				}
				case DayOfWeek.Thursday:
				{
					diaDeLaSemana_Int = 4;
					break;
				}
				case DayOfWeek.Friday:
				{
					diaDeLaSemana_Int = 5;
					break;
				}
				case DayOfWeek.Saturday:
				{
					diaDeLaSemana_Int = 6;
					break;
				}
				case DayOfWeek.Sunday:
				{
					diaDeLaSemana_Int = 7;
					break;
				}
			}
			return diaDeLaSemana_Int;
		}
		public static		string DiaDeLaSemana_EnTexto(DateTime entra)
		{
			string	diaDeLaSemana_EnTexto = DiasDeLaSemana[DiaDeLaSemana_Int(entra)];
			return	diaDeLaSemana_EnTexto;
		}
		public static		string Dia_EnTexto(DateTime entra)
		{
			return entra.ToString("dddd");
		}
		public static		string Mes_EnTexto(DateTime entra)
		{
			return entra.ToString("MMMM");
		}
		
		public static		System.TimeSpan DiferenciaUtc_AHoraActual()
		{
			System.DateTime		ahora	= FechaHoraActual_FechaHora;
			System.TimeSpan		dif		= System.TimeZone.CurrentTimeZone.GetUtcOffset(ahora);
			return dif;
		}
		/// <summary>
		/// Returns the span from now until the given time of day today, plus the local UTC offset.
		/// Example: at 10:00 with hora 12:00 and an offset of +01:00, the result is 02:00 + 01:00 =
		/// 03:00, and a time already past gives a negative first part, such as 08:00 giving -02:00
		/// + 01:00 = -01:00.
		/// </summary>
		public static		System.TimeSpan DiferenciaUtc_ALaHora(TimeSpan hora)
		{
			System.DateTime	ahora		= FechaHoraActual_FechaHora;
			System.DateTime	ahoraSinHora= new System.DateTime(ahora.Year,ahora.Month,ahora.Day,0,0,0);
							ahoraSinHora= ahoraSinHora.Add(hora);
			System.TimeSpan	dif			= ahoraSinHora - ahora + DiferenciaUtc_AHoraActual();
			return dif;
		}
		#endregion

		#region Consultar Formatos.
		#region Consultar Formatos compuestos.
		public static		string  Fmt_aaaa_mm_dd_hh_mm_ss(System.DateTime	entra)
		{
			return entra.ToString("yyyy/MM/dd")+" "+entra.ToString("HH:mm:ss");
		}
		public static		string	Fmt_dd_mm_aaaa_hh_mm_ss(System.DateTime entra)
		{
			return entra.ToString("dd/MM/yyyy")+" "+entra.ToString("HH:mm:ss");
		}
		public static		string	FmtLocal_FechaHora		(System.DateTime entra)
		{
			return entra.ToString("G");
		}
		#endregion

		#region Consultar Formatos simples.
		public static		string  Fmt_aaaa_mm_dd(System.DateTime	entra)
		{
			return entra.ToString("yyyy/MM/dd");
		}
		public static		string	Fmt_dd_mm_aaaa(System.DateTime	entra)
		{
			return entra.ToString("dd/MM/yyyy");
		}
		public static		string	FmtLocal_Fecha(System.DateTime entra)
		{
			return entra.ToString("d");
		}
		
		public static		string	Fmt_hh_mm_ss(System.DateTime	entra)
		{
			return entra.ToString("HH:mm:ss");
		}
		/// <summary>
		/// The span becomes ticks after 0001-01-01 00:00, so only its time-of-day part is printed:
		/// 1:02:03.5 gives 01:02:03 and 25:00:00 wraps to 01:00:00, while a negative span makes the
		/// DateTime constructor throw; the other TimeSpan overloads below work the same way.
		/// </summary>
		public static		string	Fmt_hh_mm_ss(System.TimeSpan	entra)
		{
			return Fmt_hh_mm_ss(new System.DateTime(entra.Ticks));
		}
		public static		string	Fmt_hh_mm(System.DateTime	entra)
		{
			return entra.ToString("HH:mm");
		}
		public static		string	Fmt_hh_mm(System.TimeSpan	entra)
		{
			return Fmt_hh_mm(new System.DateTime(entra.Ticks));
		}
		public static		string	FmtLocal_Hora(System.DateTime entra)
		{
			return entra.ToString("T");
		}
		public static		string	FmtLocal_Hora(System.TimeSpan entra)
		{
			return FmtLocal_Hora(new System.DateTime(entra.Ticks));
		}
		#endregion
		#endregion
		
		#region Modificar Formatos.
		public static		System.DateTime SinHora(System.DateTime entra)
		{
			return entra.Date;
		}
		#endregion
		#region Instanciar Formatos.
		/// <summary>
		/// Time-only builders fix the date at 0001-01-01, and overloads without flags pass true for
		/// both, so invalid components are reported and the exception is rethrown.
		/// </summary>
		public static		System.DateTime Instancia_DateTime(int horas,int minutos,int segundos			)
		{
			return Instancia_DateTime		(horas, minutos, segundos,true,true);
		}
		public static		System.DateTime Instancia_DateTime(int horas,int minutos,int segundos,bool generaExcepcion,bool muestraExcepcion	)
		{
			return Instancia_DateTime		(0001,01,01,horas,minutos,segundos, generaExcepcion,muestraExcepcion	);
		}
		public static		System.DateTime Instancia_DateTime(int año,int mes,int dia,int horas,int minutos,int segundos			)
		{
			return Instancia_DateTime		(año,mes,dia,horas,minutos,segundos,true,true		);
		}
		public static		System.DateTime Instancia_DateTime(int año,int mes,int dia,int horas,int minutos,int segundos,bool generaExcepcion,bool muestraExcepcion	)
		{
			return instancia_DateTime		(año,mes,dia,horas,minutos,segundos, generaExcepcion,muestraExcepcion	);
		}
		/// <summary>
		/// When any component is out of range, the result is reset to 0001-01-01 00:00:00 and the
		/// exception, with a text listing all six inputs, goes to Depurar.muestraMensajeExcepcion
		/// if muestraExcepcion is true and to trazaMensajeExcepcion otherwise. With generaExcepcion
		/// true the exception is then rethrown. Otherwise the caller gets 0001-01-01, which looks
		/// the same as a real request for that moment; month 13 with both flags false, for example,
		/// returns it after a trace.
		/// </summary>
		private static		System.DateTime	instancia_DateTime(int año,int mes,int dia,int horas,int minutos,int segundos,bool generaExcepcion,bool muestraExcepcion)
		{
			System.DateTime kk;
			try
			{
				kk=new System.DateTime(año,mes,dia,horas,minutos,segundos);
			}
			catch(System.Exception e)
			{
				kk=new System.DateTime(0001,01,01,0,0,0,0);
				string		strMensaje="";
							strMensaje+=" instancia_DateTime.";
							strMensaje+=" Años="		+año;
							strMensaje+=" Meses="		+mes;
							strMensaje+=" Dias="		+dia;
							strMensaje+=" Horas="		+horas;
							strMensaje+=" Minutos="		+minutos;
							strMensaje+=" Segundos="	+segundos;
				if (muestraExcepcion == true)
				{
					Depurar.muestraMensajeExcepcion(e,strMensaje);
				}
				else
				{
					Depurar.trazaMensajeExcepcion(e,strMensaje);
				}
				if(generaExcepcion==true)
				{
					throw e;
				}
			}
			return kk;
		}
		#endregion
		
	}
}
