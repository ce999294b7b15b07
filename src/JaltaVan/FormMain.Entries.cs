using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Input.Plain_Text;
using JaltaVan.Tools;

namespace JaltaVan
{
    public partial class FormMain : Form
    {
        #region Entry input

        /// <summary>
        /// The input control of the entry shown in the Entry tab (hosted in EntryInputArea).
        /// </summary>
        public InputInterface EntryInput;

        /// <summary>
        /// A new input control of this input type, belonging to this window.
        /// </summary>
        public InputInterface CreateInputControl(InputType type)
        {
            InputInterface input;
            switch (type)
            {
                case InputType.RichText:
                    input = new Input.Rich_Text.RichTextControl();
                    break;
                case InputType.Ink:
                    input = new Input.Ink.InkControl();
                    break;
                case InputType.Imaging:
                    input = new Input.Imaging.ImagingControl();
                    break;
                case InputType.Html:
                    input = new Input.Html.HtmlControl();
                    break;
                case InputType.Voice:
                    input = new Input.Voice.VoiceControl();
                    break;
                case InputType.Video:
                    input = new Input.Video.VideoControl();
                    break;
                case InputType.Word:
                    input = new Input.Word.WordControl();
                    break;
                case InputType.Excel:
                    input = new Input.Excel.ExcelControl();
                    break;
                case InputType.PowerPoint:
                    input = new Input.PowerPoint.PowerPointControl();
                    break;
                case InputType.Diagramming:
                    input = new Input.Diagramming.DiagrammingControl();
                    break;
                default:
                    input = new PlainTextControl();
                    break;
            }
            input.MainForm = this;
            return input;
        }

        /// <summary>
        /// Shows the input control in the Entry tab in place of the one shown before, which is
        /// disposed.
        /// </summary>
        public void HostEntryInput(InputInterface input)
        {
            if (EntryInput != null && EntryInput != input)
            {
                EntryInputArea.Controls.Remove(EntryInput.Control);
                EntryInput.Control.Dispose();
            }
            EntryInput = input;
            input.Control.Dock = DockStyle.Fill;
            EntryInputArea.Controls.Add(input.Control);
            CheckEntryInputType();
        }

        #endregion
    }
}
