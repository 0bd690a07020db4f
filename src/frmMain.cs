/*
 * Polls a serial device for fixed-length comma-separated lines, converts each to status, angular
 * velocity and temperature, shows the latest values and can append them to a CSV file. Start opens
 * the port and enables iPentecEventTimer, whose handler Invokes COMDataReceived on the UI thread
 * to parse at most one line into the shared ifog object; TimerMonitor_Tick copies ifog to the
 * display. Stop and the error states run SetDisConnectStatus, which closes the port, clears ifog
 * and ends logging.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

namespace iFOGMonitor
{
	public partial class frmMain : Form
	{
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool PeekMessage(ref MSG lpMsg, int hwnd, int wMsgFilterMin, int wMsgFilterMax, PeekMsgOption wRemoveMsg);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool TranslateMessage(ref MSG lpMsg);

		[DllImport("user32.dll", SetLastError = true)]
		private static extern int DispatchMessage(ref MSG lpMsg);

		private static int WM_PAINT = 0x000F;

		private struct MSG
		{
			public int HWnd;
			public int Msg;
			public int WParam;
			public int LParam;
			public int Time;
			public POINTAPI Pt;
		}

		private struct POINTAPI
		{
			public int x;
			public int y;
		}


		enum PeekMsgOption
		{
			PM_NOREMOVE = 0,
			PM_REMOVE = 1,
		}

		private delegate void comProcTimer();

		private const string START = "Start";
		private const string STOP = "Stop";

		/// <summary>
		/// Latest parsed sample, shared by the receive path, the display tick and logging; Start,
		/// CancelTimerMonitor and a failed log write set it to null, and GetiFOGData makes a new
		/// one on the next good line.
		/// </summary>
		private iFOG ifog = null;
		/// <summary>
		/// IsLog switches COMDataReceived into buffering; LogCount counts lines added to LogData
		/// since the last flush, and LogData holds those lines, each ending in a newline.
		/// </summary>
		private bool IsLog = false;
		private int LogCount = 0;
		private string LogData = "";

		private iPentecEventTimer iPentecEventTimer = new iPentecEventTimer();

		private comProcTimer comProcTimerHandler;

		public frmMain()
		{
			InitializeComponent();

			comProcTimerHandler = new comProcTimer(COMDataReceived);

		}

		// フォーム ロード時
		private void frmMain_Load(object sender, EventArgs e)
		{
			// iPentec タイマー イベント登録
			this.iPentecEventTimer.OnTimer += new iPentecEventTimer.OnTimerDelegate(iPentecEventTimer1_OnTimer);

			TimerMonitor.Interval = Properties.Settings.Default.RefreshTime;
			TimerMonitor.Enabled = true;

			// An empty folder setting falls back to the user's Documents folder and is saved, so
			// GetLogFileName has a folder to search.
			if (Properties.Settings.Default.LogFolder.Length == 0)
			{
				Properties.Settings.Default.LogFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				Properties.Settings.Default.Save();
			}

			GetLogFileName();
		}
		
		private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			// タイマーストップ
			this.iPentecEventTimer.Enabled = false;
			this.iPentecEventTimer.OnTimer -= new iPentecEventTimer.OnTimerDelegate(iPentecEventTimer1_OnTimer);

			// ログ中なら、貯めこんだログを出力して止める
			if (this.IsLog)
			{
				LogStop();
			}

			comProcTimerHandler = null;
		}

		// 最大化した時には、フォントを大きくする
		private void frmMain_SizeChanged(object sender, EventArgs e)
		{
			if (this.WindowState == FormWindowState.Maximized)
			{
				this.ctliFOG.FontSizeMaximized = true;
			}
			else
			{
				this.ctliFOG.FontSizeMaximized = false;
			}
		}

		// 終了
		private void mExit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		// Start/Stop処理
		private void mStart_Click(object sender, EventArgs e)
		{
			if (!this.SerialPort.IsOpen)
			{
				Start();
			}
			else
			{
				Stop();
			}

			this.lblDummy.Focus();
		}

		// Option
		private void mOption_Click(object sender, EventArgs e)
		{
			var dialog = new frmConfig();
			int bk_interval = Properties.Settings.Default.RefreshTime;
			string bk_logfolder = Properties.Settings.Default.LogFolder;

			if (dialog.ShowDialog() == DialogResult.OK)
			{
				if (bk_interval != Properties.Settings.Default.RefreshTime)
				{
					TimerMonitor.Interval = Properties.Settings.Default.RefreshTime;
				}

				if (bk_logfolder != Properties.Settings.Default.LogFolder)
				{
					GetLogFileName();
				}
			}

			dialog.Dispose();

			this.lblDummy.Focus();
		}

		// Log Start/Stop
		private void mLogStart_Click(object sender, EventArgs e)
		{
			if (!this.IsLog)
			{
				LogStart();
			}
			else
			{
				LogStop();
			}

			this.lblDummy.Focus();
		}

		// About..
		private void mAbout_Click(object sender, EventArgs e)
		{
			var dialog = new AboutBoxDialog();
			dialog.ShowDialog();
			dialog.Dispose();

			this.lblDummy.Focus();
		}

		// ========================================
		// COM Start/Stop
		// ========================================
		private void Start()
		{
			try
			{
				if (!this.SerialPort.IsOpen)
				{
					this.ifog = null;
					this.SerialPort.PortName = Properties.Settings.Default.COMPort;
					// If Open throws, the catch shows the message and the menu still says Start,
					// since none of the lines below have run.
					this.SerialPort.Open();
					this.SerialPort.DiscardInBuffer();
					this.mStart.Text = STOP;
					this.mStart.Image = Properties.Resources.Stop;
					this.iPentecEventTimer.Interval = Properties.Settings.Default.Interval;
					this.iPentecEventTimer.Enabled = true;
					COMStatus(STATUS.Normal);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Monitor", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void Stop()
		{
			// STATUS.Stop reaches CancelTimerMonitor through SetDisConnectStatus, which disables
			// the event timer, closes the port and ends any log.
			COMStatus(STATUS.Stop);
			this.mStart.Text = START;
			this.mStart.Image = Properties.Resources.Start;
		}

		// ========================================
		// Log Start/Stop
		// ========================================
		private void LogStart()
		{
			if (!this.SerialPort.IsOpen)
			{
				mStart.PerformClick();
			}

			// When the header file can't be written, CreateLogFile has already shown the error and
			// stopped the port, and the log state stays off.
			if (!CheckCreateLogFile())
			{
				return;
			}

			this.mLogStart.Text = STOP;
			this.mLogStart.Image = Properties.Resources.Stop;

			this.lblProgressBar.Visible = true;
			this.txtLogFile.Enabled = false;

			this.LogData = "";
			this.LogCount = 0;
			this.IsLog = true;
		}

		private void LogStop()
		{
			// 貯めこんだログを出力
			if (this.LogData.Length > 0)
			{
				// Writes the partial batch, up to five lines, so samples since the last flush
				// aren't lost; an empty buffer writes nothing.
				OutputLogDataFile(this.LogData);
				this.LogData = "";
			}

			this.mLogStart.Text = START;
			this.mLogStart.Image = Properties.Resources.Start;
			this.lblProgressBar.Visible = false;
			this.txtLogFile.Enabled = true;
			this.IsLog = false;
		}

		// 独自タイマイベント
		private void iPentecEventTimer1_OnTimer()
		{
			// エラーでも、継続する
			try
			{
				// Invoke runs the read on the UI thread because it touches the port, ifog and
				// controls that menu handlers also use; any exception from it is dropped.
				this.Invoke(comProcTimerHandler);
			}
			catch
			{
			}
		}

		// タイマ処理
		private void COMDataReceived()
		{
			// RS-232Cのデータ取得処理

			if (!this.SerialPort.IsOpen)
			{
				return;
			}

			// A line is read only once 49 bytes are waiting; ReadLine strips the newline, and a
			// line of any other length is dropped with no status change.
			if (this.SerialPort.BytesToRead >= 49)
			{
				string str = this.SerialPort.ReadLine();

				if (str.Length == 49)
				{
					// A line that doesn't split into ten fields or fails hex parsing goes to
					// STATUS.Stop, which closes the port and ends any log.
					if (GetiFOGData(str))
					{
						// 閉じ込み処理
						if (this.IsLog)
						{
							// ログを4回貯めこんで、ファイルに出力。LOG処理の処理が重くなったので、処理を軽くするため。
							if (this.LogCount < 4)
							{
								this.LogData = this.LogData + this.ifog.Status + "," + this.ifog.AngularVelocity.ToString("0.000000") + "," + this.ifog.Temperature.ToString("0.000") + Environment.NewLine;
								this.LogCount += 1;

								return;
							}

							if (!OutputLogDataFile(this.LogData))
							{
								// ログ出力失敗は、LOG処理中止
								this.ifog = null;
								// The buffer is dropped before LogStop so LogStop doesn't try to
								// write the same data again; the port stays open.
								this.LogCount = 0;
								this.LogData = "";
								LogStop();

								return;
							}

							this.LogData = this.ifog.Status + "," + this.ifog.AngularVelocity.ToString("0.000000") + "," + this.ifog.Temperature.ToString("0.000") + Environment.NewLine;
							this.LogCount = 0;
						}

					}
					else
					{
						COMStatus(STATUS.Stop);
					}
				}
			}
		}
			
		// *,CD,*-----,*,*,*,*,*,*,**<CR><LF>
		private bool GetiFOGData(string recvString)
		{
			string[] a;
			short temp;
			int raw_angularVelocity;
			float bias, angularVelocity, correction;
			bool ret;

			try
			{
				// Ten fields are required; field 1 is the status, field 2 the raw angular velocity
				// in hex and field 3 the temperature count in hex, and the other fields aren't
				// read.
				a = recvString.Split(',');

				if (a.Length != 10)
				{
					return false;
				}

				if (this.ifog == null)
				{
					this.ifog = new iFOG();
				}

				this.ifog.Status = a[1];

				// Base-16 Convert.ToInt16 reads four hex digits as two's complement; a non-hex
				// field or more than four digits throws and the catch returns false.
				temp = Convert.ToInt16(a[3], 16);		// Hexistring to Int16(signed)

				if (Math.Sign(temp) == 1)
				{
					// Count × Temp_LSB × −100 + 225: if Temp_LSB were 0.01, a count of 10 gives 10
					// × 0.01 × −100 + 225 = 215.
					this.ifog.Temperature = (temp * Properties.Settings.Default.Temp_LSB) * -100f + 225f;
				}
				else if (Math.Sign(temp) == -1)
				{
					// Negative counts keep their sign, so FFFF (-1) gives 226; zero is reported
					// as exactly 0 rather than 225.
					this.ifog.Temperature = (temp * Properties.Settings.Default.Temp_LSB) * -100f + 225f;
				}
				else
				{
					this.ifog.Temperature = 0f;
				}

				// An eight-digit value with the top bit set comes out negative, e.g. FFFFFFFE is
				// −2, and the display shows that decimal form.
				raw_angularVelocity = Convert.ToInt32(a[2], 16);	// Hexistring to Int32(signed)
				this.ifog.AngularVelocityRaw = raw_angularVelocity.ToString();
				bias = Properties.Settings.Default.FOG_BIAS / 3600f;
				// For example, raw 5000 with FOG_SF 1000 and FOG_BIAS 36 gives 5 + 36 / 3600 =
				// 5.01.
				angularVelocity = (raw_angularVelocity / Properties.Settings.Default.FOG_SF) + bias;

				if (Properties.Settings.Default.TempCorrectionEnabled)
				{
					// Temperature must be set above before this line because the correction uses
					// it: a fifth-degree polynomial with no constant term, TempCorrection1 to 5
					// multiplying powers 5 down to 1; with only TempCorrection5 = 0.001 at 25
					// degrees, 0.025 is subtracted.
					correction = (Properties.Settings.Default.TempCorrection1 * Convert.ToSingle(Math.Pow(this.ifog.Temperature, 5)) + Properties.Settings.Default.TempCorrection2 * Convert.ToSingle(Math.Pow(this.ifog.Temperature, 4)) + Properties.Settings.Default.TempCorrection3 * Convert.ToSingle(Math.Pow(this.ifog.Temperature, 3)) +
						Properties.Settings.Default.TempCorrection4 * Convert.ToSingle(Math.Pow(this.ifog.Temperature, 2)) + Properties.Settings.Default.TempCorrection5 * this.ifog.Temperature);
					// 温度補正データ減算
					angularVelocity -= correction;
				}

				this.ifog.AngularVelocity = angularVelocity;

				ret = true;
			}
			catch
			{
				ret = false;
			}

			return ret;
		}

		private void TimerMonitor_Tick(object sender, EventArgs e)
		{
			if (this.ifog == null)
			{
				return;
			}

			this.ctliFOG.Status = this.ifog.Status;
			this.ctliFOG.AngularVelocityRaw = this.ifog.AngularVelocityRaw;
			this.ctliFOG.AngularVelocity = this.ifog.AngularVelocity.ToString("0.000000");
			this.ctliFOG.Temperature = this.ifog.Temperature.ToString("0.000");
		}

		// ログファイル名
		private void GetLogFileName()
		{
			string logfilename = "";
			int intLogNum = 0;

			// 指定フォルダ配下から条件(yyMMddxx(数値)+*.csv)のファイル名一覧を取得
			string str_date = DateTime.Now.ToString("yyMMdd");
			// Searches only today's date prefix, so numbering restarts at 00 each day; a folder
			// that is not there yet holds no files and is created at Log Start.
			string[] entries = Directory.Exists(Properties.Settings.Default.LogFolder) ? Directory.GetFileSystemEntries(Properties.Settings.Default.LogFolder, str_date + "*.csv") : new string[0];

			// 存在すれば、そのファイル名の最大値を求めて、そのLogNoに＋１する
			if (entries.Length > 0)
			{
				foreach (string f in entries)
				{
					// 最大値を求める
					string bufpath = Path.GetFileName(f);
					string[] part = bufpath.Split('.');

					// yyMMddxx+.csvとなってない場合は対象外
					if (part.Length != 2)
					{
						// Skips a name that does not fit yyMMdd plus a number, so later files are
						// still counted.
						continue;
					}

					// yyMMddxx+.csvとなってない場合は対象外
					if (part[0].Length < 8)
					{
						continue;
					}

					// Digits after the six-character date are the log number: yyMMdd07.csv gives
					// 7, making the next number 8; a suffix that isn't an integer is skipped.
					string logNum = part[0].Substring(6);
					int i = 0;
					if (int.TryParse(logNum, out i))
					{
						intLogNum = Math.Max(intLogNum, i + 1);
					}
				}

			}

			{
				// 0をパディングして、２桁にする
				int cnt = 2;
				// Numbers under 10 get a leading zero and longer numbers keep all digits: 7
				// becomes 07, 123 stays 123.
				if (intLogNum.ToString().Length >= 2)
				{
					cnt = intLogNum.ToString().Length;
				}
				logfilename = str_date + intLogNum.ToString().PadLeft(cnt, '0') + ".csv";
				// The full path lives in the text box, which CreateLogFile and OutputLogDataFile
				// read each time, so a path typed there while not logging is the one used.
				this.txtLogFile.Text = Properties.Settings.Default.LogFolder + Path.DirectorySeparatorChar + logfilename;
			}
		}
			
		// ========================================
		// ログ出力関連
		// ========================================

		// ログファイル生成
		private bool CheckCreateLogFile()
		{
			if (!Directory.Exists(Properties.Settings.Default.LogFolder))
			{
				if (Properties.Settings.Default.LogFolder.Length == 0)
				{
					Properties.Settings.Default.LogFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
					Properties.Settings.Default.Save();
				}
				Directory.CreateDirectory(Properties.Settings.Default.LogFolder);
			}

			if (!CreateLogFile())
			{
				return false;
			}

			return true;
		}

		// ログファイル生成
		private bool CreateLogFile()
		{
			try
			{
				// The header is written only for a new file, so logging again to the same path
				// appends rows without a second header.
				if (!File.Exists(txtLogFile.Text))
				{
					using (StreamWriter writer = new StreamWriter(txtLogFile.Text, true, Encoding.Default))
					{
						writer.WriteLine("Status,AngularVelocity,Temperature(CH1)");
					}
				}
			}
			catch (Exception ex)
			{
				Stop();
				MessageBox.Show(ex.Message, "Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		private bool OutputLogDataFile()
		{
			string outputLine = "";
			try
			{
				using (StreamWriter writer = new StreamWriter(this.txtLogFile.Text, true, Encoding.Default))
				{
				
						if (this.ifog  != null)
						{
							outputLine = this.ifog.Status + "," + this.ifog.AngularVelocity.ToString("0.000000") + "," + this.ifog.Temperature.ToString("0.000");
							writer.WriteLine(outputLine);
						}

				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Buffered lines already end with a newline, so the batch is written as is; the file is
		/// opened in append mode and closed for each batch.
		/// </summary>
		private bool OutputLogDataFile(string strdat)
		{

			try
			{
				using (StreamWriter writer = new StreamWriter(this.txtLogFile.Text, true, Encoding.Default))
				{
					writer.Write(strdat);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Log", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		private void txtLogFile_MouseDown(object sender, MouseEventArgs e)
		{
			txtLogFile.SelectAll();
			this.txtLogFile.Focus();
		}

		private void txtLogFile_MouseLeave(object sender, EventArgs e)
		{
			this.lblDummy.Focus();
		}


		// ========================================
		// ステータスラベル関連
		// ========================================

		// ステータス変更処理
		private void COMStatus(STATUS sts)
		{
			// Stop, CheckSUM_Error, Not_Open and TimeOut tear down the connection;
			// Invalid_Received only shows the error with the port left open, and Not_Data changes
			// nothing.
			switch (sts)
			{
				case STATUS.Normal:
					{
						// IsLog is read when Start runs; when LogStart opens the port, IsLog is
						// still false here, so the port name is shown.
						if (this.IsLog)
						{
							this.lblComStatus.Text = "LOG...";
						}
						else
						{
							this.lblComStatus.Text = Properties.Settings.Default.COMPort;
						}

						this.lblComStatus.BackColor = System.Drawing.Color.Lime;

						this.lblStatus.Text = "Normal";
						this.lblStatus.ForeColor = System.Drawing.Color.Black;
						this.lblStatus.BackColor = System.Drawing.Color.LightCyan;

						break;
					}

				case STATUS.Stop:
					{
						this.lblStatus.ForeColor = System.Drawing.Color.Black;
						this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
						SetDisConnectStatus();

						break;
					}
				case STATUS.CheckSUM_Error:
					{
						SetErrorStatus("CheckSUM Error");
						SetDisConnectStatus();
						break;
					}
				case STATUS.Not_Open:
					{
						SetErrorStatus("Not Open");
						SetDisConnectStatus();
						break;
					}

				case STATUS.TimeOut:
					{
						SetErrorStatus("Timeout");
						SetDisConnectStatus();
						break;
					}

				case STATUS.Invalid_Received:
					{
						SetErrorStatus("Invalid Received");
						break;
					}
				case STATUS.Not_Data:
					{
						break;
					}
			}
		}

		private void SetErrorStatus(string msg)
		{
			this.lblStatus.Text = msg;
			this.lblStatus.ForeColor = System.Drawing.Color.White;
			this.lblStatus.BackColor = System.Drawing.Color.Red;
		}

		// 非接続時のステータス
		private void SetDisConnectStatus()
		{
			CancelTimerMonitor();
			if (this.IsLog)
			{
				LogStop();
			}

			this.mStart.Text = START;
			this.mStart.Image = Properties.Resources.Start;

			this.lblComStatus.Text = "Disconnect";
			this.lblComStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lblProgressBar.Visible = false;

			this.lblStatus.Visible = true;
		}

		private void CancelTimerMonitor()
		{
			try
			{
				this.ifog = null;
				this.iPentecEventTimer.Enabled = false;
				// A Close failure is shown rather than thrown, so SetDisConnectStatus still resets
				// the menu and labels.
				this.SerialPort.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
