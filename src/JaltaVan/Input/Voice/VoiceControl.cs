using System;

namespace JaltaVan.Input.Voice
{
    /// <summary>
    /// An entry that is a recording taken from the microphone, stored as a .wav file.
    /// </summary>
    public class VoiceControl : RecordingControl
    {
        public override InputType InputName
        {
            get
            {
                return InputType.Voice;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".wav";
            }
        }

        protected override Devices.CaptureDevice Device
        {
            get
            {
                return Devices.CaptureDevice.Microphone;
            }
        }
    }
}
