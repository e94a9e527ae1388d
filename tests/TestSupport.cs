using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DanovaEvidenceProNeplatce;
using DanovaEvidenceProNeplatce.MyDb;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
  /// <summary>
  /// FileDatabase keeps one open firm and reads data/ from the working folder: each test starts
  /// in a new empty folder with no firm open.
  /// </summary>
  static class TestData
  {
    public static string NewFolder()
    {
      FileDatabase.setCurrentFirmAndYear(null, DateTime.Now.Year);
      FileDatabase.Firms.Clear();
      string dir = Path.Combine(Path.GetTempPath(), "dep-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      Environment.CurrentDirectory = dir;
      return dir;
    }

    public static Firm OpenNewFirm(string name, int year)
    {
      NewFolder();
      Firm firm = new Firm { Name = name, Address = new[] { "Ulice 1", "Město" }, IC = "11111111" };
      FileDatabase.AddFirm(firm);
      FileDatabase.setCurrentFirmAndYear(firm, year);
      return firm;
    }
  }

  /// <summary>
  /// Reaches the main window's controls and handlers as the designer joined them, and answers the
  /// modal dialogs and message boxes that a handler opens, as a user would.
  /// </summary>
  static class UI
  {
    public static MainForm OpenMainForm()
    {
      MainForm form = new MainForm();
      form.Show();
      Application.DoEvents();
      return form;
    }

    public static T Get<T>(object owner, string field)
    {
      return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    public static void Call(object owner, string handler)
    {
      owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
    }

    /// <summary>
    /// Runs the action while every modal window that opens is handed to answer; returns the texts
    /// of those windows (a message box keeps its text in a field of its own).
    /// </summary>
    public static List<string> Answering(Action<Form> answer, Action action)
    {
      List<string> texts = new List<string>();
      HashSet<Form> seen = new HashSet<Form>();
      using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
      {
        timer.Tick += (s, e) =>
        {
          foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
          {
            texts.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
              .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
            answer(f);
          }
        };
        timer.Start();
        action();
      }
      return texts;
    }

    public static List<string> Answering(DialogResult result, Action action)
    {
      return Answering(f => f.DialogResult = result, action);
    }
  }

  /// <summary>
  /// A one-connection-at-a-time HTTP server on 127.0.0.1 that answers each request line with the
  /// body that the test gives for it; set as the proxy it also takes requests for other hosts.
  /// </summary>
  sealed class TinyServer : IDisposable
  {
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
    public readonly List<string> Requests = new List<string>();

    public TinyServer(Func<string, string> answer)
    {
      listener.Start();
      new Thread(() =>
      {
        try
        {
          while (true)
          {
            using (TcpClient client = listener.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
              StreamReader reader = new StreamReader(stream, Encoding.ASCII);
              string line = reader.ReadLine();
              while (!string.IsNullOrEmpty(reader.ReadLine())) { }
              lock (Requests) Requests.Add(line);
              byte[] body = Encoding.UTF8.GetBytes(answer(line));
              byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/html; charset=utf-8\r\nConnection: close\r\nContent-Length: " + body.Length + "\r\n\r\n");
              stream.Write(head, 0, head.Length);
              stream.Write(body, 0, body.Length);
            }
          }
        }
        catch (Exception) { }
      }) { IsBackground = true }.Start();
    }

    public Uri Url
    {
      get { return new Uri("http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/"); }
    }

    public void Dispose()
    {
      listener.Stop();
    }
  }
}
