using Nevron.GraphicsCore;
using Nevron.UI;
using Nevron.UI.WinForm;
using Nevron.UI.WinForm.Controls;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// A MessageBox.Show-style box drawn as an NTaskDialog.
    /// </summary>
    static public class NMessageBox
    {
        /// <summary>
        /// Settings live in static fields. Show(text) restores the initial caption, buttons, icon
        /// and default button. Any other overload that omits a setting reuses the value from the
        /// previous call.
        /// </summary>
        private static string _text = "";
        private static string _caption = "";
        private static MessageBoxButtons _buttons = MessageBoxButtons.OK;
        private static MessageBoxIcon _icon = MessageBoxIcon.Asterisk;
        private static MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;

        /// <summary>
        /// Displays a message box with specified text.
        /// </summary>
        /// <param name="text">The text to display in the message box.</param>
        /// <returns>One of the DialogResult values.</returns>
        static public DialogResult Show(string text)
        {
            // Caption, buttons, icon and default button return to their initial values.
            _text = text;
            _caption = "";
            _buttons = MessageBoxButtons.OK;
            _icon = MessageBoxIcon.Asterisk;
            _defaultButton = MessageBoxDefaultButton.Button1;
            return Show();
        }

        /// <summary>
        /// Displays a message box with specified text and caption.
        /// </summary>
        /// <param name="text">The text to display in the message box.</param>    
        /// <param name="caption">The caption for the message box.</param>
        /// <returns>One of the DialogResult values.</returns>
        static public DialogResult Show(string text, string caption)
        {
            // Buttons, icon and default button stay as they were last set.
            _text = text;
            _caption = caption;
            return Show();
        }

        /// <summary>
        /// Displays a message box with specified text, caption, and buttons.
        /// </summary>
        /// <param name="text">The text to display in the message box.</param>    
        /// <param name="caption">The caption for the message box.</param>
        /// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box.</param>
        /// <returns>One of the DialogResult values.</returns>
        static public DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            // Icon and default button stay as they were last set.
            _text = text;
            _caption = caption;
            _buttons = buttons;
            return Show();
        }

        /// <summary>
        /// Displays a message box with specified text, caption, buttons, and icon.
        /// </summary>
        /// <param name="text">The text to display in the message box.</param>    
        /// <param name="caption">The caption for the message box.</param>
        /// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box.</param>
        /// <param name="icon">One of the MessageBoxIcon values that specifies which icon to display in the message box.</param>
        /// <returns>One of the DialogResult values.</returns>
        static public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // The default button stays as it was last set.
            _text = text;
            _caption = caption;
            _buttons = buttons;
            _icon = icon;
            return Show();
        }

        /// <summary>
        /// Displays a message box with specified text, caption, buttons, icon, and default button.
        /// </summary>
        /// <param name="text">The text to display in the message box.</param>    
        /// <param name="caption">The caption for the message box.</param>
        /// <param name="buttons">One of the MessageBoxButtons values that specifies which buttons to display in the message box.</param>
        /// <param name="icon">One of the MessageBoxIcon values that specifies which icon to display in the message box.</param>
        /// <param name="defaultButton">One of the MessageBoxDefaultButton values that specifies the default button for the message box.</param>
        /// <returns>One of the DialogResult values.</returns>
        static public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, System.Windows.Forms.MessageBoxDefaultButton defaultButton)
        {
            _text = text;
            _caption = caption;
            _buttons = buttons;
            _icon = icon;
            _defaultButton = defaultButton;
            return Show();
        }

        /// <summary>
        /// Shows the dialog with the stored settings and maps the id of the clicked button back to
        /// a DialogResult.
        /// </summary>
        static private DialogResult Show()
        {
            // Returned for the OK button set, and whenever Show gives an id that the chosen branch
            // does not map.
            DialogResult oRes = DialogResult.OK;

            NTaskDialog oTaskDialog = new NTaskDialog();
            oTaskDialog.DisplayPosition = TaskDialogDisplayPosition.ScreenCenter;
            oTaskDialog.Title = _caption;

            // MessageBoxIcon gives Asterisk and Information one value, Error, Hand and Stop
            // another, and Exclamation and Warning a third. The first matching branch therefore
            // picks the image for each group.
            if (_icon == System.Windows.Forms.MessageBoxIcon.Asterisk)
            {
                oTaskDialog.Content.Image = NSystemImages.Asteric;
            }
            else if (_icon ==  System.Windows.Forms.MessageBoxIcon.Error)
            {
                oTaskDialog.Content.Image = NSystemImages.Error;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.Exclamation)
            {
                oTaskDialog.Content.Image = NSystemImages.Exclamation;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.Hand)
            {
                oTaskDialog.Content.Image = NSystemImages.Hand;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.Information)
            {
                oTaskDialog.Content.Image = NSystemImages.Information;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.None)
            {
                // None still shows the information image rather than no image.
                oTaskDialog.Content.Image = NSystemImages.Information;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.Question)
            {
                oTaskDialog.Content.Image = NSystemImages.Question;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.Stop)
            {
                oTaskDialog.Content.Image = NSystemImages.Error;
            }
            else if (_icon == System.Windows.Forms.MessageBoxIcon.Warning)
            {
                oTaskDialog.Content.Image = NSystemImages.Warning;
            }

            oTaskDialog.Content.ImageSize = new NSize(32, 32);
            oTaskDialog.Content.Text = _text;

            // Stays -2 when no button set matches. In that case no dialog is shown and OK is
            // returned.
            int iRes = -2;      
                          
            // Button1 to Button3 map to ids 1 to 3, the same ids given to the buttons below. Any
            // other value falls back to 1.
            int iDefaultButtonId = 1;
            if (_defaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button1)
            {
                iDefaultButtonId = 1;
            }
            else if (_defaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button2)
            {
                iDefaultButtonId = 2;
            }
            else if (_defaultButton == System.Windows.Forms.MessageBoxDefaultButton.Button3)
            {
                iDefaultButtonId = 3;
            }
           
            oTaskDialog.DefaultButtonId = iDefaultButtonId;
            NPushButtonElement oBut1 = new NPushButtonElement();
            NPushButtonElement oBut2 = new NPushButtonElement();
            NPushButtonElement oBut3 = new NPushButtonElement();
            // Ids follow the order of the UserButtons array. The branches below turn the id that
            // Show returns into a DialogResult.
            oBut1.Id = 1;
            oBut2.Id = 2;
            oBut3.Id = 3;

            if (_buttons == MessageBoxButtons.OK)
            {
                oBut1.Text = "<b>OK</b>";
                oTaskDialog.UserButtons = new NPushButtonElement[] { oBut1 };
                // The result stays OK whatever Show returns.
                iRes = oTaskDialog.Show();               
            }
            else if (_buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                oBut1.Text = "<b>Abort</b>";
                oBut2.Text = "<b>Retry</b>";
                oBut3.Text = "<b>Ignore</b>";
                oTaskDialog.UserButtons = new NPushButtonElement[] { oBut1, oBut2, oBut3 };
                iRes = oTaskDialog.Show();
                if (iRes == 1)
                {
                    oRes = DialogResult.Abort;
                }
                else if (iRes == 2)
                {
                    oRes = DialogResult.Retry;
                }
                else if (iRes == 3)
                {
                    oRes = DialogResult.Ignore;
                }
            }
            else if (_buttons == MessageBoxButtons.OKCancel)
            {
                oBut1.Text = "<b>OK</b>";
                oBut2.Text = "<b>Cancel</b>";
                oTaskDialog.UserButtons = new NPushButtonElement[] { oBut1, oBut2 };
                iRes = oTaskDialog.Show();
                if (iRes == 1)
                {
                    oRes = DialogResult.OK;
                }
                else if (iRes == 2)
                {
                    oRes = DialogResult.Cancel;
                }
            }
            else if (_buttons == MessageBoxButtons.RetryCancel)
            {
                oBut1.Text = "<b>Retry</b>";
                oBut2.Text = "<b>Cancel</b>";
                oTaskDialog.UserButtons = new NPushButtonElement[] { oBut1, oBut2 };
                iRes = oTaskDialog.Show();
                if (iRes == 1)
                {
                    oRes = DialogResult.Retry;
                }
                else if (iRes == 2)
                {
                    oRes = DialogResult.Cancel;
                }
            }
            else if (_buttons == MessageBoxButtons.YesNo)
            {
                oBut1.Text = "<b>Yes</b>";
                oBut2.Text = "<b>No</b>";
                oTaskDialog.UserButtons = new NPushButtonElement[] { oBut1, oBut2 };
                iRes = oTaskDialog.Show();
                if (iRes == 1)
                {
                    oRes = DialogResult.Yes;
                }
                else if (iRes == 2)
                {
                    oRes = DialogResult.No;
                }
            }
            else if (_buttons == MessageBoxButtons.YesNoCancel)
            {
                oBut1.Text = "<b>Yes</b>";
                oBut2.Text = "<b>No</b>";
                oBut3.Text = "<b>Cancel</b>";
                oTaskDialog.UserButtons = new NPushButtonElement[] { oBut1, oBut2, oBut3 };
                iRes = oTaskDialog.Show();
                if (iRes == 1)
                {
                    oRes = DialogResult.Yes;
                }
                else if (iRes == 2)
                {
                    oRes = DialogResult.No;
                }
                else if (iRes == 3)
                {
                    oRes = DialogResult.Cancel;
                }
            }

            return oRes;
        }
    }
}
