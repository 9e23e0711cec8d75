// Stand-in for WScript.Shell off Windows: the shortcut is a text file holding TargetPath.
using System.IO;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    [ProgId("WScript.Shell")]
    public class WshShell : IWshShortcut
    {
        string path;

        public string TargetPath { get; set; }

        public object CreateShortcut(string path)
        {
            this.path = path;
            return this;
        }

        public void Save()
        {
            File.WriteAllText(path, TargetPath);
        }
    }
}
