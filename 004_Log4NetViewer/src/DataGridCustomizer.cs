/*
 * Builds a DataGrid table style for the log table with one read-only text column per data column,
 * headed by its caption; the time column takes its format from the settings.
 */
using System.Windows.Forms;
using System.Data;

namespace Log4NetViewer
{
	public class DataGridCustomizer
	{
		public DataGridCustomizer()
		{
		}

		public static DataGridTableStyle Customize(DsLog.tbLogDataTable table)
		{
			DataGridTableStyle targetTable=new DataGridTableStyle();
			Settings settings=Settings.Instance;

			DataGridTextBoxColumn column;
			foreach(DataColumn sourceColumn in table.Columns)
			{
				column=new DataGridTextBoxColumn();
				column.MappingName=sourceColumn.ColumnName;
				column.HeaderText =sourceColumn.Caption;
				column.ReadOnly	  =true;

			
				if(sourceColumn.ColumnName==table.LevelColumn.ColumnName)
				{
				}

				if(sourceColumn.ColumnName==table.TimeColumn.ColumnName)
					column.Format=settings.TimeColumnFormat;

				targetTable.GridColumnStyles.Add(column);
			}

			// The grid applies a style only when this name matches the bound table's name.
			targetTable.MappingName =table.TableName;

			return targetTable;
		}
	}
}
