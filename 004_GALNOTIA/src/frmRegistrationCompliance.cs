/*
 * Shows a fixed block of registration and compliance disclosure text in a dark, read-only rich
 * text box. The text is written into the box when the form loads. Pressing Escape while the box
 * has focus closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nevron.UI.WinForm.Controls;

namespace GALNOTIA
{
    /// <summary>
    /// Dialog whose only content is the disclosure text box; its size, colours and centred start
    /// position all come from InitializeComponent.
    /// </summary>
    public class frmRegistrationCompliance : NForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The form's only child control. It is read-only, so the user can select and copy the text
        /// but not edit it.
        /// </summary>
        private RichTextBox richtxtcontent;

        public frmRegistrationCompliance()
        {
            InitializeComponent();
        }

       

        /// <summary>
        /// The text is set here because the designer leaves it empty. Each paragraph starts with
        /// two spaces and ends with two NewLines, so the box opens with a blank line and a blank
        /// line separates paragraphs.
        /// </summary>
        private void frmRegistrationCompliance_Load(object sender, EventArgs e)
        {
            richtxtcontent.Text = Environment.NewLine + "  Fabrikam Trading House (FTH), formerly known as Contoso Brokers Co., is a 100% subsidiary of Northwind Holdings Co. (formerly known as Contoso Capital Co.). Registered office of FTH is at 1 Example Street, Example City - 000000. Contact: (000) 00000000 / 00000000." + Environment.NewLine + Environment.NewLine + "  Corporate Office address is 1 Example Street, Example City - 000000. Contact: (000) 00000000. It is a Member of National Stock Exchange of India Ltd (Member Code: 00000), BSE Ltd (Member Code :0000), Multi Commodity Exchange of India Limited (Member Code :00000), Metropolitan Stock Exchange (Member Code :00000) and National Commodity and Derivatives Exchange Limited (Member Code :00000) and having SEBI registration no. INZ000000000." + Environment.NewLine + Environment.NewLine + "  Depository Participant SEBI Registration No.: IN-DP-000-0000 with NSDL having DP ID: IN000000 & IN000000 and with CDSL having DP ID: 00000000. Research services are offered by FTH under SEBI Registration No. INH000000000. Name of the Compliance officer: Mr. John Doe, E-mail address: compliance@fabrikam.example. Investments in securities market are subject to market risks, read all the related documents carefully before investing. The contents herein shall not be considered as an invitation or persuasion to trade or invest.FTH and affiliates accept no liabilities for any loss or damage of any kind arising out of any actions taken in reliance thereon. Please note Brokerage would not exceed the SEBI prescribed limit.FTH also acts in the capacity of distributor for Products such as PMS, OFS, Mutual Funds, IPOs and / or NCD etc.All disputes with respect to the distribution activity, would not have access to Exchange investor redressal forum or Arbitration mechanism." + Environment.NewLine + Environment.NewLine + "  FTH also acts in the capacity of distributor of Contoso Mutual Fund and other AMCs under AMFI Registration Number – 00000 and in capacity of a Corporate Agent; registered with IRDA having Licence number: CA0000. Mutual Fund Investments are subject to market risks. Please read all scheme related documents carefully before investing. Investment in the securities involves risks. The user is required to undergo risk profiling before investing. Guided view is indicative in nature and is based on the information provided by the user voluntarily. Each user of this information should make such investigation as it deems necessary to arrive at an independent evaluation of an investment in the securities of companies referred here(including the merits and risks involved) and should consult his own advisors to determine the merits and risks of such investment.Past performance is not necessarily a guide to future performance." + Environment.NewLine + Environment.NewLine + "  Trading Accounts would be open after all procedure relating to client registration, IPV and client due diligence is completed.Margin Trading facility is offered by FTH in terms of the provisions of SEBI Circular CIR/ MRD / DP / 54 / 2017 dated June 13, 2017, and the terms and conditions mentioned in rights and obligations statement issued For any grievance relating to Stock Broking/ DP operations, please call 000 - 00000000 or write to helpdesk; Email ID: helpdesk@fabrikam.example(for trading related) and dpservices@fabrikam.example(for demat related)." + Environment.NewLine + Environment.NewLine;
        }
        /// <summary>
        /// Only the text box is wired to this handler, so Escape closes the form only while the box
        /// has focus. As the form's only control with TabIndex 0, it normally has focus.
        /// </summary>
        private void richtxtcontent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Standard designer disposal: when disposing, it releases the component container if there
        /// is one, then lets NForm release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Minimum and maximum width are both 1039, so the user can change only the height, between
        /// 431 and 440. The box and the form share the same dark background, and the icon is read
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistrationCompliance));
            this.richtxtcontent = new RichTextBox();
            this.SuspendLayout();

            this.richtxtcontent.BackColor = Color.FromArgb(33, 33, 33);
            this.richtxtcontent.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.richtxtcontent.ForeColor = Color.White;
            this.richtxtcontent.Location = new Point(2, 0);
            this.richtxtcontent.Margin = new Padding(4, 5, 4, 5);
            this.richtxtcontent.Name = "richtxtcontent";
            this.richtxtcontent.ReadOnly = true;
            this.richtxtcontent.Size = new Size(1026, 387);
            this.richtxtcontent.TabIndex = 0;
            this.richtxtcontent.Text = "";
            this.richtxtcontent.KeyDown += new KeyEventHandler(this.richtxtcontent_KeyDown);

            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            this.ClientSize = new Size(1017, 384);
            this.Controls.Add(this.richtxtcontent);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximumSize = new Size(1039, 440);
            this.MinimumSize = new Size(1039, 431);
            this.Name = "frmRegistrationCompliance";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = " Registration & Compliance";
            this.Load += new EventHandler(this.frmRegistrationCompliance_Load);
            this.ResumeLayout(false);
        }
    }
}
