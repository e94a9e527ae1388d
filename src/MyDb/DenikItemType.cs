namespace DanovaEvidenceProNeplatce.MyDb
{
  /// <summary>
  /// Series of a cash journal entry: PP cash receipt, PV cash payment, B bank.
  /// </summary>
  public enum DenikItemType
  {
    PP,
    PV,
    B
  }
}
