/*
 * Declares the fields, constants and native imports that MainForm's partial class shares across
 * its members: path and proxy strings, many boolean flags, worker thread handles, a wait handle,
 * tray icons, a log writer, and the list views, menus and buttons the form holds. Each field is
 * per instance; the two constants are the only static values. Most fields are public, so other
 * classes can read and change them directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		public string Temp;
		public string DPath;
		public List<MainForm.CloneUpdates> clone;
		/// <summary>
		/// Once Set, a ManualResetEvent stays signaled and lets every waiting thread through until
		/// Reset is called, unlike an auto-reset event, which releases one waiter.
		/// </summary>
		public ManualResetEvent check;
		/// <summary>
		/// The shell defines this event value, 0x08000000, as notice that a file type association
		/// changed. Being a const, it is copied into any code that uses it at compile time.
		/// </summary>
		public const int SHCNE_ASSOCCHANGED = 134217728;
		public TabPage selectedPage;
		/// <summary>
		/// Hides the downloader field from debugger variable windows; it has no effect at run time.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Downloader downloader;
		public int tmout;
		public int tSize;
		public string SzPath;
		public string TabP;
		public string SaveUpdates;
		public string SaveLists;
		public string MSPexPath;
		public string supfile;
		public string Dstatus;
		public string Fstatus;
		public string UpIDex;
		public int throttle;
		public bool mstance;
		public bool useproxy;
		public bool useauth;
		public string address;
		public bool isDown;
		public string port;
		public string username;
		public string password;
		public string resultV;
		public bool SSLoad;
		public bool release;
		public int chunk;
		/// <summary>
		/// With this flag the two item pointers passed to SHChangeNotify are read as item ID lists.
		/// The int constant 0 converts implicitly to the uint flags parameter.
		/// </summary>
		public const int SHCNF_IDLIST = 0;
		public ListViewSizeSorter sizer;
		public NotifyIcon Notify;
		public NotifyIcon NotifyUp;
		public NotifyIcon NotifyList;
		public bool BrokenLink;
		public bool OLDups;
		public bool MspExtended;
		public string MSPlang;
		/// <summary>
		/// A StreamWriter buffers text, so it reaches the underlying stream only when flushed or
		/// disposed, unless AutoFlush is set.
		/// </summary>
		public StreamWriter LogWriter;
		public bool CancelD;
		public bool win8186;
		public bool win8164;
		public bool win1086;
		public bool win1064;
		public bool win1186;
		public bool win1164;
		public bool win8186U;
		public bool win8164U;
		public string output;
		/// <summary>
		/// A Thread object can be started only once and a second Start throws, so running the same
		/// work again needs a new Thread stored here.
		/// </summary>
		public Thread thrSuperseded;
		public bool expand;
		public bool of1064;
		public bool of1086;
		public bool of1664;
		public bool of1686;
		public bool win786;
		public bool win764;
		public bool SSeded;
		public Thread thrDownload;
		public bool busy;
		public bool of64;
		public bool of86;
		public StreamReader read;
		public string UpdateId;
		public Thread thrCancel;
		public Thread thrSelect;
		public Thread thrDelete;
		public int downloadTimerValue;
		public int downloadTimerValue2;
		private IContainer components;
		private Button browseButton;
		private Button browseButton2;
		private Button cancelButton;
		private Button actionButton;
		private Button selectButton;
		private ContextMenuStrip contextMenu;
		private ToolStripMenuItem listOpenItem;
		private ToolStripMenuItem listCopyLinkItem;
		private ToolStripMenuItem listRemoveItem;
		private ToolTip toolTip;
		private ContextMenuStrip supersededContextMenu;
		private ToolStripMenuItem supersededOpenItem;
		private ToolStripMenuItem supersededCopyItem;
		private ToolStripMenuItem supersededDeleteItem;
		private ToolStripMenuItem supersededSelectItem;
		private ToolStripMenuItem supersededRenameItem;
		private ContextMenuStrip downloadContextMenu;
		private ToolStripMenuItem downloadStartItem;
		private ToolStripMenuItem downloadStopItem;
		private ContextMenuStrip cancelContextMenu;
		private ToolStripMenuItem cancelOpenItem;
		private ToolStripMenuItem cancelRetryItem;
		private ToolStripMenuItem cancelRemoveItem;
		private ContextMenuStrip selectContextMenu;
		private ToolStripMenuItem selectAllItem;
		private ToolStripMenuItem selectNoneItem;
		private ToolStripMenuItem selectInvertItem;
		private ToolStripMenuItem selectCopyItem;
		private ToolStripMenuItem selectPasteItem;
		private ColumnHeader listColumnName1;
		private ColumnHeader listColumnName2;
		private ColumnHeader listColumnName3;
		private ColumnHeader listColumnName4;
		private ColumnHeader listColumnName5;
		private ColumnHeader listColumnName6;
		private ColumnHeader listColumnName7;
		private ToolStripMenuItem listMenuItem;
		public ListView mspListView;
		public ColumnHeader columnHeader97;
		private ColumnHeader mspColumnName;
		private ColumnHeader mspColumnVersion;
		private ColumnHeader mspColumnDate;
		private ToolStripMenuItem mspMenuItem;
		private ColumnHeader mspColumnStatus;
		private ColumnHeader mspColumnPath;
		private ColumnHeader mspColumnSource;
		private ColumnHeader mspColumnLanguage;
		private ColumnHeader mspColumnNotes;
		private ColumnHeader mspColumnCount;
		public ListViewGroupCollapse.ListViewExtended UpsDown;
		private ColumnHeader downloadedColumnName;
		private ColumnHeader downloadedColumnSize;
		private ColumnHeader downloadedColumnDate;
		private ColumnHeader downloadedColumnStatus;
		public ListViewGroupCollapse.ListViewExtended UpsSupList;
		private ColumnHeader supersededColumnName;
		private ColumnHeader supersededColumnSize;
		private ColumnHeader supersededColumnDate;
		private ColumnHeader supersededColumnStatus;
		public ListViewGroupCollapse.ListViewExtended UpsList;
		private ColumnHeader listColumnDate;
		private ColumnHeader listColumnStatus;
		public TextBox DLocation;
		public System.Windows.Forms.ComboBox loadLists;
		public ToolStripButton btnWork;
		public TabControl tabLayout;
		public TabPage tabPage1;
		public TabPage tabPage2;
		public TabPage tabPage3;
		public TabPage tabPage4;
		public Panel info;
		public ToolStrip toolstrip;
		public ToolStripTextBox space;
		public ToolStripProgressBar ProgressBar;
		public ToolStripSeparator seperator;
		public ToolStripLabel worktext;
		public ContextMenuStrip colex;
		/// <summary>
		/// Internal rather than public, so MainList is reachable only from code in this assembly,
		/// while the other list views are public.
		/// </summary>
		internal ListViewGroupCollapse.ListViewExtended MainList;
		private ToolStripMenuItem hiddenOpenItem;
		private ToolStripMenuItem hiddenCopyItem;
		private Label statusLabel;
		private ToolStripMenuItem hiddenRemoveItem;
		private ToolStripMenuItem hiddenSelectItem;

		/// <summary>
		/// Sets the process's minimum and maximum working set sizes; passing -1 for both asks
		/// Windows to trim the working set as far as it can. Returns false on failure.
		/// </summary>
		[DllImport("kernel32.dll")]
		public static extern bool SetProcessWorkingSetSize(IntPtr proc, int min, int max);

		/// <summary>
		/// Removes as many pages as possible from the given process's working set. The pages fault
		/// back in when touched, so the drop in memory use lasts only until the process uses them
		/// again.
		/// </summary>
		[DllImport("psapi.dll")]
		public static extern bool EmptyWorkingSet(IntPtr hProcess);

		/// <summary>
		/// Private, so only MainForm's own code can call it. It reports the event named by eventId
		/// to the shell, which updates its views to match.
		/// </summary>
		[DllImport("shell32.dll")]
		private static extern void SHChangeNotify(int eventId, uint flags, IntPtr item1, IntPtr item2);
	}
}
