/*
 * Covers what the menus and the error dialog do once the window runs: a hardware error answered
 * Ignore or Retry, then About, Update Software and Help Contents. Each dialog is answered through
 * Answer before the action that opens it, because that action blocks until the modal dialog
 * closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using LibUFT;
using Xunit;
using static em2668.Tests.Harness;

namespace em2668.Tests
{
	/// <summary>
	/// Jobs 12 to 15: the error dialog while the program runs, and the Help menu.
	/// </summary>
	public class MenuTests : IDisposable
	{
		/// <summary>
		/// This field is not readonly, so a test can replace the window with one started
		/// differently; Dispose then closes whichever window is current.
		/// </summary>
		ChipDisplay display = Start("LTC2668-16");

		public void Dispose()
		{
			display.Dispose();
			Forget();
		}

		[Fact]
		public void AHardwareErrorIsIgnoredOrRestartsWithTheSettingsGivenAtStart()
		{
			display.Dispose();
			// The window restarts with an external reference and the default jumper 7, so the test
			// can check that a later restart reuses these settings.
			display = Start("LTC2668-16", null, true);
			Get<ComboBox>(display, "spanAllCombo").SelectedIndex = 1;
			ChannelDisplay[] before = Channels;
			Plug(null);
			Answer<ErrorDialog>(d => DialogResult.Ignore);
			// With the board unplugged the write fails, and answering Ignore leaves the same
			// channel displays in place while nothing reaches the board.
			Assert.Empty(Frames(Get<Button>(before[0], "writeUpdateButton").PerformClick));
			Assert.Same(before, Channels);

			Plug("LTC2668-16");
			Get<CheckBox>(display, "toggleViewCheck").Checked = true;
			Answer<ErrorDialog>(d => DialogResult.OK);
			// Retry starts over on the replugged board. It sends the reference config, the span
			// for all channels, and finally Update All, command 9.
			var frames = Frames(() => display.HandleError(new HardwareException("The demo board does not answer.")));
			// External reference and jumper 7: the span goes back to 0V to 5V and stays selectable.
			Assert.Contains("SPI 70 00 02", frames);
			Assert.Contains("SPI E0 00 00", frames);
			Assert.Equal("SPI 90 00 00", frames.Last());
			Assert.True(Get<ComboBox>(display, "spanAllCombo").Enabled);
			// The displays shown are the new ones that Write All reaches.
			Assert.Equal(Channels, Get<Panel>(display, "channelPanel").Controls.Cast<ChannelDisplay>());
			// Toggle View survives the restart, so each new value entry sits in the toggle panel,
			// and every new A register display reads a plain 0.
			Assert.All(Channels, c => Assert.Same(Get<Panel>(c, "togglePanel"), Get<Control>(c, "valueEntry").Parent));
			Assert.All(Channels, c => Assert.Equal("0", Get<RegisterValueDisplay>(c, "aRegisterDisplay").Text));
		}

		[Fact]
		public void AboutShowsTheProgramsNameAndVersion()
		{
			string text = null;
			Answer<AboutBox>(d =>
			{
				text = Get<Label>(d, "nameLabel").Text + " " + Get<Label>(d, "versionLabel").Text;
				return DialogResult.OK;
			});
			// The menu click blocks inside the About box until the answer timer sets its result.
			Get<ToolStripMenuItem>(display, "aboutToolStripMenuItem1").PerformClick();
			Assert.Equal("em2668 Version " + typeof(ChipDisplay).Assembly.GetName().Version, text);
		}

		[Fact]
		public void UpdateSoftwareAsksTheUpdaterAndReportsTheLatestVersion()
		{
			string text = null;
			// Answer<Form> takes the first modal form that opens, which here is the message box
			// that the menu shows.
			Answer<Form>(d =>
			{
				// Mono's message box draws its text, which it keeps in a field of its own.
				text = string.Join(" ", d.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(d) as string));
				return DialogResult.OK;
			});
			Get<ToolStripMenuItem>(display, "updateSoftwareToolStripMenuItem").PerformClick();
			Assert.Contains("You have the latest version of this software.", text);
		}

		[Fact]
		public void HelpContentsFindsItsFileBesideTheProgram()
		{
			HelpProvider help = Get<HelpProvider>(display, "helpProvider1");
			Assert.Equal(HelpNavigator.TableOfContents, help.GetHelpNavigator(display));
			// HelpNamespace holds a file name that is resolved beside the built assembly. The
			// file's raw bytes, read as ASCII, must contain the two topic paths.
			string chm = Path.Combine(Path.GetDirectoryName(typeof(ChipDisplay).Assembly.Location), help.HelpNamespace);
			string names = Encoding.ASCII.GetString(File.ReadAllBytes(chm));
			Assert.Contains("/em2668Help.hhc", names);
			Assert.Contains("/em2668Help.html", names);
		}
	}
}
