/*
 * Shows a two-step dialog: first an online consent agreement fetched from the server, then, once
 * consent is accepted, a form for choosing a new login ID. Each server call runs in a
 * BackgroundWorker whose DoWork fills a captured string and whose RunWorkerCompleted updates
 * controls from the deserialized JSON. The constructor starts the consent fetch. Accept_Click
 * posts the consent and moves to the second tab, where the tab-change handler uses the accept and
 * status fields to either show the login-ID panel or close and return to login. nButton1_Click_1
 * validates the two entries before posting the change, and the FormClosing handler asks the open
 * LoginForm to prompt for login again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using GALNOTIA;
using Nevron.UI.WinForm.Controls;
using Newtonsoft.Json;

namespace GALNOTIA
{
    public class changeUserName : Form
    {
        /// <summary>
        /// Account identifier placed in the path of all three request URLs and in the greeting
        /// label.
        /// </summary>
        private string userID;
        /// <summary>
        /// Set by the caller. After consent is accepted, true shows the change-ID panel and false
        /// closes the form and sends the user back to login.
        /// </summary>
        private bool status;
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(ChangePassword));
        /// <summary>
        /// Starts false and is set only from the sts flag of the consent-save response. The
        /// tab-change handler reads it.
        /// </summary>
        private bool accept;
        private NForm owner;

        public changeUserName(string username, bool status)
        {


            try
            {

                InitializeComponent();
                CenterToScreen();
                this.Text = "online consent";
                this.userID = username;
                this.status = status;
                tabControl1.SelectedTab = tabPage1;
                // Stays disabled until a non-empty consent-save response arrives in Accept_Click.
                tabPage2.Enabled = false;
                // The fetch is asynchronous, so the constructor returns before the agreement text
                // or greeting appear.
                GetOnlineConsent();
                Accept.Select();

                // Removing before adding keeps this constructor from attaching the handler twice.
                // It is attached only after tabPage1 has been selected, so that initial selection
                // does not run it.
                tabControl1.SelectedTabChanged -= new EventHandler(this.tabControl1_SelectedIndexChanged);
                tabControl1.SelectedTabChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

                
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message + ex.StackTrace);
            }



        }

        /// <summary>
        /// Picks the branch by comparing the tab caption, so changing tabPage2's Text in the
        /// designer would send every tab change into the else branch.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {


            if (tabControl1.SelectedTab.Text.ToString().Equals("Change Login Credentials"))
            {

                this.Text = "Change UserName";
                Accept.Visible = false;
                Decline.Visible = false;
                // For example, accept true and status true locks tabPage1 and shows the ID panel.
                // Accept false disables tabPage2 again and hides the panel, so the second tab
                // shows nothing before a successful save.
                if (accept)
                {
                    if (status)
                    {
                        tabPage1.Enabled = false;
                        panel2.Visible = true;
                        userNameTextBox.Select();
                    }
                    else
                    {
                        this.Close();
                        Application.OpenForms.OfType<LoginForm>().First().PromptLoginAgain();
                    }
                }
                else
                {
                    tabPage2.Enabled = false;
                    panel2.Visible = false;
                }
            }
            else
            {
                this.Text = "Online Consent";
                Accept.Visible = true;
                Decline.Visible = true;
                panel2.Visible = false;
            }

        }

        private void nButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                string result = null;
                string userName = userNameTextBox.Text.Trim();
                string loginID = textBox1.Text.Trim();

                // Both boxes force upper case and accept only letters, digits and backspace while
                // typing, so matching compares uppercase alphanumerics. Trim strips any
                // surrounding whitespace first.
                if (userName.Equals(loginID))
                {

                    // The strings are already equal here, so the two tests act as one. For
                    // example, "ABCD" gets the length message and "ABCDE" goes on to the request.
                    if (userName.Length >= 5 && loginID.Length >= 5)
                    {
                        // The lambdas capture result and userName. Only the completion handler
                        // touches controls.
                        BackgroundWorker requestForOpenDematWorker = new BackgroundWorker();
                        requestForOpenDematWorker.DoWork += (send, args) =>
                        {
                            // This runs on a worker thread and only fills the captured result; the
                            // UI is touched in RunWorkerCompleted. If DoWork throws,
                            // BackgroundWorker puts the exception in args.Error, and the completion
                            // reports that error without clearing the fields.
                            result = frmMain.GInstance.StaticDataInstance.GetResponse($"https://nd.broker.example/mw-login/login/accounts/" + userID + "/changeuserid", frmMain.GInstance.StaticDataInstance.ChangeUserId(userName));
                        };

                        requestForOpenDematWorker.RunWorkerCompleted += (send, args) =>
                        {
                            try
                            {
                                if (args.Error != null)
                                {
                                    Logger.Error("BgWorker - " + args.Error.Message);
                                    message.Text = "Unable to change login ID. Please try again.";
                                    return;
                                }
                                // Apart from a worker error, a null or empty response is the only failure path. Any non-empty
                                // body closes the form and returns to login with the new ID,
                                // whatever the body says.
                                if (!string.IsNullOrEmpty(result))
                                {

                                    changeRootObject cRootObj = JsonConvert.DeserializeObject<changeRootObject>(result);

                                    if (cRootObj != null)
                                    {

                                        if (cRootObj.data != null)
                                        {
                                            if (!string.IsNullOrEmpty(cRootObj.data.msg))
                                            {
                                                Logger.Info(cRootObj.data.msg.ToString());
                                                MyMessagebox.Show(cRootObj.data.msg.ToString());
                                            }



                                        }
                                    }
                                    this.Close();
                                    // The login form receives the ID typed here, not anything from
                                    // the response.
                                    Application.OpenForms.OfType<LoginForm>().First().PromptLoginAgain(userName);
                                }
                                else
                                {
                                    // A null or empty body is reported as a duplicate ID, and both
                                    // boxes are cleared so the user types the ID again.
                                    Logger.Info("Login ID already exists.");
                                    message.Text = "Login ID already exists.";
                                    userNameTextBox.Text = "";
                                    textBox1.Text = "";
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Error("BgWorker - " + ex.Message);
                            }
                        };

                        // start the action to execute in the background
                        requestForOpenDematWorker.RunWorkerAsync();
                    }
                    else
                    {
                        Logger.Info("Min 5 or Max 12 characters are allowed for Login ID.");
                        message.Text = "Min 5 or Max 12 characters are allowed for Login ID.";
                    }

                }
                else
                {
                    Logger.Info("New login id and confirm login id must match");
                    message.Text = "New login id and confirm login id must match";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Posts the consent for the account type held in the main form's user info, with the code
        /// "A". args.Error is not checked: a DoWork exception leaves result empty, which lands in
        /// the warning branch.
        /// </summary>
        private void Accept_Click(object sender, EventArgs e)
        {

            try
            {
                string result = string.Empty;
                BackgroundWorker requestForOpenDematWorker = new BackgroundWorker();
                requestForOpenDematWorker.DoWork += (send, args) =>
                {
                    result = frmMain.GInstance.StaticDataInstance.GetResponse($"https://nd.broker.example/mw-login/login/consent/stwt/" + userID + "", frmMain.GInstance.StaticDataInstance.Saveconsent(frmMain.GInstance.UserInfoRootObj.data.accTyp, "A"));
                };

                requestForOpenDematWorker.RunWorkerCompleted += (send, args) =>
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(result))
                        {
                            saveRootObject root = JsonConvert.DeserializeObject<saveRootObject>(result);
                            if (root != null)
                            {
                                if (root.data != null)
                                {
                                    // If root or data is null, accept keeps its earlier value,
                                    // which is false unless set by a previous save. The second tab
                                    // is still enabled and selected, and the tab-change handler
                                    // then acts on that value.
                                    accept = root.data.sts;
                                }
                            }
                            // Enabling must come before selecting, because the constructor
                            // disabled this page.
                            tabPage2.Enabled = true;
                            tabControl1.SelectedTab = tabPage2;
                            userNameTextBox.Select();
                        }
                        else
                        {
                            Logger.Warn("Response was null.");
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("BgWrk - " + ex.Message);
                    }
                };

                // start the action to execute in the background
                requestForOpenDematWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex.Message);
            }

        }

        /// <summary>
        /// Skip sends no request. The return to login comes from the FormClosing handler.
        /// </summary>
        private void nButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Decline_Click(object sender, EventArgs e)
        {
            // Declining only shows this notice. No consent is saved, and the form stays open on
            // the consent tab.
            MyMessagebox.Show("This (STWT) document enables you to login and trade through mobile. Your confirmation on this document is mandatory to proceed");
        }
        /// <summary>
        /// Sends a GET with no body for userID with seg=EQ. If the request throws, result stays
        /// empty and nothing is shown or logged. The greeting is set only after a non-empty
        /// response, and the agreement text only when agmt is non-empty.
        /// </summary>
        private void GetOnlineConsent()
        {


            try
            {

                string result = string.Empty;
                BackgroundWorker requestForOpenDematWorker = new BackgroundWorker();

                requestForOpenDematWorker.DoWork += (sender, args) =>
                {
                    result = frmMain.GInstance.StaticDataInstance.GetResponse($"https://nd.broker.example/mw-login/login/consent/stwt/" + userID + "?seg=EQ", null, GetStaticData.Methods.GET);
                };
                requestForOpenDematWorker.RunWorkerCompleted += (sender, args) =>
                {
                    try
                    {
                        if (!string.IsNullOrEmpty(result))
                        {
                            GetConsentRootObject cRootObj = JsonConvert.DeserializeObject<GetConsentRootObject>(result);
                            label1.Text = "Hello " + userID + " , Welcome aboard.";
                            if (cRootObj != null)
                            {
                                if (cRootObj.data != null)
                                {
                                    if (!string.IsNullOrEmpty(cRootObj.data.agmt))
                                    {
                                        richTextBox1.Text = cRootObj.data.agmt.ToString();
                                    }
                                }

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Bgwrk - " + ex.Message + ex.StackTrace);
                    }

                };
                requestForOpenDematWorker.RunWorkerAsync();

            }
            catch (Exception ex)
            {

                Logger.Error(ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs whenever this form closes, whether through Skip, the title-bar close or a Close
        /// call in this class. First() throws InvalidOperationException if no LoginForm is open,
        /// and nothing here catches it.
        /// </summary>
        private void changeUserName_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.OpenForms.OfType<LoginForm>().First().PromptLoginAgain();
        }

        /// <summary>
        /// Marks any key other than a letter, a digit or backspace (char 8) as handled so it never
        /// reaches the box. For example, space, '-' and '_' are dropped. char.IsLetter and
        /// char.IsNumber also accept letters and digits outside ASCII.
        /// </summary>
        private void userNameTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsLetter(e.KeyChar)) && (e.KeyChar != 8) && (!char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Applies the same filter as userNameTextBox_KeyPress so both entries accept the same
        /// characters.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsLetter(e.KeyChar)) && (e.KeyChar != 8) && (!char.IsNumber(e.KeyChar)))
            {
                e.Handled = true;
            }
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private NTabControl tabControl1;
        private NTabPage tabPage1;
        private NTabPage tabPage2;
        private Panel panel2;
        private Label label4;
        private Label label3;
        private Panel panel1;
        private Label label2;
        private Label label1;
        private NButton nButton2;
        private NButton nButton1;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Declared internal, so other types in the assembly can read or set these two entries.
        /// </summary>
        internal TextBox textBox1;
        internal TextBox userNameTextBox;
        private RichTextBox richTextBox1;
        private Panel panel3;
        private NButton Decline;
        private NButton Accept;
        private Label message;

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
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
        /// Builds a one-column, three-row grid holding the greeting header, the tab control and the
        /// Accept/Decline strip, at 14, 76 and 10 percent of the height. Both ID boxes use upper
        /// case and a 24-character maximum. This method wires button clicks, key filters and
        /// FormClosing. The tab-change handler is attached in the constructor instead.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(changeUserName));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tabControl1 = new NTabControl();
            this.tabPage1 = new NTabPage();
            this.richTextBox1 = new RichTextBox();
            this.tabPage2 = new NTabPage();
            this.panel2 = new Panel();
            this.message = new Label();
            this.nButton2 = new NButton();
            this.nButton1 = new NButton();
            this.label6 = new Label();
            this.label5 = new Label();
            this.textBox1 = new TextBox();
            this.userNameTextBox = new TextBox();
            this.label4 = new Label();
            this.label3 = new Label();
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.Decline = new NButton();
            this.Accept = new NButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 76F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new Size(605, 396);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(1, 56);
            this.tabControl1.Margin = new Padding(1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Padding(4, 29, 4, 4);
            this.tabControl1.Selectable = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(603, 298);
            this.tabControl1.TabFitMode = TabFitMode.None;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.richTextBox1);
            this.tabPage1.Location = new Point(4, 29);
            this.tabPage1.Margin = new Padding(1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new Size(595, 265);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Online Consent";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = Color.FromArgb(33, 33, 33);
            this.richTextBox1.BorderStyle = BorderStyle.None;
            this.richTextBox1.Dock = DockStyle.Fill;
            this.richTextBox1.ForeColor = Color.White;
            this.richTextBox1.Location = new Point(0, 0);
            this.richTextBox1.Margin = new Padding(1);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new Size(595, 265);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new Point(4, 29);
            this.tabPage2.Margin = new Padding(1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new Size(595, 265);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Change Login Credentials";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(33, 33, 33);
            this.panel2.Controls.Add(this.message);
            this.panel2.Controls.Add(this.nButton2);
            this.panel2.Controls.Add(this.nButton1);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.userNameTextBox);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(595, 265);
            this.panel2.TabIndex = 0;
            // 
            // message
            // 
            this.message.AutoSize = true;
            this.message.ForeColor = Color.White;
            this.message.Location = new Point(25, 162);
            this.message.Name = "message";
            this.message.Size = new Size(0, 13);
            this.message.TabIndex = 33;
            // 
            // nButton2
            // 
            this.nButton2.Location = new Point(208, 190);
            this.nButton2.Name = "nButton2";
            this.nButton2.Palette.Scheme = ColorScheme.Black;
            this.nButton2.Size = new Size(75, 23);
            this.nButton2.TabIndex = 5;
            this.nButton2.Text = "Skip";
            this.nButton2.UseVisualStyleBackColor = false;
            this.nButton2.Click += new EventHandler(this.nButton2_Click);
            // 
            // nButton1
            // 
            this.nButton1.Location = new Point(25, 190);
            this.nButton1.Name = "nButton1";
            this.nButton1.Palette.Scheme = ColorScheme.Black;
            this.nButton1.Size = new Size(135, 23);
            this.nButton1.TabIndex = 4;
            this.nButton1.Text = "Change Your Login ID";
            this.nButton1.UseVisualStyleBackColor = false;
            this.nButton1.Click += new EventHandler(this.nButton1_Click_1);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(18, 115);
            this.label6.Name = "label6";
            this.label6.Size = new Size(101, 15);
            this.label6.TabIndex = 31;
            this.label6.Text = "Confirm Login ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(18, 67);
            this.label5.Name = "label5";
            this.label5.Size = new Size(82, 15);
            this.label5.TabIndex = 30;
            this.label5.Text = "New Login ID";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = SystemColors.ActiveCaptionText;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.CharacterCasing = CharacterCasing.Upper;
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Location = new Point(21, 133);
            this.textBox1.MaxLength = 24;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(262, 22);
            this.textBox1.TabIndex = 3;
            this.textBox1.KeyPress += new KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // userNameTextBox
            // 
            this.userNameTextBox.BackColor = SystemColors.ActiveCaptionText;
            this.userNameTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.userNameTextBox.CharacterCasing = CharacterCasing.Upper;
            this.userNameTextBox.ForeColor = Color.White;
            this.userNameTextBox.Location = new Point(21, 85);
            this.userNameTextBox.MaxLength = 24;
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new Size(262, 22);
            this.userNameTextBox.TabIndex = 2;
            this.userNameTextBox.KeyPress += new KeyPressEventHandler(this.userNameTextBox_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(18, 44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(376, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Choose wisely as you won't be able  to change your login  ID after this.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(18, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(125, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Change your Login ID";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.ForeColor = Color.White;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(599, 49);
            this.panel1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(53, 28);
            this.label2.Name = "label2";
            this.label2.Size = new Size(486, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Take a few minutes to setup secure access to your account for a great investment experience";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(166, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0, 17);
            this.label1.TabIndex = 0;
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Decline);
            this.panel3.Controls.Add(this.Accept);
            this.panel3.Dock = DockStyle.Fill;
            this.panel3.Location = new Point(3, 358);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(599, 35);
            this.panel3.TabIndex = 2;
            // 
            // Decline
            // 
            this.Decline.Location = new Point(338, 4);
            this.Decline.Name = "Decline";
            this.Decline.Palette.Scheme = ColorScheme.Black;
            this.Decline.Size = new Size(75, 23);
            this.Decline.TabIndex = 0;
            this.Decline.Text = "Decline";
            this.Decline.UseVisualStyleBackColor = false;
            this.Decline.Click += new EventHandler(this.Decline_Click);
            // 
            // Accept
            // 
            this.Accept.Location = new Point(193, 4);
            this.Accept.Name = "Accept";
            this.Accept.Palette.Scheme = ColorScheme.Black;
            this.Accept.Size = new Size(75, 23);
            this.Accept.TabIndex = 0;
            this.Accept.Text = "Accept";
            this.Accept.UseVisualStyleBackColor = false;
            this.Accept.Click += new EventHandler(this.Accept_Click);
            // 
            // changeUserName
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(33, 33, 33);
            this.ClientSize = new Size(605, 396);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "changeUserName";
            this.FormClosing += new FormClosingEventHandler(this.changeUserName_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
