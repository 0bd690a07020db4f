/*
 * Builds the options dialog as an auto-sized table of two columns and 14 rows that pairs each
 * setting's label with its editor, with OK and Cancel in the last row. Cancel closes the dialog
 * through its DialogResult, while OK only runs btnOK_Click.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iFOGMonitor
{
	public partial class frmConfig
	{
		private void InitializeComponent()
		{
			this.tableLayoutPanel = new TableLayoutPanel();
			this.lblCOMPort = new Label();
			this.cmbCOMPort = new ComboBox();
			this.lblRefreshTime = new Label();
			this.txtRefreshTime = new TextBox();
			this.lblInterval = new Label();
			this.txtInterval = new TextBox();
			this.lblLogFolder = new Label();
			this.txtLogFolder = new TextBox();
			this.lblFOG_SF = new Label();
			this.txtFOG_SF = new TextBox();
			this.lblFOG_BIAS = new Label();
			this.txtFOG_BIAS = new TextBox();
			this.lblTemp_LSB = new Label();
			this.txtTemp_LSB = new TextBox();
			this.lblTempCorrectionEnabled = new Label();
			this.chkTempCorrectionEnabled = new CheckBox();
			this.lblTempCorrection1 = new Label();
			this.txtTempCorrection1 = new TextBox();
			this.lblTempCorrection2 = new Label();
			this.txtTempCorrection2 = new TextBox();
			this.lblTempCorrection3 = new Label();
			this.txtTempCorrection3 = new TextBox();
			this.lblTempCorrection4 = new Label();
			this.txtTempCorrection4 = new TextBox();
			this.lblTempCorrection5 = new Label();
			this.txtTempCorrection5 = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			//tableLayoutPanel
			//
			this.tableLayoutPanel.AutoSize = true;
			this.tableLayoutPanel.ColumnCount = 2;
			this.tableLayoutPanel.Controls.Add(this.lblCOMPort, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.cmbCOMPort, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.lblRefreshTime, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.txtRefreshTime, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.lblInterval, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.txtInterval, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.lblLogFolder, 0, 3);
			this.tableLayoutPanel.Controls.Add(this.txtLogFolder, 1, 3);
			this.tableLayoutPanel.Controls.Add(this.lblFOG_SF, 0, 4);
			this.tableLayoutPanel.Controls.Add(this.txtFOG_SF, 1, 4);
			this.tableLayoutPanel.Controls.Add(this.lblFOG_BIAS, 0, 5);
			this.tableLayoutPanel.Controls.Add(this.txtFOG_BIAS, 1, 5);
			this.tableLayoutPanel.Controls.Add(this.lblTemp_LSB, 0, 6);
			this.tableLayoutPanel.Controls.Add(this.txtTemp_LSB, 1, 6);
			this.tableLayoutPanel.Controls.Add(this.lblTempCorrectionEnabled, 0, 7);
			this.tableLayoutPanel.Controls.Add(this.chkTempCorrectionEnabled, 1, 7);
			this.tableLayoutPanel.Controls.Add(this.lblTempCorrection1, 0, 8);
			this.tableLayoutPanel.Controls.Add(this.txtTempCorrection1, 1, 8);
			this.tableLayoutPanel.Controls.Add(this.lblTempCorrection2, 0, 9);
			this.tableLayoutPanel.Controls.Add(this.txtTempCorrection2, 1, 9);
			this.tableLayoutPanel.Controls.Add(this.lblTempCorrection3, 0, 10);
			this.tableLayoutPanel.Controls.Add(this.txtTempCorrection3, 1, 10);
			this.tableLayoutPanel.Controls.Add(this.lblTempCorrection4, 0, 11);
			this.tableLayoutPanel.Controls.Add(this.txtTempCorrection4, 1, 11);
			this.tableLayoutPanel.Controls.Add(this.lblTempCorrection5, 0, 12);
			this.tableLayoutPanel.Controls.Add(this.txtTempCorrection5, 1, 12);
			this.tableLayoutPanel.Controls.Add(this.btnOK, 0, 13);
			this.tableLayoutPanel.Controls.Add(this.btnCancel, 1, 13);
			this.tableLayoutPanel.Location = new Point(12, 12);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 14;
			//
			//lblCOMPort
			//
			this.lblCOMPort.Anchor = AnchorStyles.Left;
			this.lblCOMPort.AutoSize = true;
			this.lblCOMPort.Name = "lblCOMPort";
			this.lblCOMPort.Text = "COM port";
			//
			//cmbCOMPort
			//
			this.cmbCOMPort.Name = "cmbCOMPort";
			this.cmbCOMPort.Size = new Size(300, 19);
			//
			//lblRefreshTime
			//
			this.lblRefreshTime.Anchor = AnchorStyles.Left;
			this.lblRefreshTime.AutoSize = true;
			this.lblRefreshTime.Name = "lblRefreshTime";
			this.lblRefreshTime.Text = "Refresh time (ms)";
			//
			//txtRefreshTime
			//
			this.txtRefreshTime.Name = "txtRefreshTime";
			this.txtRefreshTime.Size = new Size(120, 19);
			//
			//lblInterval
			//
			this.lblInterval.Anchor = AnchorStyles.Left;
			this.lblInterval.AutoSize = true;
			this.lblInterval.Name = "lblInterval";
			this.lblInterval.Text = "Read interval (ms)";
			//
			//txtInterval
			//
			this.txtInterval.Name = "txtInterval";
			this.txtInterval.Size = new Size(120, 19);
			//
			//lblLogFolder
			//
			this.lblLogFolder.Anchor = AnchorStyles.Left;
			this.lblLogFolder.AutoSize = true;
			this.lblLogFolder.Name = "lblLogFolder";
			this.lblLogFolder.Text = "Log folder";
			//
			//txtLogFolder
			//
			this.txtLogFolder.Name = "txtLogFolder";
			this.txtLogFolder.Size = new Size(300, 19);
			//
			//lblFOG_SF
			//
			this.lblFOG_SF.Anchor = AnchorStyles.Left;
			this.lblFOG_SF.AutoSize = true;
			this.lblFOG_SF.Name = "lblFOG_SF";
			this.lblFOG_SF.Text = "FOG scale factor";
			//
			//txtFOG_SF
			//
			this.txtFOG_SF.Name = "txtFOG_SF";
			this.txtFOG_SF.Size = new Size(120, 19);
			//
			//lblFOG_BIAS
			//
			this.lblFOG_BIAS.Anchor = AnchorStyles.Left;
			this.lblFOG_BIAS.AutoSize = true;
			this.lblFOG_BIAS.Name = "lblFOG_BIAS";
			this.lblFOG_BIAS.Text = "FOG bias (deg/h)";
			//
			//txtFOG_BIAS
			//
			this.txtFOG_BIAS.Name = "txtFOG_BIAS";
			this.txtFOG_BIAS.Size = new Size(120, 19);
			//
			//lblTemp_LSB
			//
			this.lblTemp_LSB.Anchor = AnchorStyles.Left;
			this.lblTemp_LSB.AutoSize = true;
			this.lblTemp_LSB.Name = "lblTemp_LSB";
			this.lblTemp_LSB.Text = "Temperature LSB";
			//
			//txtTemp_LSB
			//
			this.txtTemp_LSB.Name = "txtTemp_LSB";
			this.txtTemp_LSB.Size = new Size(120, 19);
			//
			//lblTempCorrectionEnabled
			//
			this.lblTempCorrectionEnabled.Anchor = AnchorStyles.Left;
			this.lblTempCorrectionEnabled.AutoSize = true;
			this.lblTempCorrectionEnabled.Name = "lblTempCorrectionEnabled";
			this.lblTempCorrectionEnabled.Text = "Temperature correction";
			//
			//chkTempCorrectionEnabled
			//
			this.chkTempCorrectionEnabled.Name = "chkTempCorrectionEnabled";
			//
			//lblTempCorrection1
			//
			this.lblTempCorrection1.Anchor = AnchorStyles.Left;
			this.lblTempCorrection1.AutoSize = true;
			this.lblTempCorrection1.Name = "lblTempCorrection1";
			this.lblTempCorrection1.Text = "Correction coefficient 1";
			//
			//txtTempCorrection1
			//
			this.txtTempCorrection1.Name = "txtTempCorrection1";
			this.txtTempCorrection1.Size = new Size(120, 19);
			//
			//lblTempCorrection2
			//
			this.lblTempCorrection2.Anchor = AnchorStyles.Left;
			this.lblTempCorrection2.AutoSize = true;
			this.lblTempCorrection2.Name = "lblTempCorrection2";
			this.lblTempCorrection2.Text = "Correction coefficient 2";
			//
			//txtTempCorrection2
			//
			this.txtTempCorrection2.Name = "txtTempCorrection2";
			this.txtTempCorrection2.Size = new Size(120, 19);
			//
			//lblTempCorrection3
			//
			this.lblTempCorrection3.Anchor = AnchorStyles.Left;
			this.lblTempCorrection3.AutoSize = true;
			this.lblTempCorrection3.Name = "lblTempCorrection3";
			this.lblTempCorrection3.Text = "Correction coefficient 3";
			//
			//txtTempCorrection3
			//
			this.txtTempCorrection3.Name = "txtTempCorrection3";
			this.txtTempCorrection3.Size = new Size(120, 19);
			//
			//lblTempCorrection4
			//
			this.lblTempCorrection4.Anchor = AnchorStyles.Left;
			this.lblTempCorrection4.AutoSize = true;
			this.lblTempCorrection4.Name = "lblTempCorrection4";
			this.lblTempCorrection4.Text = "Correction coefficient 4";
			//
			//txtTempCorrection4
			//
			this.txtTempCorrection4.Name = "txtTempCorrection4";
			this.txtTempCorrection4.Size = new Size(120, 19);
			//
			//lblTempCorrection5
			//
			this.lblTempCorrection5.Anchor = AnchorStyles.Left;
			this.lblTempCorrection5.AutoSize = true;
			this.lblTempCorrection5.Name = "lblTempCorrection5";
			this.lblTempCorrection5.Text = "Correction coefficient 5";
			//
			//txtTempCorrection5
			//
			this.txtTempCorrection5.Name = "txtTempCorrection5";
			this.txtTempCorrection5.Size = new Size(120, 19);
			//
			//btnOK
			//
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			//btnCancel
			//
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Text = "Cancel";
			//
			//frmConfig
			//
			this.AcceptButton = this.btnOK;
			this.AutoSize = true;
			this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tableLayoutPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.Padding = new Padding(0, 0, 12, 12);
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Option";
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private TableLayoutPanel tableLayoutPanel;
		private Label lblCOMPort;
		private ComboBox cmbCOMPort;
		private Label lblRefreshTime;
		private TextBox txtRefreshTime;
		private Label lblInterval;
		private TextBox txtInterval;
		private Label lblLogFolder;
		private TextBox txtLogFolder;
		private Label lblFOG_SF;
		private TextBox txtFOG_SF;
		private Label lblFOG_BIAS;
		private TextBox txtFOG_BIAS;
		private Label lblTemp_LSB;
		private TextBox txtTemp_LSB;
		private Label lblTempCorrectionEnabled;
		private CheckBox chkTempCorrectionEnabled;
		private Label lblTempCorrection1;
		private TextBox txtTempCorrection1;
		private Label lblTempCorrection2;
		private TextBox txtTempCorrection2;
		private Label lblTempCorrection3;
		private TextBox txtTempCorrection3;
		private Label lblTempCorrection4;
		private TextBox txtTempCorrection4;
		private Label lblTempCorrection5;
		private TextBox txtTempCorrection5;
		/// <summary>
		/// Has no DialogResult, so a click or Enter keeps the form open until btnOK_Click sets one
		/// after validation.
		/// </summary>
		private Button btnOK;
		private Button btnCancel;
	}
}
