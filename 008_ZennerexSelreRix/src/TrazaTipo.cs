namespace Zennerex.SelreRix
{
    /// <summary>
    /// Nivel de cada línea de la traza (Depurar.trazaMensaje).
    /// </summary>
    public enum trazaTipo
    {
        Depura,
        Mensaje,
        Aviso,
        Excepcion,
        Error,
        ErrorFatal
    }
}
