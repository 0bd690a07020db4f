/*
 * Builds the main window: a serial port at 115200 baud and a 10 ms refresh timer, both held in the
 * components container, a menu bar whose Start items share the START caption, a log-file box, the
 * iFOG data panel and a status strip. Menu, timer, text-box and form events are wired to handlers
 * in frmMain.cs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace iFOGMonitor
{
	public partial class frmMain
	{

		//Form は Dispose をオーバーライドしてコンポーネント一覧をクリーンアップします。
		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			// Disposing the container also disposes the serial port and timer registered with it,
			// which closes an open port.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Windows フォーム デザイナで必要です。
		private System.ComponentModel.IContainer components;

		//メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
		//Windows フォーム デザイナを使用して変更できます。  
		//コード エディタを使って変更しないでください。
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMain));
			this.SerialPort = new System.IO.Ports.SerialPort(this.components);
			this.TimerMonitor = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.mFile = new System.Windows.Forms.ToolStripMenuItem();
			this.mExit = new System.Windows.Forms.ToolStripMenuItem();
			this.controlOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mStart = new System.Windows.Forms.ToolStripMenuItem();
			this.toolLog = new System.Windows.Forms.ToolStripMenuItem();
			this.mLogStart = new System.Windows.Forms.ToolStripMenuItem();
			this.mTools = new System.Windows.Forms.ToolStripMenuItem();
			this.mOption = new System.Windows.Forms.ToolStripMenuItem();
			this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.mManual = new System.Windows.Forms.ToolStripMenuItem();
			this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.ctliFOG = new ctliFOG();
			this.lblComStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblProgressBar = new System.Windows.Forms.ToolStripProgressBar();
			this.statusStripMain = new System.Windows.Forms.StatusStrip();
			this.Label12 = new System.Windows.Forms.Label();
			this.txtLogFile = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDummy = new System.Windows.Forms.Label();
			this.menuStrip1.SuspendLayout();
			this.statusStripMain.SuspendLayout();
			this.SuspendLayout();
			//
			//SerialPort
			//
			this.SerialPort.BaudRate = 115200;
			//
			//TimerMonitor
			//
			this.TimerMonitor.Interval = 10;
			this.TimerMonitor.Tick += new System.EventHandler(this.TimerMonitor_Tick);
			//
			//menuStrip1
			//
			this.menuStrip1.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mFile,
				this.controlOToolStripMenuItem,
				this.toolLog,
				this.mTools,
				this.mHelp
			});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.menuStrip1.Size = new System.Drawing.Size(775, 26);
			this.menuStrip1.TabIndex = 36;
			//
			//mFile
			//
			this.mFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mExit });
			this.mFile.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.mFile.Name = "mFile";
			this.mFile.Size = new System.Drawing.Size(57, 22);
			this.mFile.Text = "File(&F)";
			//
			//mExit
			//
			this.mExit.Name = "mExit";
			this.mExit.Size = new System.Drawing.Size(116, 22);
			this.mExit.Text = "Exit(&X)";
			this.mExit.Click += new System.EventHandler(this.mExit_Click);
			//
			//controlOToolStripMenuItem
			//
			this.controlOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mStart });
			this.controlOToolStripMenuItem.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.controlOToolStripMenuItem.Name = "controlOToolStripMenuItem";
			this.controlOToolStripMenuItem.Size = new System.Drawing.Size(81, 22);
			this.controlOToolStripMenuItem.Text = "Control(&O)";
			//
			//mStart
			//
			this.mStart.Image = global::iFOGMonitor.Properties.Resources.Start;
			this.mStart.Name = "mStart";
			this.mStart.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.mStart.Size = new System.Drawing.Size(128, 22);
			this.mStart.Text = START;
			this.mStart.Click += new System.EventHandler(this.mStart_Click);
			//
			//toolLog
			//
			this.toolLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mLogStart });
			this.toolLog.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.toolLog.Name = "toolLog";
			this.toolLog.Size = new System.Drawing.Size(58, 22);
			this.toolLog.Text = "Log(&L)";
			//
			//mLogStart
			//
			this.mLogStart.Image = global::iFOGMonitor.Properties.Resources.Start;
			this.mLogStart.Name = "mLogStart";
			this.mLogStart.ShortcutKeys = System.Windows.Forms.Keys.F9;
			this.mLogStart.Size = new System.Drawing.Size(128, 22);
			this.mLogStart.Text = START;
			this.mLogStart.Click += new System.EventHandler(this.mLogStart_Click);
			//
			//mTools
			//
			this.mTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mOption });
			this.mTools.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.mTools.Name = "mTools";
			this.mTools.Size = new System.Drawing.Size(68, 22);
			this.mTools.Text = "Tools(&T)";
			//
			//mOption
			//
			this.mOption.Image = (Image)(resources.GetObject("mOption.Image"));
			this.mOption.Name = "mOption";
			this.mOption.Size = new System.Drawing.Size(133, 22);
			this.mOption.Text = "Option(&O)";
			this.mOption.Click += new System.EventHandler(this.mOption_Click);
			//
			//mHelp
			//
			this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mManual,
				this.mAbout
			});
			this.mHelp.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
			this.mHelp.Name = "mHelp";
			this.mHelp.Size = new System.Drawing.Size(65, 22);
			this.mHelp.Text = "Help(&H)";
			//
			//mManual
			//
			this.mManual.Name = "mManual";
			this.mManual.Size = new System.Drawing.Size(200, 22);
			this.mManual.Text = "Manual";
			this.mManual.Visible = false;
			//
			//mAbout
			//
			this.mAbout.Name = "mAbout";
			this.mAbout.Size = new System.Drawing.Size(200, 22);
			this.mAbout.Text = "About iFOG Monitor...";
			this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
			//
			//lblComStatus
			//
			this.lblComStatus.AutoSize = false;
			this.lblComStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lblComStatus.BorderSides = (ToolStripStatusLabelBorderSides)(ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Bottom);
			this.lblComStatus.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblComStatus.ForeColor = System.Drawing.Color.Black;
			this.lblComStatus.Name = "lblComStatus";
			this.lblComStatus.Size = new System.Drawing.Size(120, 22);
			this.lblComStatus.Text = "Disconnect";
			//
			//lblStatus
			//
			this.lblStatus.AutoSize = false;
			this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
			this.lblStatus.BorderSides = (ToolStripStatusLabelBorderSides)(ToolStripStatusLabelBorderSides.Left | ToolStripStatusLabelBorderSides.Top | ToolStripStatusLabelBorderSides.Right | ToolStripStatusLabelBorderSides.Bottom);
			this.lblStatus.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(120, 22);
			//
			//lblProgressBar
			//
			this.lblProgressBar.Name = "lblProgressBar";
			this.lblProgressBar.Size = new System.Drawing.Size(150, 21);
			this.lblProgressBar.Style = ProgressBarStyle.Marquee;
			this.lblProgressBar.Visible = false;
			//
			//statusStripMain
			//
			this.statusStripMain.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lblComStatus,
				this.lblStatus,
				this.lblProgressBar
			});
			this.statusStripMain.Location = new System.Drawing.Point(0, 150);
			this.statusStripMain.Name = "statusStripMain";
			this.statusStripMain.Size = new System.Drawing.Size(775, 27);
			this.statusStripMain.SizingGrip = false;
			this.statusStripMain.TabIndex = 158;
			//
			//Label12
			//
			this.Label12.AutoSize = true;
			this.Label12.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.Label12.ImeMode = ImeMode.NoControl;
			this.Label12.Location = new System.Drawing.Point(12, 35);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(63, 18);
			this.Label12.TabIndex = 159;
			this.Label12.Text = "LOG FILE";

			//
			//txtLogFile
			//
			this.txtLogFile.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.txtLogFile.Location = new System.Drawing.Point(81, 33);
			this.txtLogFile.Name = "txtLogFile";
			this.txtLogFile.Size = new System.Drawing.Size(305, 25);
			this.txtLogFile.TabIndex = 160;

			this.txtLogFile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtLogFile_MouseDown);
			this.txtLogFile.MouseLeave += new System.EventHandler(this.txtLogFile_MouseLeave);

			//
			//label1
			//
			this.label1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.label1.BorderStyle = BorderStyle.Fixed3D;
			this.label1.Location = new System.Drawing.Point(-1, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(776, 4);
			this.label1.TabIndex = 162;
			//
			//lblDummy
			//
			this.lblDummy.AutoSize = true;
			this.lblDummy.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(0));
			this.lblDummy.ImeMode = ImeMode.NoControl;
			this.lblDummy.Location = new System.Drawing.Point(650, 80);
			this.lblDummy.Name = "lblDummy";
			this.lblDummy.Size = new System.Drawing.Size(0, 18);
			this.lblDummy.TabIndex = 163;
			//
			//ctliFOG
			//
			this.ctliFOG.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.ctliFOG.AngularVelocity = "";
			this.ctliFOG.AngularVelocityRaw = "";
			this.ctliFOG.Location = new System.Drawing.Point(12, 74);
			this.ctliFOG.Name = "ctliFOG";
			this.ctliFOG.Size = new System.Drawing.Size(745, 71);
			this.ctliFOG.Status = "";
			this.ctliFOG.SubTitle1 = "Status";
			this.ctliFOG.SubTitle2 = "AngularVelocity(raw)";
			this.ctliFOG.SubTitle3 = "AngularVelocity [°/s]";
			this.ctliFOG.SubTitle4 = "Temperature(CH1) [℃]";
			this.ctliFOG.TabIndex = 38;
			this.ctliFOG.Temperature = "";
			this.ctliFOG.TitleMain = "iFOG Data";
			//
			//frmMain
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(775, 177);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtLogFile);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.statusStripMain);
			this.Controls.Add(this.ctliFOG);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.lblDummy);
			this.Name = "frmMain";
			this.Text = "iFOG Monitor";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.SizeChanged += new EventHandler(this.frmMain_SizeChanged);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStripMain.ResumeLayout(false);
			this.statusStripMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		internal System.Windows.Forms.Label Label12;
		private System.IO.Ports.SerialPort SerialPort;
		/// <summary>
		/// The 10 ms interval set here is replaced by the RefreshTime setting when the form loads.
		/// </summary>
		private System.Windows.Forms.Timer TimerMonitor;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem mFile;
		private System.Windows.Forms.ToolStripMenuItem mExit;
		private System.Windows.Forms.ToolStripMenuItem controlOToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem mStart;
		private System.Windows.Forms.ToolStripMenuItem toolLog;
		private System.Windows.Forms.ToolStripMenuItem mLogStart;
		private System.Windows.Forms.ToolStripMenuItem mTools;
		private System.Windows.Forms.ToolStripMenuItem mOption;
		private System.Windows.Forms.ToolStripMenuItem mHelp;
		private System.Windows.Forms.ToolStripMenuItem mManual;
		private System.Windows.Forms.ToolStripMenuItem mAbout;
		private ctliFOG ctliFOG;
		private System.Windows.Forms.ToolStripStatusLabel lblComStatus;
		private System.Windows.Forms.ToolStripStatusLabel lblStatus;
		private System.Windows.Forms.ToolStripProgressBar lblProgressBar;
		private System.Windows.Forms.StatusStrip statusStripMain;



		private System.Windows.Forms.TextBox txtLogFile;
		private System.Windows.Forms.Label label1;
		internal System.Windows.Forms.Label lblDummy;
	}
}
