/*
 * Runs a borderless registration popup that takes a country dialling code and a mobile number and
 * posts them to a mobile-registration service. On Load, the country list from the main form's root
 * response is bound to the combo box. The number box accepts only digits and enables Generate OTP
 * while it is not empty. Generate sends the request and opens an OTP form when the reply's infoID
 * is "0". LogIn skips registration by running the main form's login, and the X button hands
 * control to the main form.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GALNOTIA
{
    public partial class firsttimelogin : Form
    {
        static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(firsttimelogin));
        private bool alreadyregister = false;
        /// <summary>
        /// Each pair is a "+code" key and a country display name; filled on Load and bound to the
        /// combo box.
        /// </summary>
        private List<KeyValuePair<string, string>> data;
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private M4ComboBox countrycode;
        private Label label5;
        private Nevron.UI.WinForm.Controls.NButton btngenerate;
        private Nevron.UI.WinForm.Controls.NButton btnLogin;
        private Nevron.UI.WinForm.Controls.NLineControl nLineControl1;
        private Label label6;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Nevron.UI.WinForm.Controls.NButton btnclosereg;
        public TextBox txtxmob;

        public firsttimelogin()
        {
           
           try
            {
                InitializeComponent();
                    data = new List<KeyValuePair<string, string>>();
                frmMain.GInstance.GaScreenViewTrack("first_time_login", "first_time_login", "popup");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        private void nButton1_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("first_time_login", "first_time_login", "first_time_login", Utils.removespace(btngenerate.Text.ToString()), "first_time_login", null);
                // The worker task at once invokes back onto the thread that owns the combo box, so
                // the control reads, the request and the creation of any form all run on the UI
                // thread.
                Task.Run((Action)(() =>
                {
                    this.countrycode.Invoke(new MethodInvoker(() =>
                    {
                        try
                        {
                            string text = string.Empty;
                            if (countrycode != null && countrycode.SelectedValue != null)
                            {
                                text = countrycode.SelectedValue.ToString();
                            }
                            if (string.IsNullOrEmpty(text.ToString()))
                            {
                                Logger.Info("Country code received are empty.");
                                return;
                            }
                            // Keys are built as "+" plus the code, so "+91" splits into "" and
                            // "91", and array[1] is the bare code sent to the service.
                            string[] array = text.ToString().Split('+');
                            string httpfile = (frmMain.GInstance.StaticDataInstance.GetResponse("https://api.example/services/Base/RegisterMobile/1.0.0", frmMain.GInstance.StaticDataInstance.RegisterMobile(array[1].Trim(), this.txtxmob.Text), GetStaticData.Methods.POST, false, false, false, false, 2000000, false, false, false, true, false, false));
                            // A null reply ends the click silently, with no log and no message.
                            if (httpfile == null)
                            {
                                return;
                            }
                            RegisterRootObject registerobj = JsonConvert.DeserializeObject<RegisterRootObject>(httpfile);
                            // An infoID of "0" opens the OTP form with the code, the number and
                            // this form as owner; this form stays open.
                            if (registerobj != null && registerobj.response != null && !string.IsNullOrEmpty(registerobj.response.infoID) && registerobj.response.infoID.Equals("0"))
                            {
                                OTPform fm = new OTPform(array[1].Trim(), this.txtxmob.Text, this);
                                fm.Owner = this;
                                fm.TopLevel = true;
                                fm.Show();
                                return;
                            }
                            else if (registerobj.response.infoID.Equals("EGO0001") && registerobj.response.infoMsg.Equals("Congratulations. You are already registered."))
                            {
                                Logger.Info(registerobj.response.infoMsg);
                                MyMessagebox.Show(registerobj.response.infoMsg);
                                alreadyregister = true;
                                this.Close();
                                return;
                            }
                            else if (registerobj.response.infoID.Equals("EGO0001"))
                            {
                                Logger.Info(registerobj.response.infoMsg);
                                MyMessagebox.Show(registerobj.response.infoMsg);
                                return;
                            }
                            Logger.Info(registerobj.response.infoMsg);
                            MyMessagebox.Show(registerobj.response.infoMsg);
                            return;
                        }
                        catch (Exception ex)
                        {
                            // Failures inside the invoked delegate end here, so the user sees no
                            // message for them.
                            Logger.Error("Generate Click - TaskRun - " + ex.Message);
                            return;
                        }

                    }));
                }));
                
            }
            catch (Exception ex)
            {
                // This catch covers only the analytics call and starting the task; anything thrown
                // after the task starts never reaches it.
                Logger.Error(ex.Message + ex.StackTrace);
                MyMessagebox.Show("Error while registering");
            }
        }

        private void firsttimelogin_Load(object sender, EventArgs e)
        {
            try {
                // Each entry of ctryLst becomes one pair, for example cCd "91" gives key "+91".
                foreach (var item in frmMain.GInstance.approot.response.data.otp.ctryLst)
                {
                    data.Add(new KeyValuePair<string, string>("+" + item.cCd, item.dNm));
                }
                // DataSource is cleared before the new BindingSource is assigned.
                this.countrycode.DataSource = null;
                this.countrycode.DataSource = new BindingSource(data, null);
                // The name is shown, and the "+code" key is what SelectedValue returns to the
                // Generate handler.
                this.countrycode.DisplayMember = "Value";
                this.countrycode.ValueMember = "Key";
                countrycode.Text = "India (+91)";
                this.txtxmob.Select();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
                // On failure the same default text and focus are still applied, so the number can
                // still be typed.
                countrycode.Text = "India (+91)";
                this.txtxmob.Select();
            }
            
        }
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                frmMain.GInstance.GaEventTrack("first_time_login", "first_time_login", "first_time_login", Utils.removespace(btnLogin.Text.ToString()), "first_time_login", null);
                // Registration is recorded and the form closed only when the login leaves
                // IsLoggedIn true; otherwise the form stays open.
                frmMain.GInstance.PerformLogin(false);
                if (frmMain.GInstance.IsLoggedIn)
                {
                    Properties.Settings.Default.UserRegister = true;
                    Properties.Settings.Default.Save();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }

        }

        /// <summary>
        /// Only digits are kept, and Generate OTP is enabled once a number is entered.
        /// </summary>
        private void txtxmob_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtxmob.Text) && !System.Text.RegularExpressions.Regex.IsMatch(txtxmob.Text, "^[0-9]+$"))
                {
                    // Removing the last character raises TextChanged again, so a pasted "12a34"
                    // shrinks to "12a3", "12a" and then "12" before the check passes.
                    txtxmob.Text = txtxmob.Text.Substring(0, txtxmob.Text.Length - 1);
                    txtxmob.SelectionStart = txtxmob.TextLength;
                    txtxmob.SelectionLength = 0;
                }
                // The button is enabled for any non-empty digit string up to the box's
                // 10-character limit; no length minimum is checked.
                btngenerate.Enabled = !string.IsNullOrEmpty(txtxmob.Text);
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// This handler does not close the form itself; it logs the click and calls CloseTX3 on the
        /// main form.
        /// </summary>
        private void btnclosereg_Click(object sender, EventArgs e)
        {
            frmMain.GInstance.GaEventTrack("first_time_login", "first_time_login", "first_time_login", "close_button", "first_time_login", null);
            frmMain.GInstance.CloseTX3();
        }

        /// <summary>
        /// Frees the designer's component container, if one was created, before the base form
        /// disposes.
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
        /// Builds the layout: the country combo and the number box sit side by side at y 166,
        /// Generate OTP starts disabled, and four 2-pixel orange panels docked to the edges draw
        /// the border that FormBorderStyle None removes.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(firsttimelogin));
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.txtxmob = new TextBox();
            this.label5 = new Label();
            this.btngenerate = new Nevron.UI.WinForm.Controls.NButton();
            this.btnLogin = new Nevron.UI.WinForm.Controls.NButton();
            this.nLineControl1 = new Nevron.UI.WinForm.Controls.NLineControl();
            this.label6 = new Label();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.countrycode = new M4ComboBox();
            this.btnclosereg = new Nevron.UI.WinForm.Controls.NButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.Chocolate;
            this.label1.Location = new Point(74, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(145, 37);
            this.label1.TabIndex = 0;
            this.label1.Text = "Welcome!";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(44, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(220, 60);
            this.label2.TabIndex = 1;
            this.label2.Text = "This is a onetime registration \r\nprocess. It should not take more\r\n         than a few seconds.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(42, 141);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Mobile No";
            // 
            // txtxmob
            // 
            this.txtxmob.BackColor = Color.Black;
            this.txtxmob.BorderStyle = BorderStyle.FixedSingle;
            this.txtxmob.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtxmob.ForeColor = Color.White;
            this.txtxmob.Location = new Point(115, 166);
            this.txtxmob.MaxLength = 10;
            this.txtxmob.Name = "txtxmob";
            this.txtxmob.Size = new Size(161, 22);
            this.txtxmob.TabIndex = 4;
            this.txtxmob.TextChanged += new EventHandler(this.txtxmob_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.FromArgb(178, 178, 178);
            this.label5.Location = new Point(100, 190);
            this.label5.Name = "label5";
            this.label5.Size = new Size(173, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "OTP will be sent to this number ";
            // 
            // btngenerate
            // 
            this.btngenerate.Enabled = false;
            this.btngenerate.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btngenerate.Location = new Point(80, 221);
            this.btngenerate.Name = "btngenerate";
            this.btngenerate.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(5));
            this.btngenerate.RoundedCornersType = ((Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)(1));
            this.btngenerate.Size = new Size(139, 25);
            this.btngenerate.TabIndex = 7;
            this.btngenerate.Text = "Generate OTP";
            this.btngenerate.UseVisualStyleBackColor = false;
            this.btngenerate.Click += new EventHandler(this.nButton1_Click);
            // 
            // btnLogin
            // 
            this.btnLogin.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.Location = new Point(99, 307);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(5));
            this.btnLogin.RoundedCornersType = ((Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)(1));
            this.btnLogin.Size = new Size(84, 25);
            this.btnLogin.TabIndex = 9;
            this.btnLogin.Text = "LogIn";
            this.btnLogin.UseVisualStyleBackColor = false;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            // 
            // nLineControl1
            // 
            this.nLineControl1.Location = new Point(10, 266);
            this.nLineControl1.Name = "nLineControl1";
            this.nLineControl1.Size = new Size(265, 2);
            this.nLineControl1.Text = "nLineControl1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 10.75F);
            this.label6.Location = new Point(8, 280);
            this.label6.Name = "label6";
            this.label6.Size = new Size(270, 20);
            this.label6.TabIndex = 1;
            this.label6.Text = "Existing Client? You Can Skip This Step !";
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.FromArgb(255, 128, 0);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(298, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(2, 343);
            this.panel1.TabIndex = 10;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(255, 128, 0);
            this.panel2.Dock = DockStyle.Left;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(2, 343);
            this.panel2.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.FromArgb(255, 128, 0);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(2, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(296, 2);
            this.panel3.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(255, 128, 0);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(2, 341);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(296, 2);
            this.panel4.TabIndex = 13;
            // 
            // countrycode
            // 
            this.countrycode.ArrowBrushColor = SystemColors.ControlText;
            this.countrycode.BackColor = Color.Black;
            this.countrycode.BorderBrushColor = Color.Black;
            this.countrycode.BorderColor = Color.Orange;
            this.countrycode.BorderStyle = ButtonBorderStyle.Solid;
            this.countrycode.ButtonColor = Color.Black;
            this.countrycode.ForeColor = Color.White;
            this.countrycode.FormattingEnabled = true;
            this.countrycode.Location = new Point(10, 166);
            this.countrycode.Name = "countrycode";
            this.countrycode.Size = new Size(99, 21);
            this.countrycode.TabIndex = 3;
            // 
            // btnclosereg
            // 
            this.btnclosereg.DialogResult = DialogResult.Cancel;
            this.btnclosereg.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnclosereg.Location = new Point(274, 8);
            this.btnclosereg.Name = "btnclosereg";
            this.btnclosereg.Palette.Scheme = ((Nevron.UI.WinForm.Controls.ColorScheme)(5));
            this.btnclosereg.RoundedCornersType = ((Nevron.UI.WinForm.Controls.ButtonRoundedCornersType)(1));
            this.btnclosereg.Size = new Size(18, 20);
            this.btnclosereg.TabIndex = 7;
            this.btnclosereg.Text = "X";
            this.btnclosereg.UseVisualStyleBackColor = false;
            this.btnclosereg.Click += new EventHandler(this.btnclosereg_Click);
            // 
            // firsttimelogin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            this.ClientSize = new Size(300, 343);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.nLineControl1);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.btnclosereg);
            this.Controls.Add(this.btngenerate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtxmob);
            this.Controls.Add(this.countrycode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(300, 343);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(300, 320);
            this.Name = "firsttimelogin";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Registration";
            this.Load += new EventHandler(this.firsttimelogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
