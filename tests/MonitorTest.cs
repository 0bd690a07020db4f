/*
 * Gives each test a new frmMain and its own temporary folder, points Settings.Default at that
 * folder with fixed values, and removes both in Dispose. Helpers start the device script, pump the
 * message loop while waiting, reach private fields and methods by reflection, and answer modal
 * dialogs from a UI timer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iFOGMonitor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iFOGMonitor.Tests
{
	// frmMain を stubs/ifog-device の pty につないで動かす
	public abstract class MonitorTest : IDisposable
	{
		protected readonly string LogFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
		protected readonly frmMain Form = new frmMain();
		private Process device;

		/// <summary>
		/// Settings.Default is one shared static instance, so every test resets all values here
		/// without saving, and tests run one at a time for the same reason. The port path lies
		/// inside LogFolder, so Dispose removes it.
		/// </summary>
		protected MonitorTest()
		{
			Settings settings = Settings.Default;
			settings.COMPort = Path.Combine(this.LogFolder, "gyro");
			settings.LogFolder = this.LogFolder;
			settings.RefreshTime = 20;
			settings.Interval = 10;
			settings.FOG_SF = 1000f;
			settings.FOG_BIAS = 0f;
			settings.Temp_LSB = 0.01f;
			settings.TempCorrectionEnabled = false;
			settings.TempCorrection1 = settings.TempCorrection2 = settings.TempCorrection3 = settings.TempCorrection4 = settings.TempCorrection5 = 0f;
		}

		// デバイスの代わりを起動 (raw, temp, status)
		protected void StartDevice(string args)
		{
			string stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs");
			// Runs the ifog-device script with bash, passing the port path and the given
			// arguments, then waits until the script has created that path.
			this.device = Process.Start(new ProcessStartInfo("bash", Path.Combine(stubs, "ifog-device") + " " + Settings.Default.COMPort + " " + args) { UseShellExecute = false });
			Assert.True(WaitFor(() => File.Exists(Settings.Default.COMPort)));
		}

		// メッセージを処理しながら条件を待つ
		protected static bool WaitFor(Func<bool> condition)
		{
			DateTime limit = DateTime.Now.AddSeconds(5);
			// Application.DoEvents lets form timers and handlers run on this thread between
			// checks; the wait gives up after five seconds and returns false.
			while (!condition())
			{
				if (DateTime.Now > limit)
				{
					return false;
				}
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return true;
		}

		protected static T Get<T>(object target, string name)
		{
			// Reads a non-public instance field of the runtime type by name; with a wrong name,
			// GetField returns null and the call throws.
			return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		protected static object Call(object target, string name, params object[] args)
		{
			return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
		}

		protected void Click(string menu)
		{
			Get<ToolStripMenuItem>(this.Form, menu).PerformClick();
		}

		protected string StatusBar()
		{
			return Get<ToolStripStatusLabel>(this.Form, "lblComStatus").Text + " " + Get<ToolStripStatusLabel>(this.Form, "lblStatus").Text;
		}

		// モーダルダイアログが開いたら操作する
		protected static void OnDialog<T>(Action<T> action, string typeName = null) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => typeName == null || form.GetType().Name == typeName);
				if (dialog != null && dialog.Visible)
				{
					// Stopped before the action runs, so a nested modal loop inside the action
					// cannot tick this timer and repeat it.
					timer.Stop();
					action(dialog);
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			this.Form.Dispose();
			if (this.device != null)
			{
				// Ends the device script with the external kill command and waits for kill to
				// finish before the folder is deleted.
				Process.Start("kill", this.device.Id.ToString()).WaitForExit();
			}
			Directory.Delete(this.LogFolder, true);
		}
	}
}
