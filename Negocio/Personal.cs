/*
 * Turns the rows of a personnel stored-procedure query into Personal objects, and passes insert,
 * update and delete requests for one Personal on to stored-procedure calls. Each method creates
 * its own adapter, so the methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AccesoDatos;
using AccesoDatos.dsDatosTableAdapters;

namespace Negocio
{
    public class Personal
    {
        public int personalId { get; set; }
        public string apellido { get; set; }
        public string nombre { get; set; }
        public string documento { get; set; }
        public string user_name { get; set; }
        public string user_key { get; set; }
        /// <summary>
        /// Builds a new list on each call, copying the row column personaId into personalId. A
        /// query with no rows gives an empty list, and errors here are not caught.
        /// </summary>
        public List<Personal> obtenerPersonal() 
        {
            List<Personal> lista = new List<Personal>();
            spConsulta_PersonalTableAdapter adapter = new spConsulta_PersonalTableAdapter();
            foreach (var item in adapter.GetData().ToList())
            {
                lista.Add(new Personal
                {
                    personalId = item.personaId,
                    apellido = item.apellido,
                    nombre = item.nombre,
                    documento = item.documento,
                    user_name = item.user_name,
                    user_key = item.user_key
                });
            }
            return lista;
        }
        public string ingresarPersonal(Personal usuario)
        {
            // The success text is set first and is replaced by the exception message only if the
            // call throws. Callers must compare the returned text to tell success from failure.
            string resultado = "Datos Almacenados";
            try
            {
                spQueries adapter = new spQueries();
                // personalId is not passed, so the insert never uses the caller's id.
                adapter.spIngreso_Personal(usuario.apellido, usuario.nombre, usuario.documento, usuario.user_name, usuario.user_key);
            }
            catch (Exception ex)
            {
                resultado = ex.Message;
            }
            return resultado;
        }
        public string modificarPersonal(Personal usuario)
        {
            string resultado = "Datos Modificados";
            try
            {
                spQueries adapter = new spQueries();
                // personalId selects the row, and the other five fields are sent as its new
                // values.
                adapter.spModificar_Personal(usuario.personalId, usuario.apellido, usuario.nombre, usuario.documento, usuario.user_name, usuario.user_key);
            }
            catch (Exception ex)
            {
                resultado = ex.Message;
            }
            return resultado;
        }
        public string eliminarPersonal(Personal usuario)
        {
            string resultado = "Datos Eliminados";
            try
            {
                spQueries adapter = new spQueries();
                // Only personalId is sent, so the other fields of usuario do not affect the
                // delete.
                adapter.spEliminar_Personal(usuario.personalId);
            }
            catch (Exception ex)
            {
                resultado = ex.Message;
            }
            return resultado;
        }
    }
}
