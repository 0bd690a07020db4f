/*
 * Re-assigns every setting through its setter, which marks it dirty and no longer default, so
 * base.Save writes every value.
 */
using System.Configuration;

namespace iFOGMonitor.Properties
{
	internal sealed partial class Settings
	{
		// Mono は既定値のままの設定を空で保存するため、値を設定し直してから保存する
		public override void Save()
		{
			foreach (SettingsPropertyValue value in this.PropertyValues)
			{
				value.PropertyValue = value.PropertyValue;
			}
			base.Save();
		}
	}
}
