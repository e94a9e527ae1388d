using System.IO;

namespace DanovaEvidenceProNeplatce
{
  public static class FileTools
  {
    /// <summary>
    /// Copies every file and subfolder of source into target, creating the folders it needs.
    /// </summary>
    public static void CopyFilesRecursively(DirectoryInfo source, DirectoryInfo target, bool overwrite)
    {
      target.Create();
      foreach (DirectoryInfo dir in source.GetDirectories())
      {
        CopyFilesRecursively(dir, new DirectoryInfo(Path.Combine(target.FullName, dir.Name)), overwrite);
      }
      foreach (FileInfo file in source.GetFiles())
      {
        file.CopyTo(Path.Combine(target.FullName, file.Name), overwrite);
      }
    }
  }
}
