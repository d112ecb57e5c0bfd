namespace GALNOTIA
{
    partial class LoginNeedHelp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginNeedHelp));
            this.nTabLoginNeed = new Nevron.UI.WinForm.Controls.NTabControl();
            this.nTabforgotpwd = new Nevron.UI.WinForm.Controls.NTabPage();
            this.pnlotppass = new System.Windows.Forms.Panel();
            this.nBtnForgotpaasword = new Nevron.UI.WinForm.Controls.NButton();
            this.txtpanno = new System.Windows.Forms.TextBox();
            this.txtemailid = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nTabubacc = new Nevron.UI.WinForm.Controls.NTabPage();
            this.nbtnunblockaccount = new Nevron.UI.WinForm.Controls.NButton();
            this.txtunbpanid = new System.Windows.Forms.TextBox();
            this.txtunbemailid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtunbloginid = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nTabforlogid = new Nevron.UI.WinForm.Controls.NTabPage();
            this.nBtnretriveloginid = new Nevron.UI.WinForm.Controls.NButton();
            this.txtloguidmobno = new System.Windows.Forms.TextBox();
            this.txtloguidemail = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtloguidpan = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.nTabgetyob = new Nevron.UI.WinForm.Controls.NTabPage();
            this.nbtnsendyob = new Nevron.UI.WinForm.Controls.NButton();
            this.txtgetyobpanid = new System.Windows.Forms.TextBox();
            this.txtgetyobmailid = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtgetyoblogid = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.m4Commodity = new M4RadioButton();
            this.m4equity = new M4RadioButton();
            this.nTabLoginNeed.SuspendLayout();
            this.nTabforgotpwd.SuspendLayout();
            this.nTabubacc.SuspendLayout();
            this.nTabforlogid.SuspendLayout();
            this.nTabgetyob.SuspendLayout();
            this.SuspendLayout();
            // 
            // nTabLoginNeed
            // 
            this.nTabLoginNeed.Controls.Add(this.nTabforgotpwd);
            this.nTabLoginNeed.Controls.Add(this.nTabubacc);
            this.nTabLoginNeed.Controls.Add(this.nTabforlogid);
            this.nTabLoginNeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nTabLoginNeed.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nTabLoginNeed.HasArrows = false;
            this.nTabLoginNeed.Location = new System.Drawing.Point(0, 0);
            this.nTabLoginNeed.Margin = new System.Windows.Forms.Padding(2);
            this.nTabLoginNeed.Name = "nTabLoginNeed";
            this.nTabLoginNeed.Padding = new System.Windows.Forms.Padding(4, 34, 4, 4);
            this.nTabLoginNeed.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2010;
            this.nTabLoginNeed.Palette.Control = System.Drawing.Color.FromArgb(43, 42, 42);
            this.nTabLoginNeed.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nTabLoginNeed.Selectable = true;
            this.nTabLoginNeed.SelectedIndex = 1;
            this.nTabLoginNeed.Size = new System.Drawing.Size(438, 236);
            this.nTabLoginNeed.TabBorderPadding = 0;
            this.nTabLoginNeed.TabCurveWidth = 0;
            this.nTabLoginNeed.TabFitMode = Nevron.UI.WinForm.Controls.TabFitMode.None;
            this.nTabLoginNeed.TabIndex = 7;
            // 
            // nTabforgotpwd
            // 
            this.nTabforgotpwd.Controls.Add(this.pnlotppass);
            this.nTabforgotpwd.Controls.Add(this.nBtnForgotpaasword);
            this.nTabforgotpwd.Controls.Add(this.txtpanno);
            this.nTabforgotpwd.Controls.Add(this.txtemailid);
            this.nTabforgotpwd.Controls.Add(this.label3);
            this.nTabforgotpwd.Controls.Add(this.label2);
            this.nTabforgotpwd.Controls.Add(this.txtLoginId);
            this.nTabforgotpwd.Controls.Add(this.label1);
            this.nTabforgotpwd.Location = new System.Drawing.Point(4, 34);
            this.nTabforgotpwd.Margin = new System.Windows.Forms.Padding(2);
            this.nTabforgotpwd.Name = "nTabforgotpwd";
            this.nTabforgotpwd.Size = new System.Drawing.Size(430, 198);
            this.nTabforgotpwd.TabIndex = 1;
            this.nTabforgotpwd.Text = "FORGOT PASSWORD";
            this.nTabforgotpwd.TabIndexChanged += new System.EventHandler(this.nTabforgotpwd_TabIndexChanged);
            this.nTabforgotpwd.Click += new System.EventHandler(this.nTabforgotpwd_Click);
            // 
            // pnlotppass
            // 
            this.pnlotppass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlotppass.Location = new System.Drawing.Point(0, 0);
            this.pnlotppass.Name = "pnlotppass";
            this.pnlotppass.Size = new System.Drawing.Size(430, 198);
            this.pnlotppass.TabIndex = 12;
            this.pnlotppass.Visible = false;
            this.pnlotppass.Click += new System.EventHandler(this.pnlotppass_Click);
            // 
            // nBtnForgotpaasword
            // 
            this.nBtnForgotpaasword.Enabled = false;
            this.nBtnForgotpaasword.Location = new System.Drawing.Point(13, 159);
            this.nBtnForgotpaasword.Name = "nBtnForgotpaasword";
            this.nBtnForgotpaasword.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2010;
            this.nBtnForgotpaasword.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Raised;
            this.nBtnForgotpaasword.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnForgotpaasword.Size = new System.Drawing.Size(261, 23);
            this.nBtnForgotpaasword.TabIndex = 11;
            this.nBtnForgotpaasword.Text = "SEND NEW PASSWORD TO MY EMAIL";
            this.nBtnForgotpaasword.UseVisualStyleBackColor = false;
            this.nBtnForgotpaasword.Click += new System.EventHandler(this.nButton1_Click);
            // 
            // txtpanno
            // 
            this.txtpanno.BackColor = System.Drawing.Color.Black;
            this.txtpanno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpanno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtpanno.ForeColor = System.Drawing.Color.White;
            this.txtpanno.Location = new System.Drawing.Point(13, 117);
            this.txtpanno.Margin = new System.Windows.Forms.Padding(2);
            this.txtpanno.MaxLength = 10;
            this.txtpanno.Name = "txtpanno";
            this.txtpanno.Size = new System.Drawing.Size(261, 29);
            this.txtpanno.TabIndex = 10;
            this.txtpanno.TextChanged += new System.EventHandler(this.txtpanno_TextChanged);
            this.txtpanno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpanno_KeyDown);
            // 
            // txtemailid
            // 
            this.txtemailid.BackColor = System.Drawing.Color.Black;
            this.txtemailid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtemailid.ForeColor = System.Drawing.Color.White;
            this.txtemailid.Location = new System.Drawing.Point(13, 71);
            this.txtemailid.Margin = new System.Windows.Forms.Padding(2);
            this.txtemailid.Name = "txtemailid";
            this.txtemailid.Size = new System.Drawing.Size(261, 29);
            this.txtemailid.TabIndex = 9;
            this.txtemailid.TextChanged += new System.EventHandler(this.txtpanno_TextChanged);
            this.txtemailid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtemailid_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 23);
            this.label3.TabIndex = 8;
            this.label3.Text = "PAN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 23);
            this.label2.TabIndex = 7;
            this.label2.Text = "Email Address";
            // 
            // txtLoginId
            // 
            this.txtLoginId.BackColor = System.Drawing.Color.Black;
            this.txtLoginId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoginId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLoginId.ForeColor = System.Drawing.Color.White;
            this.txtLoginId.Location = new System.Drawing.Point(13, 24);
            this.txtLoginId.Margin = new System.Windows.Forms.Padding(2);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(261, 29);
            this.txtLoginId.TabIndex = 3;
            this.txtLoginId.TextChanged += new System.EventHandler(this.txtpanno_TextChanged);
            this.txtLoginId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLoginId_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 23);
            this.label1.TabIndex = 2;
            this.label1.Text = "Login ID";
            // 
            // nTabubacc
            // 
            this.nTabubacc.Controls.Add(this.m4Commodity);
            this.nTabubacc.Controls.Add(this.m4equity);
            this.nTabubacc.Controls.Add(this.nbtnunblockaccount);
            this.nTabubacc.Controls.Add(this.txtunbpanid);
            this.nTabubacc.Controls.Add(this.txtunbemailid);
            this.nTabubacc.Controls.Add(this.label4);
            this.nTabubacc.Controls.Add(this.label5);
            this.nTabubacc.Controls.Add(this.txtunbloginid);
            this.nTabubacc.Controls.Add(this.label6);
            this.nTabubacc.Location = new System.Drawing.Point(4, 34);
            this.nTabubacc.Margin = new System.Windows.Forms.Padding(2);
            this.nTabubacc.Name = "nTabubacc";
            this.nTabubacc.Size = new System.Drawing.Size(430, 198);
            this.nTabubacc.TabIndex = 2;
            this.nTabubacc.Text = "UNBLOCK ACCOUNT";
            this.nTabubacc.TabIndexChanged += new System.EventHandler(this.nTabubacc_TabIndexChanged);
            // 
            // nbtnunblockaccount
            // 
            this.nbtnunblockaccount.Enabled = false;
            this.nbtnunblockaccount.Location = new System.Drawing.Point(12, 167);
            this.nbtnunblockaccount.Name = "nbtnunblockaccount";
            this.nbtnunblockaccount.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2010;
            this.nbtnunblockaccount.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Raised;
            this.nbtnunblockaccount.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nbtnunblockaccount.Size = new System.Drawing.Size(123, 23);
            this.nbtnunblockaccount.TabIndex = 19;
            this.nbtnunblockaccount.Text = "UNBLOCK ACCOUNT";
            this.nbtnunblockaccount.UseVisualStyleBackColor = false;
            this.nbtnunblockaccount.Click += new System.EventHandler(this.nButton2_Click);
            // 
            // txtunbpanid
            // 
            this.txtunbpanid.BackColor = System.Drawing.Color.Black;
            this.txtunbpanid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtunbpanid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtunbpanid.ForeColor = System.Drawing.Color.White;
            this.txtunbpanid.Location = new System.Drawing.Point(12, 114);
            this.txtunbpanid.Margin = new System.Windows.Forms.Padding(2);
            this.txtunbpanid.MaxLength = 10;
            this.txtunbpanid.Name = "txtunbpanid";
            this.txtunbpanid.Size = new System.Drawing.Size(261, 29);
            this.txtunbpanid.TabIndex = 17;
            this.txtunbpanid.TextChanged += new System.EventHandler(this.txtunbpanid_TextChanged);
            this.txtunbpanid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtunbpanid_KeyDown);
            // 
            // txtunbemailid
            // 
            this.txtunbemailid.BackColor = System.Drawing.Color.Black;
            this.txtunbemailid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtunbemailid.ForeColor = System.Drawing.Color.White;
            this.txtunbemailid.Location = new System.Drawing.Point(12, 68);
            this.txtunbemailid.Margin = new System.Windows.Forms.Padding(2);
            this.txtunbemailid.Name = "txtunbemailid";
            this.txtunbemailid.Size = new System.Drawing.Size(261, 29);
            this.txtunbemailid.TabIndex = 16;
            this.txtunbemailid.TextChanged += new System.EventHandler(this.txtunbpanid_TextChanged);
            this.txtunbemailid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtunbemailid_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 98);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 23);
            this.label4.TabIndex = 15;
            this.label4.Text = "PAN";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 51);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 23);
            this.label5.TabIndex = 14;
            this.label5.Text = "Email Address";
            // 
            // txtunbloginid
            // 
            this.txtunbloginid.BackColor = System.Drawing.Color.Black;
            this.txtunbloginid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtunbloginid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtunbloginid.ForeColor = System.Drawing.Color.White;
            this.txtunbloginid.Location = new System.Drawing.Point(12, 21);
            this.txtunbloginid.Margin = new System.Windows.Forms.Padding(2);
            this.txtunbloginid.Name = "txtunbloginid";
            this.txtunbloginid.Size = new System.Drawing.Size(261, 29);
            this.txtunbloginid.TabIndex = 13;
            this.txtunbloginid.TextChanged += new System.EventHandler(this.txtunbpanid_TextChanged);
            this.txtunbloginid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtunbloginid_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 3);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 23);
            this.label6.TabIndex = 12;
            this.label6.Text = "Login ID";
            // 
            // nTabforlogid
            // 
            this.nTabforlogid.Controls.Add(this.nBtnretriveloginid);
            this.nTabforlogid.Controls.Add(this.txtloguidmobno);
            this.nTabforlogid.Controls.Add(this.txtloguidemail);
            this.nTabforlogid.Controls.Add(this.label10);
            this.nTabforlogid.Controls.Add(this.label11);
            this.nTabforlogid.Controls.Add(this.txtloguidpan);
            this.nTabforlogid.Controls.Add(this.label12);
            this.nTabforlogid.Location = new System.Drawing.Point(4, 34);
            this.nTabforlogid.Margin = new System.Windows.Forms.Padding(2);
            this.nTabforlogid.Name = "nTabforlogid";
            this.nTabforlogid.Size = new System.Drawing.Size(430, 198);
            this.nTabforlogid.TabIndex = 4;
            this.nTabforlogid.Text = "FORGOT LOGIN ID";
            this.nTabforlogid.TabIndexChanged += new System.EventHandler(this.nTabforlogid_TabIndexChanged);
            // 
            // nBtnretriveloginid
            // 
            this.nBtnretriveloginid.Enabled = false;
            this.nBtnretriveloginid.Location = new System.Drawing.Point(13, 162);
            this.nBtnretriveloginid.Name = "nBtnretriveloginid";
            this.nBtnretriveloginid.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2010;
            this.nBtnretriveloginid.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Raised;
            this.nBtnretriveloginid.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnretriveloginid.Size = new System.Drawing.Size(105, 23);
            this.nBtnretriveloginid.TabIndex = 18;
            this.nBtnretriveloginid.Text = "Retrive Login Id";
            this.nBtnretriveloginid.UseVisualStyleBackColor = false;
            this.nBtnretriveloginid.Click += new System.EventHandler(this.nButton4_Click);
            // 
            // txtloguidmobno
            // 
            this.txtloguidmobno.BackColor = System.Drawing.Color.Black;
            this.txtloguidmobno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtloguidmobno.ForeColor = System.Drawing.Color.White;
            this.txtloguidmobno.Location = new System.Drawing.Point(13, 116);
            this.txtloguidmobno.Margin = new System.Windows.Forms.Padding(2);
            this.txtloguidmobno.MaxLength = 10;
            this.txtloguidmobno.Name = "txtloguidmobno";
            this.txtloguidmobno.Size = new System.Drawing.Size(261, 29);
            this.txtloguidmobno.TabIndex = 17;
            this.txtloguidmobno.TextChanged += new System.EventHandler(this.txtloguidmobno_TextChanged);
            this.txtloguidmobno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtloguidmobno_KeyDown);
            // 
            // txtloguidemail
            // 
            this.txtloguidemail.BackColor = System.Drawing.Color.Black;
            this.txtloguidemail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtloguidemail.ForeColor = System.Drawing.Color.White;
            this.txtloguidemail.Location = new System.Drawing.Point(13, 69);
            this.txtloguidemail.Margin = new System.Windows.Forms.Padding(2);
            this.txtloguidemail.Name = "txtloguidemail";
            this.txtloguidemail.Size = new System.Drawing.Size(261, 29);
            this.txtloguidemail.TabIndex = 16;
            this.txtloguidemail.TextChanged += new System.EventHandler(this.txtloguidmobno_TextChanged);
            this.txtloguidemail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtloguidemail_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 97);
            this.label10.Margin = new System.Windows.Forms.Padding(2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 23);
            this.label10.TabIndex = 15;
            this.label10.Text = "Mobile No";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 51);
            this.label11.Margin = new System.Windows.Forms.Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(123, 23);
            this.label11.TabIndex = 14;
            this.label11.Text = "Email Address";
            // 
            // txtloguidpan
            // 
            this.txtloguidpan.BackColor = System.Drawing.Color.Black;
            this.txtloguidpan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtloguidpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtloguidpan.ForeColor = System.Drawing.Color.White;
            this.txtloguidpan.Location = new System.Drawing.Point(13, 24);
            this.txtloguidpan.Margin = new System.Windows.Forms.Padding(2);
            this.txtloguidpan.MaxLength = 10;
            this.txtloguidpan.Name = "txtloguidpan";
            this.txtloguidpan.Size = new System.Drawing.Size(261, 29);
            this.txtloguidpan.TabIndex = 13;
            this.txtloguidpan.TextChanged += new System.EventHandler(this.txtloguidpan_TextChanged);
            this.txtloguidpan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtloguidpan_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 6);
            this.label12.Margin = new System.Windows.Forms.Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 23);
            this.label12.TabIndex = 12;
            this.label12.Text = "PAN";
            // 
            // nTabgetyob
            // 
            this.nTabgetyob.Controls.Add(this.nbtnsendyob);
            this.nTabgetyob.Controls.Add(this.txtgetyobpanid);
            this.nTabgetyob.Controls.Add(this.txtgetyobmailid);
            this.nTabgetyob.Controls.Add(this.label7);
            this.nTabgetyob.Controls.Add(this.label8);
            this.nTabgetyob.Controls.Add(this.txtgetyoblogid);
            this.nTabgetyob.Controls.Add(this.label9);
            this.nTabgetyob.Location = new System.Drawing.Point(4, 27);
            this.nTabgetyob.Margin = new System.Windows.Forms.Padding(2);
            this.nTabgetyob.Name = "nTabgetyob";
            this.nTabgetyob.Size = new System.Drawing.Size(430, 205);
            this.nTabgetyob.TabIndex = 3;
            this.nTabgetyob.Text = "GET YOUR YOB";
            this.nTabgetyob.TabIndexChanged += new System.EventHandler(this.nTabgetyob_TabIndexChanged);
            // 
            // nbtnsendyob
            // 
            this.nbtnsendyob.Enabled = false;
            this.nbtnsendyob.Location = new System.Drawing.Point(14, 161);
            this.nbtnsendyob.Margin = new System.Windows.Forms.Padding(2);
            this.nbtnsendyob.Name = "nbtnsendyob";
            this.nbtnsendyob.Palette.BlendStyle = Nevron.UI.BlendStyle.Office2010;
            this.nbtnsendyob.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Raised;
            this.nbtnsendyob.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nbtnsendyob.Size = new System.Drawing.Size(160, 23);
            this.nbtnsendyob.TabIndex = 18;
            this.nbtnsendyob.Text = "SEND YOB TO MY EMAIL";
            this.nbtnsendyob.UseVisualStyleBackColor = false;
            this.nbtnsendyob.Click += new System.EventHandler(this.nButton3_Click);
            // 
            // txtgetyobpanid
            // 
            this.txtgetyobpanid.BackColor = System.Drawing.Color.Black;
            this.txtgetyobpanid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgetyobpanid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgetyobpanid.ForeColor = System.Drawing.Color.White;
            this.txtgetyobpanid.Location = new System.Drawing.Point(14, 120);
            this.txtgetyobpanid.Margin = new System.Windows.Forms.Padding(2);
            this.txtgetyobpanid.MaxLength = 10;
            this.txtgetyobpanid.Name = "txtgetyobpanid";
            this.txtgetyobpanid.Size = new System.Drawing.Size(261, 26);
            this.txtgetyobpanid.TabIndex = 17;
            this.txtgetyobpanid.TextChanged += new System.EventHandler(this.txtgetyobpanid_TextChanged);
            this.txtgetyobpanid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtgetyobpanid_KeyDown);
            // 
            // txtgetyobmailid
            // 
            this.txtgetyobmailid.BackColor = System.Drawing.Color.Black;
            this.txtgetyobmailid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgetyobmailid.ForeColor = System.Drawing.Color.White;
            this.txtgetyobmailid.Location = new System.Drawing.Point(14, 72);
            this.txtgetyobmailid.Margin = new System.Windows.Forms.Padding(2);
            this.txtgetyobmailid.Name = "txtgetyobmailid";
            this.txtgetyobmailid.Size = new System.Drawing.Size(261, 26);
            this.txtgetyobmailid.TabIndex = 16;
            this.txtgetyobmailid.TextChanged += new System.EventHandler(this.txtgetyobpanid_TextChanged);
            this.txtgetyobmailid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtgetyobmailid_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(13, 102);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 20);
            this.label7.TabIndex = 15;
            this.label7.Text = "PAN";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 54);
            this.label8.Margin = new System.Windows.Forms.Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "Email Address";
            // 
            // txtgetyoblogid
            // 
            this.txtgetyoblogid.BackColor = System.Drawing.Color.Black;
            this.txtgetyoblogid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtgetyoblogid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtgetyoblogid.ForeColor = System.Drawing.Color.White;
            this.txtgetyoblogid.Location = new System.Drawing.Point(14, 25);
            this.txtgetyoblogid.Margin = new System.Windows.Forms.Padding(2);
            this.txtgetyoblogid.Name = "txtgetyoblogid";
            this.txtgetyoblogid.Size = new System.Drawing.Size(261, 26);
            this.txtgetyoblogid.TabIndex = 13;
            this.txtgetyoblogid.TextChanged += new System.EventHandler(this.txtgetyobpanid_TextChanged);
            this.txtgetyoblogid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtgetyoblogid_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 5);
            this.label9.Margin = new System.Windows.Forms.Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(69, 20);
            this.label9.TabIndex = 12;
            this.label9.Text = "Login ID";
            // 
            // m4Commodity
            // 
            this.m4Commodity.AutoSize = true;
            this.m4Commodity.ButtonProperties.BorderOffset = 2;
            this.m4Commodity.Location = new System.Drawing.Point(97, 144);
            this.m4Commodity.Name = "m4Commodity";
            this.m4Commodity.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4Commodity.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4Commodity.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.m4Commodity.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4Commodity.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4Commodity.Size = new System.Drawing.Size(142, 27);
            this.m4Commodity.TabIndex = 20;
            this.m4Commodity.Text = "Commodities";
            this.m4Commodity.Visible = false;
            // 
            // m4equity
            // 
            this.m4equity.AutoSize = true;
            this.m4equity.ButtonProperties.BorderOffset = 2;
            this.m4equity.Location = new System.Drawing.Point(16, 144);
            this.m4equity.Name = "m4equity";
            this.m4equity.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4equity.Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4equity.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.m4equity.Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4equity.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4equity.Size = new System.Drawing.Size(86, 27);
            this.m4equity.TabIndex = 18;
            this.m4equity.Text = "Equity";
            this.m4equity.Visible = false;
            this.m4equity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m4equity_KeyDown);
            // 
            // LoginNeedHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(43, 42, 42);
            this.ClientSize = new System.Drawing.Size(438, 236);
            this.Controls.Add(this.nTabLoginNeed);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginNeedHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login Help";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoginNeedHelp_FormClosing);
            this.nTabLoginNeed.ResumeLayout(false);
            this.nTabforgotpwd.ResumeLayout(false);
            this.nTabforgotpwd.PerformLayout();
            this.nTabubacc.ResumeLayout(false);
            this.nTabubacc.PerformLayout();
            this.nTabforlogid.ResumeLayout(false);
            this.nTabforlogid.PerformLayout();
            this.nTabgetyob.ResumeLayout(false);
            this.nTabgetyob.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public Nevron.UI.WinForm.Controls.NTabControl nTabLoginNeed;
        private Nevron.UI.WinForm.Controls.NTabPage nTabforgotpwd;
        private Nevron.UI.WinForm.Controls.NButton nBtnForgotpaasword;
        private System.Windows.Forms.TextBox txtpanno;
        private System.Windows.Forms.TextBox txtemailid;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLoginId;
        private System.Windows.Forms.Label label1;
        private Nevron.UI.WinForm.Controls.NTabPage nTabubacc;
        private Nevron.UI.WinForm.Controls.NTabPage nTabgetyob;
        private Nevron.UI.WinForm.Controls.NTabPage nTabforlogid;
        private Nevron.UI.WinForm.Controls.NButton nbtnunblockaccount;
        private System.Windows.Forms.TextBox txtunbpanid;
        private System.Windows.Forms.TextBox txtunbemailid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtunbloginid;
        private System.Windows.Forms.Label label6;
        private Nevron.UI.WinForm.Controls.NButton nbtnsendyob;
        private System.Windows.Forms.TextBox txtgetyobpanid;
        private System.Windows.Forms.TextBox txtgetyobmailid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtgetyoblogid;
        private System.Windows.Forms.Label label9;
        private Nevron.UI.WinForm.Controls.NButton nBtnretriveloginid;
        private System.Windows.Forms.TextBox txtloguidmobno;
        private System.Windows.Forms.TextBox txtloguidemail;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtloguidpan;
        private System.Windows.Forms.Label label12;
        private M4RadioButton m4Commodity;
        private M4RadioButton m4equity;
        private System.Windows.Forms.Panel pnlotppass;
    }
}
