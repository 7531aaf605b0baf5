using System.Windows;

namespace Wpf_Presentacion
{
    /// <summary>
    /// Lógica de interacción para App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
    }
}
