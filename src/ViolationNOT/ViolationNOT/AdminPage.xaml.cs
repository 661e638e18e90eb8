using System.Windows;
using System.Windows.Controls;

namespace ViolationNOT
{
    /// <summary>
    /// Логика взаимодействия для AdminPage.xaml
    /// </summary>
    public partial class AdminPage : Page
    {
        /// <summary>
        /// Shown after login when the signed-in user's IDRole equals 2.
        /// </summary>
        public AdminPage()
        {
            InitializeComponent();
        }
    }
}
