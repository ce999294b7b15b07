/*
 * Turns an exception and its chain of inner exceptions into an HTML report that can be mailed, or
 * written to a file and opened. ExceptionInfo captures the stack frames, with file and line data,
 * when it is built. AppendMessage then writes the report into a StringBuilder field shared by all
 * the append helpers, nesting DIV blocks for each exception, its frames and code snippets.
 * ErrorFrame wraps each frame and reads source lines for snippets, SqlExceptionInfo adds a section
 * per SQL error, and ExtraInfo subclasses add attached text, values or SQL strings at the end.
 */
using System;

using System.Reflection;
using System.Text;
using System.Collections;
using System.IO;
using System.Net.Mail;

using System.Diagnostics;

namespace JaltaVan.Tools
{
	public class ExceptionInfo
	{
        public readonly Exception Exception;
		private ErrorFrame[] frames;

		private SqlStringInfo sqls;
		private ArrayList extrainfo;
        /// <summary>
        /// Set when the object is built, so it records when the report was created, not when it is
        /// rendered.
        /// </summary>
        public readonly DateTime DateTime = DateTime.Now;
		public ExceptionInfo(Exception ex)
		{
			this.Exception=ex;
			StackTrace st=new System.Diagnostics.StackTrace(Exception,true);
			this.frames=new ErrorFrame[st.FrameCount];
			for (int i=0;i<frames.Length;i++)
			{
				frames[i]=new ErrorFrame(st.GetFrame(i));
				// Frame 0 is the point where the exception was thrown, so this keeps the user
				// frame nearest to the throw.
				if (usercodeindex == -1 && frames[i].IsUserCode)
					usercodeindex=i;
			}

			// Counts the exception itself plus every inner exception. An exception with one inner
			// exception gives 2, which is what makes the report's header list links to each level.
			for (;ex!=null;ex=ex.InnerException)
				exceptioncount++;
		}
		public ErrorFrame[] Frames
		{
			get
			{
				return this.frames;
			}
		}
		public int FrameCount
		{
			get
			{
				return this.frames.Length;
			}
		}
		private int usercodeindex=-1;
		public int UserFrameIndex
		{
			get
			{
				return this.usercodeindex;
			}
		}
		/// <summary>
		/// Frame 0 is the innermost frame, where the exception was thrown.
		/// </summary>
		public ErrorFrame LastFrame
		{
			get
			{
				if (this.frames.Length>0)
					return this.frames[0];
				else
					return null;
			}
		}
		public ErrorFrame LastUserFrame
		{
			get
			{
				if (this.usercodeindex==-1)
					return null;
				else
					return frames[this.usercodeindex];
			}
		}
		public string Type
		{
			get
			{
				return this.Exception.GetType().Name;
			}
		}
        /// <summary>
        /// Sends the HTML report through the SMTP host named "mail".
        /// </summary>
        public void Send(String To)
        {
            MailMessage m = GetExceptionMail();
            m.To.Add(To);

            SmtpClient c = new SmtpClient("mail");
            c.Send(m);
        }
        public static void Send(Exception ex, String To)
        {
            GetInfo(ex).Send(To);
        }
        public static MailMessage GetExceptionMail(Exception ex)
        {
            return GetInfo(ex).GetExceptionMail();
        }
        private MailMessage GetExceptionMail()
        {
            MailMessage m = new MailMessage();
           
            FillMailMessage(m);
            try
            {
                // The sender is built from the user's domain name. If MailAddress rejects it, the
                // error is swallowed and From stays unset.
                m.From = new MailAddress("Exceptions@" + Environment.UserDomainName);
            }
            catch { }
            return m;
        }
        public void FillMailMessage(MailMessage m)
        {
            m.IsBodyHtml = true;
            m.Body = this.GetTotalMessage();
        }
        #region ExtraInfo
        /// <summary>
        /// All SQL strings go into one SqlStringInfo, created and registered as extra info on the
        /// first non-empty call. Later calls add to the same list, and an empty call creates
        /// nothing.
        /// </summary>
        public void AddSQLString(params String[] SQL)
        {
            if (SQL.Length == 0)
                return;
            if (sqls == null)
            {
                sqls = new SqlStringInfo();
                AddExtraInfo(sqls);
            }
            foreach (String query in SQL)
                sqls.Add(query);
        }
        public abstract class ExtraInfo
        {
            public abstract void AppendHTML(StringBuilder sb, ExceptionInfo ei);
            /// <summary>
            /// Lets a plain string be passed to AddExtraInfo, where it is wrapped in a TextInfo
            /// that writes the text as is.
            /// </summary>
            public static implicit operator ExtraInfo(String text)
            {
                return new TextInfo(text);
            }
        }
        public class ValuesInfo : ExtraInfo
        {
            public String Header;
            private ArrayList values = new ArrayList();
            private class ValueEntry
            {
                public String Name;
                public String Text;
            }
            public void AddText(String text)
            {
                AddValue(null, text);
            }
            public void AddValue(String Name, String Value)
            {
                ValueEntry vl = new ValueEntry();
                vl.Name = Name;
                vl.Text = Value;
                values.Add(vl);
            }
            /// <summary>
            /// Entries with no name are written as raw text, and named entries as title/value rows.
            /// The values get their own nested block only when there is at least one.
            /// </summary>
            public override void AppendHTML(StringBuilder sb, ExceptionInfo ei)
            {
                ei.openBlock(1, 1);
                if (this.Header != null)
                    sb.Append("<b><i>").Append(this.Header).Append(":</b></i>");
                if (this.values.Count > 0)
                {
                    ei.openBlock(1, 1);
                    foreach (ValueEntry info in this.values)
                    {
                        if (info.Name == null)
                            sb.Append(info.Text);
                        else
                            ei.appendInfo(info.Name, info.Text);
                    }
                    ei.closeBlock();
                }

                ei.closeBlock();

            }
        }

