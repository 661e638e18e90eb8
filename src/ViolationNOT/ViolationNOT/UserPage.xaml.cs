/*
 * Shows the signed-in user's violations and opens the form for a new one.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ViolationNOT
{
    /// <summary>
    /// Логика взаимодействия для UserPage.xaml
    /// </summary>
    public partial class UserPage : Page
    {
        public UserPage()
        {
            InitializeComponent();
            // This requires AuthPage to have set AuthUser first, or it throws.
            int userID = Helper.AuthUser.UserID;
            // The list is queried once, on construction, and is not refreshed afterwards by this
            // code.
            RequestList.ItemsSource = DB.db.Violation.Where(x => x.IDUser == userID).ToList();
        }
       
        private void BtnNewViolation_Click(object sender, RoutedEventArgs e)
        {
            ManagerFrame.MainFrame.Navigate(new NewViolationPage());
        }
    }
}
