using System;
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
			Temp = Singletons.InstanceHolder129.Call ( Singletons.EnvironmentVariableReader.Call ( Singletons.ResourceLookup.Get ( 5857 ), (System.EnvironmentVariableTarget) Singletons.IntConstants.Get ( 16328 ) ), Singletons.ResourceLookup.Get ( 5866 ) );
			DPath = Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) );
			clone = new System.Collections.Generic.List<MainForm.CloneUpdates> ( );
			check = new System.Threading.ManualResetEvent ( Singletons.IntConstants.Get ( 16332 ) != 0 );
			selectedPage = new System.Windows.Forms.TabPage ( );
			tmout = Singletons.IntConstants.Get ( 16336 );
			tSize = Singletons.IntConstants.Get ( 16340 );
			SzPath = "";
			TabP = "";
			SaveUpdates = "";
			SaveLists = "";
			MSPexPath = Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 20360 ) );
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
			Singletons.InstanceHolder013.Invoke ( MainList, sizer );
			Singletons.InstanceHolder013.Invoke ( UpsDown, sizer );
			Singletons.InstanceHolder013.Invoke ( UpsSupList, sizer );
			// The settings file lives in the base folder returned by
			// SingletonHolder332(SingletonHolder66()). It is checked here, before anything reads
			// it.
			if ( Singletons.SingletonHolder09.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) ) )
			{
			try
			{
			string content = Singletons.FileTextReader.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) );
			// This test uses the same key that later fills mstance. When its result equals the
			// constant, the file is deleted and rewritten, so every value the user saved is
			// replaced by the defaults above.
			if ( ( Singletons.NameMatcher.Invoke ( Singletons.SingletonHolder04.Invoke ( content ), Singletons.ResourceLookup.Get ( 28084 ) ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16468 ) )
			{
			Singletons.FileDeleter.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) );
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
			if ( ( Singletons.SingletonHolder09.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16472 ) )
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
			Singletons.SingletonHolder322.Call ( );
			LoadSettings ( );
			}
			try
			{
			// This runs only after the file has been read, because mstance comes from it. Other
			// processes are looked up by a name derived from the current process. When their count
			// is above the threshold, ProcessKiller is called before any interface setup runs.
			if ( ( mstance ? 1 : 0 ) == Singletons.IntConstants.Get ( 16488 ) )
			{
			if ( System.Linq.Enumerable.Count ( Singletons.ProcessFinder.Call ( Singletons.SingletonHolder432.Call ( Singletons.SingletonHolder042.Invoke ( Singletons.CurrentProcessGetter.Call ( ) ) ) ) ) > Singletons.IntConstants.Get ( 16492 ) ) Singletons.ProcessKiller.Invoke ( Singletons.InstanceHolder041.Call ( ) );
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
			if ( ( Singletons.FileExistence.Call ( DPath ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16496 ) )
			{
			Singletons.TabPageTextSetter.Invoke ( DLocation, Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ) );
			DPath = Singletons.ControlTextGetter.Invoke ( DLocation );
			// If the file has fewer lines than that index, the assignment throws and the file
			// stays unchanged, but DPath has already been reset.
			string[] darcin = Singletons.FileLinesReader.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) );
			darcin [ Singletons.IntConstants.Get ( 16500 ) ] = Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20302 ), DPath );
			Singletons.InstanceHolder027.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ), darcin );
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
			if ( Singletons.InstanceHolder030.Call ( Singletons.TextTailExtractor.Call ( DPath, Singletons.IntConstants.Get ( 16504 ) ), Singletons.ResourceLookup.Get ( 5866 ) ) )
			{
			DPath = Singletons.InstanceHolder129.Call ( DPath, Singletons.ResourceLookup.Get ( 5866 ) );
			string[] darcin = Singletons.FileLinesReader.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) );
			darcin [ Singletons.IntConstants.Get ( 16508 ) ] = Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20302 ), DPath );
			Singletons.InstanceHolder027.Call ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ), darcin );
			}
			}
			catch
			{
			}
			try
			{
			// This runs after the repairs above. Whatever they left in the box, the box falls back
			// to the base folder when its text fails the comparison with an empty string.
			if ( Singletons.SingletonHolder07.Call ( Singletons.ControlTextGetter.Invoke ( DLocation ), "" ) )
			{
			Singletons.TabPageTextSetter.Invoke ( DLocation, Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ) );
			}
			}
			catch
			{
			}
			try
			{
			// A FormSetup failure is swallowed so InitializeInterface still runs.
			Singletons.FormSetup.Call ( this );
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
			// sizer calls or InitializeInterface. The error is shown first, then InstanceHolder077
			// is called with a fixed code.
			Singletons.ErrorMessageBox.Call ( this, Singletons.SingletonHolder34.Invoke ( ex ), Singletons.ResourceLookup.Get ( 1215 ) );
			Singletons.InstanceHolder077.Call ( Singletons.IntConstants.Get ( 16512 ) );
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
			LogWriter = new System.IO.StreamWriter ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20302 ), DPath ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20329 ), MSPexPath ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20373 ), Singletons.BoolFormatter.Call ( ref MspExtended ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20396 ), MSPlang ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20425 ), Singletons.BoolFormatter.Call ( ref OLDups ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20456 ), Singletons.BoolFormatter.Call ( ref release ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20481 ), Singletons.BoolFormatter.Call ( ref useproxy ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 11542 ), address ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 11578 ), port ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20500 ), Singletons.BoolFormatter.Call ( ref useauth ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 11559 ), username ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 11589 ), password ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.TabPageTitleFormatter.Call ( Singletons.ResourceLookup.Get ( 20537 ), tmout ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.InstanceHolder129.Call ( Singletons.ResourceLookup.Get ( 20560 ), Singletons.BoolFormatter.Call ( ref mstance ) ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.TabPageTitleFormatter.Call ( Singletons.ResourceLookup.Get ( 11608 ), throttle ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.TabPageTitleFormatter.Call ( Singletons.ResourceLookup.Get ( 11649 ), chunk ) );
			Singletons.BlankLineWriter.Invoke ( LogWriter );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 20589 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 20614 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 20796 ) );
			Singletons.BlankLineWriter.Invoke ( LogWriter );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 20982 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 21152 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 21380 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 21566 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 21850 ) );
			Singletons.BlankLineWriter.Invoke ( LogWriter );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 21929 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 22081 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 22301 ) );
			Singletons.LineWriter.Invoke ( LogWriter, Singletons.ResourceLookup.Get ( 22338 ) );
			Singletons.WriterCloser.Invoke ( LogWriter );
		}

		/// <summary>
		/// Reads the settings file back into the fields (and DLocation).
		/// </summary>
		public void LoadSettings ( )
		{
			try
			{
			read = new System.IO.StreamReader ( Singletons.InstanceHolder129.Call ( Singletons.SingletonHolder332.Invoke ( Singletons.SingletonHolder66.Call ( ) ), Singletons.ResourceLookup.Get ( 11369 ) ) );
			// StreamReader.Peek returns -1 at end of stream. The loop compares its result with the
			// constants, so it stops without an extra ReadLine.
			while ( ( Singletons.ReaderPeek.Invoke ( read ) == Singletons.IntConstants.Get ( 16480 ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16484 ) )
			{
			string read2 = Singletons.SingletonHolder39.Invoke ( read );
			if ( ( Singletons.InstanceHolder148.Call ( read2 ) ? 1 : 0 ) == Singletons.IntConstants.Get ( 16476 ) )
			{
			// The try covers one line only. If BoolParser or IntParser throws, the rest of that
			// line's assignments are skipped, those fields keep their earlier values, and reading
			// goes on with the next line.
			try
			{
			// Every line is tested against every key. When a key appears more than once, the last
			// occurrence wins. DLocation is updated together with DPath so the box shows the value
			// read from the file.
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28111 ) ) ) { DPath = GetLastSegment ( read2 ); Singletons.TabPageTextSetter.Invoke ( DLocation, DPath ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28136 ) ) ) { MSPexPath = GetLastSegment ( read2 ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28165 ) ) ) { MspExtended = Singletons.BoolParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28186 ) ) ) { MSPlang = GetLastSegment ( read2 ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28213 ) ) ) { OLDups = Singletons.BoolParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28242 ) ) ) { release = Singletons.BoolParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28265 ) ) ) { useproxy = Singletons.BoolParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28282 ) ) ) { address = GetLastSegment ( read2 ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28297 ) ) ) { port = GetLastSegment ( read2 ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28306 ) ) ) { useauth = Singletons.BoolParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28341 ) ) ) { username = GetLastSegment ( read2 ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28358 ) ) ) { password = GetLastSegment ( read2 ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28375 ) ) ) { tmout = Singletons.IntParser.Call ( GetLastSegment ( read2 ) ); }
			// This is the same key the constructor's rebuild test looks at.
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28084 ) ) ) { mstance = Singletons.BoolParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28396 ) ) ) { throttle = Singletons.IntParser.Call ( GetLastSegment ( read2 ) ); }
			if ( Singletons.ExtendedMarker.Invoke ( Singletons.SingletonHolder04.Invoke ( read2 ), Singletons.ResourceLookup.Get ( 28435 ) ) ) { chunk = Singletons.IntParser.Call ( GetLastSegment ( read2 ) ); }
			}
			catch
			{
			}
			}
			}
			// An exception outside the per-line try is caught below, and the fields keep whatever
			// values were read up to that point.
			Singletons.ReaderCloser.Invoke ( read );
			}
			catch
			{
			}
		}
	}
}
