/*
 * Fills the dialog's title and its two labels from the assembly's product attribute and version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace iFOGMonitor
{
	// バージョン情報
	public partial class AboutBoxDialog : Form
	{
		public AboutBoxDialog()
		{
			InitializeComponent();

			// 製品名とバージョンはアセンブリから取得
			Assembly assembly = typeof(AboutBoxDialog).Assembly;
			// Needs an AssemblyProductAttribute on the assembly; without one the lookup is null
			// and reading Product throws.
			string product = ((AssemblyProductAttribute)assembly.GetCustomAttribute(typeof(AssemblyProductAttribute))).Product;
			this.Text = "About " + product;
			this.lblProductName.Text = product;
			this.lblVersion.Text = "Version " + assembly.GetName().Version.ToString();
		}
	}
}
