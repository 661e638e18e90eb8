/*
 * Hosts the application's single frame, publishes it through ManagerFrame, and starts on the
 * sign-in page.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace ViolationNOT
{
    /// <summary>
    /// Логика взаимодействия для MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // This must run before the first Navigate, because every page navigates through
            // ManagerFrame.MainFrame.
            ManagerFrame.MainFrame = this.MainFrame;
            ManagerFrame.MainFrame.Navigate(new AuthPage());
        }

        private void MainFrame_ContentRendered(object sender, EventArgs e)
        {
            // Runs after each rendered navigation, so the back button shows only when the journal
            // has an entry.
            BtnBack.Visibility = ManagerFrame.MainFrame.CanGoBack ? Visibility.Visible : Visibility.Collapsed;
        }

        private void BtnBack_Click(object sender, RoutedEventArgs e)
        {
            ManagerFrame.MainFrame.GoBack();
        }
    }
}
