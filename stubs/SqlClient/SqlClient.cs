// Stand-in for System.Data.SqlClient, used where SQL Server cannot be had (builds off Windows).
// It holds only the members that Base_de_Datos calls and hands each call on to SQLite: the
// database named by the connection string's Initial Catalog is the file <name>.db in the
// working directory.
using System.Data.Common;
using Microsoft.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal SqliteConnection conexion;

        public SqlConnection(string cadenaConexion)
        {
            DbConnectionStringBuilder partes = new DbConnectionStringBuilder();
            partes.ConnectionString = cadenaConexion;
            conexion = new SqliteConnection("Data Source=" + partes["Initial Catalog"] + ".db");
        }

        public void Open()
        {
            // Like SQL Server's client, and unlike SQLite's, opening an open connection is refused.
            if (conexion.State == ConnectionState.Open)
            {
                throw new InvalidOperationException("La conexión ya está abierta.");
            }
            conexion.Open();
        }

        public void Close()
        {
            conexion.Close();
        }
    }

    public class SqlCommand
    {
        private SqliteCommand comando;

        public SqlCommand(string consultaSQL, SqlConnection conexion)
        {
            comando = new SqliteCommand(consultaSQL, conexion.conexion);
        }

        public int ExecuteNonQuery()
        {
            return comando.ExecuteNonQuery();
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(comando.ExecuteReader());
        }
    }

    public class SqlDataReader
    {
        private SqliteDataReader lector;

        internal SqlDataReader(SqliteDataReader lector)
        {
            this.lector = lector;
        }

        public bool Read()
        {
            return lector.Read();
        }

        public string GetString(int columna)
        {
            return lector.GetString(columna);
        }

        public decimal GetDecimal(int columna)
        {
            return lector.GetDecimal(columna);
        }
    }
}
