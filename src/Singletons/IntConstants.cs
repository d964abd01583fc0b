using System.Collections.Generic;

namespace Singletons
{
	/// <summary>
	/// The program's hidden numbers. Each id is read at one place; its value is worked out from that
	/// place's logic. An id missing from the table throws KeyNotFoundException.
	/// </summary>
	public static class IntConstants
	{
		private static readonly Dictionary<int, double> Table = new Dictionary<int, double>
		{
			// MainForm.2.cs: the constructor's defaults, the settings file and the single-instance rule.
			{ 16328, 0 },      // EnvironmentVariableTarget.Process for the Temp variable
			{ 16332, 0 },      // check starts unsignalled
			{ 16336, 10000 },  // tmout, the request timeout in ms
			{ 16340, 0 },      // tSize
			{ 16344, 0 },      // throttle: none
			{ 16348, 1 },      // mstance: one instance
			{ 16352, 0 },      // useproxy
			{ 16356, 0 },      // useauth
			{ 16360, 0 },      // isDown
			{ 16364, 0 },      // SSLoad
			{ 16368, 0 },      // release
			{ 16372, 1 },      // chunk
			{ 16376, 0 },      // BrokenLink
			{ 16380, 0 },      // OLDups
			{ 16384, 0 },      // MspExtended
			{ 16388, 0 },      // CancelD
			{ 16392, 0 }, { 16396, 0 }, { 16400, 0 }, { 16404, 0 }, { 16408, 0 }, { 16412, 0 }, { 16416, 0 }, { 16420, 0 }, // win* list flags
			{ 16424, 0 },      // expand
			{ 16428, 0 }, { 16432, 0 }, { 16436, 0 }, { 16440, 0 }, { 16444, 0 }, { 16448, 0 }, // of*, win7* list flags
			{ 16452, 0 },      // SSeded
			{ 16456, 0 },      // busy
			{ 16460, 0 }, { 16464, 0 }, // of64, of86
			{ 16468, 0 },      // a file without the instance key is rebuilt
			{ 16472, 0 },      // a missing file is written
			{ 16476, 0 },      // only non-empty lines are read
			{ 16480, -1 },     // Peek's end of stream
			{ 16484, 0 },      // read while not at the end
			{ 16488, 1 },      // the single-instance rule applies when mstance is set
			{ 16492, 1 },      // more than this process of the name
			{ 16496, 0 },      // the stored folder does not exist
			{ 16500, 0 },      // line of the download folder
			{ 16504, 8 },      // length of the separator text (ResourceLookup 5866)
			{ 16508, 0 },      // line of the download folder
			{ 16512, 1 },      // exit code after a fatal start error
			// MainForm.12.cs: OnFormLoad2.
			{ 11596, 0 },      // network flag off
			{ 11600, 3072 },   // SecurityProtocolType.Tls12
			{ 11604, 1 },      // delete the empty lists folder recursively
			// MainForm1.Designer.cs: InitializeWorkspace.
			{ 11272, 0 },      // a list name that is not empty is loaded
			{ 11276, 0 }, { 11280, 0 }, { 11284, 0 }, // groups back to Normal
			{ 11288, 1 },      // busy while loading
			{ 11292, 0 },      // SSLoad
			{ 11296, 1 }, { 11300, 1 }, // info and the tabs enabled
			{ 11304, 1 }, { 11308, 1 }, // work button and separator shown
			{ 11312, 0 }, { 11316, 0 }, { 11320, 0 }, // first column's header
			// MainForm.6.cs: LoadCatalog.
			{ 7928, 1 },       // XmlNodeType.Element: a field
			{ 7980, 15 },      // XmlNodeType.EndElement: an entry may be complete
			{ 7984, 1 },       // the extension without its dot
			{ 7988, 0 }, { 7992, 1 }, { 7996, 2 }, { 8000, 3 }, { 8004, 4 }, { 8008, 5 }, { 8012, 6 }, // MainList groups
			{ 8016, 1 }, { 8024, 1 }, { 8032, 1 }, { 8040, 1 }, { 8048, 1 }, { 8056, 1 }, { 8064, 1 }, { 8072, 1 }, { 8080, 1 }, { 8088, 1 }, // the extension column
			{ 8020, 0 }, { 8028, 1 }, { 8036, 2 }, { 8044, 3 }, { 8052, 4 }, { 8060, 5 }, { 8068, 6 }, { 8076, 7 }, { 8084, 8 }, { 8092, 8 }, { 8096, 8 }, // images
			{ 8100, 4 }, { 8104, 9 }, { 8108, 9 }, { 8112, 1 }, { 8116, 0 }, { 8120, 0 }, // the category's folder: last piece of column 9
			{ 8124, 4 }, { 8128, 9 }, { 8132, 9 }, { 8136, 1 }, { 8140, 0 }, { 8144, 0 },
			{ 8148, 4 }, { 8152, 9 }, { 8156, 9 }, { 8160, 1 }, { 8164, 0 }, { 8168, 0 },
			{ 8172, 9 }, { 8176, 0 }, { 8180, 1 }, { 8184, 2 }, { 8188, 3 }, { 8192, 4 }, { 8196, 9 }, { 8200, 5 }, { 8204, 6 }, { 8208, 7 }, { 8212, 8 }, { 8216, 3 }, // the file's path
			{ 8220, 0 },       // a file not on disk is listed for download
			{ 8224, 0 }, { 8232, 1 }, { 8240, 2 }, { 8248, 3 }, { 8256, 4 }, { 8264, 5 }, { 8272, 6 }, // UpsDown groups
			{ 8228, 4 }, { 8236, 4 }, { 8244, 4 }, { 8252, 4 }, { 8260, 4 }, { 8268, 4 }, // the category column
			{ 8276, 1 }, { 8284, 1 }, { 8292, 1 }, { 8300, 1 }, { 8308, 1 }, { 8316, 1 }, { 8324, 1 }, { 8332, 1 }, { 8340, 1 }, { 8348, 1 },
			{ 8280, 0 }, { 8288, 1 }, { 8296, 2 }, { 8304, 3 }, { 8312, 4 }, { 8320, 5 }, { 8328, 6 }, { 8336, 7 }, { 8344, 8 }, { 8352, 8 }, { 8356, 8 },
			{ 8360, 1 }, { 8364, 2 }, { 8368, 3 }, // size, address and path under the downloaded list's columns
			// MainForm.14.cs: RefreshDownloadList.
			{ 11992, 0 },      // a folder that is not empty is listed
			{ 11996, 0 },      // a missing folder is not
			{ 12000, 1 },      // SearchOption.AllDirectories
			{ 12008, 0 },      // group
			{ 12012, 0 }, { 12020, 0 }, { 12028, 0 }, { 12036, 0 }, { 12044, 0 }, { 12052, 0 }, { 12060, 0 }, { 12068, 0 }, { 12076, 0 }, { 12084, 0 }, { 12092, 0 }, // the file name
			{ 12016, 0 }, { 12024, 1 }, { 12032, 2 }, { 12040, 3 }, { 12048, 4 }, { 12056, 5 }, { 12064, 6 }, { 12072, 7 }, { 12080, 8 }, { 12088, 8 }, { 12096, 8 }, { 12100, 8 }, // images
			// MainForm.2.Designer.cs: FormatFileSize, in steps of 1024.
			{ 11900, 1024 }, { 11908, 1024 }, { 11916, 1048575 }, { 11924, 0 }, { 11928, 0 }, { 11932, 1024 },
			{ 11940, 1048576 }, { 11948, 1073741823 }, { 11956, 0 }, { 11960, 0 }, { 11964, 1048576 },
			{ 11972, 1073741824 }, { 11980, 0 }, { 11984, 1073741824 },
			// Downloader.cs: ToSizeString, in steps of 1024.
			{ 3616, 1024 }, { 3624, 1024 }, { 3632, 1024 }, { 3640, 1024 }, { 3648, 1024 }, { 3656, 1024 }, { 3664, 1024 }, { 3672, 1024 },
			// MainForm.11.cs: ExportList.
			{ 11416, 1 },      // RestoreDirectory
			{ 11420, 1 },      // DialogResult.OK
			// MainForm.9.cs: HandleMouseClick.
			{ 11068, 1048576 }, // MouseButtons.Left
			{ 11072, 0 }, { 11076, 0 }, { 11080, 0 }, { 11084, 0 }, { 11088, 0 }, { 11092, 1 }, { 11096, 1 }, { 11100, 1 },
			{ 11104, 0 }, { 11108, 0 }, { 11112, 0 }, { 11116, 0 }, { 11120, 1 }, { 11124, 1 }, { 11128, 1 },
			{ 11132, 0 }, { 11136, 0 }, { 11140, 0 }, { 11144, 0 }, { 11148, 0 }, { 11152, 0 }, { 11156, 1 },
			{ 11160, 0 }, { 11164, 1 }, { 11168, 0 }, { 11172, 0 }, { 11176, 1 }, // list files: all subfolders, every file
			{ 11180, 0 }, { 11184, 0 }, { 11188, 0 }, { 11192, 0 }, { 11196, 0 }, { 11200, 0 }, { 11204, 0 }, { 11208, 0 }, { 11212, 1 },
			// MainForm.10.cs: StartDownload2 (Down_Lists undoes these at its end).
			{ 11216, 1 },      // busy while the lists are fetched
			{ 11220, 0 },      // progress starts at 0
			{ 11224, 1 },      // progress bar shown
			{ 11228, 0 }, { 11232, 0 }, { 11236, 0 }, // the one column all three lists share: the name column
			{ 11240, 0 },      // info disabled
			{ 11244, 0 },      // tabLayout disabled
			{ 11248, 0 },      // btnWork hidden
			{ 11252, 0 },      // seperator hidden
			{ 11256, 0 },      // a missing Temp folder is created
			{ 11260, 0 }, { 11264, 0 }, // a missing helper file is written
			{ 11268, 0 },      // the archiver is still missing: stop
			// MainForm.12.cs: OnWorkClicked, the check caption; OnToolstripMouseDown.
			{ 11476, 1 },      // busy while the check runs
			{ 11480, 1 },      // SSLoad: the superseded check is on
			{ 11484, 0 }, { 11488, 0 }, // options menu and info disabled
			{ 11492, 0 }, { 11496, 0 }, // no maximize or minimize box
			{ 11500, 0 },      // tabs disabled
			{ 11504, 0 }, { 11508, 0 }, // work button and separator hidden
			{ 11512, 1 },      // ThumbnailProgressState.Indeterminate
			{ 11584, 2097152 }, // MouseButtons.Right opens the options menu
			// MainForm.17.cs: ToggleOptionsMenu.
			{ 14204, 2097152 }, // MouseButtons.Right
			// MainForm.2.Designer.cs: OnFormLoad3 ("Newer"), the delete and open entries of the list menus.
			{ 11804, 1 }, { 11808, 1 }, // info and the tabs enabled
			{ 11812, 0 }, { 11816, 0 }, // empty lists: work button and separator hidden
			{ 11820, 0 }, { 11860, 0 }, // at least one row checked
			{ 11824, 1 }, { 11864, 1 }, // MessageBoxButtons.OKCancel
			{ 11828, 32 }, { 11868, 32 }, // MessageBoxIcon.Question
			{ 11832, 1 }, { 11872, 1 }, // DialogResult.OK
			{ 11836, 0 }, { 11876, 0 }, // progress from 0
			{ 11840, 100 }, { 11880, 100 }, // the worker sets its own maximum
			{ 11844, 1 }, { 11884, 1 }, // progress bar shown
			{ 11848, 0 }, { 11852, 0 }, { 11888, 0 }, { 11892, 0 }, // work button and separator hidden
			{ 11856, 3 },      // UpsDown: the file's path
			{ 11896, 8 },      // UpsSupList: the file's path
			// MainForm.16.cs: the lists' check handlers (first column's header) and menus.
			{ 13996, 0 },      // MainList recounts while not busy
			{ 14000, 0 }, { 14076, 0 }, { 14128, 0 }, // nothing checked: the short form
			{ 14004, 0 }, { 14008, 0 }, { 14080, 0 }, { 14084, 0 }, { 14132, 0 }, { 14136, 0 }, // first column
			{ 14012, 6 }, { 14088, 6 }, { 14140, 6 }, // six pieces
			{ 14016, 0 }, { 14020, 1 }, { 14024, 2 }, { 14028, 3 }, { 14032, 4 }, { 14036, 5 },
			{ 14092, 0 }, { 14096, 1 }, { 14100, 2 }, { 14104, 3 }, { 14108, 4 }, { 14112, 5 },
			{ 14144, 0 }, { 14148, 1 }, { 14152, 2 }, { 14156, 3 }, { 14160, 4 }, { 14164, 5 },
			{ 14040, 2 },      // MainList: size column
			{ 14116, 1 }, { 14168, 1 }, // UpsDown, UpsSupList: size column
			{ 14068, 2097152 }, { 14120, 2097152 }, { 14172, 2097152 }, { 14180, 2097152 }, // MouseButtons.Right over a row
			{ 14072, 0 }, { 14124, 0 }, { 14176, 0 }, { 14184, 0 }, // other buttons: no menu
			// MainForm.14.cs: RefreshDownloadList, when the list's folder holds files.
			{ 13124, 0 },      // a name not starting with the marker (24696) is listed
			// MainForm.18.cs: the size totals of UpsDown and UpsSupList.
			{ 16308, 1 }, { 16312, 1 }, { 16316, 1 }, { 16320, 1 }, { 16324, 1 },
		};

		public static int Get(int id) => (int)Table[id];

		public static int GetInt(int id) => Get(id);

		public static int GetValue(int id) => Get(id);

		public static int GetInt32(int id) => Get(id);

		public static double GetDouble(int id) => Table[id];

		public static float GetSingle(int id) => (float)Table[id];
	}
}
