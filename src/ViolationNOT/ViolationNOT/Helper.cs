using System.Windows;

namespace ViolationNOT
{
    public class Helper
    {
        public static User AuthUser;
        public static void ErroreMessage(string Message)
        {
            MessageBox.Show($"{Message}", "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void InformMessage(string Message)
        {
            MessageBox.Show($"{Message}", "Информация", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }
    }
}
