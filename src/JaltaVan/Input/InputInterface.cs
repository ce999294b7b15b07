using System;
using System.Windows.Forms;
using JaltaVan.Core;

namespace JaltaVan.Input
{
    /// <summary>
    /// An entry's input control as the Entry tab hosts it: the members of the input controls
    /// (see ExcelControl) that FormMain calls.
    /// </summary>
    public interface InputInterface
    {
        /// <summary>
        /// The control shown in the Entry tab's input area.
        /// </summary>
        Control Control { get; }

        FormMain MainForm { get; set; }

        /// <summary>
        /// The entry whose content the control shows; setting it loads the content when the entry
        /// is of this input type.
        /// </summary>
        Entry Entry { get; set; }

        /// <summary>
        /// The content as plain text (empty where the control holds none).
        /// </summary>
        string TextContent { get; set; }

        InputType InputName { get; }

        /// <summary>
        /// Read-only unless Editing.
        /// </summary>
        StatusType Status { get; set; }

        void StartNew();

        /// <summary>
        /// Writes the content to the entry's file; true when it failed.
        /// </summary>
        bool Save();

        void Delete();

        void Cancel();

        void Close();

        bool Search(SearchArguments searchArgs);
    }
}