	public class TextInfo : ExtraInfo
	{
		/// <summary>
		/// Written into the report unescaped, so it may carry HTML markup.
		/// </summary>
		public string Text;
		public TextInfo(string text)
		{
			this.Text=text;
		}
		public override void AppendHTML(StringBuilder sb, ExceptionInfo ei)
		{
			sb.Append(Text);
		}
	}
		public class SqlStringInfo : ExtraInfo
		{
			private ArrayList list=new ArrayList();
			public void Add(string sql)
			{
				list.Add(sql);
			}
			public override void AppendHTML(StringBuilder sb, ExceptionInfo ei)
			{
				ei.openBlock(1);
				sb.Append("<B>Recent sql strings:</B>");
                ei.openBlock("border:'gray 1 solid';margin-left:15");
				int i=0;
				// Entries are numbered from 1, because i++ +1 gives 1 for the first entry. Each
				// number is a link whose onclick copies the text of the following span to the
				// clipboard.
				foreach(string sql in list)
					sb.Append("<SPAN><A href=\"javascript:\" onclick=\"window.clipboardData.setData('Text',this.nextSibling.innerText);" + "alert('Code copied to clipboard');\"><B>--").Append(i++ +1).Append("--</B></A><span style='margin-left:10'>").Append(sql).Append("</span></span><BR>");


				ei.closeBlock();

				ei.closeBlock();
			}
		}

        public int ExceptionCount
        {
            get
            {
                return this.exceptioncount;
            }
        }
        private int exceptioncount;
        /// <summary>
        /// The list is created lazily, so ExtraInfoCount returns 0 and appendExtraInfo writes
        /// nothing until something is added.
        /// </summary>
        public void AddExtraInfo(ExtraInfo ei)
        {
            if (this.extrainfo == null)
                this.extrainfo = new ArrayList();
            extrainfo.Add(ei);
        }
		public int ExtraInfoCount
		{
			get
			{
				if (extrainfo == null)
					return 0;
				return extrainfo.Count;
			}
		}
        #endregion

        public const String AnchorNamePrefix = "ExDepth";
        private const string ExtraInfoAnchor="ExtraInfo";

        /// <summary>
        /// Points at the builder only while AppendMessage runs, and is set back to null afterward.
        /// Every append helper writes through it, so they can't be called outside that method.
        /// </summary>
        protected StringBuilder sb;
        #region Appending methods

