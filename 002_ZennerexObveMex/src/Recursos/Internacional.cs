namespace Zennerex.ObveMex.Recursos {
   /// <summary>
   /// Esta clase mantiene en cache, el manejo de los recursos internacionales,
   /// que los programadores pueden crear en sus proyectos.
   /// Consiste basicamente en acceder a los recursos, como si
   /// se tratara una matriz multidimensional:
   ///   Primera dimension: Cultura (idioma y localización).
   ///   Segunda Dimension: Nombre del recurso.
   /// Los recursos de cada cultura, han debido estar previamente
   /// en sus correspondientes ficheros .ResX, aunque es posible
   /// modificarlos por codigo. Ej:
   ///   eltexto = Internacional.Local("elrecurso");
   ///   eltexto = Internacional.Local("es", "elrecurso");
   /// Tambien es posible acceder a los recursos de otro proyecto.
   /// Ej:
   ///    Comun.TestUtiles.Zennerex.SelreRix.Recursos.Internacional --> nameEspaceProyecto
   ///    Zennerex.SelreRix.Recursos.Internacional.elemento_global4001;
   /// </summary>
   public abstract class Internacional {

      private static string elNameEspace = "Zennerex.ObveMex.Recursos";
      private static Zennerex.SelreRix.Recursos.Internacional_Class miInter;
      static Internacional() {
         System.Type elTipo = typeof(Internacional);
         // The wrapper is built once per process, from this namespace and this type, so that it
         // can locate the resource files of this assembly.
         miInter = new SelreRix.Recursos.Internacional_Class(elNameEspace, elTipo);
      }

      /// <summary>
      /// Acceso de tipo propiedad a la clase Internacional_Class,
      /// que a su vez es la que realmente maneja la cultura en memorira (cache)
      /// </summary>
      public static Zennerex.SelreRix.Recursos.Internacional_Class Local {
         // Every caller gets the same cached instance, so any change made to a resource through it
         // is visible to all callers.
         get { return miInter; }
      }

   }
}
