/*
 * Shared constants: message ids 1001 to 1015 above a base of 1000, a flags enumeration of log
 * levels, and an about-page address; the private constructor stops instances being created.
 */
using System;

namespace Log4NetViewer
{
	public class Const
	{
		/// <summary>
		/// Each message id is this base plus a distinct offset, so ids never collide with it.
		/// </summary>
		public const int DSP_MSG_BASE = 1000;
		public const int DSP_MSG_PAUSE = 1001;
		public const int DSP_MSG_CLEAR = 1002;
		public const int DSP_MSG_START = 1003;
		public const int DSP_MSG_FILTER_CHANGED = 1004;
		public const int DSP_MSG_DISABLE_FILTER = 1005;
		public const int DSP_MSG_RENDER_DETAILS = 1006;

		public const int DSP_MSG_OPEN_ABOUT = 1007;
		public const int DSP_MSG_OPEN_SETTINGS = 1008;
		public const int DSP_MSG_OPEN_FILE = 1009;
		public const int DSP_MSG_UDP_LOGGING = 1010;
		public const int DSP_MSG_FILE_LOGGING = 1011;
		public const int DSP_MSG_SETTINGS_UPDATED = 1012;
		public const int DSP_MSG_STATUS_BAR1 = 1013;
		public const int DSP_MSG_STATUS_BAR2 = 1014;
		public const int DSP_MSG_CLOSE = 1015;

		/// <summary>
		/// Each level is a single bit so levels combine with |; ALL is 0x01|0x02|0x04|0x10|0x20 =
		/// 0x37.
		/// </summary>
		[Flags]
		public enum Levels: int {DEBUG=0x0001, INFO=0x0002, WARN=0x0004, ERROR=0x0010, FATAL=0x0020, ALL=DEBUG|INFO|WARN|ERROR|FATAL};

		public const string ABOUT_URL="http://www.dordetro.com/Log4NetViewer";
		private Const()
		{
		}
	}
}
