using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace DanovaEvidenceProNeplatce
{
  /// <summary>
  /// Year licences of this computer. A licence AAAA-BBBB-CCCC-DDDD is 16 hexadecimal digits, a
  /// signature that the issuer makes over this computer's key and the year; only the issuer's
  /// public modulus is held here, so a licence can be checked but not made. Accepted licences are
  /// kept in licence.txt of the start folder, one "year;licence" per line.
  /// </summary>
  public static class MyLicense
  {
    private const string LicenseFile = "licence.txt";
    private static readonly BigInteger Modulus = BigInteger.Parse("10049637252103106299");
    private static readonly BigInteger Exponent = 65537;

    private static readonly Dictionary<int, string> licences = new Dictionary<int, string>();

    /// <summary>
    /// This computer's key, from its name and the user's name, as XXXX-XXXX-XXXX-XXXX.
    /// </summary>
    public static string getLicenseKey()
    {
      byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "\\" + Environment.UserName));
      string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
      return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
    }

    private static bool isValid(string licence, int year)
    {
      string digits = (licence ?? "").Replace("-", "").Trim();
      ulong signature;
      if (digits.Length != 16 || !ulong.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out signature)) return false;
      if (signature >= Modulus) return false;
      byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(getLicenseKey() + "|" + year));
      Array.Resize(ref hash, hash.Length + 1);
      BigInteger expected = new BigInteger(hash) % Modulus;
      return BigInteger.ModPow(signature, Exponent, Modulus) == expected;
    }

    /// <summary>
    /// Stores the licence and returns true only when it is valid for this computer and the year.
    /// </summary>
    public static bool addNewLicence(string licence, int year)
    {
      if (!isValid(licence, year)) return false;
      licences[year] = licence.Trim().ToUpper();
      List<string> lines = new List<string>();
      foreach (KeyValuePair<int, string> pair in licences)
      {
        lines.Add(pair.Key + ";" + pair.Value);
      }
      File.WriteAllLines(LicenseFile, lines);
      return true;
    }

    /// <summary>
    /// Reads the stored licences again, keeping only those still valid for this computer.
    /// </summary>
    public static void ReloadLicense()
    {
      licences.Clear();
      if (!File.Exists(LicenseFile)) return;
      foreach (string line in File.ReadAllLines(LicenseFile))
      {
        string[] parts = line.Split(';');
        int year;
        if (parts.Length == 2 && int.TryParse(parts[0], out year) && isValid(parts[1], year))
        {
          licences[year] = parts[1];
        }
      }
    }

    public static bool isLicensed(int year)
    {
      return licences.ContainsKey(year);
    }

    public static string getLicencedYears()
    {
      if (licences.Count == 0) return "Žádná licence (DEMO verze)";
      List<int> years = new List<int>(licences.Keys);
      years.Sort();
      return "Licencované roky: " + String.Join(", ", years);
    }
  }
}
