using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using ListViewGroupCollapse;
using wyDay.Controls;
using Singletons;

namespace WHDownloader
{
	public class Downloader : Form
	{
		/// <summary>
		/// Progress report signature: bytes received so far and the total expected.
		/// </summary>
		public delegate void UpdateProgessCallback(long BytesRead, long TotalBytes);

		private delegate void ProgressChangedHandler(ProgressChangedEventArgs e);

		public readonly Downloader.WebClientEx client;

		public string MSPexPath;

		public bool MSPex;

		public bool isMSP;

		public string MSPlang;

		public Thread thrCancel;

		public Thread thrDownload;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private MainForm _session;

		public MainForm CurrentSession;

		public string Lists;

		/// <summary>
		/// Static, so the value is shared by every Downloader instance.
		/// </summary>
		public static bool noURL;

		public NotifyIcon Notify;

		public System.Threading.Timer timer;

		public bool IsConnected;

		private const int BufferSize = 512;

		public long maxBytesPerSecond;

		public StreamReader read;

		private Stream responseStream;

		private Stream remoteStream;

		private HttpWebRequest webrequest;

		private HttpWebResponse webresponse;

		public int PercentProgress;

		private Stopwatch stopwatch_totaltime;

		/// <summary>
		/// Stopwatch milliseconds and byte counts at the last and current label update. Their
		/// differences give the speed.
		/// </summary>
		private long currentTime;

		private long lastTime;

		private long currentBytes;

		private long lastBytes;

		private IContainer components;

		private PictureBox PictureBox1;

		private GroupBox GroupBox1;

		private Label Label6;

		private Button Button1;

		public ProgressBar pb;

		public Label label3;

		public TextBox textBox1;

		public Label label2;

		public ProgressBar pb2;

		public Label label4;

		private System.Windows.Forms.Timer timerUpdate;

		public Label label5;

		[DllImport("wininet.dll")]
		private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

		[DllImport("user32.dll")]
		private static extern bool HideCaret(IntPtr hWnd);

		/// Constructor
		public Downloader(MainForm session)
		{
			WebClientEx webClient = new WebClientEx();
			// Replaces the default timeout set by the WebClientEx constructor.
			webClient.Timeout = IntConstants.Get(4240);

			this.client = webClient;
			this.MSPexPath = "";
			this.MSPex = IntConstants.Get(4244) != 0;
			this.isMSP = IntConstants.Get(4248) != 0;
			this.MSPlang = "";
			this.Lists = "";
			this.IsConnected = IntConstants.Get(4252) != 0;
			this.currentTime = IntConstants.Get(4256);
			this.lastTime = IntConstants.Get(4260);
			this.currentBytes = IntConstants.Get(4264);
			this.lastBytes = IntConstants.Get(4268);
			this.components = null;
			this.Session = session;
			this.InitializeComponent();
			// Refresh runs before the form is shown, so a failure here is ignored.
			try
			{
				this.Refresh();
			}
			catch
			{
			}
		}

		public MainForm Session
		{
			get
			{
				return _session;
			}

			set
			{
				_session = value;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds an extended style bit while keeping every flag the base class set.
				createParams.ExStyle = createParams.ExStyle | IntConstants.Get(1632);
				return createParams;
			}
		}

