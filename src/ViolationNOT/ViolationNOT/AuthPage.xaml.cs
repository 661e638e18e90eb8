/*
 * Handles sign-in. A login and password are checked against the stored user record by re-hashing
 * with the stored salt. On a match, the user is kept in Helper.AuthUser for later pages, and the
 * shared frame moves to the page for that role.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ViolationNOT
{
    /// <summary>
    /// Логика взаимодействия для AuthPage.xaml
    /// </summary>
    public partial class AuthPage : Page
    {
        public AuthPage()
        {
            InitializeComponent();
        }

        private void BtnAuth_Click(object sender, RoutedEventArgs e)
        {
            Authorization(TxtLogin.Text, TxtPassword.Password);
        }

        /// <summary>
        /// Returns true only after a password match, and shows an error box for each failure. A
        /// role other than 1 or 2 still returns true but stays on this page.
        /// </summary>
        public bool Authorization(string Login, string Password)
        {            
            if (string.IsNullOrEmpty(Login) || string.IsNullOrEmpty(Password))
            {
                Helper.ErroreMessage("Поля не заполнены");
                return false;
            }
            else
            {
                User user = DB.db.User.FirstOrDefault(x => x.Login == Login);
                if (user == null)
                {
                    Helper.ErroreMessage("Пользователь не найден");
                    return false;
                }
                else
                {
                    // Passing the stored hash as the salt source reuses its salt, so equal
                    // passwords produce the identical string.
                    if (user.Password != Helper.Hash(Password, user.Password))
                    {
                        Helper.ErroreMessage("Неверный пароль");
                        return false;
                    }
                    else
                    {
                        // This must be set before navigating, because UserPage's constructor reads
                        // AuthUser immediately.
                        Helper.AuthUser = user;
                        if (user.IDRole == 1)
                        {
                            ManagerFrame.MainFrame.Navigate(new UserPage());
                        }

                        if (user.IDRole == 2)
                        {
                            ManagerFrame.MainFrame.Navigate(new AdminPage());

                        }
                        return true;
                    }
                   
                }
                
            }

         

            
        }

        private void BtnRegistration_Click(object sender, RoutedEventArgs e)
        {
            ManagerFrame.MainFrame.Navigate(new RegistrationPage());
        }
    }
}
