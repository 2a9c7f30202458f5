// Stand-in for the wrapper around the Windows shell's shortcut object, which has no host here:
// Save writes the link's fields to the shortcut file as plain lines.
namespace vbAccelerator.Components.Shell
{
    using System;
    using System.IO;

    public class ShellLink : IDisposable
    {
        public enum LinkDisplayMode
        {
            edmNormal
        }

        public string Target { get; set; }

        public string WorkingDirectory { get; set; }

        public string Description { get; set; }

        public LinkDisplayMode DisplayMode { get; set; }

        public void Save(string linkFile)
        {
            File.WriteAllLines(linkFile, new[]
            {
                "Target=" + this.Target,
                "WorkingDirectory=" + this.WorkingDirectory,
                "Description=" + this.Description,
                "DisplayMode=" + this.DisplayMode,
            });
        }

        public void Dispose()
        {
        }
    }
}
