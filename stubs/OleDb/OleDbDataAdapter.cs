// Stand-in for System.Data.OleDb.OleDbDataAdapter of the Jet 4.0 provider, which Mono lacks.
// Compiled into Webcontact.exe (CS0436). Fill and Update are System.Data's own (DbDataAdapter),
// working through the OleDbCommand stand-in.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
