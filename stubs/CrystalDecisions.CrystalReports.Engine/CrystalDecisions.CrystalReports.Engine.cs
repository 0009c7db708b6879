// A plain stand-in for CrystalDecisions.CrystalReports.Engine (Crystal Reports), with only what
// Zennerex.CytaTia.CtrlFromulario.ZennerexFrInformeGenerico calls. No report engine runs here:
// a report loads nothing, keeps the data set it is given and has no tables.
using System.Collections.Generic;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass
    {
        public Database Database { get; } = new Database();
        public object DataSource { get; private set; }

        public virtual void Load() { }

        public void SetDataSource(System.Data.DataSet dataSet) { DataSource = dataSet; }
    }

    public class Database
    {
        public Tables Tables { get; } = new Tables();
    }

    public class Tables : List<Table> { }

    public class Table
    {
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();

        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo) { LogOnInfo = logOnInfo; }
    }
}
