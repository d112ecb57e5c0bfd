/*
 * Shows a dark-themed Nevron task dialog in place of the standard WinForms message box and returns
 * a DialogResult. Each public Show overload writes every static field, filling omitted arguments
 * with defaults (empty caption, OK button, Asterisk image, Button1 default). It then calls the
 * private Show, which reads those fields to build the dialog. Buttons are numbered 1 to 3 in
 * display order, and the id the dialog returns is mapped back to the DialogResult for the chosen
 * button set. The dialog is opened through frmMain.GInstance.Invoke, with that form as owner.
 */
using System.Drawing;
using System.Windows.Forms;
using Nevron.GraphicsCore;
using Nevron.UI;
using Nevron.UI.WinForm;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GALNOTIA
{
    public static class MyMessagebox
    {
        /// <summary>
        /// Per-call settings passed from the public overloads to the private Show. Each overload
        /// overwrites all six before showing, so nothing carries over from an earlier call.
        /// </summary>
        static string _text = "";
        static string _caption = "";
        static MessageBoxButtons _buttons = MessageBoxButtons.OK;
        static MessageBoxIcon _icon = MessageBoxIcon.Asterisk;
        static MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        static MessageBoxOptions _defaultoptions = MessageBoxOptions.DefaultDesktopOnly;

        /// <summary>
        /// Text only: no title, a single OK button and the Asterisk image.
        /// </summary>
        public static DialogResult Show(string text)
        {
            _text = text;
            _caption = "";
            _buttons = MessageBoxButtons.OK;
            _icon = MessageBoxIcon.Asterisk;
            _defaultButton = MessageBoxDefaultButton.Button1;
            _defaultoptions = MessageBoxOptions.DefaultDesktopOnly;

            return Show();
        }

        /// <summary>
        /// Same as the text-only form, but with a title.
        /// </summary>
        public static DialogResult Show(string text, string caption)
        {
            _text = text;
            _caption = caption;
            _buttons = MessageBoxButtons.OK;
            _icon = MessageBoxIcon.Asterisk;
            _defaultButton = MessageBoxDefaultButton.Button1;
            _defaultoptions = MessageBoxOptions.DefaultDesktopOnly;

            return Show();
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            _text = text;
            _caption = caption;
            _buttons = buttons;
            _icon = MessageBoxIcon.Asterisk;
            _defaultButton = MessageBoxDefaultButton.Button1;
            _defaultoptions = MessageBoxOptions.DefaultDesktopOnly;

            return Show();
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            _text = text;
            _caption = caption;
            _buttons = buttons;
            _icon = icon;
            _defaultButton = MessageBoxDefaultButton.Button1;
            _defaultoptions = MessageBoxOptions.DefaultDesktopOnly;

            return Show();
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            _text = text;
            _caption = caption;
            _buttons = buttons;
            _icon = icon;
            _defaultButton = defaultButton;
            _defaultoptions = MessageBoxOptions.DefaultDesktopOnly;

            return Show();
        }

        /// <summary>
        /// Builds the dialog from the static fields, shows it and turns the pressed button id into
        /// a DialogResult. The result starts as OK and keeps that value for the OK-only set, for a
        /// button set no branch handles, and for any returned id that the branch does not check.
        /// </summary>
        private static DialogResult Show()
        {
            DialogResult returnDialogResult = DialogResult.OK;

            // A new dialog is built on every call, so palette and button settings from one message
            // never reach the next.
            NTaskDialog dialog = new NTaskDialog();
            dialog.Cancelable = false;
            dialog.Palette.Scheme = ColorScheme.VS2012;
            // Dark colours are laid over the VS2012 scheme, with white text.
            dialog.Palette.ControlLight = Color.FromArgb(0, 0, 0);
            dialog.Palette.Window = Color.FromArgb(33, 33, 33);
            dialog.Palette.Control = Color.FromArgb(33, 33, 33);
            dialog.Palette.ControlText = Color.White;
            dialog.Palette.Control = Color.FromArgb(0, 0, 0);

            dialog.DisplayPosition = TaskDialogDisplayPosition.Center;

            // An empty caption from the one-argument overload gives an untitled dialog.
            dialog.Title = _caption;

            #region Icon

            // Maps the icon to a Nevron system image. None has no image of its own and gets
            // Information, and a value that matches no branch leaves the image unset.
            if (_icon == MessageBoxIcon.Asterisk)
            {
                dialog.Content.Image = NSystemImages.Asteric;
            }
            else if (_icon == MessageBoxIcon.Stop)
            {
                dialog.Content.Image = NSystemImages.Error;
            }
            else if (_icon == MessageBoxIcon.Exclamation)
            {
                dialog.Content.Image = NSystemImages.Exclamation;
            }
            else if (_icon == MessageBoxIcon.Hand)
            {
                dialog.Content.Image = NSystemImages.Hand;
            }
            else if (_icon == MessageBoxIcon.Information)
            {
                dialog.Content.Image = NSystemImages.Information;
            }
            else if (_icon == MessageBoxIcon.None)
            {
                dialog.Content.Image = NSystemImages.Information;
            }
            else if (_icon == MessageBoxIcon.Question)
            {
                dialog.Content.Image = NSystemImages.Question;
            }
            else if (_icon == MessageBoxIcon.Error)
            {
                dialog.Content.Image = NSystemImages.Error;
            }
            else if (_icon == MessageBoxIcon.Warning)
            {
                dialog.Content.Image = NSystemImages.Warning;
            }

            // The image is fixed at 20 by 20 whatever icon was chosen.
            dialog.Content.ImageSize = new NSize(20, 20);

            #endregion

            dialog.Content.Text = _text;

            dialog.Content.Margins = new NPadding(2);

            // Placeholder until the dialog reports a button id; it lies outside 1 to 3, so it
            // matches no result branch.
            int dialogResult = -2;

            #region Default Button

            // Button1 to Button3 map to ids 1 to 3, the same ids given to the push buttons below;
            // any other value keeps id 1.
            int _defaultButtonID = 1;

            if (_defaultButton == MessageBoxDefaultButton.Button1)
            {
                _defaultButtonID = 1;
            }
            else if (_defaultButton == MessageBoxDefaultButton.Button2)
            {
                _defaultButtonID = 2;
            }
            else if (_defaultButton == MessageBoxDefaultButton.Button3)
            {
                _defaultButtonID = 3;
            }

            dialog.DefaultButtonId = _defaultButtonID;

            #endregion

            NPushButtonElement button1 = new NPushButtonElement();
            NPushButtonElement button2 = new NPushButtonElement();
            NPushButtonElement button3 = new NPushButtonElement();

            // These ids are what dialog.Show returns for the pressed button, and the branches
            // below compare against them. Button2 and button3 are only added for the sets that
            // need them.
            button1.Id = 1;
            button2.Id = 2;
            button3.Id = 3;

            // OK-only: the returned id is never checked, so the method returns the initial
            // DialogResult.OK.
            if (_buttons == MessageBoxButtons.OK)
            {
                button1.Text = "<b>OK</b>";
                dialog.UserButtons = new NPushButtonElement[] { button1 };

                // The dialog is shown inside frmMain.GInstance.Invoke with that form as owner. The
                // delegate writes the captured dialogResult, which the code reads only after
                // Invoke returns.
                frmMain.GInstance.Invoke(new MethodInvoker(delegate()
                {
                    dialogResult = dialog.Show(frmMain.GInstance);
                }));
            }
            else if (_buttons == MessageBoxButtons.AbortRetryIgnore)
            {
                button1.Text = "<b>Abort</b>";
                button2.Text = "<b>Retry</b>";
                button3.Text = "<b>Ignore</b>";
                dialog.UserButtons = new NPushButtonElement[] { button1, button2, button3 };

                frmMain.GInstance.Invoke(new MethodInvoker(delegate()
                {
                    dialogResult = dialog.Show(frmMain.GInstance);
                }));

                // Example: pressing Retry returns id 2, which maps to DialogResult.Retry.
                if (dialogResult == 1)
                {
                    returnDialogResult = DialogResult.Abort;
                }
                else if (dialogResult == 2)
                {
                    returnDialogResult = DialogResult.Retry;
                }
                else if (dialogResult == 3)
                {
                    returnDialogResult = DialogResult.Ignore;
                }
            }
            else if (_buttons == MessageBoxButtons.OKCancel)
            {
                button1.Text = "<b>OK</b>";
                button2.Text = "<b>Cancel</b>";
                dialog.UserButtons = new NPushButtonElement[] { button1, button2 };

                frmMain.GInstance.Invoke(new MethodInvoker(delegate()
                {
                    dialogResult = dialog.Show(frmMain.GInstance);
                }));

                // Id 1 is OK and id 2 is Cancel; because the result already defaults to OK, any
                // other id also reads as OK.
                if (dialogResult == 1)
                {
                    returnDialogResult = DialogResult.OK;
                }
                else if (dialogResult == 2)
                {
                    returnDialogResult = DialogResult.Cancel;
                }
            }
            else if (_buttons == MessageBoxButtons.RetryCancel)
            {
                button1.Text = "<b>Retry</b>";
                button2.Text = "<b>Cancel</b>";
                dialog.UserButtons = new NPushButtonElement[] { button1, button2 };

                frmMain.GInstance.Invoke(new MethodInvoker(delegate()
                {
                    dialogResult = dialog.Show(frmMain.GInstance);
                }));

                // Any id other than 1 or 2 leaves the default OK, which is not one of this set's
                // buttons.
                if (dialogResult == 1)
                {
                    returnDialogResult = DialogResult.Retry;
                }
                else if (dialogResult == 2)
                {
                    returnDialogResult = DialogResult.Cancel;
                }
            }
            else if (_buttons == MessageBoxButtons.YesNo)
            {
                button1.Text = "<b>Yes</b>";
                button2.Text = "<b>No</b>";
                dialog.UserButtons = new NPushButtonElement[] { button1, button2 };

                frmMain.GInstance.Invoke(new MethodInvoker(delegate()
                {
                    dialogResult = dialog.Show(frmMain.GInstance);
                }));

                // Pressing No gives id 2 and so DialogResult.No.
                if (dialogResult == 1)
                {
                    returnDialogResult = DialogResult.Yes;
                }
                else if (dialogResult == 2)
                {
                    returnDialogResult = DialogResult.No;
                }
            }
            else if (_buttons == MessageBoxButtons.YesNoCancel)
            {
                // The three buttons appear in Yes, No, Cancel order, so Cancel is id 3 and a
                // Button3 default preselects it.
                button1.Text = "<b>Yes</b>";
                button2.Text = "<b>No</b>";
                button3.Text = "<b>Cancel</b>";
                dialog.UserButtons = new NPushButtonElement[] { button1, button2, button3 };

                frmMain.GInstance.Invoke(new MethodInvoker(delegate()
                {
                    dialogResult = dialog.Show(frmMain.GInstance);
                }));

                if (dialogResult == 1)
                {
                    returnDialogResult = DialogResult.Yes;
                }
                else if (dialogResult == 2)
                {
                    returnDialogResult = DialogResult.No;
                }
                else if (dialogResult == 3)
                {
                    returnDialogResult = DialogResult.Cancel;
                }
            }

            // Reached after every branch; a MessageBoxButtons value that no branch handles returns
            // OK without showing any dialog.
            return returnDialogResult;
        }
    }
}
