/*
 * Runs SQL text against the local Practica database through one shared SqlConnection built in the
 * constructor; each execute method opens it, so callers must call CerrarConexion before executing
 * again.
 */
using System.Data.SqlClient;


namespace Enlace_Datos
{
    public class Base_de_Datos
    {
        private string cadenaConexion = "Data Source=(local);Initial Catalog=Practica;Integrated Security=True;";
        private SqlConnection conexion = null;

        public Base_de_Datos()
        {
            conexion = new SqlConnection(cadenaConexion);
        }

        public void CerrarConexion()
        {
            conexion.Close();
        }

        public void ejecutarNonQuery(string consultaSQL)
        {
            conexion.Open();
            SqlCommand cmd = new SqlCommand(consultaSQL, conexion);
            cmd.ExecuteNonQuery();

        }

        public SqlDataReader ejecutarReader(string consultaSQL)
        {

            conexion.Open();
            SqlCommand cmd = new SqlCommand(consultaSQL, conexion);
            // The connection stays open while the returned reader is read; call CerrarConexion
            // when finished.
            return cmd.ExecuteReader();

        }

    }
}
