/*
 * Lays out a fixed-size dialog whose OK button serves as both the accept and the cancel button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iFOGMonitor
{
	public partial class AboutBoxDialog
	{
		private void InitializeComponent()
		{
			this.lblProductName = new Label();
			this.lblVersion = new Label();
			this.btnOK = new Button();
			this.SuspendLayout();
			//
			//lblProductName
			//
			this.lblProductName.AutoSize = true;
			this.lblProductName.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold);
			this.lblProductName.Location = new Point(12, 12);
			this.lblProductName.Name = "lblProductName";
			//
			//lblVersion
			//
			this.lblVersion.AutoSize = true;
			this.lblVersion.Location = new Point(12, 44);
			this.lblVersion.Name = "lblVersion";
			//
			//btnOK
			//
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(177, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Text = "OK";
			//
			//AboutBoxDialog
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new Size(264, 107);
			this.Controls.Add(this.lblProductName);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBoxDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label lblProductName;
		private Label lblVersion;
		private Button btnOK;
	}
}
