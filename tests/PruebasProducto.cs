/*
 * Checks that products saved with AgregarProducto come back from ObtenerProductos, in insertion
 * order, with the same name and value and the expected discount, under a culture that writes
 * decimals with a comma. The database is rebuilt from the Practica.sql script first.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Enlace_Datos;
using Negocio;
using Xunit;

namespace Pruebas
{
    public class PruebasProducto
    {
        [Fact]
        public void AgregarProducto_GuardaConDescuentoYObtenerProductosLosDevuelve()
        {
            // File.Delete does nothing when the file is absent; removing it keeps rows from
            // earlier runs out of the count checked below.
            File.Delete("Practica.db");
            Base_de_Datos datos = new Base_de_Datos();
            datos.ejecutarNonQuery(File.ReadAllText("Practica.sql"));
            datos.CerrarConexion();

            // With a comma as decimal separator, the SQL must still be written with the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo("es-ES");
            // One name holds an apostrophe, and 62.5 has a fraction that es-ES would print as
            // 62,5.
            string[] nombres = { "Mesa", "Silla", "Lápiz", "Taza d'Oro", "Vaso" };
            decimal[] valores = { 100m, 50m, 49m, 20m, 62.5m };
            decimal[] descuentos = { 75m, 5m, 0m, 0m, 6.25m };
            for (int i = 0; i < nombres.Length; i++)
            {
                new Producto(nombres[i], valores[i]).AgregarProducto();
            }

            // The results are compared index by index, so the rows must come back in insertion
            // order.
            List<Producto> lista = new Producto("", 0).ObtenerProductos();

            Assert.Equal(nombres.Length, lista.Count);
            for (int i = 0; i < nombres.Length; i++)
            {
                Assert.Equal(nombres[i], lista[i].Nombre);
                Assert.Equal(valores[i], lista[i].Valor);
                Assert.Equal(descuentos[i], lista[i].Descuento);
            }
        }
    }
}
