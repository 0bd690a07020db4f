/*
 * Drives the main monitor form through the MonitorTest helpers and checks what it shows and
 * writes. StartDevice feeds the form a reading given as a raw rate, a raw temperature and a status
 * code; "2000 100 5A" shows as raw rate 2000, 125.000 degrees and status 5A. Most tests call
 * Form.Show before clicking menu items, because the form fills txtLogFile while it starts. Tests
 * that wait on the port, the log file, fonts or focus poll with WaitFor instead of asserting at
 * once.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using iFOGMonitor.Properties;
using Xunit;

namespace iFOGMonitor.Tests
{
	public class frmMainTests : MonitorTest
	{
		/// <summary>
		/// Log files are named Today plus a two-digit counter, so today's first file is Today +
		/// "00.csv".
		/// </summary>
		private static readonly string Today = DateTime.Now.ToString("yyMMdd");

		/// <summary>
		/// Looks up the gyro display control on each read, so it always reflects the current form.
		/// </summary>
		private ctliFOG Display
		{
			get
			{
				return Get<ctliFOG>(this.Form, "ctliFOG");
			}
		}

		[Fact]
		public void Start_ShowsOneAboveTodaysHighestLogFile()
		{
			// Today's highest counter is 03 and yesterday has 09, so expecting 04 shows that the
			// gap at 02 and other days' files are ignored.
			File.WriteAllText(Path.Combine(this.LogFolder, Today + "03.csv"), "");
			File.WriteAllText(Path.Combine(this.LogFolder, Today + "01.csv"), "");
			File.WriteAllText(Path.Combine(this.LogFolder, DateTime.Now.AddDays(-1).ToString("yyMMdd") + "09.csv"), "");
			this.Form.Show();

			Assert.Equal(Path.Combine(this.LogFolder, Today + "04.csv"), Get<TextBox>(this.Form, "txtLogFile").Text);
		}

		[Fact]
		public void Start_WithAMissingLogFolderShowsItsFirstFile()
		{
			// When the folder does not exist, the counter starts at 00 and the form still starts.
			Settings.Default.LogFolder = Path.Combine(this.LogFolder, "missing");
			this.Form.Show();

			Assert.Equal(Path.Combine(this.LogFolder, "missing", Today + "00.csv"), Get<TextBox>(this.Form, "txtLogFile").Text);
		}

		[Fact]
		public void StartStop_OpensAndClosesThePort()
		{
			StartDevice("2000 100 00");
			this.Form.Show();

			Click("mStart");
			Assert.True(Get<SerialPort>(this.Form, "SerialPort").IsOpen);
			Assert.Equal(Settings.Default.COMPort + " Normal", StatusBar());

			// A second click on the same menu item stops monitoring and closes the port.
			Click("mStart");
			Assert.False(Get<SerialPort>(this.Form, "SerialPort").IsOpen);
			Assert.StartsWith("Disconnect", StatusBar());
		}

		[Fact]
		public void Reading_ShowsTheGyroValues()
		{
			// Compared with the 2.000000 the log test expects for the same 2000 raw rate, the 36
			// bias gives 2.010000.
			Settings.Default.FOG_BIAS = 36f;
			StartDevice("2000 100 5A");
			this.Form.Show();

			Click("mStart");

			Assert.True(WaitFor(() => this.Display.AngularVelocity == "2.010000"));
			Assert.Equal("5A", this.Display.Status);
			Assert.Equal("2000", this.Display.AngularVelocityRaw);
			Assert.Equal("125.000", this.Display.Temperature);
		}

		[Fact]
		public void Reading_LineOfOtherFieldsDisconnects()
		{
			// 長さは49文字のまま、項目が11個になる
			StartDevice("2000 100 0,");
			this.Form.Show();

			Click("mStart");

			Assert.True(WaitFor(() => !Get<SerialPort>(this.Form, "SerialPort").IsOpen));
			Assert.StartsWith("Disconnect", StatusBar());
		}

		[Fact]
		public void GetiFOGData_TemperatureRulesAndCorrection()
		{
			// The lines are parsed directly, without a port; the raw rate 000007D0 is 2000 and the
			// temperature field comes fourth.
			Assert.True((bool)Call(this.Form, "GetiFOGData", "A,00,000007D0,FFFF,0000,0000,0000,0000,0000,0000"));
			Assert.Equal(226f, Get<iFOG>(this.Form, "ifog").Temperature, 3);

			// A zero temperature field must give exactly 0, not an offset value.
			Assert.True((bool)Call(this.Form, "GetiFOGData", "A,00,000007D0,0000,0000,0000,0000,0000,0000,0000"));
			Assert.Equal(0f, Get<iFOG>(this.Form, "ifog").Temperature);

			// 125℃: 1e-10*T^5 + 1e-8*T^4 + 1e-6*T^3 + 1e-4*T^2 + 1e-2*T = 10.2588
			Settings settings = Settings.Default;
			settings.TempCorrectionEnabled = true;
			settings.TempCorrection1 = 1e-10f;
			settings.TempCorrection2 = 1e-8f;
			settings.TempCorrection3 = 1e-6f;
			settings.TempCorrection4 = 1e-4f;
			settings.TempCorrection5 = 1e-2f;
			// Temperature field 0064 is raw 100, the 125 degree case, so the expected rate is the
			// uncorrected 2 minus 10.2588, about -8.2588.
			Assert.True((bool)Call(this.Form, "GetiFOGData", "A,00,000007D0,0064,0000,0000,0000,0000,0000,0000"));
			Assert.Equal(2f - 10.2588f, Get<iFOG>(this.Form, "ifog").AngularVelocity, 3);
		}

		[Fact]
		public void Log_OpensThePortAndWritesTheCsv()
		{
			StartDevice("2000 100 00");
			this.Form.Show();
			string file = Path.Combine(this.LogFolder, Today + "00.csv");

			Click("mLogStart");

			Assert.True(Get<SerialPort>(this.Form, "SerialPort").IsOpen);
			// Waiting for five lines ensures data rows are already written before the stop, so the
			// later count comparison means something.
			Assert.True(WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length >= 5));
			int written = File.ReadAllLines(file).Length;
			Click("mLogStart");
			Assert.False(Get<bool>(this.Form, "IsLog"));
			string[] lines = File.ReadAllLines(file);
			// 貯めこんだ行も Stop で出力される
			Assert.True(lines.Length > written);
			Assert.Equal("Status,AngularVelocity,Temperature(CH1)", lines[0]);
			Assert.Equal("00,2.000000,125.000", lines[1]);
		}

		[Fact]
		public void Exit_ClosesTheWindowAndStopsTheTimer()
		{
			StartDevice("2000 100 00");
			this.Form.Show();
			string file = Path.Combine(this.LogFolder, Today + "00.csv");
			Click("mLogStart");
			Assert.True(WaitFor(() => File.Exists(file) && File.ReadAllLines(file).Length >= 5));
			int written = File.ReadAllLines(file).Length;

			Click("mExit");

			Assert.True(this.Form.IsDisposed);
			// The timer must be disabled as well as the form disposed, or it could keep firing on
			// a dead form.
			Assert.False(Get<iPentecEventTimer>(this.Form, "iPentecEventTimer").Enabled);
			// ログ中の終了でも、貯めこんだ行は出力される
			Assert.True(File.ReadAllLines(file).Length > written);
		}

		[Fact]
		public void Maximize_EnlargesTheValues()
		{
			this.Form.Show();
			Label value = Get<Label>(this.Display, "lblTemperature");
			float normal = value.Font.Size;

			this.Form.WindowState = FormWindowState.Maximized;
			Assert.True(WaitFor(() => value.Font.Size > normal));

			this.Form.WindowState = FormWindowState.Normal;
			// Going back to Normal must restore the exact original size, not merely shrink it.
			Assert.True(WaitFor(() => value.Font.Size == normal));
		}

		[Fact]
		public void LogFileBox_ClickSelectsAllAndLeavingHandsFocusBack()
		{
			this.Form.Show();
			TextBox box = Get<TextBox>(this.Form, "txtLogFile");

			// Calls the protected handler directly; a left press must select the whole path.
			Call(box, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
			Assert.Equal(box.Text.Length, box.SelectionLength);

			Call(box, "OnMouseLeave", EventArgs.Empty);
			Assert.True(WaitFor(() => Get<Label>(this.Form, "lblDummy").Focused));
		}
	}
}
