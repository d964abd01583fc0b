/*
 * Fills the UpsDown list view with the files of one download folder, whose path is built from
 * DLocation.Text, a looked-up string and loadLists.Text. Each file becomes an item with its size,
 * write time, full path, an icon chosen by its extension and a group. It is added only if no
 * listed item already holds that path and its name passes a prefix test. When OLDups is set, files
 * under certain folders are first moved into subfolders of the download folder, and a later pass
 * removes each item whose group name matches a looked-up string through the form's Invoke. A
 * recursive delete of a folder under DLocation.Text runs last, and errors that escape the inner
 * catches end the method in a message box.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Singletons;

namespace WHDownloader
{
	public partial class MainForm : Form
	{
		private void RefreshDownloadList()
		{
			// Runs before any folder work, handing the current thread and a looked-up string to
			// Downloader.DLang.
			Downloader.DLang(Thread.CurrentThread, ResourceLookup.GetString(554));
			
			try
			{
				// Plain concatenation rather than Path.Combine, so the looked-up middle string
				// must supply any separator between the two text box values.
				string downloadFolder = DLocation.Text + ResourceLookup.GetString(6229) + loadLists.Text;
				bool proceed;
				
				if (Directory.Exists(downloadFolder))
				{
					// For an existing folder, whether it is empty decides whether
					// listing goes ahead.
					proceed = (IsDirectoryEmpty(downloadFolder) ? 1 : 0) == IntConstants.Get(11992);
				}
				else
				{
					// A missing folder takes its answer from a constant alone; if that answer is
					// true, Directory.GetFiles below throws for the missing path and the outer
					// catch shows the message, skipping the later steps.
					proceed = IntConstants.Get(11996) != 0;
				}
				
				if (proceed)
				{
					// Both the search pattern and the SearchOption come from lookups, so whether
					// subfolders are scanned is set by the constant, not by this code.
					string[] files = Directory.GetFiles(downloadFolder, ResourceLookup.GetString(9388), (SearchOption)IntConstants.Get(12000));
					
					foreach (string file in files)
					{
						ListViewItem item = new ListViewItem();
						item.Text = Path.GetFileName(file);
						FileInfo info = new FileInfo(file);
						
						// Subitems are appended after the item text, which sits at index 0, so
						// size, date and full path land at indexes 1, 2 and 3.
						item.SubItems.Add(FormatFileSize(info.Length));
						DateTime modified = info.LastWriteTime;
						item.SubItems.Add(modified.ToString(ResourceLookup.GetString(18007)));
						item.SubItems.Add(file);
						// Tag keeps the full path on the item itself, apart from the displayed
						// subitems.
						item.Tag = file;
						item.Group = UpsDown.Groups[IntConstants.Get(12008)];
						
						// The chain tests the lower-cased text of a chosen subitem against one
						// suffix after another; the first suffix that matches sets the image
						// index, and a name matching none falls through to the default at the end.
						if (item.SubItems[IntConstants.Get(12012)].Text.ToLower().EndsWith(ResourceLookup.GetString(8364)))
						{
							item.ImageIndex = IntConstants.Get(12016);
						}
						else if (item.SubItems[IntConstants.Get(12020)].Text.ToLower().EndsWith(ResourceLookup.GetString(8355)))
						{
							item.ImageIndex = IntConstants.Get(12024);
						}
						else if (item.SubItems[IntConstants.Get(12028)].Text.ToLower().EndsWith(ResourceLookup.GetString(8380)))
						{
							item.ImageIndex = IntConstants.Get(12032);
						}
						else if (item.SubItems[IntConstants.Get(12036)].Text.ToLower().EndsWith(ResourceLookup.GetString(24541)))
						{
							item.ImageIndex = IntConstants.Get(12040);
						}
						else if (item.SubItems[IntConstants.Get(12044)].Text.ToLower().EndsWith(ResourceLookup.GetString(8396)))
						{
							item.ImageIndex = IntConstants.Get(12048);
						}
						else if (item.SubItems[IntConstants.Get(12052)].Text.ToLower().EndsWith(ResourceLookup.GetString(24550)))
						{
							item.ImageIndex = IntConstants.Get(12056);
						}
						else if (item.SubItems[IntConstants.Get(12060)].Text.ToLower().EndsWith(ResourceLookup.GetString(8031)))
						{
							item.ImageIndex = IntConstants.Get(12064);
						}
						else if (item.SubItems[IntConstants.Get(12068)].Text.ToLower().EndsWith(ResourceLookup.GetString(8506)))
						{
							item.ImageIndex = IntConstants.Get(12072);
						}
						else if (item.SubItems[IntConstants.Get(12076)].Text.ToLower().EndsWith(ResourceLookup.GetString(8513)))
						{
							item.ImageIndex = IntConstants.Get(12080);
						}
						else if (item.SubItems[IntConstants.Get(12084)].Text.ToLower().EndsWith(ResourceLookup.GetString(8530)))
						{
							item.ImageIndex = IntConstants.Get(12088);
						}
						else if (item.SubItems[IntConstants.Get(12092)].Text.ToLower().EndsWith(ResourceLookup.GetString(24559)))
						{
							item.ImageIndex = IntConstants.Get(12096);
						}
						else
						{
							item.ImageIndex = IntConstants.Get(12100);
						}
						
						// FindItemWithText does a case-insensitive search over item text and
						// subitems, here for the whole text; it needs a row to start at. Storing the
						// full path as a subitem is what lets an already listed file be skipped here.
						if (UpsDown.Items.Count == 0 || UpsDown.FindItemWithText(file, true, 0, false) == null)
						{
							if (OLDups)
							{
								// This try covers all moving for one file, so a failed create,
								// delete or move is swallowed and the add check below still runs
								// for that file.
								try
								{
									object[] statusArgs = new object[IntConstants.Get(12104)];
									statusArgs[IntConstants.Get(12108)] = ResourceLookup.GetString(24566);
									// string.Concat over an object array treats null elements as
									// empty, so only the one filled slot shows in the status text.
									worktext.Text = string.Concat(statusArgs);
									// DoEvents handles pending window messages so the new status
									// text can paint before the file work continues.
									Application.DoEvents();
									
									if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24635)) ? 1 : 0) == IntConstants.Get(12112))
									{
										// This is the same path that the removal pass later builds
										// as oldFolder, so that pass finds a folder here once any
										// file has been processed.
										Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24635));
									}
									
									// These folder-name checks are separate ifs, not else-ifs, so
									// a directory name containing several of the looked-up markers
									// enters each matching block.
									if (Path.GetDirectoryName(file).ToUpper().Contains(ResourceLookup.GetString(16024)))
									{
										if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24644)) ? 1 : 0) == IntConstants.Get(12116))
										{
											Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24644));
										}
										
										string target = downloadFolder + ResourceLookup.GetString(24669) + Path.GetFileName(file);
										
										if (File.Exists(target))
										{
											// An existing file at the target is removed first,
											// because File.Move fails when its destination already
											// exists; the delete happens whether or not the move
											// below runs.
											File.Delete(target);
										}
										
										// The move is gated by the same name-prefix test that
										// decides listing, compared against its own constant.
										if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12168))
										{
											File.Move(file, target);
										}
									}
									
									if (Path.GetDirectoryName(file).ToUpper().Contains(ResourceLookup.GetString(16060)))
									{
										if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24717)) ? 1 : 0) == IntConstants.Get(12196))
										{
											Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24717));
										}
										
										string target = downloadFolder + ResourceLookup.GetString(24740) + Path.GetFileName(file);
										
										if (File.Exists(target))
										{
											File.Delete(target);
										}
										
										if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12248))
										{
											File.Move(file, target);
										}
									}
									
									if (Path.GetDirectoryName(file).ToUpper().Contains(ResourceLookup.GetString(16092)))
									{
										if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24765)) ? 1 : 0) == IntConstants.Get(12276))
										{
											Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24765));
										}
										
										string target = downloadFolder + ResourceLookup.GetString(24792) + Path.GetFileName(file);
										
										if (File.Exists(target))
										{
											File.Delete(target);
										}
										
										if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12328))
										{
											File.Move(file, target);
										}
									}
									
									if (Path.GetDirectoryName(file).ToUpper().Contains(ResourceLookup.GetString(16231)))
									{
										// Splitting on a looked-up string and taking the last
										// piece keeps the path after that marker; removing the
										// file name then leaves only its folder part, so a
										// remainder like x\y\file.bin becomes x\y\.
										string subPath = file.Split(new string[] { ResourceLookup.GetString(16203) }, (StringSplitOptions)IntConstants.Get(12364)).Last().Replace(Path.GetFileName(file), "");
										
										// Strings.Right returns the rightmost characters, or the
										// whole string if it is shorter, and the string compared
										// here is the same one used below to join the subfolder
										// and the file name.
										if (string.Equals(Strings.Right(subPath, IntConstants.Get(12368)), ResourceLookup.GetString(5866)))
										{
											try
											{
												// If subPath is shorter than the amounts cut,
												// Substring throws and the empty catch leaves
												// subPath unchanged.
												subPath = subPath.Substring(IntConstants.Get(12372), subPath.Length - IntConstants.Get(12376));
											}
											catch
											{
											}
											
											string subFolder = downloadFolder + ResourceLookup.GetString(24821) + subPath;
											
											if ((Directory.Exists(subFolder) ? 1 : 0) == IntConstants.Get(12404))
											{
												// CreateDirectory builds every missing level, so a
												// nested subPath such as x\y is created in one call.
												Directory.CreateDirectory(subFolder);
											}
											
											string target = subFolder + ResourceLookup.GetString(5866) + Path.GetFileName(file);
											
											if (File.Exists(target))
											{
												File.Delete(target);
											}
											
											if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12496))
											{
												File.Move(file, target);
											}
										}
										else
										{
											// Without a trailing separator in the remainder, the
											// file goes straight into one fixed folder instead of
											// a nested one.
											if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24844)) ? 1 : 0) == IntConstants.Get(12532))
											{
												Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24844));
											}
											
											string target = downloadFolder + ResourceLookup.GetString(24821) + Path.GetFileName(file);
											
											if (File.Exists(target))
											{
												File.Delete(target);
											}
											
											if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12584))
											{
												File.Move(file, target);
											}
										}
									}
									
									if (Path.GetDirectoryName(file).ToUpper().Contains(ResourceLookup.GetString(16180)))
									{
										// This block repeats the split, trim and move steps above
										// with a different marker, separator and target folder.
										string subPath = file.Split(new string[] { ResourceLookup.GetString(16132) }, (StringSplitOptions)IntConstants.Get(12620)).Last().Replace(Path.GetFileName(file), "");
										
										if (string.Equals(Strings.Right(subPath, IntConstants.Get(12624)), ResourceLookup.GetString(5866)))
										{
											try
											{
												subPath = subPath.Substring(IntConstants.Get(12628), subPath.Length - IntConstants.Get(12632));
											}
											catch
											{
											}
											
											string subFolder = downloadFolder + ResourceLookup.GetString(24865) + subPath;
											
											if ((Directory.Exists(subFolder) ? 1 : 0) == IntConstants.Get(12660))
											{
												Directory.CreateDirectory(subFolder);
											}
											
											string target = subFolder + ResourceLookup.GetString(5866) + Path.GetFileName(file);
											
											if (File.Exists(target))
											{
												File.Delete(target);
											}
											
											if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12752))
											{
												File.Move(file, target);
											}
										}
										else
										{
											if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24898)) ? 1 : 0) == IntConstants.Get(12788))
											{
												Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24898));
											}
											
											string target = downloadFolder + ResourceLookup.GetString(24865) + Path.GetFileName(file);
											
											if (File.Exists(target))
											{
												File.Delete(target);
											}
											
											if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(12840))
											{
												File.Move(file, target);
											}
										}
									}
									
									if (Path.GetDirectoryName(file).ToUpper().Contains(ResourceLookup.GetString(16284)))
									{
										// A third copy of the same steps, again with its own
										// marker, separator and target folder.
										string subPath = file.Split(new string[] { ResourceLookup.GetString(16244) }, (StringSplitOptions)IntConstants.Get(12876)).Last().Replace(Path.GetFileName(file), "");
										
										if (string.Equals(Strings.Right(subPath, IntConstants.Get(12880)), ResourceLookup.GetString(5866)))
										{
											try
											{
												subPath = subPath.Substring(IntConstants.Get(12884), subPath.Length - IntConstants.Get(12888));
											}
											catch
											{
											}
											
											string subFolder = downloadFolder + ResourceLookup.GetString(24929) + subPath;
											
											if ((Directory.Exists(subFolder) ? 1 : 0) == IntConstants.Get(12916))
											{
												Directory.CreateDirectory(subFolder);
											}
											
											string target = subFolder + ResourceLookup.GetString(5866) + Path.GetFileName(file);
											
											if (File.Exists(target))
											{
												File.Delete(target);
											}
											
											if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(13008))
											{
												File.Move(file, target);
											}
										}
										else
										{
											if ((Directory.Exists(downloadFolder + ResourceLookup.GetString(24958)) ? 1 : 0) == IntConstants.Get(13044))
											{
												Directory.CreateDirectory(downloadFolder + ResourceLookup.GetString(24958));
											}
											
											string target = downloadFolder + ResourceLookup.GetString(24929) + Path.GetFileName(file);
											
											if (File.Exists(target))
											{
												File.Delete(target);
											}
											
											if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(13096))
											{
												File.Move(file, target);
											}
										}
									}
								}
								catch
								{
								}
							}
							
							// Whether OLDups is set or not, this prefix test alone decides if a
							// new file is shown, so a file that fails it is never listed.
							if ((Path.GetFileName(file).ToLower().StartsWith(ResourceLookup.GetString(24696)) ? 1 : 0) == IntConstants.Get(13124))
							{
								UpsDown.Items.Add(item);
							}
						}
					}
				}
				
				if (OLDups)
				{
					string oldFolder = DLocation.Text + ResourceLookup.GetString(6229) + loadLists.Text + ResourceLookup.GetString(24635);
					// The same rule as the download folder applies. An existing folder is checked
					// for emptiness, and a missing one falls back to a fixed setting.
					bool confirmed = !Directory.Exists(oldFolder)
						? IntConstants.Get(13136) != 0
						: (IsDirectoryEmpty(oldFolder) ? 1 : 0) == IntConstants.Get(13132);
					
					if (confirmed)
					{
						try
						{
							object[] statusArgs = new object[IntConstants.Get(13140)];
							statusArgs[IntConstants.Get(13144)] = ResourceLookup.GetString(24985);
							worktext.Text = string.Concat(statusArgs);
							Application.DoEvents();
							// The enumerator is walked by hand, with the finally below standing in
							// for what a foreach would do.
							IEnumerator enumerator = UpsDown.Items.GetEnumerator();
							
							try
							{
								while (enumerator.MoveNext())
								{
									// Each item gets its own ListItemRemover, so the delegate
									// passed to Invoke acts on that item and not on a shared
									// variable.
									ListItemRemover remover = new ListItemRemover();
									remover.Item = (ListViewItem)enumerator.Current;
									
									if (string.Equals(remover.Item.Group.Name.ToLower(), ResourceLookup.GetString(25068)))
									{
										// Invoke runs RemoveItem on the thread that owns the
										// form's handle and waits for it to finish before the loop
										// moves on.
										Invoke(new Action(remover.RemoveItem));
									}
								}
							}
							finally
							{
								IDisposable disposable = enumerator as IDisposable;
								// Disposes the enumerator only if it implements IDisposable.
								if (disposable != null) disposable.Dispose();
							}
						}
						catch
						{
						}
					}
				}
				
				try
				{
					// Failure of this delete is swallowed so it does not reach the message box
					// after the list has already been refreshed.
					DeleteDirectoryRecursive(DLocation.Text + ResourceLookup.GetString(6038));
				}
				catch
				{
				}
			}
			catch (Exception ex)
			{
				// The message box is owned by this form and shows only the exception message under
				// a looked-up caption.
				MessageBox.Show(this, ex.Message, ResourceLookup.GetString(1215));
			}
		}
	}
}
