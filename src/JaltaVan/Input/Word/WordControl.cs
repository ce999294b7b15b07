using System;

namespace JaltaVan.Input.Word
{
    /// <summary>
    /// An entry that is a Word document in the document frame, stored as a .doc file.
    /// </summary>
    public class WordControl : DocumentFrameControl
    {
        /// <summary>
        /// True when Word is installed (see ExcelControl.Available).
        /// </summary>
        public static bool Available
        {
            get
            {
                return Installed("Word");
            }
        }

        public override InputType InputName
        {
            get
            {
                return InputType.Word;
            }
        }

        protected override string FileEx
        {
            get
            {
                return ".doc";
            }
        }

        protected override string ProgId
        {
            get
            {
                return "Word.Document";
            }
        }
    }
}
