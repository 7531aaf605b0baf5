/*
 * Window that takes a product name and value from two text boxes and lists products in a grid. The
 * click handler runs Validar first; only if it passes does it build a Producto, call
 * AgregarProducto, and rebind the grid to ObtenerProductos.
 */
using Negocio;
using System;
using System.Windows;
using System.Windows.Controls;


namespace Presentacion_WPF
{
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            if (Validar())
            {
                // decimal.Parse can rely on Validar having accepted this same text with
                // decimal.TryParse under the same culture.
                Producto pr = new Producto(txtProducto.Text,decimal.Parse(txtValor.Text));
                pr.AgregarProducto();
                dataGridView1.ItemsSource = pr.ObtenerProductos();

            }
            
        }

        /// <summary>
        /// Shows only the first failing message; whitespace-only input counts as empty.
        /// </summary>
        public bool Validar() 
        {
            if (txtProducto.Text.Trim() == "")
            {
                MessageBox.Show("Falta Nombre Producto");
                return false;

            }
            if (txtValor.Text.Trim() == "")
            {
                MessageBox.Show("Falta Valor Producto");
                return false;

            }
            decimal valor;
            if (!decimal.TryParse(txtValor.Text, out valor))
            {
                MessageBox.Show("Valor Producto no válido");
                return false;

            }
            return true;

        }
    }
}
