/*
 * Models a product with a name, price and discount, and stores or loads it through the
 * Base_de_Datos instance each object holds. AgregarProducto derives the discount from the price,
 * builds an INSERT statement and runs it. ObtenerProductos turns every row of the Producto table
 * into a new Producto. Both methods close the connection after their query.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Negocio
{
    using Enlace_Datos;

    public class Producto
    {
        Base_de_Datos MiData = new Base_de_Datos();
        private string nombre;
        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        private decimal valor;

        public decimal Valor
        {
            get { return valor; }
            set { valor = value; }
        }

        private decimal descuento;
        public decimal Descuento
        {
            get { return descuento; }
            set { descuento = value; }
        }

        public Producto(string locNombre, decimal locValor)
        {
            Valor = locValor;
            Nombre = locNombre;
        }

        public void AgregarProducto()
        {
            // Recalculating here overwrites any Descuento set earlier, so the stored discount
            // always follows Valor.
            CalcularDescuento();

            // The invariant culture keeps a decimal point in Valor and Descuento whatever the
            // machine's locale. Doubling single quotes keeps the name a valid SQL literal, and a
            // null name is stored as an empty string.
            String comandoSQL = string.Format(CultureInfo.InvariantCulture, @"INSERT INTO Producto
                                        ([Nombre]
                                        ,[Valor]
                                        ,[Descuento])
                                  VALUES
                                        ('{0}',
                                        {1},
                                        {2})", (Nombre ?? string.Empty).Replace("'", "''"), Valor, Descuento);

            MiData.ejecutarNonQuery(comandoSQL);

            MiData.CerrarConexion();

        }
        public List<Producto> ObtenerProductos()
        {

            List<Producto> listaProductos = new List<Producto>();

            String SQL_Sencillo_Todos = String.Format(@"SELECT *  FROM Producto");

            var Reader = MiData.ejecutarReader(SQL_Sencillo_Todos);

            while (Reader.Read())
            {
                //por orden
                Producto miP = new Producto(Reader.GetString(1), Reader.GetDecimal(2));
                // Columns are read by position (1 name, 2 value, 3 discount), so a change in the
                // table's column order breaks this mapping.
                miP.Descuento = Reader.GetDecimal(3);
                listaProductos.Add(miP);
            }

            MiData.CerrarConexion();
            return listaProductos;
        }

        private void CalcularDescuento()
        {
            // Tiers are checked from the highest down, with each boundary inclusive. For example,
            // Valor 120 gives 90, 60 gives 6 and 40 gives 0.
            if (Valor >= 100)
            {
                this.Descuento = this.Valor * 0.75m;
            }
            else if (this.Valor >= 50)
            {
                this.Descuento = this.Valor * 0.1m;
            }
            else
                this.Descuento = 0;

        }


    }
}
