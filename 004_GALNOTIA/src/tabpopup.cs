/*
 * Shows a docked popup where the user chooses which windows pop up, with a WPF TabPopUC hosted
 * inside a WinForms panel. The constructor fills the control's rows from Utils.POPUPLIST_Settings,
 * first seeding that collection when it is empty. OK writes the rows to POPUPUserSetting.xml under
 * AppDataPath\User and then calls Utils.popupsettingmethod again. OK, Cancel and Escape each close
 * the hosting caption panel and then call FocusEnabler.Enabler.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Xml;
using GeneralGridWPF;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using GALNOTIA;


namespace GALNOTIA
{
    public class tabpopup : UserControl
    {
        #region DclBase ctrl or wpf ctrl
        public TabPopUC wpfAddressCtrl;
        #endregion DclBase ctrl

        private IContainer components;
        private Panel tabpoppanel;

        public tabpopup()
        {
            InitializeComponent();
            frmMain.GInstance.GaScreenViewTrack("tab_popup", "tab_popup", "popup");
            // Runs before POPUPLIST_Settings is read below; the OK handler makes the same call
            // after saving the file.
            Utils.popupsettingmethod();

            ElementHost host = new ElementHost();
            host.Dock = DockStyle.Fill;
            tabpoppanel.Controls.Add(host);

            wpfAddressCtrl = new TabPopUC();
            wpfAddressCtrl.InitializeComponent();
            host.Child = wpfAddressCtrl;
            wpfAddressCtrl.okbuttonclicked += WpfAddressCtrl_okbuttonclicked;
            wpfAddressCtrl.cancelbuttonclicked += WpfAddressCtrl_cancelbuttonclicked;
            wpfAddressCtrl.EscapePressed += WpfAddressCtrl_EscapePressed;
            if (Utils.POPUPLIST_Settings.Count > 0)
            {
                AddtosourceList();
            }
            else
            {
                // With no settings yet, every Utils.windowlist entry is added under its ToString
                // text with popup set to "False".
                for (int i = 0; i < Utils.windowlist.Count; i++)
                {
                    Utils.POPUPLIST_Settings.Add(Utils.windowlist[i].ToString(), "False");

                }
                AddtosourceList();
            }
        }

        /// <summary>
        /// Parent must be an M4DockingPanel that is also an NCaptionPanel, or the casts throw
        /// InvalidCastException; the Cancel and OK handlers close the popup the same way.
        /// </summary>
        private void WpfAddressCtrl_EscapePressed(object sender, System.Windows.Input.KeyEventArgs e)
        {
            ((NCaptionPanel)(M4DockingPanel)Parent).Close();

            FocusEnabler.Enabler();
        }

        private void WpfAddressCtrl_cancelbuttonclicked(object sender, System.Windows.RoutedEventArgs e)
        {
            ((NCaptionPanel)(M4DockingPanel)Parent).Close();

            FocusEnabler.Enabler();
        }
        private void WpfAddressCtrl_okbuttonclicked(object sender,System.Windows.RoutedEventArgs e)
        {
            // An existing file is deleted and recreated empty, and doc.Save below then writes the
            // new content into it.
            if (File.Exists(Path.Combine(frmMain.GInstance.AppDataPath, "User",
                               "POPUPUserSetting.xml")) == true)
            {
                File.Delete(Path.Combine(frmMain.GInstance.AppDataPath, "User",
                               "POPUPUserSetting.xml"));
                File.Create(Path.Combine(frmMain.GInstance.AppDataPath, "User",
                               "POPUPUserSetting.xml")).Dispose();
            }
            XmlDocument doc = new XmlDocument();
            XmlNode node = doc.CreateElement("POPUser_Settings");
            doc.AppendChild(node);
            // sender is the row collection raised by TabPopUC, and each tabpopsource becomes one
            // element; for example, a row with windowname "A" and popup true gives <POP_Settings
            // POP="True">A</POP_Settings>.
            for (int i = 0; i < ((ObservableCollection<tabpopsource>)sender).Count; i++)
            {
                XmlNode user = doc.CreateElement("POP_Settings");
                XmlAttribute POP = doc.CreateAttribute("POP");
                POP.Value = Convert.ToString(((ObservableCollection<tabpopsource>)sender)[i].popup);
                user.Attributes.Append(POP);
                user.InnerText = Convert.ToString(((ObservableCollection<tabpopsource>)sender)[i].windowname);
                node.AppendChild(user);
            }
            doc.Save(Path.Combine(frmMain.GInstance.AppDataPath, "User",
                "POPUPUserSetting.xml"));
            Utils.popupsettingmethod();
            MyMessagebox.Show("Windows setting saved");
            ((NCaptionPanel)(M4DockingPanel)Parent).Close();

            FocusEnabler.Enabler();
        }
        void AddtosourceList()
        {
            foreach (var item in Utils.POPUPLIST_Settings)
            {
                // Convert.ToBoolean throws FormatException for any stored value that is not True
                // or False text.
                wpfAddressCtrl.sourcelist.Add(new tabpopsource { windowname = item.Key, popup = Convert.ToBoolean(item.Value) });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the 379x413 dark control, and the ElementHost added in the constructor
        /// in turn fills this panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabpoppanel = new Panel();
            this.SuspendLayout();
            // 
            // tabpoppanel
            // 
            this.tabpoppanel.Dock = DockStyle.Fill;
            this.tabpoppanel.Location = new Point(0, 0);
            this.tabpoppanel.Name = "tabpoppanel";
            this.tabpoppanel.Size = new Size(379, 413);
            this.tabpoppanel.TabIndex = 0;
            // 
            // tabpopup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            this.Controls.Add(this.tabpoppanel);
            this.Name = "tabpopup";
            this.Size = new Size(379, 413);
            this.ResumeLayout(false);
        }
    }
}
