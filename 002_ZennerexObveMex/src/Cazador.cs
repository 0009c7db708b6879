using System;

namespace Zennerex.ObveMex {

   /// <summary>
   /// Trata de interceptar los cambios de la database
   /// </summary>
   public abstract class Cazador {

      public static void PorAlta(Ficha laFicha) {
         // The audit types are NEW for an insert, DEL for a deletion and MOD for a change. A
         // deletion is recorded even when the record was not modified.
         cazadorSub("NEW", laFicha);
      }

      public static void PorBaja(Ficha laFicha) {
         cazadorSub("DEL", laFicha);
      }

      public static void PorModificacion(Ficha laFicha) {
         if (laFicha != null) {
            // A change is recorded only when the record reports that it was modified, so a save
            // with no changes leaves no audit row.
            if (laFicha.Modificada) {
               cazadorSub("MOD", laFicha);
            }
         }
      }

      /// <summary>
      /// The audit is optional. When the record, the connection, the ZZennerex_Cazador table or an
      /// open handle on it is missing, the method returns silently. An error while writing is only
      /// traced, so the main operation never fails because of auditing.
      /// </summary>
      private static void cazadorSub(string tipo, Ficha rgFicha) {
         if (rgFicha == null) {
            return;
         }
         Conexion conexion = rgFicha.MiConexion;
         if (conexion == null) {
            return;
         }
         try {
            string ztabla = "ZZennerex_Cazador";
            if (!conexion.ExisteLaTabla(ztabla)) {
               return;
            }
            Zennerex.ObveMex.Fichero fichCazador = conexion.DameOpe(ztabla);
            if (!fichCazador.Abierto) {
               return;
            }
            Zennerex.ObveMex.Fichero fichOriginal = rgFicha.MiFichero;
            string nombreTabla = fichOriginal.NombreTabla;
            string zclave = "";
            string separador = "";
            // The key is serialised as space-separated tags. With keys a=1 and b=2 it becomes
            // <Campo="a" Valor="1"> <Campo="b" Valor="2">. Values are not escaped, so a double
            // quote inside a value ends up as raw text.
            for (int i = 0; i < fichOriginal.ListaClaves.Length; i++) {
               string nombreClave = fichOriginal.ListaClaves[i];
               string valorClave = rgFicha.ElValor[nombreClave].Actual_String;
               zclave += separador;
               zclave += "<";
               zclave += "Campo=" + '"' + nombreClave + '"';
               zclave += " Valor=" + '"' + valorClave + '"';
               zclave += ">";
               separador = " ";
            }

            DateTime zahora = Zennerex.SelreRix.FechaHora.FechaHoraActual_FechaHora;
            string zpc = Zennerex.SelreRix.Sistema.DameNombreOrdenador();

            Zennerex.ObveMex.Ficha fichaCazador = new Zennerex.ObveMex.Ficha(fichCazador);
            fichaCazador.ElValor["tipo"].Actual = tipo;
            fichaCazador.ElValor["fichero"].Actual = nombreTabla;
            fichaCazador.ElValor["clave"].Actual = zclave;
            fichaCazador.ElValor["cuando"].Actual = zahora;
            fichaCazador.ElValor["quien"].Actual = zpc;

            // The audit record is created through the same connection as the original record.
            fichaCazador.RgCreate();
         }
         catch (Exception theException) {
            Zennerex.SelreRix.Depurar.trazaMensajeExcepcion(theException, "cazadorSub");
         }
      }

   }
}
