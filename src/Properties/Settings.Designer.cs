namespace iFOGMonitor.Properties
{
	// 設定 (すべてユーザー スコープ)
	internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get
			{
				return defaultInstance;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("COM1")]
		public string COMPort
		{
			get
			{
				return ((string)(this["COMPort"]));
			}
			set
			{
				this["COMPort"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("100")]
		public int RefreshTime
		{
			get
			{
				return ((int)(this["RefreshTime"]));
			}
			set
			{
				this["RefreshTime"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("10")]
		public int Interval
		{
			get
			{
				return ((int)(this["Interval"]));
			}
			set
			{
				this["Interval"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("")]
		public string LogFolder
		{
			get
			{
				return ((string)(this["LogFolder"]));
			}
			set
			{
				this["LogFolder"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("1000")]
		public float FOG_SF
		{
			get
			{
				return ((float)(this["FOG_SF"]));
			}
			set
			{
				this["FOG_SF"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0")]
		public float FOG_BIAS
		{
			get
			{
				return ((float)(this["FOG_BIAS"]));
			}
			set
			{
				this["FOG_BIAS"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0.01")]
		public float Temp_LSB
		{
			get
			{
				return ((float)(this["Temp_LSB"]));
			}
			set
			{
				this["Temp_LSB"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("False")]
		public bool TempCorrectionEnabled
		{
			get
			{
				return ((bool)(this["TempCorrectionEnabled"]));
			}
			set
			{
				this["TempCorrectionEnabled"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0")]
		public float TempCorrection1
		{
			get
			{
				return ((float)(this["TempCorrection1"]));
			}
			set
			{
				this["TempCorrection1"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0")]
		public float TempCorrection2
		{
			get
			{
				return ((float)(this["TempCorrection2"]));
			}
			set
			{
				this["TempCorrection2"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0")]
		public float TempCorrection3
		{
			get
			{
				return ((float)(this["TempCorrection3"]));
			}
			set
			{
				this["TempCorrection3"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0")]
		public float TempCorrection4
		{
			get
			{
				return ((float)(this["TempCorrection4"]));
			}
			set
			{
				this["TempCorrection4"] = value;
			}
		}

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("0")]
		public float TempCorrection5
		{
			get
			{
				return ((float)(this["TempCorrection5"]));
			}
			set
			{
				this["TempCorrection5"] = value;
			}
		}
	}
}
