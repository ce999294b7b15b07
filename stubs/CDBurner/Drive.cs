// Stands in for the computer's CD burner, a device that is not here: "burning" a file copies it
// into the folder that the environment variable JALTAVAN_CD_DIR names (/tmp/jaltavan-cd when
// unset), and the result says so.
using System;
using System.IO;

namespace CDBurner
{
    /// <summary>
    /// The CD burner stand-in.
    /// </summary>
    public static class Drive
    {
        /// <summary>
        /// "Burns" the file onto the disc; returns what was done.
        /// </summary>
        public static string Burn(string file)
        {
            string target = Path.Combine(Directory.CreateDirectory(Environment.GetEnvironmentVariable("JALTAVAN_CD_DIR") ?? Path.Combine(Path.GetTempPath(), "jaltavan-cd")).FullName, Path.GetFileName(file));
            File.Copy(file, target, true);
            return "CD burner stand-in: no disc drive here; " + Path.GetFileName(file) + " was copied to " + target + ".";
        }
    }
}