		/// <summary>
		/// Language
		/// </summary>
		/// <param name="thread"></param>
		/// <param name="culture"></param>
		public static void DLang(Thread thread, string culture = "en-US")
		{
			try
			{
				// Creating the CultureInfo throws for an unknown name before either property
				// changes, so the thread keeps its culture.
				thread.CurrentUICulture = new CultureInfo(culture);
				thread.CurrentCulture = new CultureInfo(culture);
			}
			catch
			{
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			try
			{
				Session.Activate();
				this.Refresh();
				Session.CancelD = IntConstants.Get(1636) != 0;
				Session.isDown = IntConstants.Get(1640) != 0;
				pb.Value = IntConstants.Get(1644);
				pb.Maximum = IntConstants.Get(1648);
				pb2.Value = IntConstants.Get(1652);
				pb2.Maximum = IntConstants.Get(1656);
				Session.colex.Enabled = IntConstants.Get(1660) != 0;
				Session.loadLists.Text = this.Lists;
				Application.DoEvents();
				// The cancel work is started from its own thread so this handler can return, and
				// runs on the window's thread, which owns the controls it resets. DoEvents first
				// lets the reset bars repaint.
				thrCancel = new Thread(new ThreadStart(() => Invoke(new Action(CancelDownload))));
				thrCancel.Start();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Downloads the checked rows of the main list one after another, each to the place where the list
		/// loader looks for it, resuming a file that is already partly there. The window shows the file's and
		/// the whole run's progress, the speed and a log; a row whose address does not answer marks a broken
		/// link. The end goes through DownloadFinished.
		/// </summary>
		public void Download()
		{
			DLang(Thread.CurrentThread);
			thrDownload = Session.thrDownload;
			stopwatch_totaltime = Stopwatch.StartNew();
			Lists = Session.loadLists.Text;
			ListViewItem[] rows = Session.MainList.CheckedItems.Cast<ListViewItem>().ToArray();
			Session.Invoke(new Action(() =>
			{
				ResetListScroll();
				pb2.Maximum = rows.Length;
				timerUpdate.Enabled = true;
				try
				{
					// The total of the list's sizes; a row without a size (the status row) leaves it out.
					label5.Text = UpsLoad_Size();
				}
				catch
				{
				}
			}));
			foreach (ListViewItem row in rows)
			{
				if (Session.CancelD)
					return;
				string url = row.SubItems[3].Text;
				string path = string.Concat(Session.DLocation.Text, ResourceLookup.GetString(6229), Lists, ResourceLookup.GetString(5866), row.SubItems[9].Text.Replace(ResourceLookup.GetString(6282), ResourceLookup.GetString(5866)), ResourceLookup.GetString(5866), row.Name, ResourceLookup.GetString(6), Path.GetFileName(url));
				Session.Invoke(new Action(() => { pb.Value = 0; label4.Text = row.Text; textBox1.AppendText(url + Environment.NewLine); }));
				try
				{
					if (!UrlExists(url))
						throw new WebException(url);
					Directory.CreateDirectory(Path.GetDirectoryName(path));
					long existing = File.Exists(path) ? new FileInfo(path).Length : 0;
					HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
					request.Timeout = Session.tmout;
					request.AddRange(existing);
					try
					{
						using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
						{
							long total = existing + response.ContentLength, done = existing;
							responseStream = response.GetResponseStream();
							remoteStream = new FileStream(path, FileMode.Append, FileAccess.Write);
							byte[] buffer = new byte[65536];
							int read;
							while ((read = responseStream.Read(buffer, 0, buffer.Length)) > 0)
							{
								remoteStream.Write(buffer, 0, read);
								done += read;
								Session.Invoke(new Action(() => UpdateProgress(done, total)));
							}
							remoteStream.Close();
						}
					}
					catch (WebException ex) when ((ex.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.RequestedRangeNotSatisfiable)
					{
						// The whole file is already on disk.
					}
				}
				catch (Exception ex) when (!(ex is ThreadAbortException))
				{
					remoteStream?.Close();
					Session.BrokenLink = true;
					Session.Invoke(new Action(() => textBox1.AppendText(ResourceLookup.GetString(30500) + url + Environment.NewLine)));
				}
				Session.Invoke(new Action(() => pb2.Value++));
			}
			Session.Invoke(new Action(DownloadFinished));
		}

		public void CancelDownload()
		{
			Console.Out.WriteLine(ResourceLookup.GetString(554));
			try
			{
				try
				{
					// Closing the streams ends any read the download thread is blocked in. A null
					// stream throws here and skips the rest of this block, including the counter
					// reset.
					responseStream.Close();
					remoteStream.Close();
					stopwatch_totaltime.Reset();
					currentTime = IntConstants.Get(1664);
					lastTime = IntConstants.Get(1668);
					currentBytes = IntConstants.Get(1672);
					lastBytes = IntConstants.Get(1676);
				}
				catch
				{
				}
				try
				{
					// Abort has its own try, so a null or failing thread reference does not stop
					// the cleanup below.
					thrDownload.Abort();
				}
				catch
				{
				}
				label3.Text = ResourceLookup.GetString(5869);
				label4.Text = ResourceLookup.GetString(5904);
				Session.busy = IntConstants.Get(1680) != 0;
				Session.isDown = IntConstants.Get(1684) != 0;
				Session.ProgressBar.Visible = IntConstants.Get(1688) != 0;
				noURL = IntConstants.Get(1692) != 0;
				pb.Value = IntConstants.Get(1696);
				pb.Maximum = IntConstants.Get(1700);
				pb2.Value = IntConstants.Get(1704);
				pb2.Maximum = IntConstants.Get(1708);
				Session.BrokenLink = IntConstants.Get(1712) != 0;
				Session.colex.Enabled = IntConstants.Get(1716) != 0;
				Session.info.Enabled = IntConstants.Get(1720) != 0;
				timerUpdate.Enabled = IntConstants.Get(1724) != 0;
				object[] workParts = new object[IntConstants.Get(1728)];
				workParts[IntConstants.Get(1732)] = "";
				Session.worktext.Text = string.Concat(workParts);
				textBox1.Text = ResourceLookup.GetString(5935);
				object[] dstatusParts = new object[IntConstants.Get(1736)];
				dstatusParts[IntConstants.Get(1740)] = "";
				Session.Dstatus = string.Concat(dstatusParts);
				object[] fstatusParts = new object[IntConstants.Get(1744)];
				fstatusParts[IntConstants.Get(1748)] = "";
				Session.Fstatus = string.Concat(fstatusParts);
				Session.MaximizeBox = IntConstants.Get(1752) != 0;
				Session.MinimizeBox = IntConstants.Get(1756) != 0;
				Session.Cursor = Cursors.Default;
				Session.UpdateColumn(Session.MainList);
				Session.UpdateColumn(Session.UpsDown);
				Session.tabLayout.Enabled = IntConstants.Get(1760) != 0;
				Session.btnWork.Text = ResourceLookup.GetString(5978);
				Session.seperator.Visible = IntConstants.Get(1764) != 0;
				Session.worktext.Text = ResourceLookup.GetString(5995);
				Session.btnWork.Image = My.Resources.Resources.download;
				Session.BrokenLink = IntConstants.Get(1768) != 0;
				// Work folders are emptied bottom-up, then temp files and the temp folder are
				// removed. Each step has its own try, so one locked path does not skip the rest.
				if (Directory.Exists(Session.DLocation.Text + ResourceLookup.GetString(6038)))
				{
					try
					{
						this.EmptyDir(Session.DLocation.Text + ResourceLookup.GetString(6038));
					}
					catch
					{
					}
				}
				try
				{
					if (Directory.Exists(Session.Temp + ResourceLookup.GetString(6053)))
					{
						try
						{
							this.EmptyDir(Session.Temp + ResourceLookup.GetString(6053));
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
				if (Directory.Exists(Session.DLocation.Text + ResourceLookup.GetString(6068)))
				{
					try
					{
						this.EmptyDir(Session.DLocation.Text + ResourceLookup.GetString(6068));
					}
					catch
					{
					}
				}
				Windows7Taskbar.SetProgressState(this.Handle, (ThumbnailProgressState)IntConstants.Get(1772));
				Session.MainList.SetGroupState((ListViewGroupState)IntConstants.Get(1776));
				Session.UpsDown.SetGroupState((ListViewGroupState)IntConstants.Get(1780));
				if (File.Exists(Session.Temp + ResourceLookup.GetString(6089)))
				{
					try
					{
						File.Delete(Session.Temp + ResourceLookup.GetString(6089));
					}
					catch
					{
					}
				}
				if (File.Exists(Session.Temp + ResourceLookup.GetString(6112)))
				{
					try
					{
						File.Delete(Session.Temp + ResourceLookup.GetString(6112));
					}
					catch
					{
					}
				}
				if (Directory.Exists(Session.Temp + ResourceLookup.GetString(6135)))
				{
					try
					{
						Directory.Delete(Session.Temp + ResourceLookup.GetString(6135), IntConstants.Get(1784) != 0);
					}
					catch
					{
					}
				}
				try
				{
					if (File.Exists(Session.UpdateId))
					{
						File.Delete(Session.UpdateId);
					}
				}
				catch
				{
				}
				try
				{
					if (File.Exists(Session.UpIDex))
					{
						File.Delete(Session.UpIDex);
					}
				}
				catch
				{
				}
			}
			catch
			{
			}

			try
			{
				this.Hide();
				Session.Activate();
				this.Refresh();
				// The main form is looked up by name. If it is missing or is not a MainForm, the
				// null result throws on the next line and the message box shows the error.
				this.CurrentSession = Application.OpenForms[ResourceLookup.GetString(1226)] as MainForm;
				this.CurrentSession.worktext.Text = ResourceLookup.GetString(5995);
				this.CurrentSession.Show();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}

		/// <summary>
		/// Removes empty subfolders depth first, then dir itself if nothing is left in it. Files
		/// are never deleted here, so a folder that still holds a file stays, and so does every
		/// folder above it.
		/// </summary>
		public void EmptyDir(string dir)
		{
			if ((string.IsNullOrEmpty(dir) ? 1 : 0) == IntConstants.Get(1788))
			{
				try
				{
					IEnumerable<string> entries;
					IEnumerator<string> enumerator = Directory.EnumerateDirectories(dir).GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							string path = enumerator.Current;
							this.EmptyDir(path);
						}
					}
					finally
					{
						if (enumerator != null)
						{
							enumerator.Dispose();
						}
					}
					entries = Directory.EnumerateFileSystemEntries(dir);
					if ((entries.Any<string>() ? 1 : 0) == IntConstants.Get(1792))
					{
						try
						{
							// Directory.Delete without the recursive flag throws on a non-empty
							// folder. That exception and any enumeration error are swallowed.
							Directory.Delete(dir);
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// A progress report: its percentage goes to pb2 and its state text to label4.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void webresponse_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			// ProgressBar.Value throws ArgumentOutOfRangeException for a percentage outside the
			// bar's range, and nothing in this handler catches it.
			if ((pb2.Value == e.ProgressPercentage ? 1 : 0) == IntConstants.Get(1796))
			{
				pb2.Value = e.ProgressPercentage;
			}
			string state = (string)e.UserState;
			if (label4.Text != state ? (string.IsNullOrEmpty(state) ? 1 : 0) == IntConstants.Get(1800) : IntConstants.Get(1804) != 0)
			{
				label4.Text = state;
			}
		}

		private void UpdateProgress(long BytesRead, long TotalBytes)
		{
			try
			{
				// Share of the download, scaled by a stored multiplier; 512 of 2048 bytes gives a
				// quarter of it. A TotalBytes of 0 throws DivideByZeroException, and a result
				// outside int range throws OverflowException. Both land in the outer catch, which
				// resets the bars and counters.
				this.PercentProgress = Convert.ToInt32(BytesRead * IntConstants.Get(1808) / TotalBytes);
				bool update;
				if (this.PercentProgress > pb.Value)
				{
					update = (this.PercentProgress > pb.Maximum ? 1 : 0) == IntConstants.Get(1812);
				}
				else
				{
					update = IntConstants.Get(1816) != 0;
				}
				if (update)
				{
					try
					{
						try
						{
							// ProgressBar.Value throws outside Minimum..Maximum. This assignment
							// has its own catch, so a bad value skips only the bar.
							pb.Value = pb.Maximum * this.PercentProgress / IntConstants.Get(1820);
						}
						catch
						{
						}
						this.currentTime = this.stopwatch_totaltime.ElapsedMilliseconds;
						this.currentBytes = BytesRead;
						object[] labelParts = new object[IntConstants.Get(1824)];
						labelParts[IntConstants.Get(1828)] = ResourceLookup.GetString(6144);
						string[] details = new string[IntConstants.Get(1836)];
						double size = Convert.ToDouble(BytesRead) / IntConstants.GetDouble(1844) / IntConstants.GetDouble(1852);
						details[IntConstants.Get(1840)] = size.ToString(ResourceLookup.GetString(6181));
						details[IntConstants.Get(1860)] = ResourceLookup.GetString(6190);
						size = Convert.ToDouble(TotalBytes) / IntConstants.GetDouble(1868) / IntConstants.GetDouble(1876);
						details[IntConstants.Get(1864)] = size.ToString(ResourceLookup.GetString(6181));
						details[IntConstants.Get(1884)] = ResourceLookup.GetString(6205);
						// Speed is the bytes received since the last shown update divided by the
						// milliseconds since then, each scaled by a stored divisor. It reflects
						// the latest interval, not the whole run.
						int speed = (int)((this.currentBytes - this.lastBytes) / IntConstants.GetDouble(1892) / ((this.currentTime - this.lastTime) / IntConstants.GetDouble(1900)));
						details[IntConstants.Get(1888)] = speed.ToString();
						details[IntConstants.Get(1908)] = ResourceLookup.GetString(6216);
						labelParts[IntConstants.Get(1832)] = string.Concat(details);
						label3.Text = string.Concat(labelParts);
						// The marks are stored only after the label is built. If formatting
						// throws, the old marks stay and the next speed spans the longer interval.
						this.lastBytes = this.currentBytes;
						this.lastTime = this.currentTime;
					}
					catch
					{
					}
				}
			}
			catch
			{
				pb.Value = IntConstants.Get(1912);
				pb.Maximum = IntConstants.Get(1916);
				pb2.Value = IntConstants.Get(1920);
				pb2.Maximum = IntConstants.Get(1924);
				Session.Fstatus = "";
				Session.Dstatus = "";
				this.stopwatch_totaltime.Reset();
				this.currentTime = IntConstants.Get(1928);
				this.lastTime = IntConstants.Get(1932);
				this.currentBytes = IntConstants.Get(1936);
				this.lastBytes = IntConstants.Get(1940);
			}
		}

		private void DownloadFinished()
		{
			try
			{
				// A run already marked cancelled only clears status text and counters here and
				// returns. The cancel path does the control and folder cleanup.
				if (Session.CancelD)
				{
					object[] workParts = new object[IntConstants.Get(2356)];
					workParts[IntConstants.Get(2360)] = ResourceLookup.GetString(5995);
					Session.worktext.Text = string.Concat(workParts);
					object[] dstatusParts = new object[IntConstants.Get(2364)];
					dstatusParts[IntConstants.Get(2368)] = "";
					Session.Dstatus = string.Concat(dstatusParts);
					object[] fstatusParts = new object[IntConstants.Get(2372)];
					fstatusParts[IntConstants.Get(2376)] = "";
					Session.Fstatus = string.Concat(fstatusParts);
					Session.isDown = IntConstants.Get(2380) != 0;
					Session.CancelD = IntConstants.Get(2384) != 0;
					this.stopwatch_totaltime.Reset();
					this.currentTime = IntConstants.Get(2388);
					this.lastTime = IntConstants.Get(2392);
					this.currentBytes = IntConstants.Get(2396);
					this.lastBytes = IntConstants.Get(2400);
					return;
				}
				try
				{
					pb.Value = IntConstants.Get(2404);
					pb.Maximum = IntConstants.Get(2408);
					pb2.Value = IntConstants.Get(2412);
					pb2.Maximum = IntConstants.Get(2416);
					this.currentTime = IntConstants.Get(2420);
					this.lastTime = IntConstants.Get(2424);
					this.currentBytes = IntConstants.Get(2428);
					this.lastBytes = IntConstants.Get(2432);
					this.stopwatch_totaltime.Reset();
				}
				catch
				{
				}
				Windows7Taskbar.SetProgressState(this.Handle, (ThumbnailProgressState)IntConstants.Get(2436));
				Session.ProgressBar.Visible = IntConstants.Get(2440) != 0;
				Application.DoEvents();
				Session.btnWork.Text = ResourceLookup.GetString(5978);
				Session.btnWork.Enabled = IntConstants.Get(2444) != 0;
				Button1.Text = ResourceLookup.GetString(7571);
				label3.Text = ResourceLookup.GetString(5869);
				label4.Text = ResourceLookup.GetString(5904);
				Session.btnWork.Image = My.Resources.Resources.download;
				Session.seperator.Visible = IntConstants.Get(2448) != 0;
				Session.busy = IntConstants.Get(2452) != 0;
				Session.isDown = IntConstants.Get(2456) != 0;
				object[] textParts = new object[IntConstants.Get(2460)];
				textParts[IntConstants.Get(2464)] = "";
				textBox1.Text = string.Concat(textParts);
				object[] dstatusParts2 = new object[IntConstants.Get(2468)];
				dstatusParts2[IntConstants.Get(2472)] = "";
				Session.Dstatus = string.Concat(dstatusParts2);
				object[] fstatusParts2 = new object[IntConstants.Get(2476)];
				fstatusParts2[IntConstants.Get(2480)] = "";
				Session.Fstatus = string.Concat(fstatusParts2);
				Session.PerformLayout();
				timerUpdate.Enabled = IntConstants.Get(2484) != 0;
				Session.info.Enabled = IntConstants.Get(2488) != 0;
				Session.tabLayout.Enabled = IntConstants.Get(2492) != 0;
				Session.CancelD = IntConstants.Get(2496) != 0;
				this.isMSP = IntConstants.Get(2500) != 0;
				Session.colex.Enabled = IntConstants.Get(2504) != 0;
				Session.MaximizeBox = IntConstants.Get(2508) != 0;
				Session.MinimizeBox = IntConstants.Get(2512) != 0;
				Session.Cursor = Cursors.Default;
				// The broken-link state picks which notification is shown. It is then reset so it
				// does not carry into the next run.
				if ((Session.BrokenLink ? 1 : 0) == IntConstants.Get(2516))
				{
					Session.NotifyMessage(ResourceLookup.GetString(7584), ResourceLookup.GetString(7659), IntConstants.Get(2520) != 0);
				}
				else
				{
					Session.NotifyMessage(ResourceLookup.GetString(7694), ResourceLookup.GetString(7852), IntConstants.Get(2524) != 0);
				}
				Session.BrokenLink = IntConstants.Get(2528) != 0;
				if (Directory.Exists(Session.DLocation.Text + ResourceLookup.GetString(6038)))
				{
					try
					{
						this.EmptyDir(Session.DLocation.Text + ResourceLookup.GetString(6038));
					}
					catch
					{
					}
				}
				try
				{
					if (Directory.Exists(Session.Temp + ResourceLookup.GetString(6053)))
					{
						try
						{
							this.EmptyDir(Session.Temp + ResourceLookup.GetString(6053));
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
				Session.busy = IntConstants.Get(2532) != 0;
				if (Directory.Exists(Session.DLocation.Text + ResourceLookup.GetString(6068)))
				{
					try
					{
						this.EmptyDir(Session.DLocation.Text + ResourceLookup.GetString(6068));
					}
					catch
					{
					}
				}
				if (File.Exists(Session.Temp + ResourceLookup.GetString(6089)))
				{
					try
					{
						File.Delete(Session.Temp + ResourceLookup.GetString(6089));
					}
					catch
					{
					}
				}
				if (File.Exists(Session.Temp + ResourceLookup.GetString(6112)))
				{
					try
					{
						File.Delete(Session.Temp + ResourceLookup.GetString(6112));
					}
					catch
					{
					}
				}
				if (Directory.Exists(Session.Temp + ResourceLookup.GetString(6135)))
				{
					try
					{
						Directory.Delete(Session.Temp + ResourceLookup.GetString(6135), IntConstants.Get(2536) != 0);
					}
					catch
					{
					}
				}
				// Invoke runs BringToFront on the thread that owns this form's handle and waits
				// for it to finish. It throws if the handle has not been created, and the outer
				// catch swallows that.
				this.Invoke(new Action(() => Session.BringToFront()));
				try
				{
					this.Hide();
					this.CurrentSession = Application.OpenForms[ResourceLookup.GetString(1226)] as MainForm;
					if ((Session.CancelD ? 1 : 0) == IntConstants.Get(2540))
					{
						object[] cancelParts = new object[IntConstants.Get(2544)];
						cancelParts[IntConstants.Get(2548)] = ResourceLookup.GetString(7885);
						Session.worktext.Text = string.Concat(cancelParts);
					}
					else
					{
						object[] readyParts = new object[IntConstants.Get(2552)];
						readyParts[IntConstants.Get(2556)] = ResourceLookup.GetString(5995);
						Session.worktext.Text = string.Concat(readyParts);
					}
					this.CurrentSession.Show();
					this.Refresh();
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
					return;
				}
			}
			catch
			{
			}
		}

		private void ResetListScroll()
		{
			try
			{
				if (Session.MainList.Items.Count > IntConstants.Get(2560))
				{
					// BeginUpdate and EndUpdate hold off repainting while Scrollable is toggled
					// around EnsureVisible.
					Session.MainList.BeginUpdate();
					Session.MainList.Scrollable = IntConstants.Get(2564) != 0;
					Session.MainList.EnsureVisible(IntConstants.Get(2568));
					Session.MainList.Scrollable = IntConstants.Get(2572) != 0;
					Session.MainList.EndUpdate();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Returns the flag together with either the body or the WebException message. Only
		/// WebException is caught, so a null or malformed URL throws to the caller.
		/// </summary>
		private static Tuple<bool, string> TryDownloadString(string url)
		{
			bool success = IntConstants.Get(3492) != 0;
			string content = string.Empty;
			WebClient webClient = new WebClient();
			try
			{
				try
				{
					content = webClient.DownloadString(url);
				}
				catch (WebException ex)
				{
					success = (success ? 1 : 0) == IntConstants.Get(3496);
					content = ex.Message;
				}
			}
			finally
			{
				if (webClient != null)
				{
					webClient.Dispose();
				}
			}
			return Tuple.Create<bool, string>(success, content);
		}

		public bool isValid(string url)
		{
			try
			{
				// Reads the whole response body, so the check costs a full download of the
				// resource. HttpWebRequest raises error statuses as WebException, which lands in
				// the catch, as does a non-HTTP URL failing the cast.
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					Stream stream = httpWebResponse.GetResponseStream();
					new StreamReader(stream).ReadToEnd();
				}
				return IntConstants.Get(3500) != 0;
			}
			catch (Exception)
			{
				return IntConstants.Get(3504) != 0;
			}
		}

		/// <summary>
		/// Check for URL existence
		/// </summary>
		/// <param name="url"></param>
		/// <returns>true if the URL exists</returns>
		public bool UrlExists(string url)
		{
			bool result = IntConstants.Get(3508) != 0;
			HttpWebResponse httpWebResponse = null;
			// Create and the cast are outside the try, so a malformed URL or a non-HTTP scheme
			// throws to the caller instead of returning a result.
			HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
			httpWebRequest.UserAgent = ResourceLookup.GetString(8588);
			// HttpWebRequest.Timeout is in milliseconds.
			httpWebRequest.Timeout = Session.tmout;
			httpWebRequest.KeepAlive = IntConstants.Get(3512) != 0;
			try
			{
				try
				{
					httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
					// Error statuses never reach this comparison, because GetResponse throws them
					// as WebException into the catch below.
					result = (int)httpWebResponse.StatusCode == IntConstants.Get(3516);
				}
				catch
				{
					result = IntConstants.Get(3520) != 0;
				}
			}
			finally
			{
				if (httpWebResponse != null)
				{
					// Closing the response frees the connection for the next check.
					httpWebResponse.Close();
				}
			}
			return result;
		}

		public bool IsRunning()
		{
			// ThreadState is a flag set, so this matches only that exact combination. thrDownload
			// must be set, or this throws.
			return (int)this.thrDownload.ThreadState == IntConstants.Get(3524);
		}

		private void textBox1_Enter(object sender, EventArgs e)
		{
			// The caret belongs to the focused window, so it is hidden each time the box gains
			// focus.
			Downloader.HideCaret(this.textBox1.Handle);
		}

		private void Downloader_Load(object sender, EventArgs e)
		{
			try
			{
				this.Icon = My.Resources.Resources.WHD;
				this.PictureBox1.Image = My.Resources.Resources.alcohol;
				this.LoadNotifyIcon();
			}
			catch
			{
			}
		}

		private void Downloader_Resize(object sender, EventArgs e)
		{
			try
			{
				// Notify is created in Load. A resize before then throws here and is swallowed.
				if ((int)this.WindowState == IntConstants.Get(3528))
				{
					this.ShowInTaskbar = IntConstants.Get(3532) != 0;
					this.Notify.Visible = IntConstants.Get(3536) != 0;
					this.Visible = IntConstants.Get(3540) != 0;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Notify
		/// </summary>
		public void LoadNotifyIcon()
		{
			NotifyIcon notifyIcon = new NotifyIcon();
			notifyIcon.Icon = My.Resources.Resources.WHD;
			notifyIcon.Visible = IntConstants.Get(3544) != 0;
			this.Notify = notifyIcon;
			this.Notify.DoubleClick += new EventHandler(this.NotifyClick);
		}

		public void NotifyClick(object sender, EventArgs e)
		{
			try
			{
				this.WindowState = (FormWindowState)IntConstants.Get(3548);
				this.ShowInTaskbar = IntConstants.Get(3552) != 0;
				this.Notify.Visible = IntConstants.Get(3556) != 0;
				this.Visible = IntConstants.Get(3560) != 0;
				// Moves the caret to the end and scrolls there, so the newest log lines show after
				// restore.
				this.textBox1.SelectionStart = this.textBox1.Text.Length;
				this.textBox1.ScrollToCaret();
			}
			catch
			{
			}
		}

		public void RemoveNotifyIcon()
		{
			if (this.Notify != null)
			{
				try
				{
					// Hiding before Dispose takes the icon out of the tray at once. Setting the
					// field to null makes later calls do nothing.
					this.Notify.Visible = IntConstants.Get(3564) != 0;
					this.Notify.Icon = null;
					this.Notify.Dispose();
					this.Notify = null;
				}
				catch
				{
				}
			}
		}

		private void timerUpdate_Tick(object sender, EventArgs e)
		{
			try
			{
				// The return value is unused. The call matters for its side effect: a failed check
				// starts a cancel.
				this.isConnected();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Connection Checker
		/// </summary>
		/// <returns></returns>
		public bool isConnected()
		{
			try
			{
				string hostNameOrAddress = ResourceLookup.GetString(8597);
				// Resolution blocks until it succeeds or fails, and this runs on the UI thread
				// from the Forms timer. A DNS failure or an empty address list throws and is
				// treated as disconnected.
				IPAddress[] hostAddresses = Dns.GetHostAddresses(hostNameOrAddress);
				if (hostAddresses[IntConstants.Get(3568)].ToString().Length > IntConstants.Get(3572))
				{
					this.IsConnected = IntConstants.Get(3576) != 0;
				}
				else
				{
					this.IsConnected = IntConstants.Get(3580) != 0;
					this.Cancelled();
				}
			}
			catch
			{
				this.IsConnected = IntConstants.Get(3584) != 0;
				this.Cancelled();
			}
			return this.IsConnected;
		}

		public void Cancelled()
		{
			try
			{
				Session.Activate();
				this.Refresh();
				Session.CancelD = IntConstants.Get(3588) != 0;
				Session.isDown = IntConstants.Get(3592) != 0;
				pb.Value = IntConstants.Get(3596);
				pb.Maximum = IntConstants.Get(3600);
				pb2.Value = IntConstants.Get(3604);
				pb2.Maximum = IntConstants.Get(3608);
				Session.colex.Enabled = IntConstants.Get(3612) != 0;
				Session.loadLists.Text = this.Lists;
				Application.DoEvents();
				// Same sequence as the Cancel button, used when the connection check fails.
				thrCancel = new Thread(new ThreadStart(() => Invoke(new Action(CancelDownload))));
				thrCancel.Start();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each stage divides by its stored factor and stops at the first threshold the value is
		/// below. Anything past the last threshold takes the last suffix. Digits use the current
		/// culture's separators.
		/// </summary>
		public static string ToSizeString(double bytes)
		{
			CultureInfo provider = CultureInfo.CurrentCulture;
			if (bytes < IntConstants.GetDouble(3616))
			{
				return bytes.ToString(ResourceLookup.GetString(8626), provider);
			}
			bytes /= IntConstants.GetDouble(3624);
			if (bytes < IntConstants.GetDouble(3632))
			{
				return string.Concat(bytes.ToString(ResourceLookup.GetString(8645), provider), ResourceLookup.GetString(8658));
			}
			bytes /= IntConstants.GetDouble(3640);
			if (bytes < IntConstants.GetDouble(3648))
			{
				return string.Concat(bytes.ToString(ResourceLookup.GetString(8645), provider), ResourceLookup.GetString(8665));
			}
			bytes /= IntConstants.GetDouble(3656);
			if (bytes < IntConstants.GetDouble(3664))
			{
				return string.Concat(bytes.ToString(ResourceLookup.GetString(8645), provider), ResourceLookup.GetString(8672));
			}
			bytes /= IntConstants.GetDouble(3672);
			return string.Concat(bytes.ToString(ResourceLookup.GetString(8645), provider), ResourceLookup.GetString(8679));
		}

		/// <summary>
		/// The total size of the main list's rows, formatted by ToSizeString.
		/// </summary>
		/// <returns></returns>
		public string UpsLoad_Size()
		{
			Console.Out.WriteLine(ResourceLookup.GetString(554));
			string sizeText = "";
			// With an empty list, the starting value is what gets formatted.
			double total = IntConstants.GetDouble(3680);
			IEnumerator enumerator = Session.MainList.Items.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					ListViewItem listViewItem = (ListViewItem)enumerator.Current;
					sizeText = listViewItem.SubItems[IntConstants.Get(3688)].Text;
					// The SizeToBytes output is parsed with the invariant culture, so it must use
					// '.' as the decimal point. A non-numeric value throws FormatException to the
					// caller.
					total += double.Parse(Session.SizeToBytes(sizeText), CultureInfo.InvariantCulture);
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
			return ToSizeString(Math.Round(total));
		}

		public void is_report()
		{
			try
			{
				try
				{
					// Same stop sequence as CancelDownload, followed by the finished-state reset
					// that DownloadFinished performs.
					this.responseStream.Close();
					this.remoteStream.Close();
					this.stopwatch_totaltime.Reset();
					this.currentTime = IntConstants.Get(3692);
					this.lastTime = IntConstants.Get(3696);
					this.currentBytes = IntConstants.Get(3700);
					this.lastBytes = IntConstants.Get(3704);
				}
				catch
				{
				}
				try
				{
					this.thrDownload.Abort();
				}
				catch
				{
				}
				Session.Activate();
				Session.CancelD = IntConstants.Get(3708) != 0;
				Session.isDown = IntConstants.Get(3712) != 0;
				pb.Value = IntConstants.Get(3716);
				pb.Maximum = IntConstants.Get(3720);
				pb2.Value = IntConstants.Get(3724);
				pb2.Maximum = IntConstants.Get(3728);
				Session.colex.Enabled = IntConstants.Get(3732) != 0;
				Session.loadLists.Text = this.Lists;
				Windows7Taskbar.SetProgressState(this.Handle, (ThumbnailProgressState)IntConstants.Get(3736));
				Session.ProgressBar.Visible = IntConstants.Get(3740) != 0;
				Application.DoEvents();
				Session.btnWork.Text = ResourceLookup.GetString(5978);
				Session.btnWork.Enabled = IntConstants.Get(3744) != 0;
				Button1.Text = ResourceLookup.GetString(7571);
				label3.Text = ResourceLookup.GetString(5869);
				label4.Text = ResourceLookup.GetString(5904);
				Session.btnWork.Image = My.Resources.Resources.download;
				Session.seperator.Visible = IntConstants.Get(3748) != 0;
				Session.busy = IntConstants.Get(3752) != 0;
				Session.isDown = IntConstants.Get(3756) != 0;
				object[] textParts = new object[IntConstants.Get(3760)];
				textParts[IntConstants.Get(3764)] = "";
				textBox1.Text = string.Concat(textParts);
				object[] dstatusParts = new object[IntConstants.Get(3768)];
				dstatusParts[IntConstants.Get(3772)] = "";
				Session.Dstatus = string.Concat(dstatusParts);
				object[] fstatusParts = new object[IntConstants.Get(3776)];
				fstatusParts[IntConstants.Get(3780)] = "";
				Session.Fstatus = string.Concat(fstatusParts);
				Session.PerformLayout();
				timerUpdate.Enabled = IntConstants.Get(3784) != 0;
				Session.info.Enabled = IntConstants.Get(3788) != 0;
				Session.tabLayout.Enabled = IntConstants.Get(3792) != 0;
				Session.CancelD = IntConstants.Get(3796) != 0;
				Session.colex.Enabled = IntConstants.Get(3800) != 0;
				Session.MaximizeBox = IntConstants.Get(3804) != 0;
				Session.MinimizeBox = IntConstants.Get(3808) != 0;
				Session.Cursor = Cursors.Default;
				Session.BrokenLink = IntConstants.Get(3812) != 0;
				if (Directory.Exists(Session.DLocation.Text + ResourceLookup.GetString(6038)))
				{
					try
					{
						this.EmptyDir(Session.DLocation.Text + ResourceLookup.GetString(6038));
					}
					catch
					{
					}
				}
				try
				{
					if (Directory.Exists(Session.Temp + ResourceLookup.GetString(6053)))
					{
						try
						{
							this.EmptyDir(Session.Temp + ResourceLookup.GetString(6053));
						}
						catch
						{
						}
					}
				}
				catch
				{
				}
				Session.busy = IntConstants.Get(3816) != 0;
				if (Directory.Exists(Session.DLocation.Text + ResourceLookup.GetString(6068)))
				{
					try
					{
						this.EmptyDir(Session.DLocation.Text + ResourceLookup.GetString(6068));
					}
					catch
					{
					}
				}
				if (File.Exists(Session.Temp + ResourceLookup.GetString(6089)))
				{
					try
					{
						File.Delete(Session.Temp + ResourceLookup.GetString(6089));
					}
					catch
					{
					}
				}
				if (File.Exists(Session.Temp + ResourceLookup.GetString(6112)))
				{
					try
					{
						File.Delete(Session.Temp + ResourceLookup.GetString(6112));
					}
					catch
					{
					}
				}
				if (Directory.Exists(Session.Temp + ResourceLookup.GetString(6135)))
				{
					try
					{
						Directory.Delete(Session.Temp + ResourceLookup.GetString(6135), IntConstants.Get(3820) != 0);
					}
					catch
					{
					}
				}
				this.Invoke(new Action(() => Session.BringToFront()));
				try
				{
					this.Hide();
					this.CurrentSession = Application.OpenForms[ResourceLookup.GetString(1226)] as MainForm;
					if ((Session.CancelD ? 1 : 0) == IntConstants.Get(3824))
					{
						object[] cancelParts = new object[IntConstants.Get(3828)];
						cancelParts[IntConstants.Get(3832)] = ResourceLookup.GetString(7885);
						Session.worktext.Text = string.Concat(cancelParts);
					}
					else
					{
						object[] readyParts = new object[IntConstants.Get(3836)];
						readyParts[IntConstants.Get(3840)] = ResourceLookup.GetString(5995);
						Session.worktext.Text = string.Concat(readyParts);
					}
					this.CurrentSession.Show();
					this.Refresh();
				}
				catch (Exception ex)
				{
					MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
					return;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Download
		/// </summary>
		/// <param name="source"></param>
		/// <param name="path"></param>
		public static void DownloadFile(string source, string path)
		{
			// Copies source into path, resuming from any data already there. WebRequest.Create,
			// the cast and GetResponse are not inside a catch, so a bad URL or an HTTP error
			// status reaches the caller.
			long contentLength = IntConstants.Get(3844);
			int bufferLength = IntConstants.Get(3848);
			bufferLength *= IntConstants.Get(3852);
			long existingLength = IntConstants.Get(3856);
			if (File.Exists(path))
			{
				FileInfo fileInfo = new FileInfo(path);
				// Length of the file already at path. With no file, the stored starting value
				// stays.
				existingLength = fileInfo.Length;
			}
			FileStream fileStream;
			// A file that already holds data is opened with a different mode, access and share set
			// than a new or empty one. That choice decides whether the earlier bytes are kept.
			if (existingLength > IntConstants.Get(3860))
			{
				fileStream = new FileStream(path, (FileMode)IntConstants.Get(3864), (FileAccess)IntConstants.Get(3868), (FileShare)IntConstants.Get(3872));
			}
			else
			{
				fileStream = new FileStream(path, (FileMode)IntConstants.Get(3876), (FileAccess)IntConstants.Get(3880), (FileShare)IntConstants.Get(3884));
			}
			try
			{
				HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(source);
				// Requests the bytes from the current file length to the end, so a partial file
				// from an earlier run continues where it stopped instead of starting over.
				httpWebRequest.AddRange((int)existingLength);
				using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
				{
					Stream responseStream = httpWebResponse.GetResponseStream();
					contentLength = httpWebResponse.ContentLength;
					byte[] buffer = new byte[bufferLength];
					int read;
					// Stream.Read returns 0 only at the end of the body, so the loop writes
					// exactly the count each read reports.
					while ((read = responseStream.Read(buffer, IntConstants.Get(3892), buffer.Length)) > IntConstants.Get(3896))
					{
						fileStream.Write(buffer, IntConstants.Get(3888), read);
					}
				}
			}
			finally
			{
				// Closing in finally keeps on disk every byte written before a network failure,
				// and that is what the next call resumes from.
				fileStream.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing ? this.components != null : IntConstants.Get(3900) != 0)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.PictureBox1 = new PictureBox();
			this.GroupBox1 = new GroupBox();
			this.label5 = new Label();
			this.pb2 = new ProgressBar();
			this.label4 = new Label();
			this.pb = new ProgressBar();
			this.label3 = new Label();
			this.textBox1 = new TextBox();
			this.Label6 = new Label();
			this.label2 = new Label();
			this.Button1 = new Button();
			this.timerUpdate = new System.Windows.Forms.Timer(this.components);
			((ISupportInitialize)this.PictureBox1).BeginInit();
			this.GroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// PictureBox1
			// 
			this.PictureBox1.Location = new Point(IntConstants.Get(3904), IntConstants.Get(3908));
			this.PictureBox1.Name = ResourceLookup.GetString(5022);
			this.PictureBox1.Size = new Size(IntConstants.Get(3912), IntConstants.Get(3916));
			this.PictureBox1.TabIndex = IntConstants.Get(3920);
			this.PictureBox1.TabStop = IntConstants.Get(3924) != 0;
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.label5);
			this.GroupBox1.Controls.Add(this.pb2);
			this.GroupBox1.Controls.Add(this.label4);
			this.GroupBox1.Controls.Add(this.pb);
			this.GroupBox1.Controls.Add(this.label3);
			this.GroupBox1.Controls.Add(this.textBox1);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.label2);
			this.GroupBox1.Controls.Add(this.PictureBox1);
			this.GroupBox1.Location = new Point(IntConstants.Get(3928), IntConstants.Get(3932));
			this.GroupBox1.Name = ResourceLookup.GetString(8686);
			this.GroupBox1.Size = new Size(IntConstants.Get(3936), IntConstants.Get(3940));
			this.GroupBox1.TabIndex = IntConstants.Get(3944);
			this.GroupBox1.TabStop = IntConstants.Get(3948) != 0;
			// 
			// label5
			// 
			this.label5.AutoSize = IntConstants.Get(3952) != 0;
			this.label5.Location = new Point(IntConstants.Get(3956), IntConstants.Get(3960));
			this.label5.Name = ResourceLookup.GetString(8705);
			this.label5.Size = new Size(IntConstants.Get(3964), IntConstants.Get(3968));
			this.label5.TabIndex = IntConstants.Get(3972);
			// 
			// pb2
			// 
			this.pb2.Location = new Point(IntConstants.Get(3976), IntConstants.Get(3980));
			this.pb2.Name = ResourceLookup.GetString(8718);
			this.pb2.Size = new Size(IntConstants.Get(3984), IntConstants.Get(3988));
			this.pb2.Style = (ProgressBarStyle)IntConstants.Get(3992);
			this.pb2.TabIndex = IntConstants.Get(3996);
			// 
			// label4
			// 
			this.label4.AutoSize = IntConstants.Get(4000) != 0;
			this.label4.Location = new Point(IntConstants.Get(4004), IntConstants.Get(4008));
			this.label4.Name = ResourceLookup.GetString(8725);
			this.label4.Size = new Size(IntConstants.Get(4012), IntConstants.Get(4016));
			this.label4.TabIndex = IntConstants.Get(4020);
			this.label4.Text = ResourceLookup.GetString(5904);
			// 
			// pb
			// 
			this.pb.Location = new Point(IntConstants.Get(4024), IntConstants.Get(4028));
			this.pb.Name = ResourceLookup.GetString(8738);
			this.pb.Size = new Size(IntConstants.Get(4032), IntConstants.Get(4036));
			this.pb.Style = (ProgressBarStyle)IntConstants.Get(4040);
			this.pb.TabIndex = IntConstants.Get(4044);
			// 
			// label3
			// 
			this.label3.AutoSize = IntConstants.Get(4048) != 0;
			this.label3.Location = new Point(IntConstants.Get(4052), IntConstants.Get(4056));
			this.label3.Name = ResourceLookup.GetString(8743);
			this.label3.Size = new Size(IntConstants.Get(4060), IntConstants.Get(4064));
			this.label3.TabIndex = IntConstants.Get(4068);
			this.label3.Text = ResourceLookup.GetString(5869);
			// 
			// textBox1
			// 
			this.textBox1.Location = new Point(IntConstants.Get(4072), IntConstants.Get(4076));
			this.textBox1.Multiline = IntConstants.Get(4080) != 0;
			this.textBox1.Name = ResourceLookup.GetString(8756);
			this.textBox1.ReadOnly = IntConstants.Get(4084) != 0;
			this.textBox1.ScrollBars = (ScrollBars)IntConstants.Get(4088);
			this.textBox1.Size = new Size(IntConstants.Get(4092), IntConstants.Get(4096));
			this.textBox1.TabIndex = IntConstants.Get(4100);
			this.textBox1.Enter += new EventHandler(this.textBox1_Enter);
			// 
			// Label6
			// 
			this.Label6.AutoSize = IntConstants.Get(4104) != 0;
			this.Label6.Font = new Font(ResourceLookup.GetString(4930), IntConstants.GetSingle(4108), (FontStyle)IntConstants.Get(4112), (GraphicsUnit)IntConstants.Get(4116), (byte)IntConstants.Get(4120));
			this.Label6.Location = new Point(IntConstants.Get(4124), IntConstants.Get(4128));
			this.Label6.Name = ResourceLookup.GetString(4984);
			this.Label6.Size = new Size(IntConstants.Get(4132), IntConstants.Get(4136));
			this.Label6.TabIndex = IntConstants.Get(4140);
			this.Label6.Text = ResourceLookup.GetString(8773);
			// 
			// label2
			// 
			this.label2.AutoSize = IntConstants.Get(4144) != 0;
			this.label2.Location = new Point(IntConstants.Get(4148), IntConstants.Get(4152));
			this.label2.Name = ResourceLookup.GetString(4971);
			this.label2.Size = new Size(IntConstants.Get(4156), IntConstants.Get(4160));
			this.label2.TabIndex = IntConstants.Get(4164);
			this.label2.Text = ResourceLookup.GetString(8838);
			// 
			// Button1
			// 
			this.Button1.DialogResult = (DialogResult)IntConstants.Get(4168);
			this.Button1.Location = new Point(IntConstants.Get(4172), IntConstants.Get(4176));
			this.Button1.Name = ResourceLookup.GetString(8871);
			this.Button1.Size = new Size(IntConstants.Get(4180), IntConstants.Get(4184));
			this.Button1.TabIndex = IntConstants.Get(4188);
			this.Button1.Text = ResourceLookup.GetString(7571);
			this.Button1.UseVisualStyleBackColor = IntConstants.Get(4192) != 0;
			this.Button1.Click += new EventHandler(this.Button1_Click);
			// 
			// timerUpdate
			// 
			this.timerUpdate.Interval = IntConstants.Get(4196);
			this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
			// 
			// Downloader
			// 
			this.AutoScaleDimensions = new SizeF(IntConstants.GetSingle(4200), IntConstants.GetSingle(4204));
			this.AutoScaleMode = (AutoScaleMode)IntConstants.Get(4208);
			this.CancelButton = this.Button1;
			this.ClientSize = new Size(IntConstants.Get(4212), IntConstants.Get(4216));
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.GroupBox1);
			this.FormBorderStyle = (FormBorderStyle)IntConstants.Get(4220);
			this.MaximizeBox = IntConstants.Get(4224) != 0;
			this.Name = ResourceLookup.GetString(8886);
			this.StartPosition = (FormStartPosition)IntConstants.Get(4228);
			this.Text = ResourceLookup.GetString(4997);
			this.Load += new EventHandler(this.Downloader_Load);
			this.Resize += new EventHandler(this.Downloader_Resize);
			((ISupportInitialize)this.PictureBox1).EndInit();
			this.GroupBox1.ResumeLayout(IntConstants.Get(4232) != 0);
			this.GroupBox1.PerformLayout();
			this.ResumeLayout(IntConstants.Get(4236) != 0);
		}

		/// <summary>
		/// WebClient has no timeout of its own. GetWebRequest puts Timeout, in milliseconds, on
		/// every request it builds, and HttpWebRequest applies that value to synchronous calls
		/// only.
		/// </summary>
		public class WebClientEx : WebClient
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private int _timeout;

			public WebClientEx()
			{
				this.Timeout = IntConstants.Get(17084);
			}

			public WebClientEx(int timeout)
			{
				this.Timeout = timeout;
			}

			public int Timeout
			{
				get
				{
					return _timeout;
				}

				set
				{
					_timeout = value;
				}
			}

			protected override WebRequest GetWebRequest(Uri address)
			{
				WebRequest request = base.GetWebRequest(address);
				request.Timeout = this.Timeout;
				return request;
			}
		}
	}
}
