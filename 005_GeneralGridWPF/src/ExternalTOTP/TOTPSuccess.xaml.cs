/*
 * Shows a confirmation window after external TOTP is enabled or disabled, and raises OkPressed
 * before closing when either button is clicked.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace GeneralGridWPF.ExternalTOTP
{
    /// <summary>
    /// Interaction logic for TOTPSuccess.xaml
    /// </summary>
    public partial class TOTPSuccess : Window
    {
        /// <summary>
        /// Starts with an empty handler, so raising it needs no null check when nobody has
        /// subscribed.
        /// </summary>
        public event EventHandler<RoutedEventArgs> OkPressed = (e, @as) => { };

        public TOTPSuccess(bool IsEnable)
        {
            InitializeComponent();
            DataContext = this;
            // The flag picks the header text: true reads Enabled, false reads Disabled.
            if (IsEnable)
            {
                tblheader.Text = "External TOTP Enabled Successfully";
            }
            else
            {
                tblheader.Text = "External TOTP Disabled Successfully";
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            // Close raises the same event as Ok, so listeners cannot tell which button was used.
            OkPressed(sender, e);
            this.Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            OkPressed(sender, e);
            this.Close();
        }
    }
}
