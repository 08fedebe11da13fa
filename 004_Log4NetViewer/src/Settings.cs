using System;
using System.IO;
using System.Xml.Serialization;

namespace Log4NetViewer
{
	/// <summary>
	/// The user's settings, kept in Log4NetViewer/Settings.xml in the user's application data
	/// folder and read back at start.
	/// </summary>
	public class Settings
	{
		private static Settings _Instance;

		public static Settings Instance
		{
			get
			{
				if (_Instance == null) _Instance = Load();
				return _Instance;
			}
		}

		// The log file opened last
		public string LoggingFile { get; set; }

		// The DateTime format of the grid's time column
		public string TimeColumnFormat { get; set; } = "yyyy-MM-dd HH:mm:ss";

		private static string FilePath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Log4NetViewer", "Settings.xml"); }
		}

		private static Settings Load()
		{
			if (!File.Exists(FilePath)) return new Settings();
			using (FileStream stream = File.OpenRead(FilePath))
			{
				return (Settings)new XmlSerializer(typeof(Settings)).Deserialize(stream);
			}
		}

		public void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
			using (FileStream stream = File.Create(FilePath))
			{
				new XmlSerializer(typeof(Settings)).Serialize(stream, this);
			}
		}
	}
}
