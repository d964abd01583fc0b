/*
 * Shows a fixed-size dialog of changelog entries, built in InitializeComponent and sorted into
 * named ListView groups, and checks for a newer release in the background. ChLog_Load gives each
 * item an image and a category subitem and tallies the counters. It then appends item counts to
 * the group headers, writes the totals into the column header and starts CheckVersion on its own
 * thread. CheckVersion compares a downloaded version string with Application.ProductVersion and
 * updates the labels on the UI thread. Label5 opens the download page only while Label6 is
 * visible. Closing the dialog calls MainForm.DownloadClean and reactivates the main window.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using ListViewGroupCollapse;

namespace WHDownloader
{
    public class ChLog : Form
    {
        /// <summary>
        /// Started in ChLog_Load; the form does not join or stop it when closing.
        /// </summary>
        private Thread th;

        private ToolTip ToolTip1;

        private Splitter Splitter1;

        private ListViewExtended ListView1;

        private ColumnHeader ColumnHeader1;

        private Label Label6;

        private Label Label1;

        private PictureBox PictureBox1;

        private ColumnHeader ColumnH;

        private Panel Panel1;

        private Label Label5;
        /// <summary>
        /// Category tallies filled by ChLog_Load from each item's Name, compared in lower case:
        /// numF counts "featured", numA "update", numU "utility" and numC any name matching none of
        /// the four checks.
        /// </summary>
        public int numF = 0;
        public int numA = 0;
        public int numU = 0;
        public int numC = 0;
        public int numT = 0;

        public string Temp = Environment.GetEnvironmentVariable("USERPROFILE", EnvironmentVariableTarget.User) + "/AppData/Local/Temp";
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before LoadImages, because LoadImages assigns to ListView1
        /// and PictureBox1, which the designer code creates.
        /// </summary>
        public ChLog()
        {
            InitializeComponent();
            LoadImages();
        }

        /// <summary>
        /// Sets both the UI and formatting culture. An unknown culture name makes
        /// CreateSpecificCulture throw before either assignment, and the empty catch leaves the
        /// thread unchanged.
        /// </summary>
        public static void DLang(Thread thread, string culture = "en-US")
        {
            try
            {
                thread.CurrentUICulture = CultureInfo.CreateSpecificCulture(culture);
                thread.CurrentCulture = CultureInfo.CreateSpecificCulture(culture);
            }

            catch
            {
            }
        }

        /// <summary>
        /// ImageIndex values point into the list built by LoadImages: 0 featured, 1 update, 2
        /// utility, 3 for everything else. "changelog" items get image 3 but add to no counter. Any
        /// exception skips the remaining steps silently, including the start of the version check.
        /// </summary>
        private void ChLog_Load(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = PictureBox1;
                // Manual enumeration with a finally that disposes the enumerator if it implements
                // IDisposable, the same as a foreach loop.
                IEnumerator enumerator = ListView1.Items.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ListViewItem item = (ListViewItem)enumerator.Current;
                        if (item.Name.ToLower() == "update")
                        {
                            item.ImageIndex = 1;
                            item.SubItems.Add(item.Name.Trim());
                            numA += 1;
                        }

                        else if (item.Name.ToLower() == "featured")
                        {
                            item.ImageIndex = 0;
                            item.SubItems.Add(item.Name.Trim());
                            numF += 1;
                        }

                        else if (item.Name.ToLower() == "utility")
                        {
                            item.ImageIndex = 2;
                            item.SubItems.Add(item.Name.Trim());
                            numU += 1;
                        }

                        else if (item.Name.ToLower() == "changelog")
                        {
                            item.ImageIndex = 3;
                            item.SubItems.Add(item.Name.Trim());
                        }

                        else
                        {
                            item.ImageIndex = 3;
                            item.SubItems.Add(item.Name.Trim());
                            numC += 1;
                        }
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                IEnumerator enumerator2 = ListView1.Groups.GetEnumerator();
                try
                {
                    while (enumerator2.MoveNext())
                    {
                        ListViewGroup group = (ListViewGroup)enumerator2.Current;
                        // The count comes from the group's own Items. The "Mod Info" group holds
                        // three items, so its header becomes "Mod Info (3)".
                        group.Header = group.Header + " (" + group.Items.Count + ")";
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator2 as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // Descending order compares item text, and each text starts with a month
                // abbreviation. So "May 09, 2021" entries come before "Apr 29, 2022" whatever the
                // year.
                ListView1.Sorting = SortOrder.Descending;
                // Total is Items.Count, which also includes "changelog" items that no counter
                // tallies, so the four parts need not add up to it.
                ColumnH.Text = "( Featured: " + numF + "  Updates: " + numA + "  Utility: " + numU + "  Changelog: " + numC + "  Total: " + ListView1.Items.Count + ")";
                // The download runs off the UI thread, so the dialog can appear without waiting
                // for the network.
                th = new Thread(CheckVersion);
                th.Start();
            }

            catch
            {
            }
        }

        private string GetPart(string text, int index)
        {
            string[] parts = text.Replace("{", "").Split(new char[] { '<' });
            // index counts from 1 and must be at least 1. Opening braces are removed before splitting
            // on '<', so "a{b<c" with index 2 gives "c". Asking past the last piece returns null.
            return parts.Length >= index ? parts[index - 1] : null;
        }

        /// <summary>
        /// Network and HTTP errors reach the caller as exceptions; the using block disposes the
        /// client in both cases.
        /// </summary>
        public static string DownloadString(string address)
        {
            WebClient client;
            client = new WebClient();
            string str;
            using (client)
                str = client.DownloadString(address);
            return str;
        }

        /// <summary>
        /// Any failure, such as no connection or a string the Version constructor rejects, ends in
        /// the empty catch. The labels then keep their designer state and Label6 stays visible.
        /// </summary>
        private void CheckVersion()
        {
            DLang(Thread.CurrentThread, "en-US");
            try
            {
                string latest = DownloadString("https://updates.example/downloader/version.txt");
                string installed = Application.ProductVersion;
                Version latestVersion = new Version(latest);
                Version installedVersion = new Version(installed);
                // The labels belong to the dialog's thread, so they are set there.
                Invoke((Action)delegate
                {
                    // Version compares each component as a number, so 2.0.10 counts as newer than
                    // 2.0.9, which a plain string comparison would get wrong.
                    if (latestVersion > installedVersion)
                    {
                        Label6.Text = "Installed version: " + Application.ProductVersion;
                        Label5.Text = "New version " + latest + " is available for download";
                        Label5.ForeColor = Color.Blue;
                        ToolTip1.SetToolTip(Label5, "Click to open the download page");
                    }

                    else
                    {
                        // Hiding Label6 is what turns Label5_Click into a no-op.
                        Label6.Visible = false;
                        Label5.Text = "Installed version: " + Application.ProductVersion + " (up to date)";
                        Label5.ForeColor = Color.Blue;
                        ToolTip1.SetToolTip(Label5, "You are using the latest version");
                    }
                });
            }

            catch
            {
            }
        }

        /// <summary>
        /// Label6.Visible acts as the update flag. It is true after the newer-version branch and
        /// also when the check failed, and false once the up-to-date branch has run.
        /// </summary>
        private void Label5_Click(object sender, EventArgs e)
        {
            if (Label6.Visible == true)
            {
                try
                {
                    // The form closes only if Process.Start returns; if it throws, the dialog
                    // stays open and a message box owned by the main form is shown.
                    Process.Start("https://downloads.example/downloader/");
                    this.Close();
                }

                catch
                {
                    MainForm mainForm = My.MyProject.Forms.MainForm;
                    mainForm.TopMost = true;
                    MessageBox.Show(mainForm, "Couldn't connect to gitHub\r\nPlease contact gitHub", "{ Home Page }");
                }
            }
        }

        private void ChLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The dialog is hidden first, then the main form's cleanup runs, then the main
                // window is brought forward.
                this.Visible = false;
                MainForm mainForm = My.MyProject.Forms.MainForm;
                mainForm.DownloadClean();
                // If no open form is named "whd", mainForm is null, and the exception from Activate
                // is swallowed.
                mainForm = Application.OpenForms["whd"] as MainForm;
                mainForm.Activate();
            }
            catch
            {
            }
        }

        private void LoadImages()
        {
            try
            {
                // The order of these adds defines the ImageIndex values used by ChLog_Load: whO 0,
                // nSYf 1, newI 2, Mb 3. If a resource fails to load, the catch skips assigning
                // SmallImageList, so the list shows no images.
                this.Icon = My.Resources.Resources.red_down_arrow;
                ImageList imageList = new ImageList();
                imageList.ColorDepth = ColorDepth.Depth24Bit;
                imageList.ImageSize = new Size(45, 45);
                imageList.TransparentColor = Color.Transparent;
                imageList.Images.Add(My.Resources.Resources.whO);
                imageList.Images.Add(My.Resources.Resources.nSYf);
                imageList.Images.Add(My.Resources.Resources.newI);
                imageList.Images.Add(My.Resources.Resources.Mb);
                ListView1.SmallImageList = imageList;
                PictureBox1.BackgroundImage = My.Resources.Resources.WHLogo_Png;
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // In this class components holds only the ToolTip; base.Dispose disposes the controls
            // through the Controls collection.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ListViewGroup ListViewGroup1 = new ListViewGroup("Featured", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup2 = new ListViewGroup("Updates", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup3 = new ListViewGroup("Others", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup4 = new ListViewGroup("Utility", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup5 = new ListViewGroup("Compatibility", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup6 = new ListViewGroup("Advance", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup7 = new ListViewGroup("Dark Mode Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup8 = new ListViewGroup("Theme Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup9 = new ListViewGroup("Lite Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup10 = new ListViewGroup("Advanced Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup11 = new ListViewGroup("OpenWall Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup12 = new ListViewGroup("WinMetroFYI Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup13 = new ListViewGroup("IntelliMouse Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup14 = new ListViewGroup("ColorPrevalence Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup15 = new ListViewGroup("System Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup16 = new ListViewGroup("SacredText Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup17 = new ListViewGroup("7Z Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup18 = new ListViewGroup("UWP Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup19 = new ListViewGroup("Windows Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup20 = new ListViewGroup("Development Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup21 = new ListViewGroup("Mod Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup22 = new ListViewGroup("Logon Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup23 = new ListViewGroup("WINRE Info", HorizontalAlignment.Left);
            ListViewGroup ListViewGroup24 = new ListViewGroup("FixReagent Logon Info", HorizontalAlignment.Left);
            ListViewItem ListViewItem1 = new ListViewItem("Apr 29, 2022 { [+] ChangeLog and Highfidelity-voidV2Cam to Featured }");
            ListViewItem ListViewItem2 = new ListViewItem("Apr 27, 2022 { [+] Add experimental Switch (7bit CLC(1y4)4 PE loader) }");
            ListViewItem ListViewItem3 = new ListViewItem("Apr 26, 2022 { [-] Errors on different API sources }");
            ListViewItem ListViewItem4 = new ListViewItem("Apr 26, 2022 { [+] Adaptive rendering of bitmaps }");
            ListViewItem ListViewItem5 = new ListViewItem("Apr 22, 2022 { [+] dedicated-switch to Feat. and supported API }");
            ListViewItem ListViewItem6 = new ListViewItem("Apr 20, 2022 { [-] Major tasks, some performance enhancements }");
            ListViewItem ListViewItem7 = new ListViewItem("Apr 19, 2022 { [+] Update timer added a second (Holiday mood)}");
            ListViewItem ListViewItem8 = new ListViewItem("Apr 14, 2022 { [+] Advance(2.0.4.3) to Feat. }");
            ListViewItem ListViewItem9 = new ListViewItem("Apr 14, 2022 { [-] Minor bug fixes && [+] Easter Holiday mood! }");
            ListViewItem ListViewItem10 = new ListViewItem("Apr 01, 2022 { [-] Fix some ListView Height and API Limit errors }");
            ListViewItem ListViewItem11 = new ListViewItem("Mar 20, 2022 { [+] Advance(2.0.4.2) to Feat. }");
            ListViewItem ListViewItem12 = new ListViewItem("Mar 19, 2022 { [-] Some stability improvements }");
            ListViewItem ListViewItem13 = new ListViewItem("Mar 4, 2022 { [-] Correct some relations and source errors }");
            ListViewItem ListViewItem14 = new ListViewItem("Feb 27, 2022 { [+] Advance(2.0.4.1) to Feat. }");
            ListViewItem ListViewItem15 = new ListViewItem("Feb 23, 2022 { [-] Correct some WinReg entries && cleanup fixed }");
            ListViewItem ListViewItem16 = new ListViewItem("Feb 23, 2022 { [+] BGInfoSU preset re-created }");
            ListViewItem ListViewItem17 = new ListViewItem("Feb 16, 2022 { [+] Changelog and Advance(2.x) to Feat. }");
            ListViewItem ListViewItem18 = new ListViewItem("Feb 13, 2022 { [-] Small bug fixes while handling textfile }");
            ListViewItem ListViewItem19 = new ListViewItem("Feb 12, 2022 { [-] Applied additional 64/32 binary tweaks for faster loading }");
            ListViewItem ListViewItem20 = new ListViewItem("Feb 12, 2022 { [+] Advance(1.9.9) to Feat. }");
            ListViewItem ListViewItem21 = new ListViewItem("Feb 07, 2022 { [-] Apply download process fixes }");
            ListViewItem ListViewItem22 = new ListViewItem("Feb 07, 2022 { [-] Apply download process fixes }");
            ListViewItem ListViewItem23 = new ListViewItem("Feb 06, 2022 { [-] Applied additional binary fixes }");
            ListViewItem ListViewItem24 = new ListViewItem("Feb 05, 2022 { [-] Resolves download and tree-view errors }");
            ListViewItem ListViewItem25 = new ListViewItem("Feb 05, 2022 { [+] Advance(1.9.8) to Feat. }");
            ListViewItem ListViewItem26 = new ListViewItem("Jun 09, 2021  { [-] Advance(1.9.7) to Updates }");
            ListViewItem ListViewItem27 = new ListViewItem("Jun 07, 2021  { Some stability improvements }");
            ListViewItem ListViewItem28 = new ListViewItem("Jun 06, 2021  { Max stable 32/64bit build }");
            ListViewItem ListViewItem29 = new ListViewItem("May 18, 2021  { [-] Advance(1.9.6) to Updates }");
            ListViewItem ListViewItem30 = new ListViewItem("May 09, 2021  { Some download issues fixed }");
            ListViewItem ListViewItem31 = new ListViewItem("May 09, 2021  { [-] Advance(1.9.5.4) to Updates }");
            ListViewItem ListViewItem32 = new ListViewItem("May 06, 2021  { [-] Advance(1.9.5.3) to Updates }");
            ListViewItem ListViewItem33 = new ListViewItem("May 02, 2021  { [-] Remove Minimum System requirements for softwares }");
            ListViewItem ListViewItem34 = new ListViewItem("Apr 30, 2021  { [-] Advance(1.9.5.2) to Updates }");
            ListViewItem ListViewItem35 = new ListViewItem("Apr 29, 2021  { [-] Advance(1.9.5.1) to Updates }");
            ListViewItem ListViewItem36 = new ListViewItem("Apr 27, 2021  { [-] Advance(1.9.5) }");
            ListViewItem ListViewItem37 = new ListViewItem("Apr 26, 2021  { Some stability improvements }");
            ListViewItem ListViewItem38 = new ListViewItem("Apr 19, 2021  { [-] Advance(1.9.4) to Updates }");
            ListViewItem ListViewItem39 = new ListViewItem("Apr 28, 2021  { Max stable 32/64bit build }");
            ListViewItem ListViewItem40 = new ListViewItem("Apr 19, 2021  { programming issues fixed }");
            ListViewItem ListViewItem41 = new ListViewItem("Apr 16, 2021  { [-] Advance(1.9.3.3) to Updates }");
            ListViewItem ListViewItem42 = new ListViewItem("Apr 10, 2021  { [-] Advance(1.9.3.2) to Updates }");
            ListViewItem ListViewItem43 = new ListViewItem("Apr 01, 2021  { [-] Advance(1.9.3.1) to Updates }");
            ListViewItem ListViewItem44 = new ListViewItem("Mar 29, 2021  { [-] Advance(1.9.3) to Updates }");
            ListViewItem ListViewItem45 = new ListViewItem("Mar 28, 2021  { Some stability improvements }");
            ListViewItem ListViewItem46 = new ListViewItem("Mar 03, 2021  { [-] Advance(1.9.2) to Updates }");
            ListViewItem ListViewItem47 = new ListViewItem("Mar 03, 2021  { [-] Advance(1.9.2) to Updates }");
            ListViewItem ListViewItem48 = new ListViewItem("Feb 28, 2021  { Max stable now 32/64bit }");
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            Splitter1 = new System.Windows.Forms.Splitter();
            Label6 = new System.Windows.Forms.Label();
            Label1 = new System.Windows.Forms.Label();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            Panel1 = new System.Windows.Forms.Panel();
            Label5 = new System.Windows.Forms.Label();
            ListView1 = new ListViewGroupCollapse.ListViewExtended();
            ColumnH = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(PictureBox1)).BeginInit();
            Panel1.SuspendLayout();
            SuspendLayout();
            // 
            // Splitter1
            // 
            Splitter1.BackColor = System.Drawing.Color.WhiteSmoke;
            Splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            Splitter1.Enabled = false;
            Splitter1.Location = new System.Drawing.Point(0, 616);
            Splitter1.Name = "Splitter1";
            Splitter1.Size = new System.Drawing.Size(662, 2);
            Splitter1.TabIndex = 33;
            Splitter1.TabStop = false;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label6.Location = new System.Drawing.Point(5, 27);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(488, 21);
            Label6.TabIndex = 38;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label1.Location = new System.Drawing.Point(119, 31);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(49, 13);
            Label1.TabIndex = 38;
            Label1.Text = "Label1";
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            PictureBox1.Location = new System.Drawing.Point(565, 9);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(77, 73);
            PictureBox1.TabIndex = 36;
            PictureBox1.TabStop = false;
            // 
            // ColumnHeader1
            // 
            ColumnHeader1.Text = "ChangeLog";
            ColumnHeader1.Width = 750;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Label5);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(Label6);
            Panel1.Controls.Add(Label1);
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(662, 96);
            Panel1.TabIndex = 31;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            Label5.ForeColor = System.Drawing.Color.Red;
            Label5.Location = new System.Drawing.Point(5, 5);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(165, 21);
            Label5.TabIndex = 36;
            Label5.Click += new System.EventHandler(Label5_Click);
            // 
            // ListView1
            // 
            ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ColumnH });
            ListView1.FullRowSelect = true;
            ListViewGroup1.Header = "Featured";
            ListViewGroup1.Name = "Featured";
            ListViewGroup2.Header = "Updates";
            ListViewGroup2.Name = "Updates";
            ListViewGroup3.Header = "Others";
            ListViewGroup3.Name = "Default";
            ListViewGroup4.Header = "Utility";
            ListViewGroup4.Name = "Utility";
            ListViewGroup5.Header = "Compatibility";
            ListViewGroup5.Name = "Compatibility";
            ListViewGroup6.Header = "Advance";
            ListViewGroup6.Name = "Advance";
            ListViewGroup7.Header = "Dark Mode Info";
            ListViewGroup7.Name = "Darkmode";
            ListViewGroup8.Header = "Theme Info";
            ListViewGroup8.Name = "Theme";
            ListViewGroup9.Header = "Lite Info";
            ListViewGroup9.Name = "Full tools";
            ListViewGroup10.Header = "Advanced Info";
            ListViewGroup10.Name = "Advanced";
            ListViewGroup11.Header = "OpenWall Info";
            ListViewGroup11.Name = "OpenWall";
            ListViewGroup12.Header = "WinMetroFYI Info";
            ListViewGroup12.Name = "WinMetroFYI";
            ListViewGroup13.Header = "IntelliMouse Info";
            ListViewGroup13.Name = "IntelliMouse";
            ListViewGroup14.Header = "ColorPrevalence Info";
            ListViewGroup14.Name = "ColorPrevalence";
            ListViewGroup15.Header = "System Info";
            ListViewGroup15.Name = "System";
            ListViewGroup16.Header = "SacredText Info";
            ListViewGroup16.Name = "SacredText";
            ListViewGroup17.Header = "7Z Info";
            ListViewGroup17.Name = "7Z";
            ListViewGroup18.Header = "UWP Info";
            ListViewGroup18.Name = "UWP";
            ListViewGroup19.Header = "Windows Info";
            ListViewGroup19.Name = "Windows";
            ListViewGroup20.Header = "Development Info";
            ListViewGroup20.Name = "Development";
            ListViewGroup21.Header = "Mod Info";
            ListViewGroup21.Name = "Mod";
            ListViewGroup22.Header = "Logon Info";
            ListViewGroup22.Name = "Logon";
            ListViewGroup23.Header = "WINRE Info";
            ListViewGroup23.Name = "WINRE";
            ListViewGroup24.Header = "FixReagent Logon Info";
            ListViewGroup24.Name = "FixReagentLogon";
            ListView1.Groups.AddRange(new ListViewGroup[] { ListViewGroup1, ListViewGroup2, ListViewGroup3, ListViewGroup4, ListViewGroup5, ListViewGroup6, ListViewGroup7, ListViewGroup8, ListViewGroup9, ListViewGroup10, ListViewGroup11, ListViewGroup12, ListViewGroup13, ListViewGroup14, ListViewGroup15, ListViewGroup16, ListViewGroup17, ListViewGroup18, ListViewGroup19, ListViewGroup20, ListViewGroup21, ListViewGroup22, ListViewGroup23, ListViewGroup24 });
            ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            ListViewItem1.Group = ListViewGroup6;
            ListViewItem2.Group = ListViewGroup6;
            ListViewItem3.Group = ListViewGroup13;
            ListViewItem4.Group = ListViewGroup7;
            ListViewItem5.Group = ListViewGroup6;
            ListViewItem6.Group = ListViewGroup13;
            ListViewItem7.Group = ListViewGroup3;
            ListViewItem8.Group = ListViewGroup6;
            ListViewItem9.Group = ListViewGroup3;
            ListViewItem10.Group = ListViewGroup17;
            ListViewItem11.Group = ListViewGroup22;
            ListViewItem12.Group = ListViewGroup15;
            ListViewItem13.Group = ListViewGroup18;
            ListViewItem14.Group = ListViewGroup19;
            ListViewItem15.Group = ListViewGroup20;
            ListViewItem16.Group = ListViewGroup8;
            ListViewItem17.Group = ListViewGroup11;
            ListViewItem18.Group = ListViewGroup5;
            ListViewItem19.Group = ListViewGroup1;
            ListViewItem20.Group = ListViewGroup14;
            ListViewItem21.Group = ListViewGroup15;
            ListViewItem22.Group = ListViewGroup13;
            ListViewItem23.Group = ListViewGroup10;
            ListViewItem24.Group = ListViewGroup7;
            ListViewItem25.Group = ListViewGroup21;
            ListViewItem26.Group = ListViewGroup19;
            ListViewItem27.Group = ListViewGroup1;
            ListViewItem28.Group = ListViewGroup23;
            ListViewItem29.Group = ListViewGroup21;
            ListViewItem30.Group = ListViewGroup21;
            ListViewItem31.Group = ListViewGroup1;
            ListViewItem32.Group = ListViewGroup14;
            ListViewItem33.Group = ListViewGroup6;
            ListViewItem34.Group = ListViewGroup9;
            ListViewItem35.Group = ListViewGroup12;
            ListViewItem36.Group = ListViewGroup16;
            ListViewItem37.Group = ListViewGroup4;
            ListViewItem38.Group = ListViewGroup20;
            ListViewItem39.Group = ListViewGroup24;
            ListViewItem40.Group = ListViewGroup23;
            ListViewItem41.Group = ListViewGroup13;
            ListViewItem42.Group = ListViewGroup22;
            ListViewItem43.Group = ListViewGroup13;
            ListViewItem44.Group = ListViewGroup22;
            ListViewItem45.Group = ListViewGroup1;
            ListViewItem46.Group = ListViewGroup2;
            ListViewItem47.Group = ListViewGroup5;
            ListViewItem48.Group = ListViewGroup24;
            ListView1.Items.AddRange(new ListViewItem[] { ListViewItem1, ListViewItem2, ListViewItem3, ListViewItem4, ListViewItem5, ListViewItem6, ListViewItem7, ListViewItem8, ListViewItem9, ListViewItem10, ListViewItem11, ListViewItem12, ListViewItem13, ListViewItem14, ListViewItem15, ListViewItem16, ListViewItem17, ListViewItem18, ListViewItem19, ListViewItem20, ListViewItem21, ListViewItem22, ListViewItem23, ListViewItem24, ListViewItem25, ListViewItem26, ListViewItem27, ListViewItem28, ListViewItem29, ListViewItem30, ListViewItem31, ListViewItem32, ListViewItem33, ListViewItem34, ListViewItem35, ListViewItem36, ListViewItem37, ListViewItem38, ListViewItem39, ListViewItem40, ListViewItem41, ListViewItem42, ListViewItem43, ListViewItem44, ListViewItem45, ListViewItem46, ListViewItem47, ListViewItem48 });
            ListView1.Location = new System.Drawing.Point(-2, 102);
            ListView1.Name = "ListView1";
            ListView1.Size = new System.Drawing.Size(782, 447);
            ListView1.Sorting = System.Windows.Forms.SortOrder.Descending;
            ListView1.TabIndex = 2;
            ListView1.UseCompatibleStateImageBehavior = false;
            ListView1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnH
            // 
            ColumnH.Text = "ChangeLog";
            ColumnH.Width = 630;
            // 
            // ChLog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(662, 618);
            Controls.Add(ListView1);
            Controls.Add(Panel1);
            Controls.Add(Splitter1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(678, 657);
            Name = "ChLog";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "{ CH } (C) Northwind Studio";
            TopMost = true;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ChLog_FormClosing);
            Load += new System.EventHandler(ChLog_Load);
            ((System.ComponentModel.ISupportInitialize)(PictureBox1)).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ResumeLayout(false);

        }
    }
}
