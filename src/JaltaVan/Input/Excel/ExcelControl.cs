/*
 * Hosts a spreadsheet for a journal entry inside an embedded document frame control and keeps it
 * on disk. The entry's stored sheet becomes a working copy under the journal's autobackup folder:
 * a plain sheet is copied there, and a secure entry's sheet is extracted there from a
 * password-protected zip. The frame then opens and edits that working copy. Save writes the frame
 * back to the working copy and removes the old stored files. It then stores either a plain copy or
 * a zip and records the stored path, relative to the journal directory, in the entry's content.
 * The SwitchFrom overloads take over an entry from another input control and then delete that
 * control's data.
 */
#region Using Directives

using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.ComponentModel;

using Microsoft.Win32;
using JaltaVan.Core;
using JaltaVan.Input;
using JaltaVan.Tools;
using ICSharpCode.SharpZipLib.Zip;

#endregion

namespace JaltaVan.Input.Excel
{
	public class ExcelControl : UserControl, InputInterface
	{
		/// <summary>
		/// The embedded frame opens, edits, saves and closes the document, and all of its file work
		/// goes through TempLocation.
		/// </summary>
		private AxDSOFramer.AxFramerControl axFramer;

		private IContainer components;
		private FormMain mainForm;
		/// <summary>
		/// When non-empty, this overrides the default working-copy path. It is set through the
		/// TempLocation setter, for instance when copying to the default path fails.
		/// </summary>
		private string SecondaryTempLocation;
		private Entry entry;
		private bool secure;
		private StatusType status;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Lays out the frame so it fills the control, restoring its saved state from the
		/// resources.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExcelControl));
			this.axFramer = new AxDSOFramer.AxFramerControl();
			((System.ComponentModel.ISupportInitialize)(this.axFramer)).BeginInit();
			this.SuspendLayout();
			// 
			// axFramer
			// 
			this.axFramer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axFramer.Enabled = true;
			this.axFramer.Location = new System.Drawing.Point(0, 0);
			this.axFramer.Name = "axFramer";
			this.axFramer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axFramer.OcxState")));
			this.axFramer.Size = new System.Drawing.Size(385, 332);
			this.axFramer.TabIndex = 0;
			// 
			// ExcelControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.axFramer);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ExcelControl";
			this.Size = new System.Drawing.Size(385, 332);
			((System.ComponentModel.ISupportInitialize)(this.axFramer)).EndInit();
			this.ResumeLayout(false);

		}

		public ExcelControl()
		{
			InitializeComponent();
			// The built-in New, Save and Save As commands are switched off so that files are
			// written only through Save. The Status setter turns Save back on while editing.
			axFramer.FrameHookPolicy = DSOFramer.dsoFrameHookPolicy.dsoSetOnFirstOpen;
			axFramer.ActivationPolicy = DSOFramer.dsoActivationPolicy.dsoKeepUIActiveOnAppDeactive;
			axFramer.set_EnableFileCommand( DSOFramer.dsoFileCommandType.dsoFileNew, false );
			axFramer.set_EnableFileCommand( DSOFramer.dsoFileCommandType.dsoFileSave, false );
			axFramer.set_EnableFileCommand( DSOFramer.dsoFileCommandType.dsoFileSaveAs, false );
			axFramer.Activate();
			axFramer.EventsEnabled = true;
			axFramer.Focus();
			axFramer.Select();
			SecondaryTempLocation = String.Empty;
		}

		public Control Control
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Reads the current version ID of the Excel application class from the registry and takes
		/// the digits after its last dot. A value ending in .12 gives 12, which is above 8, so the
		/// result is true. A missing key, a missing value or non-numeric digits throws inside the
		/// try and yields false. A version of 8 or less shows a message and yields false.
		/// </summary>
		public static bool Available
		{
			get
			{
				try
				{
					RegistryKey curVer = Registry.ClassesRoot.OpenSubKey( "Excel.Application\\CurVer" );
					string value = curVer.GetValue( "" ) as string;
					curVer.Close();
					if ( Convert.ToInt32( value.Substring( value.LastIndexOf( '.' ) + 1 ) ) > 8 )
					{
						return true;
					}
					else
					{
						MessageBox.Show( "Sorry, only Office 2000 or above is supported." );
					}
				}
				catch ( Exception )
				{
				}
				return false;
			}
		}

		public void PostLoad()
		{
		}

		public FormMain MainForm
		{
			get
			{
				return mainForm;
			}
			set
			{
				mainForm = value;
			}
		}

		public bool OnlyClearWhenDone
		{
			get 
			{
				return true;
			}
		}

