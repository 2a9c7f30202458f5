// Stand-in for the installed program Solvotro 2 Go, whose own files are not to be had: when run, it
// writes the folder it runs from to Solvotro2Go.log beside itself, and ends.
namespace Solvotro2Go
{
    using System;
    using System.IO;
    using System.Reflection;

    static class Program
    {
        static void Main()
        {
            string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            File.WriteAllText(Path.Combine(folder, "Solvotro2Go.log"), folder + Environment.NewLine);
        }
    }
}
