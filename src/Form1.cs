/*
 * Builds playlists from the Shoutcast station directory. Refresh fills the genre list from the
 * directory's XML feed. Both export actions walk each checked genre's station feed, keep stations
 * whose format matches the chosen compression and whose bitrate lies in the min/max range, and
 * stop at the per-genre maximum. One export saves each station's .pls playlist into a per-genre
 * folder; the other writes a .plx file per genre plus an index .plx that links them under the URL
 * prefix. Both exports need Refresh first, read the target folder from
 * FolderBrowserDialog1.SelectedPath, and in New mode delete that folder before starting.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace Shoutcast_Downloader
{
	public partial class Form1
	{
		public Form1()
		{
			InitializeComponent();
		}
		
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			// Both checks run before any folder is touched: an empty list means Refresh has not
			// run, and with nothing checked the ProgressStep division below would divide by zero.
			if (CheckedListBox1.Items.Count == 0)
			{
				Interaction.MsgBox("Refresh genres!", MsgBoxStyle.OkOnly, null);
			}
			else if (CheckedListBox1.CheckedItems.Count == 0)
			{
				Interaction.MsgBox("No genres selected!", MsgBoxStyle.OkOnly, null);
			}
			else
			{
				ProgressBar1.Value = 0;
				// Each kept station, whether saved or failed, advances the bar by this share: 2
				// genres with a maximum of 25 give 100/50 = 2 points per station. With 100/75 ≈
				// 1.33, Convert.ToInt32 rounds each sum to the nearest whole number (0+1.33 gives
				// 1, then 1+1.33 gives 2), so each update moves the bar by 1.
				decimal ProgressStep = 100m / (CheckedListBox1.CheckedItems.Count * NumericUpDown1.Value);
				TextBox2.Clear();
				int ErrorCounter = 0;
				// The New option wipes the chosen folder and everything in it; with Edit, existing
				// files stay and same-named playlists are overwritten by DownloadFile.
				if (RadioButton3.Checked)
				{
					if (Directory.Exists(FolderBrowserDialog1.SelectedPath))
					{
						// The recursive flag removes the folder with the files and genre folders
						// inside it.
						Directory.Delete(FolderBrowserDialog1.SelectedPath, true);
						TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + " - Deleted!");
						TextBox2.AppendText(Environment.NewLine);
					}
				}
				// This test runs in both modes, so it recreates the root after a New wipe or
				// reports that Edit mode kept it.
				if (!Directory.Exists(FolderBrowserDialog1.SelectedPath))
				{
					Directory.CreateDirectory(FolderBrowserDialog1.SelectedPath);
					TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + " - Created.");
					TextBox2.AppendText(Environment.NewLine);
				}
				else
				{
					TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + " - Already exists!");
					TextBox2.AppendText(Environment.NewLine);
				}
				// Each genre is queried separately, and its name is put into the query string,
				// escaped, as it appears in the list, after the same character cleaning done in
				// Button3_Click.
				foreach (object GenreItem in CheckedListBox1.CheckedItems)
				{
					string GenreName = Conversions.ToString(GenreItem);
					XmlTextReader Reader = new XmlTextReader(@"http://yp.shoutcast.com/sbin/newxml.phtml?genre=" + Uri.EscapeDataString(GenreName));
					// Clearing the resolver stops the reader from fetching external resources that
					// the feed might reference.
					Reader.XmlResolver = null;
					int PlsCounter = 0;
					if (!Directory.Exists(FolderBrowserDialog1.SelectedPath + @"/" + GenreName))
					{
						Directory.CreateDirectory(FolderBrowserDialog1.SelectedPath + @"/" + GenreName);
						TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + @"/" + GenreName + " - Created.");
						TextBox2.AppendText(Environment.NewLine);
					}
					else
					{
						TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + @"/" + GenreName + " - Already exists!");
						TextBox2.AppendText(Environment.NewLine);
					}
					
					// Read walks every node. On a station element, ReadOuterXml returns the whole
					// element as text and moves past it, so each station is handled once.
					while (Reader.Read())
					{
						if (string.Compare(Reader.Name, "station", false) == 0)
						{
							string LineFromNewXMLFile = Reader.ReadOuterXml();
							// Splitting on double quotes puts each attribute value at an odd
							// index. For <station a="Jazz" b="audio/mpeg" c="42" d="128"/> the
							// parts are <station a=, Jazz, b=, audio/mpeg, c=, 42, d=, 128, />. So
							// index 1 is the name, 3 the format, 5 the id sent to the playlist URL
							// and 7 the bitrate, which ties this code to the feed's attribute
							// order.
							string[] WordArray = LineFromNewXMLFile.Split(new char[] {'"'});
							// MP3 is the default. Both radio buttons sit in one group box, so only
							// one can be checked.
							string FormatType = "audio/mpeg";
							if (RadioButton1.Checked)
								FormatType = "audio/aacp"; //AAC+
							if (RadioButton2.Checked)
								FormatType = "audio/mpeg"; //MP3
							// Both bitrate bounds are inclusive. With min 128 and max 320, an
							// audio/mpeg station at 96 is skipped and one at 128 is kept.
							if (string.Compare(WordArray[3], FormatType, false) == 0 & Conversions.ToDouble(WordArray[7]) >= Convert.ToDouble(NumericUpDown2.Value) & Conversions.ToDouble(WordArray[7]) <= Convert.ToDouble(NumericUpDown3.Value))
							{
								// The station name becomes a file name. ReadOuterXml leaves & as
								// &amp;, which is turned back into &, and each character forbidden
								// in Windows file names becomes a space, so AC/DC: Live becomes AC
								// DC  Live.
								WordArray[1] = WordArray[1].Replace("&amp;", "&");
								foreach (char RemoveChar in "\\/:*?\"<>|".ToCharArray())
									WordArray[1] = WordArray[1].Replace(RemoveChar, ' ');
								try
								{
									WebClient myWebClient = new WebClient();
									// DownloadFile overwrites an existing file. If two stations in
									// one genre clean to the same name, only the later playlist
									// remains.
									myWebClient.DownloadFile("http://yp.shoutcast.com/sbin/shoutcast-playlist.pls?rn=" + WordArray[5] + "&file=filename.pls", FolderBrowserDialog1.SelectedPath + @"/" + GenreName + @"/" + WordArray[1] + ".pls");
									TextBox2.AppendText("Downloading: " + WordArray[1] + " - Success.");
									TextBox2.AppendText(Environment.NewLine);
									// The guard keeps Value at or below 100, the bar's default
									// Maximum; setting Value above Maximum throws.
									if (ProgressBar1.Value + ProgressStep <= 100m)
										ProgressBar1.Value = Convert.ToInt32(ProgressBar1.Value + ProgressStep);
								}
								catch (Exception)
								{
									// Any download error is counted and still advances the bar,
									// and the loop goes on to the next station.
									ErrorCounter++;
									if (ProgressBar1.Value + ProgressStep <= 100m)
										ProgressBar1.Value = Convert.ToInt32(ProgressBar1.Value + ProgressStep);
									TextBox2.AppendText("Downloading: " + WordArray[1] + " - Failed!");
									TextBox2.AppendText(Environment.NewLine);
								}
								// Failed stations count too, so a genre stops after the maximum
								// number of attempts. A genre with fewer matches ends when its
								// feed ends.
								PlsCounter++;
								if (PlsCounter == NumericUpDown1.Value)
									break;
							}
						}
					}
					Reader.Close();
				}
				TextBox2.AppendText("Task complete with ");
				TextBox2.AppendText(Conversions.ToString(ErrorCounter));
				TextBox2.AppendText(" failure(s).");
				TextBox2.AppendText(Environment.NewLine);
				// This fills the bar, because fewer matches than the maximum or rounded steps can
				// leave it short of 100.
				ProgressBar1.Value = 100;
			}
		}
		
		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			// The dialog result is not checked: on Cancel, SelectedPath keeps its previous value,
			// and that value is copied back. The exports read SelectedPath, not the read-only
			// TextBox1, which only displays it.
			FolderBrowserDialog1.ShowDialog();
			TextBox1.Text = FolderBrowserDialog1.SelectedPath;
		}
		
		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			// Each click replaces the list, so pressing Refresh twice lists every genre once.
			CheckedListBox1.Items.Clear();
			// Without a genre parameter, the feed lists genres. Each genre is taken from its first
			// quoted value.
			XmlTextReader Reader = new XmlTextReader(@"http://yp.shoutcast.com/sbin/newxml.phtml");
			Reader.XmlResolver = null;
			while (Reader.Read())
			{
				if (string.Compare(Reader.Name, "genre", false) == 0)
				{
					string LineFromNewXMLFile = Reader.ReadOuterXml();
					string[] WordArray = LineFromNewXMLFile.Split(new char[] {'"'});
					// Genres keep & here. This cleaned text is later escaped into each genre query
					// and used for folder and .plx names.
					WordArray[1] = WordArray[1].Replace("&amp;", "&");
					foreach (char RemoveChar in "\\/:*?\"<>|".ToCharArray())
						WordArray[1] = WordArray[1].Replace(RemoveChar, ' ');
					CheckedListBox1.Items.Add(WordArray[1]);
				}
			}
			Reader.Close();
		}
		
		private void LinkLabel1_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The address goes to the shell, which opens it with the default handler for web
			// links.
			Process.Start("http://www.selvivo.com");
		}
		
		private void Button4_Click(System.Object sender, System.EventArgs e)
		{
			Interaction.MsgBox("Shoutcast Playlist Downloader" + "\r\n" + "Version 1.10" + "\r\n" + "selvivo 2010", MsgBoxStyle.OkOnly, null);
		}
		
		private void Button6_Click(System.Object sender, System.EventArgs e)
		{
			if (CheckedListBox1.Items.Count == 0)
			{
				Interaction.MsgBox("Refresh genres!", MsgBoxStyle.OkOnly, null);
			}
			else if (CheckedListBox1.CheckedItems.Count == 0)
			{
				Interaction.MsgBox("No genres selected!", MsgBoxStyle.OkOnly, null);
			}
			else if (string.Compare(TextBox3.Text, "", false) == 0)
			{
				Interaction.MsgBox("Set .plx url prefix" + "\r\n" + "Example: http://www.mywebsite.com/playlists", MsgBoxStyle.OkOnly, null);
			}
			else
			{
				ProgressBar1.Value = 0;
				decimal ProgressStep = 100m / (CheckedListBox1.CheckedItems.Count * NumericUpDown1.Value);
				TextBox2.Clear();
				int ErrorCounter = 0;
				if (RadioButton3.Checked)
				{
					if (Directory.Exists(FolderBrowserDialog1.SelectedPath))
					{
						Directory.Delete(FolderBrowserDialog1.SelectedPath, true);
						TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + " - Deleted!");
						TextBox2.AppendText(Environment.NewLine);
					}
				}
				if (!Directory.Exists(FolderBrowserDialog1.SelectedPath))
				{
					Directory.CreateDirectory(FolderBrowserDialog1.SelectedPath);
					TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + " - Created.");
					TextBox2.AppendText(Environment.NewLine);
				}
				else
				{
					TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + " - Already exists!");
					TextBox2.AppendText(Environment.NewLine);
				}
				foreach (object GenreItem in CheckedListBox1.CheckedItems)
				{
					string GenreName = Conversions.ToString(GenreItem);
					if (!Directory.Exists(FolderBrowserDialog1.SelectedPath + @"/" + GenreName))
					{
						Directory.CreateDirectory(FolderBrowserDialog1.SelectedPath + @"/" + GenreName);
						TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + @"/" + GenreName + " - Created.");
						TextBox2.AppendText(Environment.NewLine);
					}
					else
					{
						TextBox2.AppendText("Directory: " + FolderBrowserDialog1.SelectedPath + @"/" + GenreName + " - Already exists!");
						TextBox2.AppendText(Environment.NewLine);
					}
					// File.AppendText creates the file or appends to it. In Edit mode a rerun
					// therefore adds another version/title header and a second set of entries
					// after the old ones; only New mode starts each genre file empty.
					StreamWriter Writer = File.AppendText(FolderBrowserDialog1.SelectedPath + @"/" + GenreName + @"/" + GenreName + ".plx");
					TextBox2.AppendText("File: " + GenreName + ".plx - Created.");
					TextBox2.AppendText(Environment.NewLine);
					Writer.WriteLine("version=1");
					Writer.WriteLine("title=" + GenreName);
					Writer.WriteLine("");
					XmlTextReader Reader = new XmlTextReader(@"http://yp.shoutcast.com/sbin/newxml.phtml?genre=" + Uri.EscapeDataString(GenreName));
					Reader.XmlResolver = null;
					int PlsCounter = 0;
					while (Reader.Read())
					{
						if (string.Compare(Reader.Name, "station", false) == 0)
						{
							string LineFromNewXMLFile = Reader.ReadOuterXml();
							string[] WordArray = LineFromNewXMLFile.Split(new char[] {'"'});
							string FormatType = "audio/mpeg";
							if (RadioButton1.Checked)
								FormatType = "audio/aacp"; //AAC+
							if (RadioButton2.Checked)
								FormatType = "audio/mpeg"; //MP3
							if (string.Compare(WordArray[3], FormatType, false) == 0 & Conversions.ToDouble(WordArray[7]) >= Convert.ToDouble(NumericUpDown2.Value) & Conversions.ToDouble(WordArray[7]) <= Convert.ToDouble(NumericUpDown3.Value))
							{
								// Unlike the .pls export, &amp; becomes the word and here; the
								// cleaned name is only written as the entry's name= value.
								WordArray[1] = WordArray[1].Replace("&amp;", "and");
								foreach (char RemoveChar in "\\/:*?\"<>|".ToCharArray())
									WordArray[1] = WordArray[1].Replace(RemoveChar, ' ');
								try
								{
									WebClient myWebClient = new WebClient();
									// The station's playlist is read in memory rather than saved,
									// and only its first File1= line is used.
									System.IO.Stream myStream = myWebClient.OpenRead("http://yp.shoutcast.com/sbin/shoutcast-playlist.pls?rn=" + WordArray[5] + "&file=filename.pls");
									using (StreamReader sr = new StreamReader(myStream))
									{
										string TrimWord = "";
										// Lines are read until one starts with File1=. The text
										// after that six-character prefix becomes the entry URL
										// with / appended, so File1=X gives URL=X/. If the
										// response ends first, ReadLine returns null, StartsWith
										// throws, and the catch records the station as failed.
										while (true)
										{
											TrimWord = sr.ReadLine();
											if (TrimWord.StartsWith("File1="))
											{
												TrimWord = TrimWord.Substring(6);
												Writer.WriteLine("type=audio");
												Writer.WriteLine("name=" + WordArray[1]);
												Writer.WriteLine("URL=" + TrimWord + "/");
												Writer.WriteLine("");
												break;
											}
										}
									}
									TextBox2.AppendText("Writing: " + WordArray[1] + " - Success.");
									TextBox2.AppendText(Environment.NewLine);
									if (ProgressBar1.Value + ProgressStep <= 100m)
										ProgressBar1.Value = Convert.ToInt32(ProgressBar1.Value + ProgressStep);
								}
								catch (Exception)
								{
									// A failed station writes no entry to the genre file but still
									// counts toward the per-genre maximum.
									ErrorCounter++;
									if (ProgressBar1.Value + ProgressStep <= 100m)
										ProgressBar1.Value = Convert.ToInt32(ProgressBar1.Value + ProgressStep);
									TextBox2.AppendText("Writing: " + WordArray[1] + " - Failed!");
									TextBox2.AppendText(Environment.NewLine);
								}
								PlsCounter++;
								if (PlsCounter == NumericUpDown1.Value)
									break;
							}
						}
					}
					Reader.Close();
					// Closing flushes the genre file. The index written next lists folders found
					// on disk, not only this run's genres.
					Writer.Close();
				}
				
				// CreateText replaces any earlier index. The index gets one entry per subfolder of
				// the root, including folders left from earlier Edit-mode runs.
				StreamWriter IndexWriter = File.CreateText(FolderBrowserDialog1.SelectedPath + @"/shoutcastradio.plx");
				TextBox2.AppendText("File: shoutcastradio.plx - Created.");
				TextBox2.AppendText(Environment.NewLine);
				DirectoryInfo MainFolder = new DirectoryInfo(FolderBrowserDialog1.SelectedPath);
				DirectoryInfo[] SubFolders = MainFolder.GetDirectories("*.*");
				IndexWriter.WriteLine("version=1");
				IndexWriter.WriteLine("title=Shoutcast Radio");
				IndexWriter.WriteLine("");
				foreach (DirectoryInfo Folder in SubFolders)
				{
					IndexWriter.WriteLine("type=playlist");
					IndexWriter.WriteLine("name=" + Folder.Name);
					// The shoutcastradio path segment is fixed, whatever root folder was chosen.
					// With prefix P and folder Jazz, the entry is P/shoutcastradio/Jazz/Jazz.plx.
					IndexWriter.WriteLine("URL=" + TextBox3.Text + @"/shoutcastradio/" + Folder.Name + @"/" + Folder.Name + ".plx");
					IndexWriter.WriteLine("");
				}
				IndexWriter.Close();
				TextBox2.AppendText("Task complete with ");
				TextBox2.AppendText(Conversions.ToString(ErrorCounter));
				TextBox2.AppendText(" failure(s).");
				TextBox2.AppendText(Environment.NewLine);
				ProgressBar1.Value = 100;
			}
		}
		
		private void Button5_Click(System.Object sender, System.EventArgs e)
		{
			// If any genre is unchecked, every item gets checked; otherwise all are cleared. With
			// an empty list, neither loop runs.
			if (CheckedListBox1.CheckedItems.Count < CheckedListBox1.Items.Count)
			{
				for (int ItemIndex = 0; ItemIndex < CheckedListBox1.Items.Count; ItemIndex++)
					CheckedListBox1.SetItemChecked(ItemIndex, true);
			}
			else
			{
				for (int ItemIndex = 0; ItemIndex < CheckedListBox1.Items.Count; ItemIndex++)
					CheckedListBox1.SetItemChecked(ItemIndex, false);
			}
		}
	}
}
