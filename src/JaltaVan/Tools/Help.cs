/*
 * Opens help pages in Internet Explorer. It prefers the copy under the application's Help folder
 * and falls back to the online help site when that folder has no index.html.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace JaltaVan.Tools
{
        internal class Help
        {
            #region Properties
		    public static string HelpDirectory
		    {
                get{ return  Path.Combine(System.Windows.Forms.Application.StartupPath, "Help"); } 
		    }
		    public static string HelpIndex
		    {
		        get { return Path.Combine(HelpDirectory, "index.html"); }
		    }
            #endregion

            public static void OpenHelp(String fileName)
            {
                if (OpenHelpLocal(fileName))
                    OpenHelpOnline(fileName);
            }
            public static void OpenHelpOnline(String fileName)
            {
                Process.Start("IExplore.exe", "http://www.product-help.example/Help/" + fileName);
            }
		    public static bool OpenHelpLocal(String fileName)
		    {
			    FileInfo fileInfo=new FileInfo(HelpIndex);
			    // A missing index.html means local help isn't installed, and returning true tells
			    // OpenHelp to go online instead.
			    if (!fileInfo.Exists) return true;

			    Process.Start("IExplore.exe",Path.Combine(HelpDirectory, fileName));
                return false;
		    }
	}
}
