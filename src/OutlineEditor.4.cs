/*
 * Compares fourteen local list files against entries in one downloaded text, records a per-file
 * result in instance flag fields, then builds a combined notice from the flagged entries. The work
 * runs in two passes that share those fields: the first pass decides the flags from each file's
 * check and from a comparison of two integers, and the second pass reads the flags to fill paired
 * label and text slots. The slots are joined in a fixed order, passed through a pattern
 * replacement into the field ho, and ExitAssembly is called last. One catch-all around almost all
 * of this means the first exception silently ends the method.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace WHDownloader
{
	public sealed partial class OutlineEditor : Form
	{
		/// <summary>
		/// Runs in a fixed order: DLang, then the download, path building, per-file comparisons,
		/// notice assembly and ExitAssembly. This method only ever assigns the flag fields (hs, ht,
		/// ib and the rest) and never resets them. So a flag set on an earlier call stays set when
		/// a later comparison leaves it unassigned, and that older value then feeds the second pass
		/// and the notice.
		/// </summary>
		private void ShowNewerLists()
		{
			// This call sits before the try block, so unlike every later step, an exception here
			// is not swallowed and reaches the caller.
			DLang(ImageResolver.SortSolution(), RegistryScope.SortSolution(5390));
			// Everything from here to ExitAssembly shares one empty catch. The first exception
			// abandons the remaining comparisons and the notice, and ExitAssembly is then not
			// reached.
			try
			{
				// Every lookup below reads from info. Because it is fetched once, all fourteen
				// comparisons and the notice text come from the same content.
				string info = DownloadString(RegistryScope.SortSolution(20839));
				// Each path is built the same way, from one shared base value combined with a
				// per-file name value. Only the name key differs between listFile1 and listFile14.
				string listFile1 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(20973));
				string listFile2 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21032));
				string listFile3 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21091));
				string listFile4 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21150));
				string listFile5 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21209));
				string listFile6 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21268));
				string listFile7 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21327));
				string listFile8 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21382));
				string listFile9 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21437));
				string listFile10 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21496));
				string listFile11 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21555));
				string listFile12 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21630));
				string listFile13 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21705));
				string listFile14 = TextFileEditor.SortSolution(DiskDictionary.SortSolution(ControlType.SortSolution()), RegistryScope.SortSolution(21762));
				// Labels and texts start as empty strings, so a slot whose flag is not set still
				// puts a non-null value into the parts array.
				string label1 = "";
				string label2 = "";
				string label3 = "";
				string label4 = "";
				string label5 = "";
				string label6 = "";
				string label7 = "";
				string label8 = "";
				string label9 = "";
				string label10 = "";
				string label11 = "";
				string label12 = "";
				string label13 = "";
				string label14 = "";
				// Each text slot is paired with the label slot of the same number, and both are
				// filled only in the second pass.
				string text1 = "";
				string text2 = "";
				string text3 = "";
				string text4 = "";
				string text5 = "";
				string text6 = "";
				string text7 = "";
				string text8 = "";
				string text9 = "";
				string text10 = "";
				string text11 = "";
				string text12 = "";
				string text13 = "";
				string text14 = "";
				// These scratch variables are shared by every block. Each block assigns line,
				// remoteDate, lastWrite and localDate before reading them, so no value carries
				// over from one file to the next.
				string line;
				int remoteDate;
				int localDate;
				string message;
				DateTime lastWrite;

				// This is the block for listFile1. The boolean check on the path is turned into 1
				// or 0 and compared with a looked-up value, and only on a mismatch is this file
				// compared at all.
				if ((GroupToken.SortSolution(listFile1) ? 1 : 0) != AssistantManager.SortSolution(12868))
				{
					// The key picks this file's entry out of info. Each block uses its own key but
					// the same extraction steps.
					line = SortSolution(info, AssistantManager.SortSolution(12872));
					// The piece is cut from the line at a start equal to a line-derived value
					// minus an offset, with a fixed count. Every occurrence of the separator value
					// is then replaced with an empty string, so the next call gets a string it can
					// turn into an int.
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(12876), AssistantManager.SortSolution(12880)), RegistryScope.SortSolution(8609), "");
					// remoteDate is the integer form of that cleaned piece.
					remoteDate = ToolbarOptions.SortSolution(line);
					// lastWrite is a DateTime taken from the local file, and it is passed by ref
					// to the formatting call below.
					lastWrite = GroupSite.SortSolution(listFile1);
					// The local value is formatted with a format key, stripped of the same
					// separator as the remote piece, and parsed to int, so both sides are built
					// the same way. For example, pieces 12-34 and 12-35 become 1234 and 1235 and
					// compare as plain integers.
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					// The result of remoteDate > localDate, as 1 or 0, is tested against another
					// looked-up value. The flag is assigned only when they differ; otherwise hs
					// keeps whatever value it already had.
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(12884))
						hs = AssistantManager.SortSolution(12888) != 0;
				}

				// listFile2 goes through the same steps with its own keys and decides ht.
				if ((GroupToken.SortSolution(listFile2) ? 1 : 0) != AssistantManager.SortSolution(12892))
				{
					line = SortSolution(info, AssistantManager.SortSolution(12896));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(12900), AssistantManager.SortSolution(12904)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile2);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(12908))
						ht = AssistantManager.SortSolution(12912) != 0;
				}

				// listFile3 decides ib.
				if ((GroupToken.SortSolution(listFile3) ? 1 : 0) != AssistantManager.SortSolution(12916))
				{
					line = SortSolution(info, AssistantManager.SortSolution(12920));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(12924), AssistantManager.SortSolution(12928)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile3);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(12932))
						ib = AssistantManager.SortSolution(12936) != 0;
				}

				// listFile4 decides ic.
				if ((GroupToken.SortSolution(listFile4) ? 1 : 0) != AssistantManager.SortSolution(12940))
				{
					line = SortSolution(info, AssistantManager.SortSolution(12944));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(12948), AssistantManager.SortSolution(12952)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile4);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(12956))
						ic = AssistantManager.SortSolution(12960) != 0;
				}

				// The blocks do not run in path order. listFile7 comes next and decides hx, while
				// listFile5 and listFile6 are checked last.
				if ((GroupToken.SortSolution(listFile7) ? 1 : 0) != AssistantManager.SortSolution(12964))
				{
					line = SortSolution(info, AssistantManager.SortSolution(12968));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(12972), AssistantManager.SortSolution(12976)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile7);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(12980))
						hx = AssistantManager.SortSolution(12984) != 0;
				}

				// listFile8 decides hw.
				if ((GroupToken.SortSolution(listFile8) ? 1 : 0) != AssistantManager.SortSolution(12988))
				{
					line = SortSolution(info, AssistantManager.SortSolution(12992));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(12996), AssistantManager.SortSolution(13000)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile8);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13004))
						hw = AssistantManager.SortSolution(13008) != 0;
				}

				// listFile9 decides hj.
				if ((GroupToken.SortSolution(listFile9) ? 1 : 0) != AssistantManager.SortSolution(13012))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13016));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13020), AssistantManager.SortSolution(13024)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile9);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13028))
						hj = AssistantManager.SortSolution(13032) != 0;
				}

				// listFile10 decides hi.
				if ((GroupToken.SortSolution(listFile10) ? 1 : 0) != AssistantManager.SortSolution(13036))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13040));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13044), AssistantManager.SortSolution(13048)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile10);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13052))
						hi = AssistantManager.SortSolution(13056) != 0;
				}

				// listFile11 decides hn.
				if ((GroupToken.SortSolution(listFile11) ? 1 : 0) != AssistantManager.SortSolution(13060))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13064));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13068), AssistantManager.SortSolution(13072)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile11);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13076))
						hn = AssistantManager.SortSolution(13080) != 0;
				}

				// listFile12 decides hm.
				if ((GroupToken.SortSolution(listFile12) ? 1 : 0) != AssistantManager.SortSolution(13084))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13088));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13092), AssistantManager.SortSolution(13096)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile12);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13100))
						hm = AssistantManager.SortSolution(13104) != 0;
				}

				// listFile14 is checked before listFile13 and decides hk, the one flag that
				// anyUpdated leaves out.
				if ((GroupToken.SortSolution(listFile14) ? 1 : 0) != AssistantManager.SortSolution(13108))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13112));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13116), AssistantManager.SortSolution(13120)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile14);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13124))
						hk = AssistantManager.SortSolution(13128) != 0;
				}

				// listFile13 decides hl.
				if ((GroupToken.SortSolution(listFile13) ? 1 : 0) != AssistantManager.SortSolution(13132))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13136));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13140), AssistantManager.SortSolution(13144)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile13);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13148))
						hl = AssistantManager.SortSolution(13152) != 0;
				}

				// listFile5 decides hu, which fills label1 and text1 in the second pass. Path
				// numbers and slot numbers therefore do not line up, and renumbering one side
				// needs the other kept in step.
				if ((GroupToken.SortSolution(listFile5) ? 1 : 0) != AssistantManager.SortSolution(13156))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13160));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13164), AssistantManager.SortSolution(13168)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile5);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13172))
						hu = AssistantManager.SortSolution(13176) != 0;
				}

				// listFile6 decides hv, which fills label2 and text2.
				if ((GroupToken.SortSolution(listFile6) ? 1 : 0) != AssistantManager.SortSolution(13180))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13184));
					line = OutlineStream.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13188), AssistantManager.SortSolution(13192)), RegistryScope.SortSolution(8609), "");
					remoteDate = ToolbarOptions.SortSolution(line);
					lastWrite = GroupSite.SortSolution(listFile6);
					localDate = ToolbarOptions.SortSolution(OutlineStream.SortSolution(ConditionDictionary.SortSolution(ref lastWrite, RegistryScope.SortSolution(21819)), RegistryScope.SortSolution(8609), ""));
					if ((remoteDate > localDate ? 1 : 0) != AssistantManager.SortSolution(13196))
						hv = AssistantManager.SortSolution(13200) != 0;
				}

				// The second pass starts here. For each flag it reads an entry from info and turns
				// a piece of it into display text. hs comes from listFile1 but fills slot 3.
				if ((hs ? 1 : 0) != AssistantManager.SortSolution(13204))
				{
					// This uses its own line key, distinct from the first-pass key for the same
					// file, so it can read a different entry of info.
					line = SortSolution(info, AssistantManager.SortSolution(13208));
					// The piece is cut with the same start-and-count pattern as in the first pass.
					// It is then combined with a shared value through TextFileEditor, the same
					// call that built the paths.
					text3 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13212), AssistantManager.SortSolution(13216)), RegistryScope.SortSolution(4401));
					// The label is a fixed looked-up value for this slot, and only flagged slots
					// receive one.
					label3 = RegistryScope.SortSolution(21840);
				}

				// ht, from listFile2, fills slot 4.
				if ((ht ? 1 : 0) != AssistantManager.SortSolution(13220))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13224));
					text4 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13228), AssistantManager.SortSolution(13232)), RegistryScope.SortSolution(4401));
					label4 = RegistryScope.SortSolution(21877);
				}

				// ib, from listFile3, fills slot 5.
				if ((ib ? 1 : 0) != AssistantManager.SortSolution(13236))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13240));
					text5 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13244), AssistantManager.SortSolution(13248)), RegistryScope.SortSolution(4401));
					label5 = RegistryScope.SortSolution(21914);
				}

				// ic, from listFile4, fills slot 6.
				if ((ic ? 1 : 0) != AssistantManager.SortSolution(13252))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13256));
					text6 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13260), AssistantManager.SortSolution(13264)), RegistryScope.SortSolution(4401));
					label6 = RegistryScope.SortSolution(21951);
				}

				// hx, from listFile7, fills slot 7.
				if ((hx ? 1 : 0) != AssistantManager.SortSolution(13268))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13272));
					text7 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13276), AssistantManager.SortSolution(13280)), RegistryScope.SortSolution(4401));
					label7 = RegistryScope.SortSolution(21988);
				}

				// hw, from listFile8, fills slot 8.
				if ((hw ? 1 : 0) != AssistantManager.SortSolution(13284))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13288));
					text8 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13292), AssistantManager.SortSolution(13296)), RegistryScope.SortSolution(4401));
					label8 = RegistryScope.SortSolution(22021);
				}

				// hj, from listFile9, fills slot 9.
				if ((hj ? 1 : 0) != AssistantManager.SortSolution(13300))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13304));
					text9 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13308), AssistantManager.SortSolution(13312)), RegistryScope.SortSolution(4401));
					label9 = RegistryScope.SortSolution(22054);
				}

				// hi, from listFile10, fills slot 10.
				if ((hi ? 1 : 0) != AssistantManager.SortSolution(13316))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13320));
					text10 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13324), AssistantManager.SortSolution(13328)), RegistryScope.SortSolution(4401));
					label10 = RegistryScope.SortSolution(22091);
				}

				// hn, from listFile11, fills slot 11.
				if ((hn ? 1 : 0) != AssistantManager.SortSolution(13332))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13336));
					text11 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13340), AssistantManager.SortSolution(13344)), RegistryScope.SortSolution(4401));
					label11 = RegistryScope.SortSolution(22128);
				}

				// hm, from listFile12, fills slot 12.
				if ((hm ? 1 : 0) != AssistantManager.SortSolution(13348))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13352));
					text12 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13356), AssistantManager.SortSolution(13360)), RegistryScope.SortSolution(4401));
					label12 = RegistryScope.SortSolution(22181);
				}

				// hl, from listFile13, fills slot 13.
				if ((hl ? 1 : 0) != AssistantManager.SortSolution(13364))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13368));
					text13 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13372), AssistantManager.SortSolution(13376)), RegistryScope.SortSolution(4401));
					label13 = RegistryScope.SortSolution(22234);
				}

				// hk, from listFile14, fills slot 14.
				if ((hk ? 1 : 0) != AssistantManager.SortSolution(13380))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13384));
					text14 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13388), AssistantManager.SortSolution(13392)), RegistryScope.SortSolution(4401));
					label14 = RegistryScope.SortSolution(22269);
				}

				// hu, from listFile5, fills slot 1, which is placed first in the notice even
				// though its block runs near the end.
				if ((hu ? 1 : 0) != AssistantManager.SortSolution(13396))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13400));
					text1 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13404), AssistantManager.SortSolution(13408)), RegistryScope.SortSolution(4401));
					label1 = RegistryScope.SortSolution(22304);
				}

				// hv, from listFile6, fills slot 2.
				if ((hv ? 1 : 0) != AssistantManager.SortSolution(13412))
				{
					line = SortSolution(info, AssistantManager.SortSolution(13416));
					text2 = TextFileEditor.SortSolution(BitmapLoader.SortSolution(line, DatabaseSettings.SortSolution(line) - AssistantManager.SortSolution(13420), AssistantManager.SortSolution(13424)), RegistryScope.SortSolution(4401));
					label2 = RegistryScope.SortSolution(22341);
				}

				// This covers thirteen of the fourteen flags. hk is left out and is handled only
				// in skipNotice.
				bool anyUpdated = hu || hv || hs || ht || ib || ic || hx || hw || hj || hi || hn || hm || hl;
				// When any of those thirteen flags is set, skipNotice depends on one looked-up
				// value alone. Otherwise it depends on hk, taken as 1 or 0 and compared with a
				// different looked-up value. So hk can affect the outcome only when no other flag
				// is set.
				bool skipNotice = anyUpdated
					? AssistantManager.SortSolution(13432) != 0
					: (hk ? 1 : 0) == AssistantManager.SortSolution(13428);
				// The notice is built and stored only when skipNotice is false; either way
				// execution continues to ExitAssembly.
				if (!skipNotice)
				{
					// parts holds a label and a text for slots 1 to 14 in slot order, with a
					// separator after each group except the last. The array size and every index
					// are looked-up values, so adding or removing a slot means changing the size
					// and all following indexes together.
					var parts = new string[AssistantManager.SortSolution(13436)];
					// Each label goes through IconTable with a fresh char array of looked-up
					// length before it is placed. Unflagged slots pass their empty label here.
					parts[AssistantManager.SortSolution(13440)] = IconTable.SortSolution(label1, new char[AssistantManager.SortSolution(13444)]);
					parts[AssistantManager.SortSolution(13448)] = text1;
					// The same separator value closes each group from slot 1 through slot 13.
					parts[AssistantManager.SortSolution(13452)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13456)] = IconTable.SortSolution(label2, new char[AssistantManager.SortSolution(13460)]);
					parts[AssistantManager.SortSolution(13464)] = text2;
					parts[AssistantManager.SortSolution(13468)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13472)] = IconTable.SortSolution(label3, new char[AssistantManager.SortSolution(13476)]);
					parts[AssistantManager.SortSolution(13480)] = text3;
					parts[AssistantManager.SortSolution(13484)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13488)] = IconTable.SortSolution(label4, new char[AssistantManager.SortSolution(13492)]);
					parts[AssistantManager.SortSolution(13496)] = text4;
					parts[AssistantManager.SortSolution(13500)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13504)] = IconTable.SortSolution(label5, new char[AssistantManager.SortSolution(13508)]);
					parts[AssistantManager.SortSolution(13512)] = text5;
					parts[AssistantManager.SortSolution(13516)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13520)] = IconTable.SortSolution(label6, new char[AssistantManager.SortSolution(13524)]);
					parts[AssistantManager.SortSolution(13528)] = text6;
					parts[AssistantManager.SortSolution(13532)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13536)] = IconTable.SortSolution(label7, new char[AssistantManager.SortSolution(13540)]);
					parts[AssistantManager.SortSolution(13544)] = text7;
					parts[AssistantManager.SortSolution(13548)] = RegistryScope.SortSolution(19718);
					// Slots follow numeric order here, not the order in which the flags were
					// decided in the first pass.
					parts[AssistantManager.SortSolution(13552)] = IconTable.SortSolution(label8, new char[AssistantManager.SortSolution(13556)]);
					parts[AssistantManager.SortSolution(13560)] = text8;
					parts[AssistantManager.SortSolution(13564)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13568)] = IconTable.SortSolution(label9, new char[AssistantManager.SortSolution(13572)]);
					parts[AssistantManager.SortSolution(13576)] = text9;
					parts[AssistantManager.SortSolution(13580)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13584)] = IconTable.SortSolution(label10, new char[AssistantManager.SortSolution(13588)]);
					parts[AssistantManager.SortSolution(13592)] = text10;
					parts[AssistantManager.SortSolution(13596)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13600)] = IconTable.SortSolution(label11, new char[AssistantManager.SortSolution(13604)]);
					parts[AssistantManager.SortSolution(13608)] = text11;
					parts[AssistantManager.SortSolution(13612)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13616)] = IconTable.SortSolution(label12, new char[AssistantManager.SortSolution(13620)]);
					parts[AssistantManager.SortSolution(13624)] = text12;
					parts[AssistantManager.SortSolution(13628)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13632)] = IconTable.SortSolution(label13, new char[AssistantManager.SortSolution(13636)]);
					parts[AssistantManager.SortSolution(13640)] = text13;
					parts[AssistantManager.SortSolution(13644)] = RegistryScope.SortSolution(19718);
					parts[AssistantManager.SortSolution(13648)] = IconTable.SortSolution(label14, new char[AssistantManager.SortSolution(13652)]);
					// text14 is the last element, and no separator follows it.
					parts[AssistantManager.SortSolution(13656)] = text14;
					// All pieces are combined into one message string in array order.
					message = PluginDesigner.SortSolution(parts);
					// Only this step has its own catch. If the replacement throws, ho keeps its
					// previous value and ExitAssembly still runs.
					try
					{
						// Matches of a looked-up pattern in message are replaced with an empty
						// string, using options cast from a looked-up integer, and the result is
						// stored in ho.
						ho = ReferenceTable.SortSolution(message, RegistryScope.SortSolution(22378), "", (RegexOptions)AssistantManager.SortSolution(13660));
					}
					catch
					{
					}
				}
				// This runs whether or not a notice was built, but only if nothing above it in the
				// outer try threw.
				ExitAssembly();
			}
			catch
			{
			}
		}
	}
}
