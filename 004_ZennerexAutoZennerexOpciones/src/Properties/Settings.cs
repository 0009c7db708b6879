namespace Zennerex.AutoZennerexOpciones.Properties {
    
    
    // Esta clase permite controlar los eventos específicos de la clase de configuración:
    //  El evento SettingChanging se desencadena justo antes de cambiar el valor de una configuración.
    //  El evento PropertyChanged se desencadena tras cambiar el valor de una configuración.
    //  El evento SettingsLoaded se desencadena tras cargar los valores de configuración.
    //  El evento SettingsSaving se desencadena justo antes de guardar los valores de configuración.
    internal sealed partial class Settings {

        public Settings() {
        }
        
        /// <summary>
        /// SettingChangingEventArgs is a CancelEventArgs, so setting e.Cancel there stops the
        /// change.
        /// </summary>
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        /// <summary>
        /// Setting e.Cancel in a SettingsSaving handler skips the save.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
    }
}
