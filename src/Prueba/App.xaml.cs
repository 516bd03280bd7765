using System.Runtime;
using System.Windows;
using System.Data.SqlClient;


namespace Prueba {
    /// <summary>
    /// Lógica de interacción para App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
 }
