using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace em2668.Tests
{
	/// <summary>
	/// Drives the program as its user does: the board stand-in's file plugged or not, the dialogs
	/// answered, and the frames that the stand-in prints read back.
	/// </summary>
	static class Harness
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		static readonly List<Timer> timers = new List<Timer>();
		static readonly string boardFile = Path.Combine(Path.GetTempPath(), "em2668-test-board");

		public static void Plug(string identity)
		{
			Environment.SetEnvironmentVariable("LIBUFT_DEMOBOARD", boardFile);
			if (identity == null)
				File.Delete(boardFile);
			else
				File.WriteAllText(boardFile, identity);
		}

		public static List<string> Frames(Action action)
		{
			StringWriter output = new StringWriter();
			TextWriter old = Console.Out;
			Console.SetOut(output);
			try { action(); }
			finally { Console.SetOut(old); }
			return output.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("SPI")).ToList();
		}

		static void SetShared(string name, object value)
		{
			typeof(ChannelDisplay).GetField(name, Any).SetValue(null, value);
		}

		public static T Get<T>(object target, string name)
		{
			Type type = target as Type ?? target.GetType();
			return (T)type.GetField(name, Any).GetValue(target is Type ? null : target);
		}

		public static void Call(object target, string name, params object[] args)
		{
			try { target.GetType().GetMethod(name, Any).Invoke(target, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>
		/// Answers the next modal dialogs of type T, one answer each, as they open.
		/// </summary>
		public static void Answer<T>(params Func<T, DialogResult>[] answers) where T : Form
		{
			List<T> seen = new List<T>();
			Timer timer = new Timer { Interval = 20 };
			timers.Add(timer);
			timer.Tick += delegate
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
				if (dialog == null)
					return;
				seen.Add(dialog);
				if (seen.Count == answers.Length)
					timer.Stop();
				dialog.DialogResult = answers[seen.Count - 1](dialog);
			};
			timer.Start();
		}

		/// <summary>
		/// Stops the answers that a test left unused.
		/// </summary>
		public static void Forget()
		{
			timers.ForEach(t => t.Dispose());
			timers.Clear();
		}

		/// <summary>
		/// Shows the window as the program does: the jumper dialog answered OK, then the start.
		/// </summary>
		public static ChipDisplay Start(string identity, List<string> frames = null, bool externalRef = false, int jumper = 7)
		{
			Plug(identity);
			// Each window starts as in a new process: the channel displays' shared state reset.
			SetShared("useVolts", true);
			SetShared("toggle", false);
			SetShared("monitored", -1);
			ChipDisplay display = new ChipDisplay();
			Answer<JumperSettingsDialog>(d =>
			{
				Get<RadioButton>(d, "externalRefRadio").Checked = externalRef;
				Get<NumericUpDown>(d, "spanNumeric").Value = jumper;
				return DialogResult.OK;
			});
			List<string> sent = Frames(display.Show);
			if (frames != null)
				frames.AddRange(sent);
			return display;
		}

		/// <summary>
		/// Runs the program's own Main; the dialogs are answered as set up before.
		/// </summary>
		public static void RunProgram()
		{
			typeof(ChipDisplay).Assembly.EntryPoint.Invoke(null, null);
		}

		public static ChannelDisplay[] Channels
		{
			get { return Get<ChannelDisplay[]>(typeof(ChannelDisplay), "channels"); }
		}

		public static string Frame(int command, int address, int data)
		{
			return string.Format("SPI {0:X2} {1:X2} {2:X2}", (command << 4) | address, data >> 8, data & 0xFF);
		}
	}
}
