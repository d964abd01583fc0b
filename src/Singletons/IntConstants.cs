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
			// MainForm.Settings.cs: the constructor's defaults, the settings file and the single-instance rule.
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
			// MainForm.WorkButton.cs: MainForm_Load.
			{ 11596, 0 },      // network flag off
			{ 11600, 3072 },   // SecurityProtocolType.Tls12
			{ 11604, 1 },      // delete the empty lists folder recursively
			// MainForm.ListChosen.cs: OnListChosen.
			{ 11272, 0 },      // a list name that is not empty is loaded
			{ 11276, 0 }, { 11280, 0 }, { 11284, 0 }, // groups back to Normal
			{ 11288, 1 },      // busy while loading
			{ 11292, 0 },      // SSLoad
			{ 11296, 1 }, { 11300, 1 }, // info and the tabs enabled
			{ 11304, 1 }, { 11308, 1 }, // work button and separator shown
			{ 11312, 0 }, { 11316, 0 }, { 11320, 0 }, // first column's header
			// MainForm.Catalog.cs: LoadCatalog.
			{ 7928, 1 },       // XmlNodeType.Element: a field
			{ 7980, 15 },      // XmlNodeType.EndElement: an entry may be complete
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
			// MainForm.RefreshLists.cs: RefreshDownloadList.
			{ 11992, 0 },      // a folder that is not empty is listed
			{ 11996, 0 },      // a missing folder is not
			{ 12000, 1 },      // SearchOption.AllDirectories
			{ 12008, 0 },      // group
			{ 12012, 0 }, { 12020, 0 }, { 12028, 0 }, { 12036, 0 }, { 12044, 0 }, { 12052, 0 }, { 12060, 0 }, { 12068, 0 }, { 12076, 0 }, { 12084, 0 }, { 12092, 0 }, // the file name
			{ 12016, 0 }, { 12024, 1 }, { 12032, 2 }, { 12040, 3 }, { 12048, 4 }, { 12056, 5 }, { 12064, 6 }, { 12072, 7 }, { 12080, 8 }, { 12088, 8 }, { 12096, 8 }, { 12100, 8 }, // images
			// MainForm.ListMenus.cs: FormatFileSize, in steps of 1024.
			{ 11900, 1024 }, { 11908, 1024 }, { 11916, 1048575 }, { 11924, 0 }, { 11928, 0 }, { 11932, 1024 },
			{ 11940, 1048576 }, { 11948, 1073741823 }, { 11956, 0 }, { 11960, 0 }, { 11964, 1048576 },
			{ 11972, 1073741824 }, { 11980, 0 }, { 11984, 1073741824 },
			// Downloader.cs: ToSizeString, in steps of 1024.
			{ 3616, 1024 }, { 3624, 1024 }, { 3632, 1024 }, { 3640, 1024 }, { 3648, 1024 }, { 3656, 1024 }, { 3664, 1024 }, { 3672, 1024 },
			// MainForm.Buttons.cs: ExportList.
			{ 11416, 1 },      // RestoreDirectory
			{ 11420, 1 },      // DialogResult.OK
			// MainForm.TabClick.cs: OnTabLayoutMouseUp.
			{ 11068, 1048576 }, // MouseButtons.Left
			{ 11072, 0 }, { 11076, 0 }, { 11080, 0 }, { 11084, 0 }, { 11088, 0 }, { 11092, 1 }, { 11096, 1 }, { 11100, 1 },
			{ 11104, 0 }, { 11108, 0 }, { 11112, 0 }, { 11116, 0 }, { 11120, 1 }, { 11124, 1 }, { 11128, 1 },
			{ 11132, 0 }, { 11136, 0 }, { 11140, 0 }, { 11144, 0 }, { 11148, 0 }, { 11152, 0 }, { 11156, 1 },
			{ 11160, 0 }, { 11164, 1 }, { 11168, 0 }, { 11172, 0 }, { 11176, 1 }, // list files: all subfolders, every file
			{ 11180, 0 }, { 11184, 0 }, { 11188, 0 }, { 11192, 0 }, { 11196, 0 }, { 11200, 0 }, { 11204, 0 }, { 11208, 0 }, { 11212, 1 },
			// MainForm.FetchLists.cs: FetchLists (Down_Lists undoes these at its end).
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
			// MainForm.WorkButton.cs: OnWorkClicked, the download.
			{ 11516, 0 },      // at least one checked row
			{ 11520, 0 }, { 11524, 0 }, { 11528, 0 }, // a missing Temp folder or helper file is made
			{ 11532, 0 },      // the archiver is still missing
			{ 11536, 1 }, { 11540, 1 }, { 11544, 0 }, { 11548, 0 }, // isDown, busy, CancelD, BrokenLink
			{ 11552, 0 }, { 11556, 0 }, { 11560, 0 }, { 11564, 0 }, // menu, panel, maximize and minimize locked
			{ 11568, 2 },      // ThumbnailProgressState.Normal
			{ 11572, 0 }, { 11576, 0 }, { 11580, 0 }, // groups Normal
			// MainForm.Buttons.cs: ShowAbout.
			{ 11452, 0 },      // the main window hides while the About box shows (closing the box shows it again)
			// MainForm.Buttons.cs: isConnected.
			{ 11456, 0 }, { 11460, 0 }, { 11464, 1 }, { 11468, 0 }, { 11472, 0 },
			// Downloader.cs: the constructor, the window and its controls.
			{ 4240, 10000 }, { 4244, 0 }, { 4248, 0 }, { 4252, 1 }, { 4256, 0 }, { 4260, 0 }, { 4264, 0 }, { 4268, 0 },
			{ 17084, 100000 }, // WebClientEx's default timeout in ms
			{ 1632, 33554432 }, // WS_EX_COMPOSITED
			{ 3904, 10 }, { 3908, 20 }, { 3912, 48 }, { 3916, 48 }, { 3920, 0 }, { 3924, 0 }, // PictureBox1
			{ 3928, 12 }, { 3932, 8 }, { 3936, 456 }, { 3940, 280 }, { 3944, 1 }, { 3948, 0 }, // GroupBox1
			{ 3952, 1 }, { 3956, 70 }, { 3960, 70 }, { 3964, 100 }, { 3968, 13 }, { 3972, 2 }, // label5
			{ 3976, 70 }, { 3980, 88 }, { 3984, 370 }, { 3988, 16 }, { 3992, 1 }, { 3996, 3 }, // pb2, continuous
			{ 4000, 1 }, { 4004, 70 }, { 4008, 108 }, { 4012, 100 }, { 4016, 13 }, { 4020, 4 }, // label4
			{ 4024, 70 }, { 4028, 126 }, { 4032, 370 }, { 4036, 16 }, { 4040, 1 }, { 4044, 5 }, // pb, continuous
			{ 4048, 1 }, { 4052, 70 }, { 4056, 146 }, { 4060, 100 }, { 4064, 13 }, { 4068, 6 }, // label3
			{ 4072, 10 }, { 4076, 166 }, { 4080, 1 }, { 4084, 1 }, { 4088, 2 }, { 4092, 436 }, { 4096, 104 }, { 4100, 7 }, // textBox1: multiline, read-only, vertical scroll bar
			{ 4104, 1 }, { 4108, 12 }, { 4112, 1 }, { 4116, 3 }, { 4120, 0 }, { 4124, 70 }, { 4128, 20 }, { 4132, 200 }, { 4136, 20 }, { 4140, 8 }, // Label6: 12 pt bold
			{ 4144, 1 }, { 4148, 70 }, { 4152, 46 }, { 4156, 200 }, { 4160, 13 }, { 4164, 9 }, // label2
			{ 4168, 2 }, { 4172, 393 }, { 4176, 296 }, { 4180, 75 }, { 4184, 25 }, { 4188, 10 }, { 4192, 1 }, // Button1: DialogResult.Cancel
			{ 4196, 5000 },    // the connection check every 5 s
			{ 4200, 6 }, { 4204, 13 }, { 4208, 1 }, { 4212, 480 }, { 4216, 330 }, // AutoScaleMode.Font, client size
			{ 4220, 1 }, { 4224, 0 }, { 4228, 1 }, { 4232, 0 }, { 4236, 0 }, // FixedSingle, no maximize, CenterScreen
			{ 3900, 0 },
			// Downloader.cs: cancel, progress and the end of a run.
			{ 1636, 1 }, { 1640, 0 }, { 1644, 0 }, { 1648, 100 }, { 1652, 0 }, { 1656, 100 }, { 1660, 1 },
			{ 1664, 0 }, { 1668, 0 }, { 1672, 0 }, { 1676, 0 },
			{ 1680, 0 }, { 1684, 0 }, { 1688, 0 }, { 1692, 0 }, { 1696, 0 }, { 1700, 100 }, { 1704, 0 }, { 1708, 100 },
			{ 1712, 0 }, { 1716, 1 }, { 1720, 1 }, { 1724, 0 }, { 1728, 1 }, { 1732, 0 }, { 1736, 1 }, { 1740, 0 }, { 1744, 1 }, { 1748, 0 },
			{ 1752, 1 }, { 1756, 1 }, { 1760, 1 }, { 1764, 1 }, { 1768, 0 }, { 1772, 0 }, { 1776, 0 }, { 1780, 0 }, { 1784, 1 },
			{ 1788, 0 }, { 1792, 0 }, // EmptyDir: a named folder; delete when empty
			{ 1808, 100 }, { 1812, 0 }, { 1816, 0 }, { 1820, 100 }, // percent, forward only
			{ 1824, 2 }, { 1828, 0 }, { 1832, 1 }, { 1836, 6 }, { 1840, 0 }, { 1844, 1024 }, { 1852, 1024 }, { 1860, 1 }, { 1864, 2 },
			{ 1868, 1024 }, { 1876, 1024 }, { 1884, 3 }, { 1888, 4 }, { 1892, 1024 }, { 1900, 1000 }, { 1908, 5 }, // MB of MB, KB per s
			{ 1912, 0 }, { 1916, 100 }, { 1920, 0 }, { 1924, 100 }, { 1928, 0 }, { 1932, 0 }, { 1936, 0 }, { 1940, 0 },
			{ 2356, 1 }, { 2360, 0 }, { 2364, 1 }, { 2368, 0 }, { 2372, 1 }, { 2376, 0 }, { 2380, 0 }, { 2384, 0 },
			{ 2388, 0 }, { 2392, 0 }, { 2396, 0 }, { 2400, 0 }, { 2404, 0 }, { 2408, 100 }, { 2412, 0 }, { 2416, 100 },
			{ 2420, 0 }, { 2424, 0 }, { 2428, 0 }, { 2432, 0 }, { 2436, 0 }, { 2440, 0 }, { 2444, 1 }, { 2448, 1 },
			{ 2452, 0 }, { 2456, 0 }, { 2460, 1 }, { 2464, 0 }, { 2468, 1 }, { 2472, 0 }, { 2476, 1 }, { 2480, 0 },
			{ 2484, 0 }, { 2488, 1 }, { 2492, 1 }, { 2496, 0 }, { 2500, 0 }, { 2504, 1 }, { 2508, 1 }, { 2512, 1 },
			{ 2516, 1 },       // a broken link gets its own notice
			{ 2520, 1 }, { 2524, 1 }, { 2528, 0 }, { 2532, 0 }, { 2536, 1 },
			{ 2540, 1 }, { 2544, 1 }, { 2548, 0 }, { 2552, 1 }, { 2556, 0 },
			{ 2560, 0 }, { 2564, 0 }, { 2568, 0 }, { 2572, 1 }, // ResetListScroll
			{ 3508, 0 }, { 3512, 0 }, { 3516, 200 }, { 3520, 0 }, // UrlExists: HTTP 200
			{ 3528, 1 }, { 3532, 0 }, { 3536, 1 }, { 3540, 0 }, // minimised to the tray
			{ 3544, 0 }, { 3548, 0 }, { 3552, 1 }, { 3556, 0 }, { 3560, 1 },
			{ 3568, 0 }, { 3572, 0 }, { 3576, 1 }, { 3580, 0 }, { 3584, 0 }, // isConnected
			{ 3588, 1 }, { 3592, 0 }, { 3596, 0 }, { 3600, 100 }, { 3604, 0 }, { 3608, 100 }, { 3612, 1 }, // Cancelled
			{ 3680, 0 }, { 3688, 2 }, // UpsLoad_Size: the size column
			// MainForm.Buttons.cs: ChooseDownloadFolder.
			{ 11424, 0 },      // a missing settings file is written first
			{ 11428, 0 }, { 11432, 1 }, { 11436, 2 }, { 11440, 3 }, // path lengths of a drive root and shorter, refused
			{ 11444, 1 },      // the chosen folder exists
			{ 11448, 0 },      // line of the download folder
			// MainForm.Links.cs: AskTimeout (the timeout box).
			{ 14188, -1 }, { 14192, -1 }, // InputBox x and y: centred
			{ 14196, 0 },      // a text that is not all digits is refused
			{ 14200, 12 },     // line of the timeout
			// MainForm.Links.cs: Dispose (Proxy's own MainForm is never disposed, so it is finalized).
			{ 14208, 0 },      // components are not disposed on the finalizer path
			// Proxy.cs: the settings lines (the constructor's order), closing, and the layout.
			{ 6120, 0 },       // hide on closing
			{ 6136, 6 }, { 6152, 6 }, // line of useproxy
			{ 6168, 9 }, { 6184, 9 }, // line of useauth
			{ 6188, 7 },       // line of address
			{ 6192, 10 },      // line of username
			{ 6196, 8 },       // line of port
			{ 6200, 11 },      // line of password
			{ 6204, 14 },      // line of throttle
			{ 6208, 15 }, { 6212, 15 }, // line of chunk
			{ 6220, 12 }, { 6224, 12 }, { 6228, 440 }, { 6232, 150 }, { 6236, 0 }, // groupBox14
			{ 6244, 295 }, { 6248, 30 }, { 6256, 0 }, { 6260, 16 }, { 6264, 1 }, { 6268, 0 }, // chunk counter, Maximum 16
			{ 6276, 0 }, { 6280, 1 }, { 6284, 80 }, { 6288, 22 }, { 6292, 3 }, { 6300, 0 }, { 6304, 1 }, // Minimum 1, Value 1
			{ 6312, 9 }, { 6328, 225 }, { 6332, 33 }, { 6336, 60 }, { 6340, 15 }, { 6344, 2 }, // label6
			{ 6348, 85 }, { 6352, 30 }, { 6360, 0 }, { 6364, 100000 }, { 6368, 1 }, { 6372, 0 }, // throttle counter, Maximum 100000
			{ 6376, 80 }, { 6380, 22 }, { 6384, 1 },
			{ 6392, 9 }, { 6408, 15 }, { 6412, 33 }, { 6416, 60 }, { 6420, 15 }, { 6424, 0 }, // label5
			{ 6432, 9 }, { 6448, 85 }, { 6452, 52 }, { 6460, 200 }, { 6464, 22 }, { 6468, 2 }, // textboxProxyURL
			{ 6476, 9 }, { 6492, 15 }, { 6496, 85 }, { 6504, 120 }, { 6508, 19 }, { 6512, 5 }, // checkUseProxyAuthentication
			{ 6524, 9 }, { 6540, 225 }, { 6544, 118 }, { 6548, 60 }, { 6552, 15 }, { 6556, 8 }, // label1
			{ 6564, 9 }, { 6580, 295 }, { 6584, 115 }, { 6592, 130 }, { 6596, 22 }, { 6600, 9 }, // textboxProxyPassword
			{ 6612, 9 }, { 6628, 295 }, { 6632, 55 }, { 6636, 60 }, { 6640, 15 }, { 6644, 3 }, // label2
			{ 6652, 9 }, { 6668, 360 }, { 6672, 52 }, { 6680, 65 }, { 6684, 22 }, { 6688, 4 }, // textboxProxyPort
			{ 6696, 9 }, { 6712, 85 }, { 6716, 115 }, { 6724, 130 }, { 6728, 22 }, { 6732, 7 }, // textboxProxyUsername
			{ 6740, 9 }, { 6756, 15 }, { 6760, 118 }, { 6764, 60 }, { 6768, 15 }, { 6772, 6 }, // label3
			{ 6780, 9 }, { 6796, 15 }, { 6800, 55 }, { 6804, 60 }, { 6808, 15 }, { 6812, 1 }, // label4
			{ 6820, 9 }, { 6836, 15 }, { 6840, 22 }, { 6848, 120 }, { 6852, 19 }, { 6856, 0 }, // checkUseProxy
			{ 6864, 12 }, { 6868, 170 }, { 6872, 440 }, { 6876, 75 }, { 6880, 1 }, // groupBox15
			{ 6888, 7 }, { 6892, 15 }, { 6900, 464 }, { 6904, 257 }, // AutoScaleDimensions, ClientSize
			// MainForm.WorkButton.cs: OnWorkClicked, the check caption; OnToolstripMouseUp.
			{ 11476, 1 },      // busy while the check runs
			{ 11480, 1 },      // SSLoad: the superseded check is on
			{ 11484, 0 }, { 11488, 0 }, // options menu and info disabled
			{ 11492, 0 }, { 11496, 0 }, // no maximize or minimize box
			{ 11500, 0 },      // tabs disabled
			{ 11504, 0 }, { 11508, 0 }, // work button and separator hidden
			{ 11512, 1 },      // ThumbnailProgressState.Indeterminate
			{ 11584, 2097152 }, // MouseButtons.Right opens the options menu
			// MainForm.Links.cs: ToggleOptionsMenu.
			{ 14204, 2097152 }, // MouseButtons.Right
			// MainForm.ListMenus.cs: OnClearListsClick ("Newer"), the delete and open entries of the list menus.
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
			// MainForm.ListEvents.cs: the lists' check handlers (first column's header) and menus.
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
			// MainForm.ListEvents.cs: OnMainListDoubleClick.
			{ 14044, 3 },      // a double-click on the address cell ("More")
			{ 14048, 3 }, { 14052, 3 }, // the address: tested for the separator (12358), then split at it
			{ 14056, 1 }, { 14060, 0 }, { 14064, 0 }, // one separator; StringSplitOptions.None
			// MainForm.RefreshLists.cs: RefreshDownloadList, when the list's folder holds files.
			{ 13124, 0 },      // a name not starting with the marker (24696) is listed
			// ...and, with OLDups on, moved first by the same name test.
			{ 12104, 1 }, { 12108, 0 }, { 13140, 1 }, { 13144, 0 }, // the status text: one piece
			{ 12112, 0 }, { 12116, 0 }, { 12196, 0 }, { 12276, 0 }, { 12404, 0 }, { 12532, 0 }, { 12660, 0 }, { 12788, 0 }, { 12916, 0 }, { 13044, 0 }, // a missing folder is created
			{ 12168, 0 }, { 12248, 0 }, { 12328, 0 }, { 12496, 0 }, { 12584, 0 }, { 12752, 0 }, { 12840, 0 }, { 13008, 0 }, { 13096, 0 }, // the name test of 13124
			{ 12364, 0 }, { 12620, 0 }, { 12876, 0 }, // StringSplitOptions.None, the text after the last marker
			{ 12368, 8 }, { 12624, 8 }, { 12880, 8 }, // length of the separator text (ResourceLookup 5866), as 16504
			{ 12372, 0 }, { 12376, 8 }, { 12628, 0 }, { 12632, 8 }, { 12884, 0 }, { 12888, 8 }, // the sub-path without its trailing separator
			{ 13136, 0 }, { 13132, 0 }, // the old folder's rows go only when it exists and holds files, as 11992/11996
			// MainForm.Delete.cs: the size totals of UpsDown and UpsSupList.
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
