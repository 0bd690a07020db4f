namespace iFOGMonitor.Properties
{
	// リソース (メニュー画像)
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceMan == null)
				{
					resourceMan = new global::System.Resources.ResourceManager("iFOGMonitor.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap Start
		{
			get
			{
				return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Start")));
			}
		}

		internal static global::System.Drawing.Bitmap Stop
		{
			get
			{
				return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Stop")));
			}
		}
	}
}
