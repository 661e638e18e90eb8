/*
 * Builds a new violation report from the page inputs and the chosen type. The signed-in user and
 * an optional photo file are attached. The report is saved through the shared context.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ViolationNOT
{
    /// <summary>
    /// Логика взаимодействия для NewViolationPage.xaml
    /// </summary>
    public partial class NewViolationPage : Page
    {
        public NewViolationPage()
        {
            InitializeComponent();
            // The bound object is kept across failed saves, so the entered values survive a retry.
            this.DataContext = new Violation();
            CmbType.ItemsSource = DB.db.ViolationType.ToList();
            // Setting index 0 raises SelectionChanged, which makes the car number box visible at
            // start.
            CmbType.SelectedIndex = 0;
        }

        /// <summary>
        /// The index follows the order of the loaded types. Index 0 shows the car number box, index
        /// 1 hides it, and other indexes leave it unchanged.
        /// </summary>
        private void CmbType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (CmbType.SelectedIndex == 0)
            {
                TxtCarNumber.Visibility = Visibility.Visible;
            }

            if (CmbType.SelectedIndex == 1)
            {
                TxtCarNumber.Visibility = Visibility.Hidden;
            }
        }

        private void BtnAddViolation_Click(object sender, RoutedEventArgs e)
        {
            Violation violation = this.DataContext as Violation;
            if (string.IsNullOrEmpty(violation.Address) || string.IsNullOrEmpty(violation.Description))
            {
                Helper.ErroreMessage("Данные не заполнены");
                return;
            }
            // A car number is required and stored only for the type at index 0.
            if (CmbType.SelectedIndex == 0)
            {
                if (string.IsNullOrEmpty(TxtCarNumber.Text))
                {
                    Helper.ErroreMessage("Номер не введён");
                    return;
                }
                 
                     violation.CarNumber = TxtCarNumber.Text;
                
            }

            violation.ViolationType = CmbType.SelectedItem as ViolationType;
            violation.User = Helper.AuthUser;
            // The file is read only at submit time, so it must still exist then.
            if (FilePath != null) violation.Photo = File.ReadAllBytes(FilePath);

            DB.db.Violation.Add(violation);
            // On failure, TrySave has already shown the error and detached this added violation.
            if (!DB.TrySave()) return;


            Helper.InformMessage("Запрос принят");



        }
        /// <summary>
        /// Stays null until a photo is chosen, and then keeps the last chosen path.
        /// </summary>
        string FilePath;
        private void BtnAddPhoto_Click(object sender, RoutedEventArgs e)
        {
            var ofd = new OpenFileDialog();
            if (ofd.ShowDialog() == true)
            {
                FilePath = ofd.FileName;
                Photo.Source = new BitmapImage(new Uri(ofd.FileName));
            }
        }
    }
}
