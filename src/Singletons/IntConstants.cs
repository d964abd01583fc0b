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
			// MainForm.17.cs: ToggleOptionsMenu.
			{ 14204, 1048576 }, // MouseButtons.Left on the status label opens the options menu
		};

		public static int Get(int id) => (int)Table[id];

		public static int GetInt(int id) => Get(id);

		public static int GetValue(int id) => Get(id);

		public static int GetInt32(int id) => Get(id);

		public static double GetDouble(int id) => Table[id];

		public static float GetSingle(int id) => (float)Table[id];
	}
}
