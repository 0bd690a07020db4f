/*
 * Drives frmMain's option and about dialogs through its menu items. OnDialog acts on each modal
 * dialog once it becomes visible, and the test then asserts on Settings.Default and on the main
 * form's fields.
 */
using System.IO;
using System.Windows.Forms;
using iFOGMonitor.Properties;
using Xunit;

namespace iFOGMonitor.Tests
{
	public class DialogTests : MonitorTest
	{
		[Fact]
		public void Option_CancelKeepsAndOkSavesAndApplies()
		{
			this.Form.Show();
			// btnOK_Click rejects a log folder that does not exist, so the test creates the new
			// folder before the OK case uses it.
			string folder = Directory.CreateDirectory(Path.Combine(this.LogFolder, "new")).FullName;

			OnDialog<frmConfig>(dialog =>
			{
				Get<TextBox>(dialog, "txtRefreshTime").Text = "999";
				Get<Button>(dialog, "btnCancel").PerformClick();
			});
			Click("mOption");
			Assert.Equal(20, Settings.Default.RefreshTime);

			// 0 ms は受け付けず、ダイアログは開いたまま
			DialogResult result = DialogResult.None;
			OnDialog<frmConfig>(dialog =>
			{
				Get<TextBox>(dialog, "txtRefreshTime").Text = "0";
				// Matched by type name; this closes the warning that GetInt raises during
				// PerformClick so that the click can return.
				OnDialog<Form>(box => box.Close(), "MessageBoxForm");
				Get<Button>(dialog, "btnOK").PerformClick();
				result = dialog.DialogResult;
				dialog.Close();
			});
			Click("mOption");
			// btnOK_Click returned before setting DialogResult, so the result stays None and the
			// setting keeps the value 20 from the fixture.
			Assert.Equal(DialogResult.None, result);
			Assert.Equal(20, Settings.Default.RefreshTime);

			OnDialog<frmConfig>(dialog =>
			{
				Get<ComboBox>(dialog, "cmbCOMPort").Text = "/tmp/ifog-other";
				Get<TextBox>(dialog, "txtRefreshTime").Text = "250";
				Get<TextBox>(dialog, "txtLogFolder").Text = folder;
				Get<TextBox>(dialog, "txtTempCorrection3").Text = "0.5";
				Get<CheckBox>(dialog, "chkTempCorrectionEnabled").Checked = true;
				Get<Button>(dialog, "btnOK").PerformClick();
				result = dialog.DialogResult;
			});
			Click("mOption");

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("/tmp/ifog-other", Settings.Default.COMPort);
			Assert.Equal(0.5f, Settings.Default.TempCorrection3);
			Assert.True(Settings.Default.TempCorrectionEnabled);
			// OK must reach the running form as well as save: its timer takes the new refresh
			// time, and the log file path moves into the new folder.
			Assert.Equal(250, Get<Timer>(this.Form, "TimerMonitor").Interval);
			Assert.StartsWith(folder, Get<TextBox>(this.Form, "txtLogFile").Text);
		}

		[Fact]
		public void About_ShowsTheVersion()
		{
			this.Form.Show();
			string text = null;

			OnDialog<AboutBoxDialog>(dialog =>
			{
				text = Get<Label>(dialog, "lblVersion").Text;
				dialog.Close();
			});
			Click("mAbout");

			Assert.Contains(typeof(frmMain).Assembly.GetName().Version.ToString(), text);
		}
	}
}
