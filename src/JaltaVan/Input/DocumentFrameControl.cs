using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JaltaVan.Input
{
    /// <summary>
    /// An entry that is an Office document hosted in the DSOFramer document frame, as ExcelControl.
    /// </summary>
    public abstract class DocumentFrameControl : InputControl
    {
        private AxDSOFramer.AxFramerControl axFramer = new AxDSOFramer.AxFramerControl();

        protected DocumentFrameControl()
        {
            this.axFramer.Dock = DockStyle.Fill;
            this.Controls.Add(this.axFramer);
            this.axFramer.FrameHookPolicy = DSOFramer.dsoFrameHookPolicy.dsoSetOnFirstOpen;
            this.axFramer.ActivationPolicy = DSOFramer.dsoActivationPolicy.dsoKeepUIActiveOnAppDeactive;
            this.axFramer.Activate();
        }

        /// <summary>
        /// The kind of document that New creates, e.g. "Word.Document".
        /// </summary>
        protected abstract string ProgId { get; }

        /// <summary>
        /// As ExcelControl.Available: true when the registered version of the Office program
        /// (e.g. "Word") is 9 (Office 2000) or above.
        /// </summary>
        protected static bool Installed(string program)
        {
            try
            {
                using (RegistryKey curVer = Registry.ClassesRoot.OpenSubKey(program + ".Application\\CurVer"))
                {
                    string value = curVer.GetValue("") as string;
                    return Convert.ToInt32(value.Substring(value.LastIndexOf('.') + 1)) > 8;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        protected override void LoadFile(string path)
        {
            this.axFramer.Open(path);
        }

        protected override void SaveFile(string path)
        {
            this.axFramer.Save(path, true, String.Empty, String.Empty);
        }

        protected override void ShowStatus(bool editing)
        {
            this.axFramer.set_EnableFileCommand(DSOFramer.dsoFileCommandType.dsoFileSave, editing);
        }

        public override void StartNew()
        {
            this.axFramer.CreateNew(this.ProgId);
        }

        public override void Close()
        {
            this.axFramer.Close();
        }
    }
}
