using System;

namespace JaltaVan.Input.PowerPoint
{
    /// <summary>
    /// An entry that is a PowerPoint presentation in the document frame, stored as a .ppt file.
    /// </summary>
    public class PowerPointControl : DocumentFrameControl
    {
        /// <summary>
        /// True when PowerPoint is installed (see ExcelControl.Available).
        /// </summary>
        public static bool Available
        {
            get
            {
                return Installed("PowerPoint");
            }
        }

        public override InputType InputName
        {
            get
            {
                return InputType.PowerPoint;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".ppt";
            }
        }

        protected override string ProgId
        {
            get
            {
                return "PowerPoint.Show";
            }
        }
    }
}
