using System;
using System.Data;

namespace FLACalculator
{
    /// <summary>
    /// The settings kept in FLAcalculator.xml: a typed DataSet with one table, Settings, whose
    /// row 0 holds the values.
    /// </summary>
    public class AppSettings : DataSet
    {
        public SettingsDataTable Settings { get; }

        public AppSettings()
        {
            DataSetName = "AppSettings";
            Settings = new SettingsDataTable();
            Tables.Add(Settings);
        }

        public class SettingsDataTable : DataTable
        {
            public SettingsDataTable() : base("Settings")
            {
                // A key of Global.imgFormatList; 4 is Png.
                Columns.Add("imgFormat", typeof(int)).DefaultValue = 4;
                // When not empty, read instead of Global.urlVersionFile.
                Columns.Add("urlVersionFile", typeof(string)).DefaultValue = string.Empty;
            }

            public SettingsRow this[int index]
            {
                get { return (SettingsRow)Rows[index]; }
            }

            protected override Type GetRowType()
            {
                return typeof(SettingsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SettingsRow(builder);
            }
        }

        public class SettingsRow : DataRow
        {
            internal SettingsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int imgFormat
            {
                get { return (int)this["imgFormat"]; }
                set { this["imgFormat"] = value; }
            }

            public string urlVersionFile
            {
                get { return (string)this["urlVersionFile"]; }
                set { this["urlVersionFile"] = value; }
            }
        }
    }
}
