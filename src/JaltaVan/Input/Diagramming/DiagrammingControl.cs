using System;

namespace JaltaVan.Input.Diagramming
{
    /// <summary>
    /// An entry that is a Visio diagram in the document frame, stored as a .vsd file.
    /// </summary>
    public class DiagrammingControl : DocumentFrameControl
    {
        /// <summary>
        /// True when Visio is installed (see ExcelControl.Available).
        /// </summary>
        public static bool Available
        {
            get
            {
                return Installed("Visio");
            }
        }

        public override InputType InputName
        {
            get
            {
                return InputType.Diagramming;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".vsd";
            }
        }

        protected override string ProgId
        {
            get
            {
                return "Visio.Drawing";
            }
        }
    }
}