		protected virtual void appendExtraInfo()
		{
			if (extrainfo != null)
			{
				appendBR();
				appendHR();
				this.openBlock(2);
				// The anchor name matches the "Extra Info" link that appendHeaderBottom writes in
				// the header.
				this.sb.Append("<B><A name='").Append(ExtraInfoAnchor).Append("'>Extra Info</A></B><BR><HR>");
				this.openBlock("margin-left:10;font-size:smaller");
				foreach(ExtraInfo ei in extrainfo)
					ei.AppendHTML(sb,this);
				this.closeBlock();
				this.closeBlock();
			}
		}
        /// <summary>
        /// Returns null for null input. A SqlException gets a SqlExceptionInfo so that its SQL
        /// errors are listed as well.
        /// </summary>
        public static ExceptionInfo GetInfo(Exception ex)
        {
            if (ex == null)
                return null;
            if (ex is System.Data.SqlClient.SqlException)
                return new SqlExceptionInfo(ex as System.Data.SqlClient.SqlException);

            return new ExceptionInfo(ex);
        }
        /// <summary>
        /// Lets an Exception be passed wherever an ExceptionInfo is expected, going through
        /// GetInfo's type choice.
        /// </summary>
        public static implicit operator ExceptionInfo(Exception ex)
        {
            return GetInfo(ex);
        }


		const string usercodecolor="lightblue";
		const string systemcodecolor="beige";
		
		public string GetTotalMessage()
		{
			return this.AppendMessage(new StringBuilder()).ToString();
		}
		protected void openBlock()
		{
			this.openBlock(null);
		}
		protected void openBlock(int Border)
		{
			this.openBlock(Border,0);
		}
		protected void openBlock(int Border, int Indent)
		{
			// Indent is multiplied by 20, so Indent 1 gives margin-left:20 and Indent 0 adds no
			// margin.
			this.openBlock("Border:" + Border + "px black solid" + (Indent > 0 ? ";margin-left:" + Indent * 20 : null));
		}
		protected void openBlock(string Style)
		{
			this.openclose(false,Style);
		}
		protected void closeBlock()
		{
			this.openclose(true,null);
		}
		/// <summary>
		/// Writes either an opening DIV, with an optional Style attribute, or a closing DIV. Each
		/// openBlock must therefore be matched by a closeBlock, or the report's nesting breaks.
		/// </summary>
		private void openclose(bool close, string Style)
		{
			this.sb.Append("<");
			if (close)
				this.sb.Append("/");
			
			this.sb.Append("DIV");
				if (Style != null)
					sb.Append(" Style=\"").Append(Style).Append("\"");
			sb.Append(">");
		}
        public System.Text.StringBuilder AppendMessage(System.Text.StringBuilder builder)
        {
            sb = builder;

            // The outer border block wraps the whole report and is closed last, after the extra
            // info and bottom.
            openBlock(2);
			this.appendTop();
			this.appendInfo("Exception info created on", DateTime.ToString());
			this.appendInfo("Application",AppDomain.CurrentDomain.FriendlyName);
			openBlock("font-size:smaller;margin-left:20");
            this.appendHeaderBottom();
			this.closeBlock();
            Exception ex = Exception;
            
            // The loop walks the inner-exception chain until append returns false for null. The
            // depth it passes gives anchors ExDepth0, ExDepth1 and so on, which match the header
            // links built from exceptioncount.
            for (int depth = 0; append(ex, depth++); ex = ex.InnerException) ;
			this.appendExtraInfo();
			this.appendBottom();
			this.closeBlock();

            sb = null;
            return builder;
        }
		protected virtual void appendTop()
		{
		}
        /// <summary>
        /// The links to each exception are written only when there is more than one, and each uses
        /// the same anchor name and title that append writes for that depth.
        /// </summary>
        protected virtual void appendHeaderBottom()
        {
            if (exceptioncount > 1)
            {
                for (int i = 0; i < this.exceptioncount; i++)
                {
                    openHeaderLink(AnchorNamePrefix + i);
                    AppendExceptionTitle(i);
                    this.sb.Append("</A>");
                }
            }
            if (extrainfo != null)
            {
                this.openHeaderLink(ExtraInfoAnchor);
                this.sb.Append("Extra Info</A>");
            }
        }

		protected virtual void appendExceptionHeader()
		{

		}
		protected virtual void openHeaderLink(string href)
		{
			this.sb.Append("<A style='margin-left:15' href='#").Append(href).Append("'>");
		}
		protected virtual void appendBottom()
		{
		}

