using System;
using System.Data;

namespace Log4NetViewer
{
	/// <summary>
	/// The log being viewed: a row of tbLog per log event; the column captions are the grid's
	/// headers.
	/// </summary>
	public class DsLog : DataSet
	{
		private tbLogDataTable _tbLog = new tbLogDataTable();

		public DsLog()
		{
			DataSetName = "DsLog";
			Tables.Add(_tbLog);
		}

		public tbLogDataTable tbLog
		{
			get { return _tbLog; }
		}

		public class tbLogDataTable : DataTable
		{
			public tbLogDataTable() : base("tbLog")
			{
				TimeColumn = Columns.Add("Time", typeof(DateTime));
				LevelColumn = Columns.Add("Level", typeof(string));
				Columns.Add("Logger", typeof(string));
				Columns.Add("Thread", typeof(string));
				Columns.Add("Message", typeof(string));
			}

			public DataColumn TimeColumn { get; private set; }

			public DataColumn LevelColumn { get; private set; }
		}
	}
}
