/*
 * Wraps a fixed grid of labels as string properties, so callers set the title, the subtitles and
 * the four value texts without touching the labels. FontSizeMaximized switches only the four value
 * labels between two bold sizes and leaves the titles at their designed font.
 */
using System.Drawing;
using System.Windows.Forms;

namespace iFOGMonitor
{
	// iFOG データ表示 (タイトルと4つの値)
	public partial class ctliFOG : UserControl
	{
		/// <summary>
		/// The normal size matches the 12-point font the designer gives the value labels, so
		/// turning maximized off restores the initial look.
		/// </summary>
		private const float FONT_SIZE_NORMAL = 12f;
		private const float FONT_SIZE_MAXIMIZED = 28f;

		private bool fontSizeMaximized = false;

		public ctliFOG()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Each text property reads and writes its label's Text directly and keeps no formatting or
		/// state of its own.
		/// </summary>
		public string TitleMain
		{
			get
			{
				return this.lblTitleMain.Text;
			}
			set
			{
				this.lblTitleMain.Text = value;
			}
		}

		public string SubTitle1
		{
			get
			{
				return this.lblSubTitle1.Text;
			}
			set
			{
				this.lblSubTitle1.Text = value;
			}
		}

		public string SubTitle2
		{
			get
			{
				return this.lblSubTitle2.Text;
			}
			set
			{
				this.lblSubTitle2.Text = value;
			}
		}

		public string SubTitle3
		{
			get
			{
				return this.lblSubTitle3.Text;
			}
			set
			{
				this.lblSubTitle3.Text = value;
			}
		}

		public string SubTitle4
		{
			get
			{
				return this.lblSubTitle4.Text;
			}
			set
			{
				this.lblSubTitle4.Text = value;
			}
		}

		public string Status
		{
			get
			{
				return this.lblStatus.Text;
			}
			set
			{
				this.lblStatus.Text = value;
			}
		}

		public string AngularVelocityRaw
		{
			get
			{
				return this.lblAngularVelocityRaw.Text;
			}
			set
			{
				this.lblAngularVelocityRaw.Text = value;
			}
		}

		public string AngularVelocity
		{
			get
			{
				return this.lblAngularVelocity.Text;
			}
			set
			{
				this.lblAngularVelocity.Text = value;
			}
		}

		public string Temperature
		{
			get
			{
				return this.lblTemperature.Text;
			}
			set
			{
				this.lblTemperature.Text = value;
			}
		}

		// 最大化時は値の文字を大きくする
		public bool FontSizeMaximized
		{
			get
			{
				return this.fontSizeMaximized;
			}
			set
			{
				this.fontSizeMaximized = value;
				// For example, true picks 28 and false picks 12; each label keeps the family of
				// its current font, and the style is always Bold.
				float size = value ? FONT_SIZE_MAXIMIZED : FONT_SIZE_NORMAL;

				foreach (Label label in new Label[] { this.lblStatus, this.lblAngularVelocityRaw, this.lblAngularVelocity, this.lblTemperature })
				{
					label.Font = new Font(label.Font.FontFamily, size, FontStyle.Bold);
				}
			}
		}
	}
}