        void AppendExceptionTitle(int depth)
        {
            if (depth == 0)
                this.sb.Append("Main Exception");
            else
                this.sb.Append("Inner Exception [").Append(depth).Append("]");
        }
		/// <summary>
		/// Depth 0 uses this object's frames. A deeper exception gets its own ExceptionInfo from
		/// GetInfo, so its own stack and its SQL section, if any, are shown. That object borrows
		/// this builder for its header.
		/// </summary>
		private bool append(Exception ex, int depth)
		{
			if (ex == null)
				return false;
            appendHR();
			this.sb.Append("<A NAME=\"").Append(AnchorNamePrefix).Append(depth).Append("\" style='font-size:smaller'>");
            AppendExceptionTitle(depth);
			this.sb.Append(": </A><span style='background-color:#990000;color:white;font-weight:bolder;width:100%'>").Append(ex.Message).Append("</span>");
            openBlock(1,1);
            if (depth > 0)
            {
                ExceptionInfo info = ExceptionInfo.GetInfo(ex);
                info.sb = sb;
                info.appendHeader();
            }
            else
                appendHeader();
            this.closeBlock();
			return true;
        }
        private void appendHeader()
        {
            this.openBlock("border:'1 green solid';");
			this.appendInfo("Type", Type);
			// Skipped when no frame has line data, since LastUserFrame is null then.
			if (usercodeindex >= 0)
			{
				ErrorFrame ef = this.LastUserFrame;
				this.appendInfo("Last user code", ef.FullMethodSignature + " (Line " + ef.Line + " in '" + ef.FileName + "')");
			}
			// A hook that does nothing here. SqlExceptionInfo overrides it to insert the SQL error
			// list between the type lines and the stack.
			this.appendExceptionHeader();
			if (this.frames.Length > 0)
			{
				this.appendTitle("Stack");
				this.sb.Append("<span style='margin-left:20;font-size:smaller'>Legend: ");

				// Writes the two legend entries: pass 0 for frames without debug information and
				// pass 1 for frames with it, in the colours appendStack uses.
				for (int i = 0; i < 2; i++)
				{
					this.sb.Append("<span style=\"background-color:").Append(i == 0 ? systemcodecolor : usercodecolor).Append(";border='1 black solid';margin-left:15\">").Append(i == 0 ? "No debug information" : "With debug information").Append("</span>");
				}

				this.sb.Append("</span>");

				this.openBlock("margin-left:40;font-size:smaller");
				foreach (ErrorFrame ef in this.frames)
					this.appendStack(ef);
				this.closeBlock();
			}
			else
				this.sb.Append("--No StackTrace available--");
			closeBlock();
	
        }
        protected void appendTitle(string Name)
        {
            this.sb.Append("<B>").Append(Name).Append("</B>: ");
        }
        protected void appendInfo(string Name, string Value)
        {
            this.appendTitle(Name);
            this.sb.Append("<SPAN style='position:relative;left:20'>").Append(Value).Append("</SPAN><BR>");
        }
        protected void appendHR()
        {
            this.sb.Append("<HR>");
        }
        protected void appendBR()
        {
            this.sb.Append("<BR>");
        }
        private void appendStack(ErrorFrame ef)
        {
            // Frames with line data get the user-code colour and, below, a file link, the line
            // number and a source snippet. Other frames show only the method, the type and the
            // signature.
            this.openBlock("border:'1 solid black';background-color:" + (ef.IsUserCode ? ExceptionInfo.usercodecolor : ExceptionInfo.systemcodecolor));
            this.sb.Append("<span style='font-size:larger;font-style:italic;color:olive'><U>");
            this.appendInfo("Method", ef.MethodName);
            this.sb.Append("</U></span>");
            this.appendInfo("NameSpace", ef.NameSpace);
            this.appendInfo("Full Signature", ef.MethodSignature);
            if (ef.IsUserCode)
            {
                this.appendTitle("File");
                this.sb.Append("<A href='").Append(ef.FileName).Append("'>").Append(ef.FileName).Append("</A>").Append("<BR>");
                this.appendInfo("Line", ef.Line.ToString());
                this.appendTitle("Code snippet");
                this.openBlock("border='1 black dotted';margin-left=25");
                ef.AppendCode(sb, this.CodeSnippetExtraLines);
                this.closeBlock();
            }
            this.closeBlock();
        }
        #endregion

