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
            // Convert.ToDecimal parses with the current culture and throws FormatException on text
            // that is not a number; an empty price box gives a FormatException too.
            Negocio.Producto producto = new Negocio.Producto(textBox1.Text, Convert.ToDecimal(textBox2.Text));
            producto.AgregarProducto();
            dataGrid1.ItemsSource = producto.ObtenerProductos();
        }
    }
}
