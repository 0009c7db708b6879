namespace Zennerex.FensaTec.ZennerexSocket
{
  /// <summary>Estadisticas pertinentes al uso del puerto</summary>
  public class EstadisticasTcp
  {
    /// <summary>
    /// Requests passed to a handler; this type is passed by ref so several ports can share one set
    /// of counters.
    /// </summary>
    public int Solicitudes;
    public int Bien;
    public int Mal;
    public int Test;
  }
}
