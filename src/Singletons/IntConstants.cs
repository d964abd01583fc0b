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
			// MainForm.11.cs: SaveConfiguration.
			{ 11424, 0 },      // a missing settings file is written first
			{ 11428, 0 }, { 11432, 1 }, { 11436, 2 }, { 11440, 3 }, // path lengths of a drive root and shorter, refused
			{ 11444, 1 },      // the chosen folder exists
			{ 11448, 0 },      // line of the download folder
			// MainForm.17.cs: StartDownload (the timeout box).
			{ 14188, -1 }, { 14192, -1 }, // InputBox x and y: centred
			{ 14196, 0 },      // a text that is not all digits is refused
			{ 14200, 12 },     // line of the timeout
			// MainForm.17.cs: Dispose (Proxy's own MainForm is never disposed, so it is finalized).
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
		};

		public static int Get(int id) => (int)Table[id];

		public static int GetInt(int id) => Get(id);

		public static int GetValue(int id) => Get(id);

		public static int GetInt32(int id) => Get(id);

		public static double GetDouble(int id) => Table[id];

		public static float GetSingle(int id) => (float)Table[id];
	}
}
