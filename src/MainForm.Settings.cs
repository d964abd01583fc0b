using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace WHDownloader
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fields get their built-in defaults before InitializeComponent and before the settings
		/// file is touched. A new or rebuilt file is written from these values, so they must
		/// already be final when the writes run.
		/// </summary>
		public MainForm ( )
		{
			Temp = string.Concat ( Environment.GetEnvironmentVariable ( Singletons.ResourceLookup.Get ( 5857 ), (System.EnvironmentVariableTarget) Singletons.IntConstants.Get ( 16328 ) ), Singletons.ResourceLookup.Get ( 5866 ) );
			DPath = AppDomain.CurrentDomain.BaseDirectory;
			clone = new System.Collections.Generic.List<MainForm.CloneUpdates> ( );
			check = new System.Threading.ManualResetEvent ( Singletons.IntConstants.Get ( 16332 ) != 0 );
			selectedPage = new System.Windows.Forms.TabPage ( );
			tmout = Singletons.IntConstants.Get ( 16336 );
			tSize = Singletons.IntConstants.Get ( 16340 );
			SzPath = "";
			TabP = "";
			SaveUpdates = "";
			SaveLists = "";
			MSPexPath = string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 20360 ) );
			supfile = "";
			Dstatus = "";
			Fstatus = "";
			UpIDex = "";
			throttle = Singletons.IntConstants.Get ( 16344 );
			mstance = Singletons.IntConstants.Get ( 16348 ) != 0;
			useproxy = Singletons.IntConstants.Get ( 16352 ) != 0;
			useauth = Singletons.IntConstants.Get ( 16356 ) != 0;
			address = "";
			isDown = Singletons.IntConstants.Get ( 16360 ) != 0;
			port = "";
			username = "";
			password = "";
			resultV = "";
			SSLoad = Singletons.IntConstants.Get ( 16364 ) != 0;
			release = Singletons.IntConstants.Get ( 16368 ) != 0;
			chunk = Singletons.IntConstants.Get ( 16372 );
			BrokenLink = Singletons.IntConstants.Get ( 16376 ) != 0;
			OLDups = Singletons.IntConstants.Get ( 16380 ) != 0;
			MspExtended = Singletons.IntConstants.Get ( 16384 ) != 0;
			MSPlang = "";
			LogWriter = null;
			CancelD = Singletons.IntConstants.Get ( 16388 ) != 0;
			win8186 = Singletons.IntConstants.Get ( 16392 ) != 0;
			win8164 = Singletons.IntConstants.Get ( 16396 ) != 0;
			win1086 = Singletons.IntConstants.Get ( 16400 ) != 0;
			win1064 = Singletons.IntConstants.Get ( 16404 ) != 0;
			win1186 = Singletons.IntConstants.Get ( 16408 ) != 0;
			win1164 = Singletons.IntConstants.Get ( 16412 ) != 0;
			win8186U = Singletons.IntConstants.Get ( 16416 ) != 0;
			win8164U = Singletons.IntConstants.Get ( 16420 ) != 0;
			output = null;
			expand = Singletons.IntConstants.Get ( 16424 ) != 0;
			of1064 = Singletons.IntConstants.Get ( 16428 ) != 0;
			of1086 = Singletons.IntConstants.Get ( 16432 ) != 0;
			of1664 = Singletons.IntConstants.Get ( 16436 ) != 0;
			of1686 = Singletons.IntConstants.Get ( 16440 ) != 0;
			win786 = Singletons.IntConstants.Get ( 16444 ) != 0;
			win764 = Singletons.IntConstants.Get ( 16448 ) != 0;
			SSeded = Singletons.IntConstants.Get ( 16452 ) != 0;
			busy = Singletons.IntConstants.Get ( 16456 ) != 0;
			of64 = Singletons.IntConstants.Get ( 16460 ) != 0;
			of86 = Singletons.IntConstants.Get ( 16464 ) != 0;
			UpdateId = "";
			components = null;
			// This must run before the try block, because MainList, UpsDown, UpsSupList, DLocation
			// and sizer are used there and would still be null.
			InitializeComponent ( );
			try
			{
			MainList.ListViewItemSorter = sizer;
			UpsDown.ListViewItemSorter = sizer;
			UpsSupList.ListViewItemSorter = sizer;
			// The settings file lives in the application's base folder. It is checked here, before
			// anything reads it.
			if ( File.Exists ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) ) )
			{
			try
			{
			string content = File.ReadAllText ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) );
			// This test uses the same key that later fills mstance. When its result equals the
			// constant, the file is deleted and rewritten, so every value the user saved is
			// replaced by the defaults above.
			if ( ( content.ToLower ( ).Contains ( Singletons.ResourceLookup.Get ( 28084 ) ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16468 ) )
			{
			File.Delete ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) );
			// Any failure during the rebuild is swallowed so startup continues with the field
			// defaults.
			SaveSettings ( );
			}
			}
			catch
			{
			}
			}
			// Existence is checked again after the possible rebuild. One branch writes a fresh
			// file from the defaults, the other reads the file back.
			if ( ( File.Exists ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16472 ) )
			{
			try
			{
			SaveSettings ( );
			}
			catch
			{
			}
			}
			else
			{
			Application.DoEvents ( );
			LoadSettings ( );
			}
			try
			{
			// This runs only after the file has been read, because mstance comes from it. Other
			// processes are looked up by a name derived from the current process. When their count
			// is above the threshold, this process is killed before any interface setup runs.
			if ( ( mstance ? 1 : 0 ) == Singletons.IntConstants.Get ( 16488 ) )
			{
			if ( System.Linq.Enumerable.Count ( Process.GetProcessesByName ( Path.GetFileNameWithoutExtension ( Process.GetCurrentProcess ( ).ProcessName ) ) ) > Singletons.IntConstants.Get ( 16492 ) ) Process.GetCurrentProcess ( ).Kill ( );
			}
			}
			catch
			{
			}
			try
			{
			// When the stored download path fails the existence check, the box and DPath fall back
			// to the base folder. The new value is also written into the settings file at a fixed
			// line index.
			if ( ( Directory.Exists ( DPath ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16496 ) )
			{
			DLocation.Text = AppDomain.CurrentDomain.BaseDirectory;
			DPath = DLocation.Text;
			// If the file has fewer lines than that index, the assignment throws and the file
			// stays unchanged, but DPath has already been reset.
			string[] lines = File.ReadAllLines ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) );
			lines [ Singletons.IntConstants.Get ( 16500 ) ] = string.Concat ( Singletons.ResourceLookup.Get ( 20302 ), DPath );
			File.WriteAllLines ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ), lines );
			}
			}
			catch
			{
			}
			try
			{
			// The tail of DPath is compared with the same suffix that was appended to Temp. When
			// the test passes, the suffix is added and the path line in the file is rewritten, so
			// DPath and the stored value keep the same form.
			if ( Strings.Right ( DPath, Singletons.IntConstants.Get ( 16504 ) ) != Singletons.ResourceLookup.Get ( 5866 ) )
			{
			DPath = string.Concat ( DPath, Singletons.ResourceLookup.Get ( 5866 ) );
			string[] lines = File.ReadAllLines ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) );
			lines [ Singletons.IntConstants.Get ( 16508 ) ] = string.Concat ( Singletons.ResourceLookup.Get ( 20302 ), DPath );
			File.WriteAllLines ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ), lines );
			}
			}
			catch
			{
			}
			try
			{
			// This runs after the repairs above. Whatever they left in the box, the box falls back
			// to the base folder when its text fails the comparison with an empty string.
			if ( DLocation.Text == "" )
			{
			DLocation.Text = AppDomain.CurrentDomain.BaseDirectory;
			}
			}
			catch
			{
			}
			try
			{
			// A ReleaseMemory failure is swallowed so InitializeInterface still runs.
			ReleaseMemory ( );
			}
			catch
			{
			}
			// This comes last so the interface is built from the final settings and the repaired
			// download path.
			InitializeInterface ( );
			}
			catch ( System.Exception ex )
			{
			// This catch only sees exceptions that escape the inner handlers, for example from the
			// sizer calls or InitializeInterface. The error is shown first, then the process exits
			// with a fixed code.
			MessageBox.Show ( this, ex.Message, Singletons.ResourceLookup.Get ( 1215 ) );
			Environment.Exit ( Singletons.IntConstants.Get ( 16512 ) );
			}
		}

		/// <summary>
		/// Writes the settings file from the fields, in the order the reader and the line indexes expect.
		/// </summary>
		public void SaveSettings ( )
		{
			// The line order here is part of the file format. The constructor's download-path repair
			// overwrites a fixed index with a line built from the same prefix as the first
			// line, so reordering these writes would make that repair overwrite another setting.
			LogWriter = new System.IO.StreamWriter ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20302 ), DPath ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20329 ), MSPexPath ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20373 ), MspExtended.ToString ( ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20396 ), MSPlang ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20425 ), OLDups.ToString ( ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20456 ), release.ToString ( ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20481 ), useproxy.ToString ( ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 11542 ), address ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 11578 ), port ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20500 ), useauth.ToString ( ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 11559 ), username ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 11589 ), password ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20537 ), tmout ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 20560 ), mstance.ToString ( ) ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 11608 ), throttle ) );
			LogWriter.WriteLine ( string.Concat ( Singletons.ResourceLookup.Get ( 11649 ), chunk ) );
			LogWriter.WriteLine ( );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 20589 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 20614 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 20796 ) );
			LogWriter.WriteLine ( );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 20982 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 21152 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 21380 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 21566 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 21850 ) );
			LogWriter.WriteLine ( );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 21929 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 22081 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 22301 ) );
			LogWriter.WriteLine ( Singletons.ResourceLookup.Get ( 22338 ) );
			LogWriter.Close ( );
		}

		/// <summary>
		/// Reads the settings file back into the fields (and DLocation).
		/// </summary>
		public void LoadSettings ( )
		{
			try
			{
			read = new System.IO.StreamReader ( string.Concat ( AppDomain.CurrentDomain.BaseDirectory, Singletons.ResourceLookup.Get ( 11369 ) ) );
			// StreamReader.Peek returns -1 at end of stream. The loop compares its result with the
			// constants, so it stops without an extra ReadLine.
			while ( ( read.Peek ( ) == Singletons.IntConstants.Get ( 16480 ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16484 ) )
			{
			string line = read.ReadLine ( );
			if ( ( string.IsNullOrEmpty ( line ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16476 ) )
			{
			// The try covers one line only. If bool.Parse or int.Parse throws, the rest of that
			// line's assignments are skipped, those fields keep their earlier values, and reading
			// goes on with the next line.
			try
			{
			// Every line is tested against every key. When a key appears more than once, the last
			// occurrence wins. DLocation is updated together with DPath so the box shows the value
			// read from the file.
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28111 ) ) ) { DPath = GetLastSegment ( line ); DLocation.Text = DPath; }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28136 ) ) ) { MSPexPath = GetLastSegment ( line ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28165 ) ) ) { MspExtended = bool.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28186 ) ) ) { MSPlang = GetLastSegment ( line ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28213 ) ) ) { OLDups = bool.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28242 ) ) ) { release = bool.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28265 ) ) ) { useproxy = bool.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28282 ) ) ) { address = GetLastSegment ( line ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28297 ) ) ) { port = GetLastSegment ( line ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28306 ) ) ) { useauth = bool.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28341 ) ) ) { username = GetLastSegment ( line ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28358 ) ) ) { password = GetLastSegment ( line ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28375 ) ) ) { tmout = int.Parse ( GetLastSegment ( line ) ); }
			// This is the same key the constructor's rebuild test looks at.
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28084 ) ) ) { mstance = bool.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28396 ) ) ) { throttle = int.Parse ( GetLastSegment ( line ) ); }
			if ( line.ToLower ( ).StartsWith ( Singletons.ResourceLookup.Get ( 28435 ) ) ) { chunk = int.Parse ( GetLastSegment ( line ) ); }
			}
			catch
			{
			}
			}
			}
			// An exception outside the per-line try is caught below, and the fields keep whatever
			// values were read up to that point.
			read.Close ( );
			}
			catch
			{
			}
		}
	}
}
