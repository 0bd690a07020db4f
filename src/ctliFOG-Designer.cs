/*
 * Builds a four-column grid with a bold title across row 0, four centered subtitles in row 1, and
 * four bordered 12-point value labels filling the remaining height.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iFOGMonitor
{
	public partial class ctliFOG
	{
		private void InitializeComponent()
		{
			this.tableLayoutPanel = new TableLayoutPanel();
			this.lblTitleMain = new Label();
			this.lblSubTitle1 = new Label();
			this.lblSubTitle2 = new Label();
			this.lblSubTitle3 = new Label();
			this.lblSubTitle4 = new Label();
			this.lblStatus = new Label();
			this.lblAngularVelocityRaw = new Label();
			this.lblAngularVelocity = new Label();
			this.lblTemperature = new Label();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			//tableLayoutPanel
			//
			this.tableLayoutPanel.ColumnCount = 4;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			this.tableLayoutPanel.Controls.Add(this.lblTitleMain, 0, 0);
			this.tableLayoutPanel.SetColumnSpan(this.lblTitleMain, 4);
			this.tableLayoutPanel.Controls.Add(this.lblSubTitle1, 0, 1);
			this.tableLayoutPanel.Controls.Add(this.lblSubTitle2, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.lblSubTitle3, 2, 1);
			this.tableLayoutPanel.Controls.Add(this.lblSubTitle4, 3, 1);
			this.tableLayoutPanel.Controls.Add(this.lblStatus, 0, 2);
			this.tableLayoutPanel.Controls.Add(this.lblAngularVelocityRaw, 1, 2);
			this.tableLayoutPanel.Controls.Add(this.lblAngularVelocity, 2, 2);
			this.tableLayoutPanel.Controls.Add(this.lblTemperature, 3, 2);
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 3;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 18f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 18f));
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			//
			//lblTitleMain
			//
			this.lblTitleMain.Dock = DockStyle.Fill;
			this.lblTitleMain.Font = new Font(this.Font, FontStyle.Bold);
			this.lblTitleMain.Name = "lblTitleMain";
			//
			//lblSubTitle1
			//
			this.lblSubTitle1.Dock = DockStyle.Fill;
			this.lblSubTitle1.Name = "lblSubTitle1";
			this.lblSubTitle1.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblSubTitle2
			//
			this.lblSubTitle2.Dock = DockStyle.Fill;
			this.lblSubTitle2.Name = "lblSubTitle2";
			this.lblSubTitle2.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblSubTitle3
			//
			this.lblSubTitle3.Dock = DockStyle.Fill;
			this.lblSubTitle3.Name = "lblSubTitle3";
			this.lblSubTitle3.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblSubTitle4
			//
			this.lblSubTitle4.Dock = DockStyle.Fill;
			this.lblSubTitle4.Name = "lblSubTitle4";
			this.lblSubTitle4.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblStatus
			//
			this.lblStatus.BackColor = Color.White;
			this.lblStatus.BorderStyle = BorderStyle.Fixed3D;
			this.lblStatus.Dock = DockStyle.Fill;
			this.lblStatus.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblAngularVelocityRaw
			//
			this.lblAngularVelocityRaw.BackColor = Color.White;
			this.lblAngularVelocityRaw.BorderStyle = BorderStyle.Fixed3D;
			this.lblAngularVelocityRaw.Dock = DockStyle.Fill;
			this.lblAngularVelocityRaw.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
			this.lblAngularVelocityRaw.Name = "lblAngularVelocityRaw";
			this.lblAngularVelocityRaw.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblAngularVelocity
			//
			this.lblAngularVelocity.BackColor = Color.White;
			this.lblAngularVelocity.BorderStyle = BorderStyle.Fixed3D;
			this.lblAngularVelocity.Dock = DockStyle.Fill;
			this.lblAngularVelocity.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
			this.lblAngularVelocity.Name = "lblAngularVelocity";
			this.lblAngularVelocity.TextAlign = ContentAlignment.MiddleCenter;
			//
			//lblTemperature
			//
			this.lblTemperature.BackColor = Color.White;
			this.lblTemperature.BorderStyle = BorderStyle.Fixed3D;
			this.lblTemperature.Dock = DockStyle.Fill;
			this.lblTemperature.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
			this.lblTemperature.Name = "lblTemperature";
			this.lblTemperature.TextAlign = ContentAlignment.MiddleCenter;
			//
			//ctliFOG
			//
			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "ctliFOG";
			this.Size = new Size(745, 71);
			this.tableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private TableLayoutPanel tableLayoutPanel;
		private Label lblTitleMain;
		private Label lblSubTitle1;
		private Label lblSubTitle2;
		private Label lblSubTitle3;
		private Label lblSubTitle4;
		private Label lblStatus;
		private Label lblAngularVelocityRaw;
		private Label lblAngularVelocity;
		private Label lblTemperature;
	}
}
