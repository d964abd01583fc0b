/*
 * Manages the form's tray icons and balloon messages, a shell file association, resets of the main
 * list, an update notice read from a local file, and a folder picker. Three NotifyIcon fields,
 * Notify, NotifyUp and NotifyList, are each created by their own Load method. Each gets balloon
 * text from its matching NotifyMessage method and is disposed and set to null by its click
 * handlers. The message methods use their field without a null check, so each must run after its
 * Load call and before the icon is disposed. Most methods catch and discard their exceptions.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms.Design;
using System.Media;
using System.ComponentModel;
using System.Reflection.Emit;
using System.IO.Compression;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WHDownloader
{
public partial class MainForm : Form
    {
        /// <summary>
        /// Writes a class key under HKEY_CLASSES_ROOT with a description, then a shell\open\command
        /// that runs this executable. Failures, such as lacking rights to write there, show only a
        /// message box.
        /// </summary>
        public void Register_WH() {
			try {
				string WH = "WHDownloader.flv";
				Microsoft.Win32.RegistryKey extKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(WH);
				extKey.SetValue("", "WHDownloader Youtube Raw Video File");
				extKey.Close();
	   
				extKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(WH + "\\shell\\open\\command");
				// For an executable at C:\App\x.exe the command becomes "C:\App\x.exe" "%1". The
				// quotes keep paths with spaces as one argument each.
				extKey.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
				extKey.Close();
			} catch (Exception ex) {
				MessageBox.Show(this, ex.Message.ToString(), "Error!");
			}
			// Kept in its own try so the shell is told of the change even when the registry writes
			// failed.
			try {
				SHChangeNotify(0x8000000, 0, IntPtr.Zero, IntPtr.Zero);
			} catch (Exception ex) {
                MessageBox.Show(this, ex.Message.ToString(), "Error!");
			}
        }

        /// <summary>
        /// Clears all list groups, then makes row 0 show the busy state: "Running" with "***", or
        /// "Stopped" with "------". Row 0 needs at least four subitems, or the exception is
        /// swallowed after the groups are already gone.
        /// </summary>
        public void EnsureItem() {
            try {
                if (MainList.Items.Count > 0) {

                    MainList.Groups.Clear();


                    MainList.Items[0].Text = (busy ? "Running" : "Stopped");
                    MainList.Items[0].SubItems[2].Text = "";
                    MainList.Items[0].SubItems[3].Text = (busy ? "***" : "------");
                    MainList.Items[0].Selected = false;
                }
            } catch {
            }
        }

        /// <summary>
        /// Scrolls the main list back to its first row. BeginUpdate and EndUpdate hold off repainting
        /// while Scrollable is toggled around EnsureVisible; any failure is swallowed.
        /// </summary>
        public void ScrollMainListToTop() {
            try {
                if (MainList.Items.Count > 0) {
                    MainList.BeginUpdate();
                    MainList.Scrollable = false;
                    MainList.EnsureVisible(0);
                    MainList.Scrollable = true;
                    MainList.EndUpdate();
                }
            } catch {
            }
        }

        /// <summary>
        /// Removes empty folders from the bottom up, deleting a directory only if nothing is left
        /// in it after its children are handled. Example: with A\B empty and A\C holding file.txt,
        /// B is deleted, C is kept, and A is kept because C remains. Because each recursive call
        /// catches its own errors, one failing subfolder does not stop its siblings.
        /// </summary>
        private static void DeleteDirectoryRecursive(string targetDir) {
            if (Directory.Exists(targetDir)) {
                try {
                    IEnumerable<string> subDirs = Directory.GetDirectories(targetDir);
				
                    foreach (string dir in subDirs) {
					DeleteDirectoryRecursive(dir);
                    }

                    IEnumerable<string> entries = Directory.GetFileSystemEntries(targetDir);
                    if (!entries.Any()) {
                        try {
                            Directory.Delete(targetDir);
                        } catch {
                        }
                    }
                } catch {
                }
            }
        }
        /// <summary>
        /// The icon is set visible before its text is assigned, so it appears in the tray as soon
        /// as this runs.
        /// </summary>
        public void LoadNotifyIcon() {
            NotifyIcon notify = new NotifyIcon();

            notify.Icon = Resources.Placeholder.Icon();
            notify.Visible = true;

            Notify = notify;

            Notify.Text = "Whd Downloader";

            Notify.BalloonTipClicked += new System.EventHandler(BalloonClicked);
            Notify.Click += new System.EventHandler(NotifyClick);
		
            // LoadNotifyIconUp attached these to NotifyUp already, so they are taken off first and
            // each runs once per click; with no NotifyUp there is nothing to attach them to.
            if (NotifyUp != null) {
                NotifyUp.BalloonTipClicked -= new System.EventHandler(BalloonClickedUp);
                NotifyUp.Click -= new System.EventHandler(NotifyClickUp);
                NotifyUp.BalloonTipClicked += new System.EventHandler(BalloonClickedUp);
                NotifyUp.Click += new System.EventHandler(NotifyClickUp);
            }
        }
		
        public void LoadNotifyIconUp() {
            NotifyIcon notify = new NotifyIcon();

            notify.Icon = Resources.Placeholder.Icon();
            notify.Visible = true;

            NotifyUp = notify;

            NotifyUp.Text = "Whd Downloader";

            NotifyUp.BalloonTipClicked += new System.EventHandler(BalloonClickedUp);
            NotifyUp.Click += new System.EventHandler(NotifyClickUp);
        }
		
 
        /// <summary>
        /// Only Click is hooked here, so clicking this icon's balloon has no handler in this class.
        /// </summary>
        public void LoadNotifyIconList() {
            NotifyIcon notify = new NotifyIcon();

            notify.Icon = Resources.Placeholder.Icon();
            notify.Visible = true;

            NotifyList = notify;

            NotifyList.Text = "Whd Downloader";

            NotifyList.Click += new System.EventHandler(NotifyClickList);
        }
		
        /// <summary>
        /// With show false, the text and title are stored without displaying anything. A later call
        /// with show true, or the next ShowBalloonTip, uses them. 5000 is the timeout in
        /// milliseconds.
        /// </summary>
        public void NotifyMessage(string tooltip, string title, bool show) {
            Notify.BalloonTipText = tooltip;
            Notify.BalloonTipTitle = title;
            Notify.BalloonTipIcon = ToolTipIcon.Info;
            if (show)
                Notify.ShowBalloonTip(5000);
        }
        public void NotifyMessageList(string tooltip, string title, bool show) {
            NotifyList.BalloonTipText = tooltip;
            NotifyList.BalloonTipTitle = title;
            NotifyList.BalloonTipIcon = ToolTipIcon.Info;
            if (show)
                NotifyList.ShowBalloonTip(5000);
        }
        public void NotifyMessageUp(string tooltip, string title, bool show) {
            NotifyUp.BalloonTipText = tooltip;
            NotifyUp.BalloonTipTitle = title;
            NotifyUp.BalloonTipIcon = ToolTipIcon.Info;
            if (show)
                NotifyUp.ShowBalloonTip(5000);
        }

        /// <summary>
        /// Acts only while busy is true. Disposing Notify and setting it to null means
        /// NotifyMessage will throw until LoadNotifyIcon runs again.
        /// </summary>
        public void NotifyClick(object sender, EventArgs e) {
			try{
            if (busy==true)
                if (Notify != null) {
                    Notify.Visible = false;
                    Notify.ContextMenu = null;
					Notify.Dispose();
                    Notify = null;
                }
			}catch {
			}
        }

        /// <summary>
        /// Unlike the other handlers, this one has no busy check, so any click removes the list
        /// icon.
        /// </summary>
        public void NotifyClickList(object sender, EventArgs e) {
			try{
            if (NotifyList != null) {
                NotifyList.Visible = false;
                NotifyList.ContextMenu = null;
				NotifyList.Dispose();
                NotifyList = null;
            }
			}catch {
			}
        }
        public void NotifyClickUp(object sender, EventArgs e) {
			try{
            if (busy==true) {
                if (NotifyUp != null) {
                    NotifyUp.Visible = false;
                    NotifyUp.ContextMenu = null;
					NotifyUp.Dispose();
                    NotifyUp = null;
                }
            }
			}catch{
			}
        }

        /// <summary>
        /// Does the same as NotifyClick, but for a click on the balloon itself.
        /// </summary>
        public void BalloonClicked(object sender, EventArgs e) {
			try{
            if (busy==true)
                if (Notify != null) {
                    Notify.Visible = false;
                    Notify.ContextMenu = null;
					Notify.Dispose();
                    Notify = null;
                }
			}catch {
			}
        }
		
          /// <summary>
          /// While busy, disposes both NotifyUp and NotifyList and then opens a web address with
          /// the default handler. If Process.Start throws, a message box is shown, owned by a new
          /// hidden MainForm that is disposed right after.
          /// </summary>
          public void BalloonClickedUp(object sender, EventArgs e) {
			try{
            if (busy==true) {
                if (NotifyUp != null) {
                    NotifyUp.Visible = false;
                    NotifyUp.ContextMenu = null;
					NotifyUp.Dispose();
                    NotifyUp = null;
                }
				try{
				if (NotifyList != null) {
                    NotifyList.Visible = false;
                    NotifyList.ContextMenu = null;
					NotifyList.Dispose();
                    NotifyList = null;
				 }
				}catch{
				}
				try{
                Process.Start("http://www.whdownloader.com/Home/upgrain/90290799875468");
                TopMost = true;
				}catch{
				MainForm notmore = new MainForm();
				notmore.Visible = false;
				MessageBox.Show(notmore, "We gave up please update your notify apps path!", "Error!");
				notmore.Dispose();
				return;
				}
            }
			}catch{
			}
        }
		
        /// <summary>
        /// Reads update.xml as a path relative to the current directory. Part 1 is taken as the
        /// latest version and part 2 as the changelog, with tabs and line breaks stripped. Both
        /// versions must convert to integers; otherwise, or if the file is missing, the exception
        /// is swallowed and no balloon appears. Any difference, older or newer, shows the balloon
        /// through Notify.
        /// </summary>
        private void CheckForUpdates() {
            // Sets the protocol for the whole process and applies to later connections made
            // through ServicePointManager.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            try {
                string contents = File.ReadAllText("update.xml");
                string currentVersion = Regex.Replace(Application.ProductVersion, @"\t|\n|\r", "");
                string latestVersion = Regex.Replace(GetSplitPart(contents, 1), @"\t|\n|\r", "");
                string list = GetSplitPart(contents, 2);
                int latestVersionNumber = Conversions.ToInteger(latestVersion);
                int currentVersionNumber = Conversions.ToInteger(currentVersion);
                if (!currentVersionNumber.Equals(latestVersionNumber)) {
                    NotifyMessage("A new version of WH Downloader is available!\nChangelog: " + list, "WH Downloader", true);
                } else {
                    return;
                }
            } catch {
            }
        }
        
		/// <summary>
		/// The WebClient is disposed when the using block ends, and exceptions from the download
		/// reach the caller.
		/// </summary>
		public static string DownloadString(string url) {
            using (WebClient client = new WebClient()) {
                return client.DownloadString(url);
            }
        }
		
		/// <summary>
		/// The index counts from 1. Commas are removed from the whole string before it is split on
		/// the splitter character. Example: "12&lt;S&gt;fixes, tweaks" with &lt;S&gt; as that
		/// character gives index 1 = "12" and index 2 = "fixes tweaks". An index past the part
		/// count returns null, and an index of 0 throws.
		/// </summary>
		private string GetSplitPart(string str, int index) {
            string text = Regex.Replace(str, ",", "");
            char[] splitter = { '\x001e' };
            string[] parts = text.Split(splitter);
            return parts.Length >= index ? parts[index - 1] : null;
        }
		
 /// <summary>
 /// Compares TabP with resource strings looked up by id and inverts the checks of the matching
 /// list. If no string matches, nothing changes.
 /// </summary>
 private void InvertSelectedGroupChecks()
        {
			if (TabP == Singletons.ResourceLookup.GetString(18712))
			{
			 InvertGroupChecks(MainList); 
			}
            else if (TabP == Singletons.ResourceLookup.GetString(18727))
			{
			 InvertGroupChecks(UpsDown);
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18742))
			{
			 InvertGroupChecks(UpsSupList);
			}
			else if (TabP == Singletons.ResourceLookup.GetString(18755))
			{
			 InvertGroupChecks(UpsList);
			}			
        }

        /// <summary>
        /// Starts at the given path, or at My Documents when no path is given and that folder
        /// exists. Returns the chosen path, or an empty string when the dialog is cancelled.
        /// </summary>
        public string FolderBrowser(string path)
        {
            Vista_Api.FolderBrowserDialog fbd = new Vista_Api.FolderBrowserDialog();
            fbd.Description = "A path directory";
            fbd.ShowNewFolderButton = true;
            fbd.ClientGuid = new Guid("F6D0CE70-6B9E-4FA3-918C-AE8D92EEFF7F");
            if (!string.IsNullOrEmpty(path))
            {
               fbd.SelectedPath = path;
            }
            else if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments)))
            {
                fbd.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            }
            if (fbd.ShowDialog() != DialogResult.Cancel)
            {
                return fbd.SelectedPath;
            }
            else
            {
                return "";
            }
        }
        }

}
