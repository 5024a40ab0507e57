// Stand-in for IBM.Data.DB2, IBM's DB2 data provider, which has no package that runs here: the types and members the
// DAO parts call to run the office's stored procedures on the DB2 host. No DB2 server can be had either, so each
// call is handed on to MariaDB through MySqlConnector, where the office's procedures are written as MariaDB
// procedures (stubs/DB2/XHAPF.sql): the connection string (from WCorpConexion) is MySqlConnector's, the "@" names of
// the parameters are the procedures' own, the DB2 types map onto MySqlConnector's (a DB2 timestamp text
// "yyyy-MM-dd-HH.mm.ss.ffffff" onto a date and time), transactions are MariaDB's. A procedure's result sets are read
// whole before its output parameters are set, as the DAOs read the outputs right after ExecuteReader.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using MySqlConnector;

namespace IBM.Data.DB2
{
    public enum DB2Type { Char, VarChar, SmallInt, Integer, Decimal, Timestamp, Blob, Clob }

    public class DB2Connection
    {
        internal readonly MySqlConnection Interna = new MySqlConnection();

        public string ConnectionString { get { return Interna.ConnectionString; } set { Interna.ConnectionString = value; } }

        public ConnectionState State { get { return Interna.State; } }

        public void Open()
        {
            Interna.Open();
        }

        public void Close()
        {
            Interna.Close();
        }

        public DB2Transaction BeginTransaction()
        {
            return new DB2Transaction(Interna.BeginTransaction(), this);
        }
    }

    public class DB2Transaction
    {
        internal readonly MySqlTransaction Interna;

        private readonly DB2Connection conexion;

        internal DB2Transaction(MySqlTransaction pInterna, DB2Connection pConexion)
        {
            Interna = pInterna;
            conexion = pConexion;
        }

        /// <summary>The connection while the transaction is pending; null once it is committed or rolled back.</summary>
        public DB2Connection Connection { get { return Interna.Connection == null ? null : conexion; } }

        public void Commit()
        {
            Interna.Commit();
        }

        public void Rollback()
        {
            Interna.Rollback();
        }

        public void Dispose()
        {
            Interna.Dispose();
        }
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

        internal MySqlParameter Interno()
        {
            MySqlDbType[] tipos = { MySqlDbType.String, MySqlDbType.VarChar, MySqlDbType.Int16, MySqlDbType.Int32, MySqlDbType.Decimal, MySqlDbType.DateTime, MySqlDbType.LongBlob, MySqlDbType.LongText };
            MySqlParameter interno = new MySqlParameter(ParameterName, tipos[(int)DB2Type]) { Direction = Direction };
            object valor = Value;
            DateTime fecha;
            if (DB2Type == DB2Type.Timestamp && valor is string && DateTime.TryParseExact((string)valor, "yyyy-MM-dd-HH.mm.ss.ffffff", CultureInfo.InvariantCulture, DateTimeStyles.None, out fecha))
                valor = fecha;
            if (Direction != ParameterDirection.Output)
                interno.Value = valor ?? DBNull.Value;
            return interno;
        }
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
            return new DB2DataReader(Ejecutar());
        }

        public int ExecuteNonQuery()
        {
            Ejecutar();
            return -1;
        }

        public void Dispose() { }

        /// <summary>Runs the command on MariaDB and hands back its result sets, its output parameters set.</summary>
        internal DataSet Ejecutar()
        {
            DataSet resultados = new DataSet();
            using (MySqlCommand orden = new MySqlCommand(CommandText, Connection.Interna, Transaction == null ? null : Transaction.Interna) { CommandType = CommandType, CommandTimeout = CommandTimeout })
            {
                foreach (DB2Parameter parametro in Parameters)
                    orden.Parameters.Add(parametro.Interno());
                using (MySqlDataReader lector = orden.ExecuteReader())
                {
                    do
                    {
                        DataTable tabla = resultados.Tables.Add();
                        for (int i = 0; i < lector.FieldCount; i++)
                            tabla.Columns.Add(lector.GetName(i), lector.GetFieldType(i));
                        object[] valores = new object[lector.FieldCount];
                        while (lector.Read())
                        {
                            lector.GetValues(valores);
                            tabla.Rows.Add(valores);
                        }
                    } while (lector.NextResult());
                }
                foreach (DB2Parameter parametro in Parameters)
                    if (parametro.Direction != ParameterDirection.Input)
                        parametro.Value = orden.Parameters[parametro.ParameterName].Value;
            }
            return resultados;
        }
    }

    /// <summary>Forward-only reader over the result sets of a procedure call, read whole when it ran.</summary>
    public class DB2DataReader
    {
        private readonly DataTableReader lector;

        internal DB2DataReader(DataSet pResultados)
        {
            lector = pResultados.CreateDataReader();
        }

        public bool HasRows { get { return lector.HasRows; } }
        public int FieldCount { get { return lector.FieldCount; } }
        public object this[int pIndice] { get { return lector[pIndice]; } }
        public object this[string pNombre] { get { return lector[pNombre]; } }

        public bool Read() { return lector.Read(); }
        public bool NextResult() { return lector.NextResult(); }
        public int GetValues(object[] pValores) { return lector.GetValues(pValores); }
        public void Close() { lector.Close(); }
    }

    public class DB2DataAdapter
    {
        private readonly DB2Command comando;

        public DB2DataAdapter(DB2Command pComando)
        {
            comando = pComando;
        }

        public void Dispose() { }

        public int Fill(DataSet pDatos)
        {
            DataSet resultados = comando.Ejecutar();
            int filas = 0;
            foreach (DataTable tabla in resultados.Tables)
            {
                filas += tabla.Rows.Count;
                pDatos.Tables.Add(tabla.Copy());
            }
            return filas;
        }

        public int Fill(DataTable pTabla)
        {
            DataSet resultados = comando.Ejecutar();
            if (resultados.Tables.Count == 0)
                return 0;
            pTabla.Merge(resultados.Tables[0]);
            return resultados.Tables[0].Rows.Count;
        }
    }
}
