/*
 * Shows error and information boxes, holds the signed-in user, and produces salted PBKDF2 password
 * strings.
 */
using System;
using System.Security.Cryptography;
using System.Windows;

namespace ViolationNOT
{
    public class Helper
    {
        public static User AuthUser;
        public static void ErroreMessage(string Message)
        {
            MessageBox.Show(Message, "Ошибка", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        public static void InformMessage(string Message)
        {
            MessageBox.Show(Message, "Информация", MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        /// <summary>
        /// A null Stored value makes a random 16-byte salt; otherwise the salt is taken from
        /// Stored. The result is the base64 salt (24 characters) followed by the base64 32-byte key
        /// (44 characters), 68 characters in total.
        /// </summary>
        public static string Hash(string Password, string Stored)
        {
            // Remove(24) keeps only the first 24 characters, which are the salt.
            var hash = Stored == null ? new Rfc2898DeriveBytes(Password, 16, 10000) : new Rfc2898DeriveBytes(Password, Convert.FromBase64String(Stored.Remove(24)), 10000);
            return Convert.ToBase64String(hash.Salt) + Convert.ToBase64String(hash.GetBytes(32));
        }
    }
}