        /// <summary>
        /// With the default of 3, a snippet shows up to 7 lines: three before the failing line, the
        /// line itself in bold, and three after.
        /// </summary>
        public int CodeSnippetExtraLines=3;

		// ------------ Actions

		/// <summary>
		/// Returns an error message
		/// </summary>
		public override string ToString()
		{
			return this.Exception.ToString();
		}
		/// <summary>
		/// Creates an error html file and displays it in the browser
		/// </summary>
		public void ShowException()
		{	
			this.ShowExceptionFile("default");
		}
        public static void ShowException(Exception ex)
        {
            GetInfo(ex).ShowException();
        }
        /// <summary>
		/// Creates an error html file and displays it in the browser
		/// </summary>
        public void ShowExceptionFile(string file)
        {
            this.ShowExceptionFile(file, false);
        }
		/// <summary>
		/// Creates an error html file and displays it in the browser
		/// </summary>
		public void ShowExceptionFile(string file, bool append)
		{
			this.CreateExceptionFile(file,append);
			this.ShowFile(file);
		}
		/// <summary>
		/// Shows the error html file in the browser
		/// </summary>
		public void ShowFile(string file)
		{
			this.CheckFile(ref file);
			Process.Start(file);
		}
		/// <summary>
		/// A relative name such as "default" has a full path longer than itself. Such a name is put
		/// under the user's application data folder in Exceptions\&lt;app name&gt;\, and that
		/// folder is created if needed. A name without an extension gets ".htm", so "default"
		/// becomes ...\Exceptions\&lt;app&gt;\default.htm.
		/// </summary>
		public void CheckFile(ref string file)
		{
            System.IO.FileInfo fi = new FileInfo(file);
            if (fi.FullName.Length > file.Length)
            {
                String dir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Exceptions\\"
                    + AppDomain.CurrentDomain.FriendlyName + "\\";
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                file = dir + file;
            }
			// The extension is checked on the name as given, which the folder prefix doesn't
			// change.
			if (fi.Extension.Length == 0)
				file+=".htm";
		}
		/// <summary>
		/// Creates an html error file for later display.
		/// </summary>
		public void CreateExceptionFile(string file, bool append)
		{
			this.CheckFile(ref file);
			// With append true, reports build up in one file instead of replacing it. The text is
			// written as ASCII.
			using (StreamWriter sw = new StreamWriter(file,append,Encoding.ASCII))
			{
				sw.Write(this.GetTotalMessage());
			}
		}		
	}

	public class SqlExceptionInfo : ExceptionInfo
	{
        /// <summary>
        /// Hides the base field with the typed SqlException so that the Errors list can be read. It
        /// is set after the base constructor has built the frames.
        /// </summary>
        public new readonly System.Data.SqlClient.SqlException Exception;
		public SqlExceptionInfo(System.Data.SqlClient.SqlException ex) : base(ex)
        {
            Exception = ex;
        }
		protected override void appendExceptionHeader()
		{
			base.appendTop();
			this.sb.Append("<A name='").Append(AnchorSQL).Append("'></A>");
			this.appendTitle("SQL Errors (" + this.Exception.Errors.Count + ")");
			openBlock("border:'1 gray solid';font-size:0.6em;margin-left:40;margin-right:20");
			for (int i = 0; i < this.Exception.Errors.Count; i++)
			{
				this.appendSQLError(i);
			}
			closeBlock();
		}
		/// <summary>
		/// Adds a "SQL info" link after the base links. It jumps to the anchor written in
		/// appendExceptionHeader.
		/// </summary>
		protected override void appendHeaderBottom()
		{
			base.appendHeaderBottom();
            this.openHeaderLink(AnchorSQL);
            this.sb.Append("SQL info").Append("</A>");
		}

		const string AnchorSQL = "sqlinfo";
		
