/*
 * Shows a fixed confirmation message after KRA validation succeeds and closes when its button is
 * clicked. The window is its own data context, so the XAML can bind to subHeader; its setter
 * raises PropertyChanged, which updates the bound text. The constructor loads the XAML and then
 * fills the text through SetContent. Exceptions are caught and passed to ErrorEvent rather than
 * thrown.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace GeneralGridWPF.ServiceRequest
{
    /// <summary>
    /// Interaction logic for ValidateKRASuccess.xaml
    /// </summary>
    public partial class ValidateKRASuccess : Window, INotifyPropertyChanged
    {

        #region
        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region
        private string _subHeader;
        public string subHeader
        {
            get { return _subHeader; }
            set
            {
                _subHeader = value;
                NotifyPropertyChanged("subHeader");
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Starts with an empty handler, so it can be raised without a null check. Callers can
        /// subscribe only after the constructor returns, so errors in the constructor reach only
        /// this empty handler.
        /// </summary>
        public event EventHandler<Exception> ErrorEvent = (e, @as) => { };
        #endregion

        #region Constructor
        public ValidateKRASuccess()
        {
            try
            {
                InitializeComponent();
                this.DataContext = this;
                SetContent();
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }
        #endregion

        #region SET & GET Data
        private void SetContent()
        {
            try
            {
                // Each \n starts a new line, so the message shows as four lines.
                subHeader = "Your KRA validation has been successfully completed\ntoday and your account will be reactivated in 24 hours.\nYou will be notified once your account is activated.\nYou can start trading once your account is reactivated.";
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }
        #endregion

        #region Click

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        #endregion
    }
}
