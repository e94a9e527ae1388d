/*
 * Holds per-user values that outlive a run, through the .NET application settings store; each
 * property reads and writes the entry of its own name on the shared Default instance.
 */
namespace DanovaEvidenceProNeplatce.Properties
{
  /// <summary>
  /// User settings kept between starts: the last firm and year, the backup folder and the two
  /// checks made on confirming an invoice.
  /// </summary>
  internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
  {
    /// <summary>
    /// Synchronized wraps the one instance so that access from several threads is serialized.
    /// </summary>
    private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

    public static Settings Default
    {
      get { return defaultInstance; }
    }

    /// <summary>
    /// User scope lets each property be set at run time; an assigned value reaches disk only when
    /// Save is called.
    /// </summary>
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("False")]
    public bool checkingNewAddress
    {
      get { return ((bool)(this["checkingNewAddress"])); }
      set { this["checkingNewAddress"] = value; }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("False")]
    public bool checkingInsolvencniRejstrik
    {
      get { return ((bool)(this["checkingInsolvencniRejstrik"])); }
      set { this["checkingInsolvencniRejstrik"] = value; }
    }

    /// <summary>
    /// Program looks this name up with FileDatabase.GetFirmByName at start; it stays empty until a
    /// firm is stored.
    /// </summary>
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("")]
    public string lastFirmName
    {
      get { return ((string)(this["lastFirmName"])); }
      set { this["lastFirmName"] = value; }
    }

    /// <summary>
    /// Zero, the default, makes Program open the current calendar year.
    /// </summary>
    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("0")]
    public int lastFirmPeriod
    {
      get { return ((int)(this["lastFirmPeriod"])); }
      set { this["lastFirmPeriod"] = value; }
    }

    [global::System.Configuration.UserScopedSettingAttribute()]
    [global::System.Configuration.DefaultSettingValueAttribute("")]
    public string lastBackUpDirectory
    {
      get { return ((string)(this["lastBackUpDirectory"])); }
      set { this["lastBackUpDirectory"] = value; }
    }
  }
}
