/*
 * Drives Form1 through its buttons and checks the genre list, the files written to the chosen
 * folder, the log in TextBox2 and the progress bar. Each test gets a new Form1 and a new random
 * temp folder path from the fields below, and Dispose closes the form and deletes the folder
 * afterwards. RefreshAndTick fills and ticks the genres before a download or save, Written lists
 * what landed in the folder, and ClickThroughModal answers the message boxes raised by the form's
 * checks. One test routes web requests through a proxy so that playlist fetches fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
namespace Shoutcast_Downloader.Tests
{
	// Each test opens Form1 as Main does, clicks its buttons and reads what it shows and writes.
	public class Form1Tests : IClassFixture<DirectoryStandIn>, IDisposable
	{
		private Form1 Form = new Form1();
		/// <summary>
		/// Only a path; nothing creates the folder here, so a test that writes nothing leaves no
		/// folder behind.
		/// </summary>
		private string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		
		public Form1Tests(DirectoryStandIn StandIn)
		{
			// Shown so that Visible is true and the form can own the modal boxes its buttons open.
			Form.Show();
			// Where Browse would leave it.
			Form.FolderBrowserDialog1.SelectedPath = Folder;
		}
		
		public void Dispose()
		{
			Form.Dispose();
			if (Directory.Exists(Folder))
				Directory.Delete(Folder, true);
		}
		
		// Clicks the button, and from a timer reads the message box or dialog it opens and
		// answers it with its default button, as a user would. Returns the message, or the
		// dialog's title.
		private static string ClickThroughModal(Button Button)
		{
			string Shown = null;
			// This Forms timer ticks on the UI thread while the modal box runs its own message
			// loop, because PerformClick below does not return until the box is closed.
			Timer Timer = new Timer();
			Timer.Interval = 100;
			Timer.Tick += delegate
			{
				// The first open form with Modal set is taken; until the box appears, each tick
				// returns and the timer keeps polling every 100 ms.
				Form Modal = Application.OpenForms.Cast<Form>().FirstOrDefault(Open => Open.Modal);
				if (Modal == null)
					return;
				Timer.Stop();
				// A modal form with a private instance field msgbox_text gives that field's value
				// as the message; any other form gives its title.
				FieldInfo Message = Modal.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				Shown = Message == null ? Modal.Text : (string)Message.GetValue(Modal);
				if (Modal.AcceptButton != null)
					Modal.AcceptButton.PerformClick();
				else
					Modal.Close();
			};
			Timer.Start();
			Button.PerformClick();
			Timer.Dispose();
			return Shown;
		}
		
		private void RefreshAndTick(params string[] Genres)
		{
			Form.Button3.PerformClick();
			foreach (string Genre in Genres)
				Form.CheckedListBox1.SetItemChecked(Form.CheckedListBox1.Items.IndexOf(Genre), true);
		}
		
		private string[] Written()
		{
			// Each path is cut after the folder and its separator, and sorted ordinally so the
			// expected arrays keep one fixed order, such as "Drum & Bass/..." before "Rock/...".
			return Directory.GetFiles(Folder, "*", SearchOption.AllDirectories).Select(File => File.Substring(Folder.Length + 1)).OrderBy(File => File, StringComparer.Ordinal).ToArray();
		}
		
		private string[] ReadLines(string File)
		{
			return System.IO.File.ReadAllLines(Path.Combine(Folder, File));
		}
		
		[Fact]
		public void OpensWithTitleAndIcon()
		{
			Assert.True(Form.Visible);
			Assert.Equal("Shoutcast Playlist Downloader", Form.Text);
			Assert.Equal(16, Form.Icon.Width);
		}
		
		[Fact]
		public void RefreshListsEachGenreOnceCleaned()
		{
			Form.Button3.PerformClick();
			Form.Button3.PerformClick();
			// The second refresh must not add duplicates.
			Assert.Equal(new object[] {"Top 40", "Rock", "R&B Soul", "Drum & Bass"}, Form.CheckedListBox1.Items.Cast<object>());
		}
		
		[Fact]
		public void SelectAllTicksEveryGenreThenClearsThem()
		{
			Form.Button5.PerformClick();
			Assert.Empty(Form.CheckedListBox1.Items);
			Form.CheckedListBox1.Items.AddRange(new object[] {"Top 40", "Rock", "Jazz"});
			Form.CheckedListBox1.SetItemChecked(1, true);
			Form.Button5.PerformClick();
			Assert.Equal(3, Form.CheckedListBox1.CheckedItems.Count);
			Form.Button5.PerformClick();
			Assert.Empty(Form.CheckedListBox1.CheckedItems);
		}
		
		[Fact]
		public void BrowseShowsTheChosenFolder()
		{
			Directory.CreateDirectory(Folder);
			Assert.NotNull(ClickThroughModal(Form.Button2));
			Assert.Equal(Folder, Form.TextBox1.Text);
		}
		
		[Fact]
		public void DownloadSavesThePlaylistOfEachStationThatPasses()
		{
			RefreshAndTick("Top 40", "Rock", "Drum & Bass");
			// With 5 set, Top 40 must give exactly five playlists, while Rock gives all three of
			// its stations.
			Form.NumericUpDown1.Value = 5;
			Form.Button1.PerformClick();
			string[] Mp3 = {"Drum & Bass/Bass Line.pls", "Rock/Hard Soft Rock.pls", "Rock/Quiet Rock.pls", "Rock/Rock & Roll FM.pls", "Top 40/Chart Beat.pls", "Top 40/Countdown.pls", "Top 40/Hit Parade.pls", "Top 40/Number One.pls", "Top 40/Pop Express.pls"};
			Assert.Equal(Mp3, Written());
			Assert.Contains("File1=http://stream.example/rockandroll", ReadLines("Rock/Rock & Roll FM.pls"));
			// A station whose playlist has no File1 entry is still saved.
			Assert.DoesNotContain(ReadLines("Rock/Quiet Rock.pls"), Line => Line.StartsWith("File1="));
			Assert.Contains("Downloading: Rock & Roll FM - Success.", Form.TextBox2.Text);
			Assert.EndsWith("Task complete with 0 failure(s)." + Environment.NewLine, Form.TextBox2.Text);
			Assert.Equal(100, Form.ProgressBar1.Value);
			// AAC+, in Edit mode: the MP3 files stay.
			Form.RadioButton1.Checked = true;
			Form.Button1.PerformClick();
			// The AAC+ run adds Rock Plus.pls and leaves every MP3 file from the first run in
			// place.
			Assert.Equal(Mp3.Concat(new[] {"Rock/Rock Plus.pls"}).OrderBy(File => File, StringComparer.Ordinal), Written());
		}
		
		// Sends the playlist requests to a port where nothing listens, and the rest to the stand-in.
		private class PlaylistsUnreachable : IWebProxy
		{
			/// <summary>
			/// Kept so other requests still go through the earlier proxy, and so the test can put
			/// it back.
			/// </summary>
			public IWebProxy StandIn = WebRequest.DefaultWebProxy;
			public ICredentials Credentials { get; set; }
			
			public Uri GetProxy(Uri Destination)
			{
				return Destination.AbsolutePath.EndsWith(".pls") ? new Uri("http://127.0.0.1:1") : StandIn.GetProxy(Destination);
			}
			
			public bool IsBypassed(Uri Destination)
			{
				// Never bypassed, so every request passes through GetProxy.
				return false;
			}
		}
		
		[Fact]
		public void StationWhosePlaylistCannotBeFetchedIsCountedAsFailed()
		{
			RefreshAndTick("Rock");
			PlaylistsUnreachable Proxy = new PlaylistsUnreachable();
			// The default proxy is shared by the whole process, so it is restored in finally even
			// if the click throws.
			WebRequest.DefaultWebProxy = Proxy;
			try
			{
				Form.Button1.PerformClick();
			}
			finally
			{
				WebRequest.DefaultWebProxy = Proxy.StandIn;
			}
			Assert.Contains("Downloading: Rock & Roll FM - Failed!", Form.TextBox2.Text);
			// All three Rock stations fail.
			Assert.EndsWith("Task complete with 3 failure(s)." + Environment.NewLine, Form.TextBox2.Text);
			Assert.Equal(100, Form.ProgressBar1.Value);
		}
		
		[Fact]
		public void SaveAsPlxWritesGenrePlaylistsAndTheIndex()
		{
			RefreshAndTick("Top 40", "Rock", "Drum & Bass");
			Form.NumericUpDown1.Value = 5;
			Form.TextBox3.Text = "http://lists.example";
			Form.Button6.PerformClick();
			Assert.Equal(new[] {"Drum & Bass/Drum & Bass.plx", "Rock/Rock.plx", "Top 40/Top 40.plx", "shoutcastradio.plx"}, Written());
			// Quiet Rock is left out because it fails when written, each URL gains a trailing
			// slash, and "&" in a name is written as "and".
			Assert.Equal(new[] {"version=1", "title=Rock", "", "type=audio", "name=Rock and Roll FM", "URL=http://stream.example/rockandroll/", "", "type=audio", "name=Hard Soft Rock", "URL=http://stream.example/hardsoft/", ""}, ReadLines("Rock/Rock.plx"));
			Assert.Equal(5, ReadLines("Top 40/Top 40.plx").Count(Line => Line.StartsWith("URL=")));
			Assert.Contains("URL=http://stream.example/bassline/", ReadLines("Drum & Bass/Drum & Bass.plx"));
			string[] Index = ReadLines("shoutcastradio.plx");
			Assert.Equal(new[] {"version=1", "title=Shoutcast Radio", ""}, Index.Take(3));
			// Each index URL is the prefix, then /shoutcastradio/, then the genre folder and the
			// genre's .plx file.
			Assert.Contains("URL=http://lists.example/shoutcastradio/Rock/Rock.plx", Index);
			Assert.Contains("URL=http://lists.example/shoutcastradio/Top 40/Top 40.plx", Index);
			Assert.Contains("Writing: Quiet Rock - Failed!", Form.TextBox2.Text);
			Assert.EndsWith("Task complete with 1 failure(s)." + Environment.NewLine, Form.TextBox2.Text);
			Assert.Equal(100, Form.ProgressBar1.Value);
		}
		
		[Fact]
		public void NewModeRemovesAnEarlierRunsFiles()
		{
			RefreshAndTick("Rock");
			Form.TextBox3.Text = "http://lists.example";
			Form.Button1.PerformClick();
			// In New mode the save first deletes the folder, so the .pls files from the download
			// are gone.
			Form.RadioButton3.Checked = true;
			Form.Button6.PerformClick();
			Assert.Equal(new[] {"Rock/Rock.plx", "shoutcastradio.plx"}, Written());
			Form.Button1.PerformClick();
			Assert.Equal(new[] {"Rock/Hard Soft Rock.pls", "Rock/Quiet Rock.pls", "Rock/Rock & Roll FM.pls"}, Written());
			// The deletion is the first line logged.
			Assert.StartsWith("Directory: " + Folder + " - Deleted!", Form.TextBox2.Text);
		}
		
		[Fact]
		public void EachCheckShowsItsMessageAndWritesNothing()
		{
			// Refreshing is checked first, then that a genre is ticked, then, for the save only,
			// the URL prefix.
			Assert.Equal("Refresh genres!", ClickThroughModal(Form.Button1));
			Assert.Equal("Refresh genres!", ClickThroughModal(Form.Button6));
			Form.Button3.PerformClick();
			Assert.Equal("No genres selected!", ClickThroughModal(Form.Button1));
			Assert.Equal("No genres selected!", ClickThroughModal(Form.Button6));
			Form.CheckedListBox1.SetItemChecked(0, true);
			Assert.Equal("Set .plx url prefix\r\nExample: http://www.mywebsite.com/playlists", ClickThroughModal(Form.Button6));
			// A run stopped by a check never creates the folder.
			Assert.False(Directory.Exists(Folder));
		}
		
		[Fact]
		public void AboutShowsNameVersionAndYear()
		{
			Assert.Equal("Shoutcast Playlist Downloader\r\nVersion 1.10\r\nselvivo 2010", ClickThroughModal(Form.Button4));
		}
	}
}