		/// <summary>
		/// Points at the zip when the entry is secure and at the plain sheet otherwise. Both are
		/// named from the entry ID and sit in the entry's content directory.
		/// </summary>
		public string FileLocation
		{
			get
			{
				if ( entry.Secure )
				{
					return Path.Combine( entry.ContentDirectory, FileSystem.ToValidFileName( entry.ID ) + ".zip" );
				}
				else
				{
					return Path.Combine( entry.ContentDirectory, FileSystem.ToValidFileName( entry.ID ) + FileEx );
				}
			}
		}

		public string UnsecureFileLocation
		{
			get
			{
				return Path.Combine( entry.ContentDirectory, FileSystem.ToValidFileName( entry.ID ) + FileEx );
			}
		}

		public string SecureFileLocation
		{
			get
			{
				return Path.Combine( entry.ContentDirectory, FileSystem.ToValidFileName( entry.ID ) + ".zip" );
			}
		}

		/// <summary>
		/// For an entry whose valid file name is N, the default path is AutobackupContentDirectory,
		/// then folder N, then Excel.xls.
		/// </summary>
		public string TempLocation
		{
			get
			{
				if ( SecondaryTempLocation.Length != 0 )
				{
					return SecondaryTempLocation;
				}
				else
				{
					// Each entry has a folder of its own, so controls of other entries (search, delete,
					// a new password) never write over this working copy.
					return Path.Combine( entry.Owner.journal.AutobackupContentDirectory, FileSystem.ToValidFileName( entry.ID ), ProgramName + FileEx );
				}
			}
			set
			{
				SecondaryTempLocation = value;
			}
		}

		/// <summary>
		/// Always reports empty; the sheet's contents are not inspected.
		/// </summary>
		public bool Empty
		{
			get 
			{
				return true;
			}
		}

		/// <summary>
		/// Setting an entry caches its secure flag and loads its sheet only when the entry's input
		/// type is Excel. A null entry is stored without further work.
		/// </summary>
		public Entry Entry
		{
			get
			{
				return entry;
			}
			set
			{
				entry = value;
				if ( entry != null )
				{
					secure = entry.Secure;
					if ( entry.InputType == this.InputName )
					{
						LoadContent();
					}
				}
			}
		}

		public string TextContent
		{
			get
			{
				return String.Empty;
			}
			set
			{
			}
		}

		public void LoadContent()
		{
			FileInfo file = new FileInfo( this.FileLocation );
			// The temp folder is created first because both the copy and the zip extraction write
			// into it.
			Directory.CreateDirectory( Path.GetDirectoryName( this.TempLocation ) );
			if ( file.Exists && entry.InputType == this.InputName )
			{
                if (entry.Secure)
                {
                    // Extraction writes the archived file as ProgramName + FileEx into the
                    // entry's autobackup folder, which holds the default TempLocation opened below.
                    TempLocation = String.Empty;
                    ReadSecure(this.FileLocation, false);
                }
                else
                {
                    // File.Copy does not overwrite, so if a working copy is already there the copy
                    // throws and a unique name beside it is used. Setting TempLocation keeps that
                    // name for the later Open and Save.
                    try
                    {
                        File.Copy(this.FileLocation, TempLocation);
                    }
                    catch
                    {
                        TempLocation = FileSystem.GetUniqueNameFor(new FileInfo(TempLocation)).FullName;
                        File.Copy(this.FileLocation, TempLocation);
                    }
                }
				axFramer.Open(this.TempLocation);
			}
			else
			{
				// When no stored sheet exists (a secure entry's archive may hold the file of the
				// input type it is switched from), a blank sheet is created instead.
				try
				{
					StartNew();
				}
				catch
				{
					MessageBox.Show( "Error creating new " + ProgramName + " document." );
				}
			}
		}

		public InputType InputName
		{
			get
			{
				return InputType.Excel;
			}
		}

		public bool Secure
		{
			get
			{
				return secure;
			}
			set
			{
				secure = value;
			}
		}

		public StatusType Status
		{
			get
			{
				return status;
			}
			set
			{
				this.status = value;
				// Save, Print and Close in the frame are enabled only while the status is Editing.
				axFramer.set_EnableFileCommand( DSOFramer.dsoFileCommandType.dsoFileSave, status == StatusType.Editing );
				axFramer.set_EnableFileCommand( DSOFramer.dsoFileCommandType.dsoFilePrint, status == StatusType.Editing );
				axFramer.set_EnableFileCommand( DSOFramer.dsoFileCommandType.dsoFileClose, status == StatusType.Editing );
			}
		}

		public void StartNew()
		{
			axFramer.CreateNew( ProgramName + ".Sheet" );
		}

		public string ProgramName
		{
			get
			{
				return "Excel";
			}
		}

		public string FileEx
		{
			get
			{
				return ".xls";
			}
		}

