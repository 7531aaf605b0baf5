using System;
using System.Windows;
using System.Windows.Controls;

namespace Wpf_Presentacion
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
            // The price is parsed with the current culture; an empty or non-numeric price box shows
            // a message and nothing is saved.
            decimal valor;
            if (!decimal.TryParse(textBox2.Text, out valor))
            {
                MessageBox.Show("Valor Producto no válido");
                return;
            }
            Negocio.Producto producto = new Negocio.Producto(textBox1.Text, valor);
            producto.AgregarProducto();
            dataGrid1.ItemsSource = producto.ObtenerProductos();
        }
    }
}
