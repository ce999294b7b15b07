/*
 * Shows a crash dialog for one exception and saves a report for it. Assigning Exception does the
 * work: it recreates an ERROR folder under the application data directory, formats the exception
 * and system details into text, and shows that text in the details box. It then tries, each step
 * on its own, to save a screenshot, write an event log entry, write log.txt and zip the folder
 * into ERROR.zip beside the executable. ShowDetails grows or shrinks the form by 200 pixels to
 * show or hide the details box, and the chevron image handlers read the same flag to pick their
 * picture. The two command links close the dialog with OK or Cancel, and the caller reads
 * RestartCheckBox afterwards.
 */
namespace JaltaVan.Tools
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Reflection;
    using System.Text;
    using System.Windows.Forms;
    using JaltaVan;
    using JaltaVan.Tools;
    using JaltaVan.Tools.Controls;

    public class FormExceptionHandler : Form
    {
        private IContainer components;
        private CommandLink commandLinkSend;
        private CommandLink commandLinkClose;
        private Panel panel1;
        private System.Windows.Forms.Label label1;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Starts true to match the designer layout, where the 445-pixel client area already
        /// includes the 200-pixel details box; the constructor then sets ShowDetails to false,
        /// which takes 200 off the height.
        /// </summary>
        private bool showDetails = true;
        private PictureBox DetailsPictureBox;
        private ImageList imageList1;
        public CheckBox RestartCheckBox;
        public TextBox DetailsTextBox;
        /// <summary>
        /// Holds the text built from the last exception assigned, which is both shown in
        /// DetailsTextBox and written to the log.
        /// </summary>
        public string ExceptionString;
        private Exception exception;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// imageList1 keys its images in order: 0 to 2 are the "less" chevron (normal, hovered,
        /// pressed) and 3 to 5 the "more" chevron.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormExceptionHandler));
            this.commandLinkSend = new JaltaVan.Tools.Controls.CommandLink();
            this.commandLinkClose = new JaltaVan.Tools.Controls.CommandLink();
            this.DetailsTextBox = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DetailsPictureBox = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.RestartCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsPictureBox)).BeginInit();
            base.SuspendLayout();
            this.commandLinkSend.BackColor = Color.White;
            this.commandLinkSend.Description = "Help improve JaltaVan by reporting this problem.  This will be reporte" +
                "d and used to fix the problem";
            this.commandLinkSend.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.commandLinkSend.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkSend.Location = new System.Drawing.Point(0x45, 0x4d);
            this.commandLinkSend.Name = "commandLinkSend";
            this.commandLinkSend.Size = new System.Drawing.Size(0x159, 0x4e);
            this.commandLinkSend.Style = JaltaVan.Tools.Controls.CommandLink.DisplayStyle.Shield;
            this.commandLinkSend.TabIndex = 0;
            this.commandLinkSend.TabStop = false;
            this.commandLinkSend.Text = "Submit Bug Report";
            this.commandLinkSend.UseVisualStyleBackColor = true;
            this.commandLinkClose.BackColor = Color.White;
            this.commandLinkClose.Description = "";
            this.commandLinkClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.commandLinkClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLinkClose.Location = new System.Drawing.Point(0x45, 0xa1);
            this.commandLinkClose.Name = "commandLinkClose";
            this.commandLinkClose.Size = new System.Drawing.Size(0x159, 0x2c);
            this.commandLinkClose.TabIndex = 1;
            this.commandLinkClose.TabStop = false;
            this.commandLinkClose.Text = "Don't Submit Report";
            this.commandLinkClose.UseVisualStyleBackColor = true;
            this.DetailsTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DetailsTextBox.BackColor = SystemColors.Info;
            this.DetailsTextBox.Location = new System.Drawing.Point(12, 0xe9);
            this.DetailsTextBox.Multiline = true;
            this.DetailsTextBox.Name = "DetailsTextBox";
            this.DetailsTextBox.ReadOnly = true;
            this.DetailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DetailsTextBox.Size = new System.Drawing.Size(0x1ce, 200);
            this.DetailsTextBox.TabIndex = 2;
            this.panel1.BackColor = SystemColors.Info;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x1e6, 0x47);
            this.panel1.TabIndex = 3;
            this.pictureBox1.Image = (Image)manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(0x30, 0x30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            this.label1.Font = new Font("Segoe UI", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(0x42, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x198, 0x30);
            this.label1.TabIndex = 0;
            this.label1.Text = "A problem was encountered and this program will need to close.  Sorry for any inc" +
                "onvenience.";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(0x18c, 0xcf);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x34, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "Details";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.DetailsPictureBox.Image = (Image)manager.GetObject("DetailsPictureBox.Image");
            this.DetailsPictureBox.Location = new System.Drawing.Point(0x1c6, 0xcf);
            this.DetailsPictureBox.Name = "DetailsPictureBox";
            this.DetailsPictureBox.Size = new System.Drawing.Size(20, 20);
            this.DetailsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DetailsPictureBox.TabIndex = 7;
            this.DetailsPictureBox.TabStop = false;
            this.DetailsPictureBox.MouseLeave += new EventHandler(this.DetailsPictureBox_MouseLeave);
            this.DetailsPictureBox.Click += new EventHandler(this.DetailsPictureBox_Click);
            this.DetailsPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DetailsPictureBox_MouseDown);
            this.DetailsPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DetailsPictureBox_MouseUp);
            this.DetailsPictureBox.MouseEnter += new EventHandler(this.DetailsPictureBox_MouseEnter);
            this.imageList1.ImageStream = (ImageListStreamer)manager.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ChevronLess.png");
            this.imageList1.Images.SetKeyName(1, "ChevronLessHovered.png");
            this.imageList1.Images.SetKeyName(2, "ChevronLessPressed.png");
            this.imageList1.Images.SetKeyName(3, "ChevronMore.png");
            this.imageList1.Images.SetKeyName(4, "ChevronMoreHovered.png");
            this.imageList1.Images.SetKeyName(5, "ChevronMorePressed.png");
            this.RestartCheckBox.AutoSize = true;
            this.RestartCheckBox.Checked = true;
            this.RestartCheckBox.CheckState = CheckState.Checked;
            this.RestartCheckBox.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.RestartCheckBox.Location = new System.Drawing.Point(12, 0xcf);
            this.RestartCheckBox.Name = "RestartCheckBox";
            this.RestartCheckBox.Size = new System.Drawing.Size(0x53, 0x11);
            this.RestartCheckBox.TabIndex = 8;
            this.RestartCheckBox.Text = "Restart XJS";
            this.RestartCheckBox.UseVisualStyleBackColor = true;
            this.AcceptButton = this.commandLinkSend;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.commandLinkClose;
            base.ClientSize = new System.Drawing.Size(0x1e6, 0x1bd);
            this.ControlBox = false;
            base.Controls.Add(this.RestartCheckBox);
            base.Controls.Add(this.DetailsPictureBox);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.DetailsTextBox);
            base.Controls.Add(this.commandLinkClose);
            base.Controls.Add(this.commandLinkSend);
            base.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = "FormExceptionHandler";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "A problem was encountered";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsPictureBox)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public Exception Exception
        {
            get
            {
                return this.exception;
            }
            set
            {
                Bitmap image;
                Graphics graphics;
                StreamWriter writer;
                ICSharpCode.SharpZipLib.Zip.FastZip zip;
                this.exception = value;
                DirectoryInfo info = new DirectoryInfo(Path.Combine(FileSystem.ApplicationDataDirectory.FullName, "ERROR"));
                // Clearing the folder first means each report holds only this crash's files, so
                // log.txt, though opened for append, starts empty.
                if (info.Exists)
                {
                    info.Delete(true);
                }
                info.Create();
                this.ExceptionString = this.ExceptionToString(this.exception);
                this.DetailsTextBox.Text = this.ExceptionString;
                this.DetailsTextBox.DeselectAll();
                try
                {
                    // Captures only the primary screen; any failure is swallowed so the dialog
                    // still appears.
                    image = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height, PixelFormat.Format32bppArgb);
                    graphics = Graphics.FromImage(image);
                    graphics.CopyFromScreen(Screen.PrimaryScreen.Bounds.X, Screen.PrimaryScreen.Bounds.Y, 0, 0, Screen.PrimaryScreen.Bounds.Size, CopyPixelOperation.SourceCopy);
                    image.Save(Path.Combine(info.FullName, "screen.jpg"), ImageFormat.Jpeg);
                    graphics.Dispose();
                    image.Dispose();
                }
                catch
                {
                }
                try
                {
                    // The entry's source is the app domain's friendly name; a failure here is
                    // ignored like the other report steps.
                    EventLog.WriteEntry(AppDomain.CurrentDomain.FriendlyName, Environment.NewLine + this.ExceptionString, EventLogEntryType.Error);
                }
                catch
                {
                }
                try
                {
                    writer = new StreamWriter(Path.Combine(info.FullName, "log.txt"), true);
                    writer.Write(this.ExceptionString);
                    writer.WriteLine();
                    writer.Close();
                }
                catch
                {
                }
                try
                {
                    zip = new ICSharpCode.SharpZipLib.Zip.FastZip();
                    // Zips the whole ERROR folder recursively with an empty filter, so the
                    // screenshot and log go in together.
                    zip.CreateZip(Path.Combine(Application.StartupPath, "ERROR.zip"), info.FullName, true, "");
                }
                catch
                {
                }
            }
        }

        public bool ShowDetails
        {
            get
            {
                return this.showDetails;
            }
            set
            {
                // Height changes only when the state actually flips, so setting the same value
                // twice is a no-op. For example, true then false subtracts 200 once.
                if (value && !this.showDetails)
                {
                    base.Height += 200;
                }
                else if (!value && this.showDetails)
                {
                    base.Height -= 200;
                }
                this.showDetails = value;
            }
        }


        public FormExceptionHandler()
        {
            this.InitializeComponent();
            // Collapses the details area, because the field starts true.
            this.ShowDetails = false;
        }

        /// <summary>
        /// Recurses on the inner exception first, so the deepest exception comes out on top. If A
        /// wraps B and B wraps C, the text runs C, "(Outer Exception)", B, "(Outer Exception)", A,
        /// with a system-info header on each block. currentException must not be null.
        /// </summary>
        private string ExceptionToString(Exception currentException)
        {
            StringBuilder builder = new StringBuilder();
            if (currentException.InnerException != null)
            {
                builder.Append("(Inner Exception)");
                builder.Append(Environment.NewLine);
                builder.Append(this.ExceptionToString(currentException.InnerException));
                builder.Append(Environment.NewLine);
                builder.Append("(Outer Exception)");
                builder.Append(Environment.NewLine);
            }
            builder.Append(this.SysInfoToString());
            builder.Append("Exception Source:      ");
            // Each field has its own try, so a failing getter writes its error message into that
            // field and the rest of the report still builds.
            try
            {
                builder.Append(currentException.Source);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            builder.Append("Exception Type:        ");
            try
            {
                builder.Append(currentException.GetType().FullName);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            builder.Append("Exception Message:     ");
            try
            {
                builder.Append(currentException.Message);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            builder.Append("Exception Target Site: ");
            try
            {
                // TargetSite can be null, and then the NullReferenceException's message is written
                // here instead of a name.
                builder.Append(currentException.TargetSite.Name);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            try
            {
                builder.Append(currentException.StackTrace);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            return builder.ToString();
        }

        /// <summary>
        /// A public helper with no state, so it can be called on its own. It uses the current local
        /// time and reports the codebase of the assembly that called it.
        /// </summary>
        public string SysInfoToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Date and Time:         ");
            builder.Append(DateTime.Now);
            builder.Append(Environment.NewLine);
            builder.Append("Machine Name:          ");
            try
            {
                builder.Append(Environment.MachineName);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            builder.Append("Assembly Codebase:     ");
            try
            {
                builder.Append(Assembly.GetCallingAssembly().CodeBase);
            }
            catch (Exception exception)
            {
                builder.Append(exception.Message);
            }
            builder.Append(Environment.NewLine);
            return builder.ToString();
        }

        /// <summary>
        /// The pressed image follows the current state: "less" (2) while the details are shown,
        /// "more" (5) while they are hidden.
        /// </summary>
        private void DetailsPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.showDetails)
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[2];
            }
            else
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[5];
            }
        }

        /// <summary>
        /// Click runs before MouseUp, so showDetails has already flipped and the hovered image of
        /// the new state is shown.
        /// </summary>
        private void DetailsPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.showDetails)
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[1];
            }
            else
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[4];
            }
        }

        /// <summary>
        /// The pointer is over the chevron, so the hovered image is shown: 1 while the details are
        /// shown, 4 while they are hidden.
        /// </summary>
        private void DetailsPictureBox_MouseEnter(object sender, EventArgs e)
        {
            if (this.showDetails)
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[1];
            }
            else
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[4];
            }
        }

        /// <summary>
        /// The pointer has left, so the chevron goes back to the plain image of the current state:
        /// 0 while the details are shown, 3 while they are hidden.
        /// </summary>
        private void DetailsPictureBox_MouseLeave(object sender, EventArgs e)
        {
            if (this.showDetails)
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[0];
            }
            else
            {
                this.DetailsPictureBox.Image = this.imageList1.Images[3];
            }
        }

        private void DetailsPictureBox_Click(object sender, EventArgs e)
        {
            // Goes through the property, not the field, so the form is resized as well.
            this.ShowDetails = !this.showDetails;
        }
    }
}
