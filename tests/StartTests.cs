using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static em2668.Tests.Harness;

namespace em2668.Tests
{
	/// <summary>
	/// Jobs 1, 2 and 16: the start, the start without a board, and File > Exit.
	/// </summary>
	public class StartTests : IDisposable
	{
		public void Dispose()
		{
			Forget();
		}

		/// <summary>
		/// Answers the jumper dialog with OK and does what is given once the program's window shows.
		/// </summary>
		static void WhenShown(Action<ChipDisplay> action)
		{
			Answer<JumperSettingsDialog>(d =>
			{
				ChipDisplay display = Application.OpenForms.OfType<ChipDisplay>().Single(f => !f.IsDisposed);
				display.Shown += delegate { action(display); };
				return DialogResult.OK;
			});
		}

		[Fact]
		public void StartDrivesTheBoardToTheKnownStateAndShowsEveryChannel()
		{
			List<string> frames = new List<string>();
			using (ChipDisplay display = Start("LTC2668-16", frames))
			{
				// Power down, monitor off, thermal shutdown on, span 0 (jumper 7), toggle low,
				// internal reference; then the A/B bits set, write all 0V, bits cleared, write
				// all, update all.
				List<string> expected = new List<string> { "SPI 50 00 00", "SPI B0 00 00", "SPI 70 00 00", "SPI E0 00 00", "SPI D0 00 00", "SPI 70 00 00" };
				int ab = 0;
				foreach (bool set in new[] { true, false })
				{
					for (int i = 0; i < 8; i++)
					{
						foreach (int bit in new[] { i, i + 8 })
						{
							ab = set ? ab | (1 << bit) : ab & ~(1 << bit);
							expected.Add(Frame(0xC, 0, ab));
						}
					}
					expected.Add("SPI 80 00 00");
				}
				expected.Add("SPI 90 00 00");
				Assert.Equal(expected, frames);

				Assert.Equal("LTC2668", display.Text);
				Panel channelPanel = Get<Panel>(display, "channelPanel");
				Assert.Equal(16, channelPanel.Controls.Count);
				foreach (ChannelDisplay channel in Channels)
				{
					Assert.True(channel.Visible);
					Assert.True(channelPanel.ClientRectangle.Contains(channel.Bounds));
				}
			}
			// Jumper 4 fixes 0V to 10V, where 0V is code 0.
			frames.Clear();
			using (Start("LTC2668-16", frames, false, 4))
				Assert.Equal(new[] { "SPI 80 00 00", "SPI 80 00 00" }, frames.Where(f => f.StartsWith("SPI 80")));
		}

		[Fact]
		public void CancelInTheJumperDialogEndsTheProgramBeforeTheBoardIsTouched()
		{
			Plug("LTC2668-16");
			Answer<JumperSettingsDialog>(d => DialogResult.Cancel);
			Assert.Empty(Frames(RunProgram));
		}

		[Fact]
		public void WithoutABoardRetryOpensItAgainAndExitEndsTheProgramQuietly()
		{
			Plug(null);
			List<string> messages = new List<string>();
			Func<ErrorDialog, DialogResult> read = d =>
			{
				messages.Add(Get<Label>(d, "messageLabel").Text + Get<Label>(d, "powerOffLabel").Visible);
				return messages.Count == 1 ? DialogResult.OK : DialogResult.Abort;
			};
			Answer<JumperSettingsDialog>(d => DialogResult.OK);
			Answer(read, read);
			// Main returns only when the window closed without an unhandled-exception report.
			Assert.Empty(Frames(RunProgram));
			Assert.Equal(2, messages.Count);
			Assert.All(messages, m => Assert.EndsWith("False", m));
			Assert.StartsWith("No demo board", messages[0]);
		}

		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void ExitInTheErrorDialogEndsTheProgramEvenAfterARetry(bool retry)
		{
			Plug("LTC2668-16");
			int asked = 0;
			WhenShown(display =>
			{
				Plug(null);
				Get<Button>(Channels[0], "writeUpdateButton").PerformClick();
			});
			// Exit, at once or after a Retry with the board still gone, even though the board is
			// back by then.
			Func<ErrorDialog, DialogResult> exit = d => { asked++; Plug("LTC2668-16"); return DialogResult.Abort; };
			if (retry)
				Answer<ErrorDialog>(d => { asked++; return DialogResult.OK; }, exit);
			else
				Answer(exit);
			List<string> frames = Frames(RunProgram);
			Assert.Equal(retry ? 2 : 1, asked);
			Assert.Single(frames, "SPI 50 00 00");
		}

		[Fact]
		public void AnUnknownBoardIsShownWithThePowerCycleHint()
		{
			Plug("LTC9999-16");
			string message = null;
			using (ChipDisplay display = new ChipDisplay())
			{
				Answer<ErrorDialog>(d =>
				{
					message = Get<Label>(d, "messageLabel").Text + Get<Label>(d, "powerOffLabel").Visible;
					return DialogResult.Abort;
				});
				Assert.Throws<UserRequestedShutdownException>(() => Call(display, "StartDac", false, true, 7));
			}
			Assert.Equal("Unknown demo board: LTC9999-16True", message);
		}

		[Fact]
		public void FileExitEndsTheProgram()
		{
			Plug("LTC2664-12");
			WhenShown(display => Get<ToolStripMenuItem>(display, "exitToolStripMenuItem1").PerformClick());
			List<string> frames = Frames(RunProgram);
			Assert.Equal("SPI 90 00 00", frames.Last());
		}
	}
}