		/// <summary>
		/// Returns false when everything is written, and true after showing the exception's
		/// message.
		/// </summary>
		public bool Save()
		{
			try
			{
                DirectoryInfo dir = new DirectoryInfo(this.entry.ContentDirectory);
				axFramer.Save( TempLocation, true, String.Empty, String.Empty );
				// The old stored files are removed and the entry content is reset without closing
				// the frame, which still holds the document.
				this.Delete( false );
                if (entry.Secure)
                {
                    // For a secure entry, a plain copy is made only to be zipped into
                    // FileLocation, and it is deleted afterwards so that just the archive remains.
                    File.Copy(this.TempLocation, this.UnsecureFileLocation);
                    this.WriteSecure(this.UnsecureFileLocation, this.FileLocation);
                    // The stored path is made relative. With journal directory D and file
                    // D\c\e.zip, Replace leaves \c\e.zip and TrimStart gives c\e.zip.
                    this.entry.Content.GetOrAdd(ProgramName + " File").Value = this.FileLocation.Replace(this.entry.Owner.journal.Directory, String.Empty).TrimStart(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                    File.Delete(this.UnsecureFileLocation);
                }
                else
                {
                    File.Copy(this.TempLocation, this.FileLocation);
                    this.entry.Content.GetOrAdd(ProgramName + " File").Value = this.FileLocation.Replace(this.entry.Owner.journal.Directory, String.Empty).TrimStart(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });
                }
			    return false;
			}
			catch(Exception ex)
			{
				MessageBox.Show( ex.Message );
				return true;
			}
		}

		public void Delete()
		{
			Delete( true );
		}

		/// <summary>
		/// Passes the journal directory and the sheet and zip file names to
		/// FileSystem.DeleteFileWithName. It then gives the entry a fresh content collection that
		/// keeps the journal reference and the secure flag.
		/// </summary>
		public void Delete( bool stopService )
		{
			if ( stopService )
			{
				axFramer.Close();
			}
			FileSystem.DeleteFileWithName( this.entry.Owner.journal.Directory, FileSystem.ToValidFileName( entry.ID ) + this.FileEx );
			FileSystem.DeleteFileWithName( this.entry.Owner.journal.Directory, FileSystem.ToValidFileName( entry.ID ) + ".zip" );
			this.entry.Content = new ExtensionCollection();
            this.entry.Content.journal = this.entry.Owner.journal;
			this.entry.Content.Secure = entry.Secure;
		}

		public void Cancel()
		{
			// The frame lets go of the working copy before it is written again.
			axFramer.Close();
			this.LoadContent();
		}

		public void Close()
		{
			axFramer.Close();
		}

		/// <summary>
		/// A sheet is never matched by text search.
		/// </summary>
		public bool Search( SearchArguments searchArgs )
		{
			return false;
		}

		public void SwitchFrom( Plain_Text.PlainTextControl oldInterface )
		{
			MainForm = oldInterface.MainForm;
			// The field is set directly, so LoadContent runs whatever input type the entry had
			// and, finding no sheet of the entry, starts a blank one.
			// The old control is deleted only after this one holds the entry and status.
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

		public void SwitchFrom( Rich_Text.RichTextControl oldInterface )
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
            LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Html.HtmlControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Voice.VoiceControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Video.VideoControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Imaging.ImagingControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Ink.InkControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Word.WordControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

		/// <summary>
		/// Switching from another Excel control changes nothing.
		/// </summary>
		public void SwitchFrom( ExcelControl oldInterface )
		{
		}

        public void SwitchFrom(PowerPoint.PowerPointControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        public void SwitchFrom(Diagramming.DiagrammingControl oldInterface)
		{
			MainForm = oldInterface.MainForm;
			this.entry = oldInterface.Entry;
            this.secure = entry.Secure;
			LoadContent();
			Status = oldInterface.Status;
			oldInterface.Delete();
		}

        #region Secure
        /// <summary>
        /// Creates a new archive at dest that holds source under the name Excel.xls, with the
        /// journal password set before the file is added. ReadSecure extracts that same name into
        /// the working-copy folder.
        /// </summary>
        public void WriteSecure(string source, string dest)
        {
            ZipFile zip_file = ZipFile.Create(dest);
            zip_file.BeginUpdate();
            zip_file.Password = this.entry.Owner.journal.Password;
            zip_file.Add(source, this.ProgramName + this.FileEx);
            zip_file.CommitUpdate();
            zip_file.Close();
        }

        public void ReadSecure(string file, bool append)
        {
            FastZip fastZip = new FastZip();
            fastZip.Password = this.entry.Owner.journal.Password;
            // Extracts the whole archive into the folder of the current TempLocation, using the
            // journal password.
            fastZip.ExtractZip(file, Path.GetDirectoryName(this.TempLocation), "");
        }
        #endregion
    }
}
