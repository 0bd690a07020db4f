/*
 * Edits the shared user settings: the constructor copies every value from Settings.Default into
 * the controls, and OK parses them back, checks them, stores them and saves. A failed check shows
 * a warning, focuses the offending box and leaves the dialog open with nothing changed. Cancel
 * closes the dialog without touching the settings.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace iFOGMonitor
{
	// 設定画面
	public partial class frmConfig : Form
	{
		public frmConfig()
		{
			InitializeComponent();

			// 現在の設定を表示
			Properties.Settings settings = Properties.Settings.Default;
			// The port list comes from SerialPort.GetPortNames at construction, but the box's Text
			// is free, so a name that is not listed is kept and saved as typed.
			this.cmbCOMPort.Items.AddRange(SerialPort.GetPortNames());
			this.cmbCOMPort.Text = settings.COMPort;
			this.txtRefreshTime.Text = settings.RefreshTime.ToString();
			this.txtInterval.Text = settings.Interval.ToString();
			this.txtLogFolder.Text = settings.LogFolder;
			// ToString here and TryParse in GetFloat both use the current culture, so a value
			// shown here parses back the same way when OK is pressed.
			this.txtFOG_SF.Text = settings.FOG_SF.ToString();
			this.txtFOG_BIAS.Text = settings.FOG_BIAS.ToString();
			this.txtTemp_LSB.Text = settings.Temp_LSB.ToString();
			this.chkTempCorrectionEnabled.Checked = settings.TempCorrectionEnabled;
			this.txtTempCorrection1.Text = settings.TempCorrection1.ToString();
			this.txtTempCorrection2.Text = settings.TempCorrection2.ToString();
			this.txtTempCorrection3.Text = settings.TempCorrection3.ToString();
			this.txtTempCorrection4.Text = settings.TempCorrection4.ToString();
			this.txtTempCorrection5.Text = settings.TempCorrection5.ToString();
		}

		// OK: すべて正しければ保存して閉じる
		private void btnOK_Click(object sender, EventArgs e)
		{
			int refreshTime, interval;
			float sf, bias, lsb, c1, c2, c3, c4, c5;

			// The checks run top to bottom and stop at the first failure because ||
			// short-circuits, so only one warning appears; the COM port text and the checkbox get
			// no check.
			if (!GetInt(this.txtRefreshTime, this.lblRefreshTime, out refreshTime) || !GetInt(this.txtInterval, this.lblInterval, out interval) ||
				!GetFloat(this.txtFOG_SF, this.lblFOG_SF, out sf) || !GetFloat(this.txtFOG_BIAS, this.lblFOG_BIAS, out bias) || !GetFloat(this.txtTemp_LSB, this.lblTemp_LSB, out lsb) ||
				!GetFloat(this.txtTempCorrection1, this.lblTempCorrection1, out c1) || !GetFloat(this.txtTempCorrection2, this.lblTempCorrection2, out c2) ||
				!GetFloat(this.txtTempCorrection3, this.lblTempCorrection3, out c3) || !GetFloat(this.txtTempCorrection4, this.lblTempCorrection4, out c4) ||
				!GetFloat(this.txtTempCorrection5, this.lblTempCorrection5, out c5))
			{
				return;
			}

			// ログファイル名はフォルダ内のファイルから決めるので、フォルダが必要
			if (!Directory.Exists(this.txtLogFolder.Text))
			{
				ShowError(this.txtLogFolder, this.lblLogFolder.Text + " does not exist.");
				return;
			}

			// Settings are assigned only after every check has passed, so a rejected OK never
			// leaves them half updated.
			Properties.Settings settings = Properties.Settings.Default;
			settings.COMPort = this.cmbCOMPort.Text;
			settings.RefreshTime = refreshTime;
			settings.Interval = interval;
			settings.LogFolder = this.txtLogFolder.Text;
			settings.FOG_SF = sf;
			settings.FOG_BIAS = bias;
			settings.Temp_LSB = lsb;
			settings.TempCorrectionEnabled = this.chkTempCorrectionEnabled.Checked;
			settings.TempCorrection1 = c1;
			settings.TempCorrection2 = c2;
			settings.TempCorrection3 = c3;
			settings.TempCorrection4 = c4;
			settings.TempCorrection5 = c5;
			settings.Save();

			// Setting DialogResult on a form shown modally closes it and returns OK to the caller.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// For example, "0" parses but fails value &gt; 0 and gives "Refresh time (ms) is not a
		/// positive number."; "abc" fails the parse and gets the same message.
		/// </summary>
		private bool GetInt(TextBox textBox, Label label, out int value)
		{
			// 間隔 (ms) なので、0 以下は受け付けない
			if (int.TryParse(textBox.Text, out value) && value > 0)
			{
				return true;
			}

			ShowError(textBox, label.Text + " is not a positive number.");
			return false;
		}

		/// <summary>
		/// Unlike GetInt, zero and negative values pass; only text that does not parse is rejected.
		/// </summary>
		private bool GetFloat(TextBox textBox, Label label, out float value)
		{
			if (float.TryParse(textBox.Text, out value))
			{
				return true;
			}

			ShowError(textBox, label.Text + " is not a number.");
			return false;
		}

		private void ShowError(TextBox textBox, string msg)
		{
			MessageBox.Show(msg, "Option", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			textBox.Focus();
		}
	}
}
