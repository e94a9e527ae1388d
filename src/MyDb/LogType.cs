namespace DanovaEvidenceProNeplatce.MyDb
{
  /// <summary>
  /// Severity of one entry of FileDatabase.log.
  /// </summary>
  public enum LogType
  {
    INFO,
    WARN,
    ERROR
  }
}
