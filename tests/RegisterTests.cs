using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce;
using DanovaEvidenceProNeplatce.MyDb;
using DanovaEvidenceProNeplatce.Properties;
using Xunit;

namespace Tests
{
  /// <summary>
  /// The register jobs against a listener that the test starts and sets as the proxy, as the
  /// program is pointed at a stand-in through http_proxy.
  /// </summary>
  public class RegisterTests
  {
    public const string NotListed = "<p>Na váš dotaz nebylo nic nalezeno.</p>";

    public static List<string> Asking(Func<string, string> answer, Action action, List<string> requests)
    {
      IWebProxy proxy = WebRequest.DefaultWebProxy;
      using (TinyServer server = new TinyServer(answer))
      {
        try
        {
          WebRequest.DefaultWebProxy = new WebProxy(server.Url);
          return UI.Answering(DialogResult.OK, action);
        }
        finally
        {
          WebRequest.DefaultWebProxy = proxy;
          requests.AddRange(server.Requests);
        }
      }
    }

    /// <summary>
    /// Adds an issued invoice for the customer IČ and confirms it with the insolvency check on.
    /// </summary>
    public static List<string> ConfirmInvoice(string ic, string page, List<string> requests)
    {
      Settings.Default.checkingNewAddress = false;
      Settings.Default.checkingInsolvencniRejstrik = true;
      using (MainForm form = UI.OpenMainForm())
      {
        UI.Get<ToolStripButton>(form, "bindingNavigatorAddNewItem").PerformClick();
        UI.Get<TextBox>(form, "txtVydanaIC").Text = ic;
        return Asking(line => page, () => UI.Get<ToolStripButton>(form, "bindingNavigatorComfirm").PerformClick(), requests);
      }
    }

    [Fact]
    public void InsolvencyCheckReportsListedAndUnlistedCustomers()
    {
      TestData.OpenNewFirm("Kontrola", 2025);
      List<string> requests = new List<string>();
      string unlisted = ConfirmInvoice("22222222", NotListed, requests).Single();
      string listed = ConfirmInvoice("33333333", "<p>Řízení INS 1/2025</p>", requests).Single();
      Assert.Contains("22222222 není v aktuálním seznamu", unlisted);
      Assert.Contains("33333333 je v aktuálním seznamu", listed);
      Assert.Contains("insolvencni-rejstrik.cz/?sg=1&ic=33333333", requests[1]);
    }

    private static string Ares(string line)
    {
      string body;
      if (line.Contains("ico=99999999"))
        body = line.Contains("ares_es.cgi") ? "<dtt:Help>Nenalezen žádný ek. subjekt, který by odpovídal zadání.</dtt:Help>"
          : "<D:E>Váš požadavek nelze realizovat</D:E>";
      else
        body = line.Contains("ares_es.cgi") ? "<dtt:ojm>Dřevo &amp; syn s.r.o.</dtt:ojm><dtt:p_dph>dic=12345678</dtt:p_dph>"
          : "<D:N>Horní Ves</D:N><D:NU>Lipová</D:NU><D:CD>12</D:CD><D:PSC>12345</D:PSC>";
      return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><odpoved>" + body + "</odpoved>";
    }

    [Fact]
    public void RegisterLookupFillsAFoundFirmAndLeavesAnUnknownOne()
    {
      TestData.OpenNewFirm("Adresy", 2025);
      AdresarItem found = new AdresarItem { Firma1 = "Stará", IC = "12345678" };
      AdresarItem unknown = new AdresarItem { Firma1 = "Neznámá", IC = "99999999", Mesto = "Město" };
      FileDatabase.Adresar.AddAll(new[] { found, unknown });
      List<string> requests = new List<string>();
      using (MainForm form = UI.OpenMainForm())
      {
        BindingSource adresar = UI.Get<BindingSource>(form, "bsAdresar");
        Asking(Ares, () => UI.Call(form, "btnAdresarJustice_Click"), requests);
        adresar.Position = 1;
        string message = Asking(Ares, () => UI.Call(form, "btnAdresarJustice_Click"), requests).Single();
        Assert.Contains("99999999 nebyla nalezena", message);
      }
      Assert.Equal(new[] { "Dřevo & syn s.r.o.", "CZ12345678", "Lipová 12", "Horní Ves", "123 45" },
        new[] { found.Firma1, found.DIC, found.Ulice, found.Mesto, found.PSC });
      Assert.Equal(new[] { "Neznámá", null, null, "Město", null },
        new[] { unknown.Firma1, unknown.DIC, unknown.Ulice, unknown.Mesto, unknown.PSC });
      Assert.Contains("GET http://wwwinfo.mfcr.cz/cgi-bin/ares/darv_rzp.cgi?ico=12345678&", requests[1]);
    }
  }
}
