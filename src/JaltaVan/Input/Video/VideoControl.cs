using System;

namespace JaltaVan.Input.Video
{
    /// <summary>
    /// An entry that is a video taken from the camera, stored as an .avi file.
    /// </summary>
    public class VideoControl : RecordingControl
    {
        public override InputType InputName
        {
            get
            {
                return InputType.Video;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".avi";
            }
        }

        protected override Devices.CaptureDevice Device
        {
            get
            {
                return Devices.CaptureDevice.Camera;
            }
        }
    }
}
