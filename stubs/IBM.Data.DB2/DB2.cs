// Stand-in for IBM.Data.DB2, IBM's DB2 data provider, which has no package that runs here: the
// types and members the DAO parts call to run the office's stored procedures on the DB2 host.
// There is no DB2 server on this machine, so opening a connection fails as an unreachable server
// would; as no connection is ever open, every command refuses to run.
using System;
using System.Collections.Generic;
using System.Data;

namespace IBM.Data.DB2
{
    public enum DB2Type { Char, VarChar, SmallInt, Integer, Decimal, Timestamp, Blob, Clob }

    public class DB2Connection
    {
        public string ConnectionString { get; set; }

        public ConnectionState State { get { return ConnectionState.Closed; } }

        public void Open()
        {
            throw new InvalidOperationException("No DB2 server can be reached from this machine.");
        }

        public void Close() { }

        public DB2Transaction BeginTransaction()
        {
            throw NoAbierta();
        }

        internal static Exception NoAbierta()
        {
            return new InvalidOperationException("The DB2 connection is not open.");
        }
    }

    public class DB2Transaction
    {
        public void Commit() { }

        public void Rollback() { }
    }

    public class DB2Parameter
    {
        public DB2Parameter() { }

        public DB2Parameter(string pNombre, DB2Type pTipo, int pTamanyo)
        {
            ParameterName = pNombre;
            DB2Type = pTipo;
            Size = pTamanyo;
        }

        public string ParameterName { get; set; }
        public DB2Type DB2Type { get; set; }
        public int Size { get; set; }
        public object Value { get; set; }
        public ParameterDirection Direction { get; set; }
    }

    public class DB2ParameterCollection : List<DB2Parameter>
    {
        public DB2Parameter this[string pNombre]
        {
            get { return Find(p => p.ParameterName == pNombre); }
        }
    }

    public class DB2Command
    {
        public DB2Command()
        {
            Parameters = new DB2ParameterCollection();
        }

        public DB2Connection Connection { get; set; }
        public DB2Transaction Transaction { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; }
        public DB2ParameterCollection Parameters { get; private set; }

        public DB2DataReader ExecuteReader()
        {
            throw DB2Connection.NoAbierta();
        }

        public int ExecuteNonQuery()
        {
            throw DB2Connection.NoAbierta();
        }
    }

    /// <summary>
    /// Forward-only reader over the result sets of a procedure call; none is ever produced here,
    /// as no command runs.
    /// </summary>
    public abstract class DB2DataReader
    {
        public abstract bool HasRows { get; }
        public abstract int FieldCount { get; }
        public abstract object this[int pIndice] { get; }
        public abstract object this[string pNombre] { get; }

        public abstract bool Read();
        public abstract bool NextResult();
        public abstract int GetValues(object[] pValores);
    }

    public class DB2DataAdapter
    {
        public DB2DataAdapter(DB2Command pComando) { }

        public int Fill(DataSet pDatos)
        {
            throw DB2Connection.NoAbierta();
        }

        public int Fill(DataTable pTabla)
        {
            throw DB2Connection.NoAbierta();
        }
    }
}
