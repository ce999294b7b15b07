// Stands in for the capture devices (the scanner, the microphone and the camera) and their drivers:
// no devices here, so each "captures" by copying the file that an environment variable names
// (JALTAVAN_SCANNER, JALTAVAN_MICROPHONE, JALTAVAN_CAMERA), and says so.

using System;
using System.IO;

namespace Devices
{
    /// <summary>
    /// A device that captures an image or a recording into a file.
    /// </summary>
    public class CaptureDevice
    {
        /// <summary>
        /// The scanner: captures an image.
        /// </summary>
        public static readonly CaptureDevice Scanner = new CaptureDevice("scanner", "JALTAVAN_SCANNER");
        /// <summary>
        /// The microphone: captures a sound recording.
        /// </summary>
        public static readonly CaptureDevice Microphone = new CaptureDevice("microphone", "JALTAVAN_MICROPHONE");
        /// <summary>
        /// The camera: captures a video.
        /// </summary>
        public static readonly CaptureDevice Camera = new CaptureDevice("camera", "JALTAVAN_CAMERA");

        private readonly string name;
        private readonly string variable;

        private CaptureDevice(string name, string variable)
        {
            this.name = name;
            this.variable = variable;
        }

        /// <summary>
        /// Writes what the device captures to the file and returns a message saying where it came
        /// from; throws when the variable names no file.
        /// </summary>
        public string Capture(string destination)
        {
            string source = Environment.GetEnvironmentVariable(this.variable);
            if (string.IsNullOrEmpty(source) || !File.Exists(source))
            {
                throw new IOException("The " + this.name + " stand-in captures the file that " + this.variable + " names; set it to an existing file.");
            }
            File.Copy(source, destination, true);
            return "The " + this.name + " stand-in captured " + Path.GetFileName(source) + " (the file " + this.variable + " names).";
        }
    }
}
