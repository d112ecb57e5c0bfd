/*
 * Context menu that records which object it was shown for and hands that object to command click
 * handlers. Show stores the owner before displaying the menu and then sizes the menu window.
 * OnCommandClick wraps each click's arguments in M4CommandEventArgs carrying the stored owner.
 */
using Nevron.UI.WinForm.Controls;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace GALNOTIA
{
    public class M4ContextMenu:NContextMenu
    {
        object owner { get; set; }
        private System.ComponentModel.IContainer components;

        public M4ContextMenu()
        {
            InitializeComponent();
        }
        public M4ContextMenu(IContainer container)
        {
            InitializeComponent();
        }

        public override void Show(Object owner,Point screenLocation)
        {
            this.owner = owner;
            base.Show(owner, screenLocation);
            // Applied after base.Show: 280 by 450, with the primary screen's working area as the
            // upper limit.
            base.MenuWindow.Size = new Size(280, 450);
            base.MenuWindow.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            
        }

        protected override void OnCommandClick(object sender, Nevron.UI.WinForm.Controls.CommandEventArgs e)
        {
            // The owner is whatever the latest Show call passed; Handled is copied so the base
            // sees the original state.
            M4CommandEventArgs com = new M4CommandEventArgs(e.Command, owner);
            com.Handled = e.Handled;
            base.OnCommandClick(sender, com);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

      
    }
    public class M4CommandEventArgs : CommandEventArgs
    {
        public object owner { get; private set; }

        public M4CommandEventArgs(NCommand com,object owner)
            : base(com)
        {
            this.owner = owner;
        }
    
    }
}
