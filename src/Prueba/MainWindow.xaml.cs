using System.Linq;
using System.Windows;
using Gestor;

namespace Prueba {
    /// <summary>
    /// Lógica de interacción para MainWindow.xaml: lista los pacientes de la base de datos de los ajustes de Gestor
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            pacientes.ItemsSource = new BBDDalvaTroDataContext().PacientesBM.ToList();
        }
    }
}
