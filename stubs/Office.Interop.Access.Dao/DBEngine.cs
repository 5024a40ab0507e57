// Stand-in for Microsoft.Office.Interop.Access.Dao, the COM interop of the Access database engine (DAO), which
// the program once used to compact an Access data file. The data files are SQLite now and that path (CompactarBD)
// is what runs; nothing calls the Access compaction. There is no Access engine on this machine, so
// CompactDatabase refuses, and the caller keeps the original file.
using System;

namespace Microsoft.Office.Interop.Access.Dao
{
    public interface DBEngine
    {
        void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale);
    }

    public class DBEngineClass : DBEngine
    {
        public void CompactDatabase(string SrcName, string DstName, object DstLocale, object Options, object SrcLocale)
        {
            throw new NotSupportedException("No Access database engine is installed: " + SrcName + " cannot be compacted.");
        }
    }
}
