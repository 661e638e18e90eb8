/*
 * Registers a user from the page's login and password: empty fields or a taken login are rejected
 * with a message, otherwise the user is stored with a hashed password and role 1 and the frame
 * goes back.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ViolationNOT
{
    public partial class RegistrationPage : Page
    {
        public RegistrationPage()
        {
            InitializeComponent();
        }

        private void BtnRegistration_Click(object sender, RoutedEventArgs e)
        {
            Registration(TxtLogin.Text, TxtPassword.Password);
        }

        public bool Registration(string Login, string Password)
        {
            if (string.IsNullOrEmpty(Login) || string.IsNullOrEmpty(Password))
            {
                Helper.ErroreMessage("Поля не заполнены");
                return false;
            }
            if (DB.db.User.Any(x => x.Login == Login))
            {
                Helper.ErroreMessage("Логин уже занят");
                return false;
            }
            DB.db.User.Add(new User { Login = Login, Password = Helper.Hash(Password, null), IDRole = 1 });
            // A failed save returns false without navigating, leaving the page open.
            if (!DB.TrySave()) return false;
            Helper.InformMessage("Вы зарегистрированы");
            ManagerFrame.MainFrame.GoBack();
            return true;
        }
    }
}