		private void appendSQLError(int index)
		{
            // A rule is drawn between errors but not before the first.
            if (index>0)
                this.appendHR();

			System.Data.SqlClient.SqlError error=Exception.Errors[index];

            this.appendInfo("SQL class (severity)", error.Class.ToString());
			this.appendInfo("Server",error.Server);
			this.appendInfo("T-sql line number:",error.LineNumber.ToString());
			this.appendInfo("Message",error.Message);
			this.appendInfo("Procedure",error.Procedure);
			this.appendInfo("Source",error.Source);
			this.appendInfo("Sql error number",error.Number.ToString());
		}
	}
	/// <summary>
	/// Wraps a StackFrame and exposes its location. The frame's file path is also used to read
	/// source text for snippets.
	/// </summary>
	public class ErrorFrame
	{
        public readonly StackFrame Base;
        /// <summary>
        /// The name given to a frame of a runtime wrapper, which has no method (as on Mono).
        /// </summary>
        private const string WrapperFrame = "(wrapper)";
		public ErrorFrame(StackFrame frame)
		{
			this.Base=frame;
		}
		public int Line
		{
			get
			{
				return this.Base.GetFileLineNumber();
			}
		}
		public string FileName
		{
			get
			{
				return this.Base.GetFileName();
			}
		}
		public string MethodName
		{
			get
			{
				// A frame with no method gets the "(wrapper)" placeholder here and in the
				// signature and type name properties.
				return this.Base.GetMethod() == null ? WrapperFrame : this.Base.GetMethod().Name;
			}
		}
		public string MethodSignature
		{
			get
			{
				return this.Base.GetMethod() == null ? WrapperFrame : this.Base.GetMethod().ToString();
			}
		}
		public string FullMethodSignature
		{
			get
			{
				return NameSpace+" - "+this.MethodSignature;
			}
		}
		public string NameSpace
		{
			get
			{
				// Gives the full name of the type the method was reflected from, not only its
				// namespace.
				return this.Base.GetMethod() == null ? WrapperFrame : this.Base.GetMethod().ReflectedType.FullName;
			}		
		}
		public bool IsUserCode
		{
			get
			{
				// A positive line number means debug information was available for the frame. The
				// report treats that as user code.
				return this.Line > 0;
			}
		}
		public MethodBase GetMethod()
		{
			return this.Base.GetMethod();
		}
		public string GetCode()
		{
			return this.GetCode(2);
		}
		/// <summary>
		/// Checks the preconditions AppendCode doesn't check itself: the frame must have line data
		/// and its file must exist. Otherwise a message is returned in place of the code.
		/// </summary>
		public string GetCode(int Lines)
		{
			if (! this.IsUserCode)
				return "No code available for a system method";
			string file = FileName;
			if (file == null || !File.Exists(file))
				return "File not found!";
			try
			{
				return this.AppendCode(new StringBuilder(), Lines).ToString();
			}
			catch (Exception e)
			{
				return "Error obtaining code information: " + e.Message;
			}
		}
		internal StringBuilder AppendCode(StringBuilder sb, int Lines)
		{
			int line = Line;
			
			int start = line - Lines;
			int stop = line + Lines;
			int c = 0;
			int startlinepos = sb.Length;
			string tabs = null;
			int k;
			// Builds a string of four &nbsp; entities. Appending to a null string works because
			// concatenation treats null as empty.
			for (k = 0; k < 4; k++)
				tabs += "&nbsp;";
			StreamReader sr = null;
			try
			{
                string s;
                sr = new StreamReader(FileName);
				
				while ((s = sr.ReadLine()) != null)
				{
                    if (++c >= start)
                    {
                        if (c > stop)
                            break;
                        if (line == c)
                            sb.Append("<B>");
                        // Spaces become &nbsp; and each tab four of them, so indentation survives
                        // HTML whitespace collapsing.
                        sb.Append(s.Replace("\t", tabs).Replace(" ", "&nbsp;"));
                        if (line == c)
                            sb.Append("</B>");
                        sb.Append("<BR>");
                    }
				}
			}
			catch (Exception e)
			{
                // On a read error, any partial snippet is removed by truncating back to the length
                // before this call, and a single error message is appended instead.
                sb.Length = startlinepos;
                return sb.Append("Error obtaining code information: ").Append(e.Message);
			}
			finally 
			{
			    if (sr!=null) sr.Close(); 
			}
			return sb;
		}
	}
}
