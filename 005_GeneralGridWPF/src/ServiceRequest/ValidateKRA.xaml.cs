/*
 * Builds a window that lists one row per parsed entry, each showing its pan text, its status text
 * and either a completion marker or a button that starts a validation page. The constructor takes
 * raw '#'-separated strings. CreateKRADetailList parses them into keyValues, SetContent sets the
 * bound texts and panel visibility, and ShowKRADetails builds the rows in code and sizes the
 * scroll area. This order matters because both later steps read keyValues. Failures at each stage
 * are sent to ErrorEvent instead of propagating, so a bad entry can leave the list partly built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GeneralGridWPF.ServiceRequest
{
    /// <summary>
    /// Interaction logic for ValidateKRA.xaml
    /// </summary>
    public partial class ValidateKRA : Window, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Replaced by the caller's list in the constructor, so it may end up null.
        /// </summary>
        List<string> response = new List<string>();

        /// <summary>
        /// Parsed entries keyed by their pan part; the entry count drives the note panel, the row
        /// loop and the scroll sizing.
        /// </summary>
        Dictionary<string, KRA> keyValues = new Dictionary<string, KRA>();

        /// <summary>
        /// CallerMemberName supplies the property name, so each setter below notifies the bindings
        /// for itself.
        /// </summary>
        private void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        string _subHeader;
        string _topContent;
        string _steps;

        public string subHeader
        {
            set
            {
                _subHeader = value;
                NotifyPropertyChanged();
            }
            get { return _subHeader; }
        }

        public string topContent
        {
            set
            {
                _topContent = value;
                NotifyPropertyChanged();
            }
            get { return _topContent; }
        }

        public string steps
        {
            set
            {
                _steps = value;
                NotifyPropertyChanged();
            }
            get { return _steps; }
        }

        public event EventHandler<RoutedEventArgs> ProceedPressed = delegate { };

        /// <summary>
        /// Starts with an empty delegate so the many catch blocks can raise it without a null
        /// check; every raise in this class passes a null sender.
        /// </summary>
        public event EventHandler<Exception> ErrorEvent = delegate { };

        public ValidateKRA(List<string> res)
        {
            try
            {
                InitializeComponent();
                // The XAML bindings resolve subHeader, topContent and steps against this window.
                this.DataContext = this;
                this.response = res;
                CreateKRADetailList();
                SetContent();
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }

        /// <summary>
        /// Splits each entry on '#' and takes url, pan and sts from positions 0, 1 and 2; for
        /// example "u#P1#Completed" becomes key "P1" with url "u" and sts "Completed", and any
        /// parts after the third are ignored. A null list leaves keyValues empty. A repeated pan
        /// makes Dictionary.Add throw, and an entry with fewer than three parts throws
        /// IndexOutOfRangeException. Either case ends the loop in the catch, so only the entries
        /// added before it are kept.
        /// </summary>
        private void CreateKRADetailList()
        {
            try
            {
                if (response != null)
                {
                    foreach (string str in response)
                    {
                        string[] value = str.Split('#').ToArray();
                        keyValues.Add(value[1].ToString(), new KRA()
                        {
                            url = value[0].ToString(),
                            pan = value[1].ToString(),
                            sts = value[2].ToString()
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }

        /// <summary>
        /// Sets the fixed texts and the visibility that depends on the entry count, then builds the
        /// rows; keyValues must already be filled.
        /// </summary>
        private void SetContent()
        {
            try
            {
                // btnClose stays collapsed until the click handler of a validate button shows it.
                btnClose.Visibility = Visibility.Collapsed;
                // Hidden, unlike Collapsed, still reserves stckpl's space in the layout; it is
                // made visible only when there are two or more entries.
                stckpl.Visibility = Visibility.Hidden;

                subHeader ="Transactions in your account are not allowed as per regulation \nas your KRA validation is pending. Please click on Validate\nKRA to complete the validation process.";
         

                // With a single entry topContent stays unset; with two or more, the note about the
                // delayed status update is filled in and shown.
                if (keyValues.Count > 1)
                {
                    stckpl.Visibility = Visibility.Visible;

                    topContent = "Once you have validated your KRA, we will receive the u\n" +
                        "pdated status from the respective KRA agency in 7 to 10 days.\n" +
                        "You would then be able to reactivate your account.";
                }

                ShowKRADetails();
            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }

        /// <summary>
        /// Builds one horizontal row per entry and adds it to stckPan: a logo column, a middle
        /// column with the pan text above the sts text, and a right column that holds either a
        /// completion marker or a validate button. An empty dictionary produces no rows and leaves
        /// the scroll viewer unchanged.
        /// </summary>
        private void ShowKRADetails()
        {
            try
            {
                if (keyValues.Count > 0)
                {
                    foreach (var item in keyValues)
                    {
                        #region Layout rendering

                        StackPanel stckpldetails = new StackPanel();
                        stckpldetails.Orientation = Orientation.Horizontal;
                        stckpldetails.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));
                        stckpldetails.Margin = new Thickness(5);
                        stckpldetails.HorizontalAlignment = HorizontalAlignment.Stretch;

                        StackPanel stckpl1 = new StackPanel();
                        stckpl1.Orientation = Orientation.Vertical;
                        stckpl1.HorizontalAlignment = HorizontalAlignment.Left;
                        stckpl1.VerticalAlignment = VerticalAlignment.Center;
                        stckpl1.Margin = new Thickness(2);

                        Image logo = new Image();
                        logo.Width = 35;
                        logo.Height = 35;
                        logo.Source = new BitmapImage(new Uri("KRA_profile.png", UriKind.Relative));
                        logo.Stretch = Stretch.Uniform;
                        logo.Margin = new Thickness(5);
                        logo.HorizontalAlignment = HorizontalAlignment.Center;
                        logo.VerticalAlignment = VerticalAlignment.Center;

                        stckpl1.Children.Add(logo);

                        StackPanel stckp2 = new StackPanel();
                        stckp2.Orientation = Orientation.Vertical;
                        stckp2.HorizontalAlignment = HorizontalAlignment.Left;
                        stckp2.Margin = new Thickness(2);
                        // Widths are fractions of the primary screen width; on a 1920-pixel screen
                        // 0.095 gives 182.4 pixels, and a completed entry widens this column to
                        // 0.133, about 255 pixels.
                        stckp2.Width = SystemParameters.PrimaryScreenWidth * 0.095;

                        StackPanel stckp = new StackPanel();
                        stckp.Orientation = Orientation.Horizontal;
                        stckp.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));
                        stckp.Margin = new Thickness (5,5,5,0) ;
                        stckp.HorizontalAlignment = HorizontalAlignment.Left;
                        stckp.Width = SystemParameters.PrimaryScreenWidth * 0.095;

                        TextBlock tblDetail = new TextBlock();
                        tblDetail.FontSize = 15;
                        tblDetail.FontStyle = FontStyles.Normal;
                        tblDetail.FontWeight = FontWeights.Bold;
                        tblDetail.Text = item.Key;
                        tblDetail.HorizontalAlignment = HorizontalAlignment.Left;
                        tblDetail.VerticalAlignment = VerticalAlignment.Bottom;
                        tblDetail.Margin = new Thickness(5);

                        StackPanel stckp1 = new StackPanel();
                        stckp1.Orientation = Orientation.Horizontal;
                        stckp1.Background = new SolidColorBrush(Color.FromRgb(255, 255, 255));
                        stckp1.Margin = new Thickness(5, 0, 5, 5);
                        stckp1.HorizontalAlignment = HorizontalAlignment.Left;
                        stckp1.Width = SystemParameters.PrimaryScreenWidth * 0.095;

                        TextBlock tblValue = new TextBlock();
                        tblValue.FontSize = 13;
                        tblValue.FontStyle = FontStyles.Normal;
                        tblValue.FontWeight = FontWeights.SemiBold;
                        tblValue.Text = item.Value.sts;
                        tblValue.HorizontalAlignment = HorizontalAlignment.Left;
                        tblValue.VerticalAlignment = VerticalAlignment.Top;
                        tblValue.TextAlignment = TextAlignment.Center;
                        tblValue.Margin = new Thickness(5);
                        tblValue.TextWrapping = TextWrapping.Wrap;
                        tblValue.Opacity = 0.8;

                        StackPanel stckpl2 = new StackPanel();
                        stckpl2.Orientation = Orientation.Vertical;
                        stckpl2.HorizontalAlignment = HorizontalAlignment.Right;
                        stckpl2.VerticalAlignment = VerticalAlignment.Center;
                        // The right column lays out its children from the right edge; the button
                        // content panel switches back to left to right so the text appears before
                        // the arrow.
                        stckpl2.FlowDirection = FlowDirection.RightToLeft;
                        stckpl2.Margin = new Thickness(2);

                        #region For showing status and validate KRA
                        // A null or empty sts skips all status handling: the row shows NA and the
                        // right column stays empty.
                        if (!String.IsNullOrEmpty(item.Value.sts))
                        {
                            // The match ignores case under the current culture, so "completed" or
                            // "COMPLETED" also count; any other non-empty value gets a validate
                            // button.
                            if (item.Value.sts.Equals("Completed", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Completed rows swap the profile logo for the success image,
                                // colour the status text green and add a 15-pixel marker instead
                                // of a button.
                                logo.Source = new BitmapImage(new Uri("KRA_Success.png", UriKind.Relative));
                                tblValue.Foreground = new SolidColorBrush(Color.FromRgb(50, 205, 50));
                                Image statusIndicator = new Image();
                                statusIndicator.Width = 15;
                                statusIndicator.Height = 15;
                                statusIndicator.Source = new BitmapImage(new Uri("KRA_Completed.png", UriKind.Relative));
                                statusIndicator.Stretch = Stretch.Uniform;
                                statusIndicator.Margin = new Thickness(5);
                                statusIndicator.HorizontalAlignment = HorizontalAlignment.Center;
                                statusIndicator.VerticalAlignment = VerticalAlignment.Center;
                                stckp2.Width = SystemParameters.PrimaryScreenWidth * 0.133;
                                stckpl2.HorizontalAlignment = HorizontalAlignment.Right;
                                stckpl2.Children.Add(statusIndicator);
                            }
                            else 
                            {
                                // An entry with a url gets a button that opens that url; an entry
                                // without one gets the same button pointing to a fixed
                                // verification page.
                                if(!string.IsNullOrEmpty(item.Value.url))
                                { 

                                    // This try covers only the button construction, so a failure
                                    // here, such as FindResource throwing on a missing BtnStyle,
                                    // skips the button while the row is still added.
                                    try
                                    {
                                        StackPanel stckpl3 = new StackPanel();
                                        stckpl3.Orientation = Orientation.Horizontal;
                                        stckpl3.HorizontalAlignment = HorizontalAlignment.Right;
                                        stckpl3.VerticalAlignment = VerticalAlignment.Center;
                                        stckpl3.FlowDirection = FlowDirection.LeftToRight;


                                        TextBlock tblbtnLnk = new TextBlock();
                                        tblbtnLnk.Text = "Validate KRA";
                                        tblbtnLnk.FontSize = 13;
                                        tblbtnLnk.FontStyle = FontStyles.Normal;
                                        tblbtnLnk.FontWeight = FontWeights.SemiBold;
                                        tblbtnLnk.HorizontalAlignment = HorizontalAlignment.Right;
                                        tblbtnLnk.VerticalAlignment = VerticalAlignment.Center;
                                        tblbtnLnk.TextAlignment = TextAlignment.Center;
                                        tblbtnLnk.TextWrapping = TextWrapping.Wrap;

                                        Image imgArrow = new Image();
                                        imgArrow.Width = 25;
                                        imgArrow.Height = 25;
                                        imgArrow.Source = new BitmapImage(new Uri("KRA_Arrow.png", UriKind.Relative));
                                        imgArrow.Stretch = Stretch.Uniform;
                                        imgArrow.HorizontalAlignment = HorizontalAlignment.Center;
                                        imgArrow.VerticalAlignment = VerticalAlignment.Center;

                                        stckpl3.Children.Add(tblbtnLnk);
                                        stckpl3.Children.Add(imgArrow);

                                        Button btnLnk = new Button() { Background = null, Height = 25, Content = stckpl3};

                                        // The handler captures the loop variable item; a C#
                                        // foreach gives each iteration its own variable, so each
                                        // button opens its own entry's url.
                                        btnLnk.Click += delegate (object sender, RoutedEventArgs args)
                                        {
                                            try
                                            {
                                                // Any click shows btnClose, even when the url turns
                                                // out not to be opened.
                                                btnClose.Visibility = Visibility.Visible;
                                                Uri validationUri;
                                                // Only an absolute http or https url is passed on; a
                                                // relative path or any other scheme is silently
                                                // skipped.
                                                if (Uri.TryCreate(item.Value.url, UriKind.Absolute, out validationUri)
                                                    && (validationUri.Scheme == Uri.UriSchemeHttp || validationUri.Scheme == Uri.UriSchemeHttps))
                                                {
                                                    // The normalized AbsoluteUri is passed instead of
                                                    // the raw string from the entry.
                                                    System.Diagnostics.Process.Start(validationUri.AbsoluteUri);
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                ErrorEvent(null, ex);
                                            }
                                        };
                                        Style BtnStyle = this.FindResource("BtnStyle") as Style;
                                        btnLnk.Style = BtnStyle;
                                        stckpl2.Children.Add(btnLnk);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorEvent(null, ex);
                                    }
                                }
                                else
                                {
                                    // Same button layout as the branch above; only the click
                                    // target differs, with no url check because the address is
                                    // fixed.
                                    try
                                    {
                                        StackPanel stckpl3 = new StackPanel();
                                        stckpl3.Orientation = Orientation.Horizontal;
                                        stckpl3.HorizontalAlignment = HorizontalAlignment.Right;
                                        stckpl3.VerticalAlignment = VerticalAlignment.Center;
                                        stckpl3.FlowDirection = FlowDirection.LeftToRight;

                                        TextBlock tblbtnLnk = new TextBlock();
                                        tblbtnLnk.Text = "Validate KRA";
                                        tblbtnLnk.FontSize = 13;
                                        tblbtnLnk.FontStyle = FontStyles.Normal;
                                        tblbtnLnk.FontWeight = FontWeights.SemiBold;
                                        tblbtnLnk.HorizontalAlignment = HorizontalAlignment.Right;
                                        tblbtnLnk.VerticalAlignment = VerticalAlignment.Center;
                                        tblbtnLnk.TextAlignment = TextAlignment.Center;
                                        tblbtnLnk.TextWrapping = TextWrapping.Wrap;

                                        Image imgArrow = new Image();
                                        imgArrow.Width = 25;
                                        imgArrow.Height = 25;
                                        imgArrow.Source = new BitmapImage(new Uri("KRA_Arrow.png", UriKind.Relative));
                                        imgArrow.Stretch = Stretch.Uniform;
                                        imgArrow.HorizontalAlignment = HorizontalAlignment.Center;
                                        imgArrow.VerticalAlignment = VerticalAlignment.Center;

                                        stckpl3.Children.Add(tblbtnLnk);
                                        stckpl3.Children.Add(imgArrow);

                                        Button btnLnk = new Button() { Background = null, Height = 25, Content = stckpl3 };
                                        btnLnk.Click += delegate (object sender, RoutedEventArgs args)
                                        {
                                            try
                                            {
                                                btnClose.Visibility = Visibility.Visible;
                                                System.Diagnostics.Process.Start("https://validate.cvlindia.com/CVLKRAVerification_V1/");
                                            }
                                            catch (Exception ex)
                                            {
                                                ErrorEvent(null, ex);
                                            }
                                        };
                                        Style BtnStyle = this.FindResource("BtnStyle") as Style;
                                        btnLnk.Style = BtnStyle;
                                        stckpl2.Children.Add(btnLnk);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorEvent(null, ex);
                                    }
                                }
                            }
                        }
                        else
                        {
                            tblValue.Text = "NA";
                        }
                        #endregion

                        // Assembles the row: the pan and sts panels go into the middle column,
                        // then the logo, middle and right columns are added in left-to-right
                        // order.
                        stckp.Children.Add(tblDetail);
                        stckp1.Children.Add(tblValue);
                        stckp2.Children.Add(stckp);
                        stckp2.Children.Add(stckp1);

                        stckpldetails.Children.Add(stckpl1);
                        stckpldetails.Children.Add(stckp2);
                        stckpldetails.Children.Add(stckpl2);
                        stckPan.Children.Add(stckpldetails);

                        #endregion
                    }

                    #region For adjusting the view
                    // With three or more rows the scroll viewer is fixed at 135 pixels so further
                    // rows scroll; with fewer it keeps its XAML height.
                    if (keyValues.Count > 2)
                    {
                        scrollViewer.Height = 135;

                    }

                    // Two or more rows also add a 5-pixel margin above and below the scroll
                    // viewer.
                    if(keyValues.Count>1)
                    {
                        scrollViewer.Margin = new Thickness(0, 5, 0, 5);
                    }
                    #endregion
                }

            }
            catch (Exception ex)
            {
                ErrorEvent(null, ex);
            }
        }

        /// <summary>
        /// btnClose is collapsed by SetContent and made visible only by a validate button click.
        /// </summary>
        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }

    /// <summary>
    /// Holds the three '#'-separated parts of one entry as parsed by CreateKRADetailList; pan is
    /// both the dictionary key and the row's bold text.
    /// </summary>
    public class KRA
    {
        public string url { get; set; }
        public string pan { get; set; }
        public string sts { get; set; }
    }
}
