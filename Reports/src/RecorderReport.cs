using System;
using System.Data;

namespace Reports
{
    /// <summary>
    /// Data of the recorder report. Its one table, RecorderTable, takes RecorderForm's rows in
    /// this column order, and ReportSchema/RecorderReport.rdlc reads the columns by these names.
    /// </summary>
    public class RecorderReport : DataSet
    {
        public RecorderReport()
        {
            DataSetName = "RecorderReport";
            DataTable table = Tables.Add("RecorderTable");
            table.Columns.Add("Date", typeof(DateTime));
            table.Columns.Add("ProgramName", typeof(string));
            table.Columns.Add("Temperature", typeof(double));
            table.Columns.Add("Humidity", typeof(double));
            table.Columns.Add("Additional", typeof(double));
            table.Columns.Add("OpenDoor", typeof(string));
            table.Columns.Add("HumidityAdditional1", typeof(double));
            table.Columns.Add("HumidityAdditional2", typeof(double));
            table.Columns.Add("HumidityAdditional3", typeof(double));
        }
    }
}
