/*
 * Shows a small popup that emails one of several account reports as a PDF or Excel attachment. The
 * constructor stores a packed period string, a report-type key and three integers. It logs a
 * screen view and fills the address box from the profile JSON cached in frmMain.GInstance.result,
 * fetching and caching that JSON first if it is empty. Submit sends the report-type key to one
 * handler. Each handler builds the service for its report, subscribes a callback that shows the
 * outcome and closes the form, then starts the request. Most handlers read the PDF/Excel radio
 * buttons and the typed address; the CNS handler reads neither.
 */
using Nevron.GraphicsCore;
using Nevron.UI.WinForm.Controls;
using Nevron.UI.WinForm.Docking;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNOTIA
{
    /// <summary>
    /// Nevron-based dialog form. It holds no result of its own; every send ends by closing the form
    /// from inside a service callback.
    /// </summary>
    public class frmMailfortaxreport : NForm
    {
        /// <summary>
        /// Packed period string supplied by the caller. Its layout depends on reporttype. Most
        /// handlers split it on spaces and read [0] as the year and [1] as the month. Dividend and
        /// MF also read [2], and MF reads [3]. DP bills splits on ':' instead. Equity, FNO and
        /// DPLTG pass it whole. A value with too few parts for its handler throws
        /// IndexOutOfRangeException when it is indexed.
        /// </summary>
        private string FinancialYear;
        /// <summary>
        /// Key that nBtnSendMail_Click matches case-sensitively against its switch labels. A value
        /// that matches no label makes Submit do nothing and show no message.
        /// </summary>
        private string reporttype;
        /// <summary>
        /// Three integers that are only passed through. Equity passes them as (itr, str, ltr), MF
        /// passes them as (itr, ltr, str), and FNO passes only itr. The other handlers ignore them.
        /// </summary>
        int itr;
        int str;
        int ltr;

        /// <summary>
        /// Disposed in Dispose when non-null. InitializeComponent in this class never assigns it,
        /// so it normally stays null.
        /// </summary>
        private IContainer components = null;

        private TableLayoutPanel tableLayoutPanel1;

        private Label label1;

        private Label label2;

        private TextBox txtemailid;

        private Panel panel1;

        private NButton nBtnSendMail;

        /// <summary>
        /// Public, so the opener can change it. Unlike nRdSendPDF, it starts unchecked.
        /// </summary>
        public M4RadioButton m4RdSendExcel;

        /// <summary>
        /// Set Checked = true in InitializeComponent, so PDF is the default format. If the caller
        /// or the user leaves both buttons unchecked, every format-based handler does nothing.
        /// </summary>
        public M4RadioButton nRdSendPDF;
        /// <summary>
        /// Public label beside the format buttons. The CNS success callback sets it visible again,
        /// along with both radio buttons, just before closing.
        /// </summary>
        public Label label3;

        /// <summary>
        /// Must run in this order: the controls must exist before the address box is filled, and
        /// the fields are set before any click can read them. The early return means the address
        /// box is filled only when profile JSON was already cached.
        /// </summary>
        public frmMailfortaxreport(string fyear, string reporttype, int itr, int str, int ltr)
        {
            this.InitializeComponent();
            // Logs the popup view. The same key is used for both name arguments: the fixed prefix
            // plus reporttype passed through Utils.removespace, with "popup" as the view kind.
            frmMain.GInstance.GaScreenViewTrack("mail_for_tax_report|" + Utils.removespace(reporttype), "mail_for_tax_report|" + Utils.removespace(reporttype), "popup");
            this.FinancialYear = fyear;
            this.itr = itr;
            this.str = str;
            this.ltr = ltr;
            this.reporttype = reporttype;
            // On a first open with no cached profile, this makes a GET to the profile endpoint and
            // stores the raw response in the shared cache. It then returns without parsing, so
            // txtemailid stays blank this time. Later opens, and DisplayCNSEmail, use the cached
            // text.
            if (string.IsNullOrEmpty(frmMain.GInstance.result))
            {
                string url = "https://profile.example/api/Profile/GetPersonalDetails";
                frmMain.GInstance.result = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false);
                return;
            }
            // Parses the shared cache text. The email is copied only when both the parsed object
            // and its emailAddressField are non-null; otherwise the box keeps its designer
            // default, which is empty.
            ProfileRootObject profileRootObject = JsonConvert.DeserializeObject<ProfileRootObject>(frmMain.GInstance.result);
            if (profileRootObject != null && profileRootObject.emailAddressField != null)
            {
                this.txtemailid.Text = Convert.ToString(profileRootObject.emailAddressField);
            }
        }

        /// <summary>
        /// Wired to Submit's Click in InitializeComponent. Exactly one handler runs per click. Each
        /// click creates a fresh service object and subscribes a fresh callback, so a second click
        /// before the first reply sends a second request.
        /// </summary>
        private void nBtnSendMail_Click(object sender, EventArgs e)
        {
            string selectedReport = reporttype;
            // A null reporttype skips the switch. Without this check the switch would still fall
            // through, since no label matches null.
            if (selectedReport != null)
            {
                // The labels must equal the caller's strings character for character, spelling
                // included ("DivedendView", "InterSttlementCharges", "DPLTG"). Renaming a label
                // silently disables that report.
                switch (selectedReport)
                {
                    case "EquityTaxReport":
                        this.DisplayEquityTaxReportMail();
                        break;
                    case "LedgerBalanceReport":
                        this.DisplayLedgerBalanceMail();
                        break;
                    case "DivedendView":
                        this.DisplayDivedendViewMail();
                        break;
                    case "InterSttlementCharges":
                        this.DisplayInterSettlementMail();
                        break;
                    case "CostCharges":
                        this.DisplayCostChargesReport();
                        break;
                    case "DPLTG":
                        this.DisplayDPLTG();
                        break;
                    case "FNOTaxReport":
                        this.DipspalyFNOTaxReportMail();
                        break;
                    case "DelayedPaymentInterestCharges":
                        this.DisplayDelayedPaymentInterest();
                        break;
                    case "MFTaxReport":
                        this.DisplayMFTaxReportMail();
                        break;
                    case "DPBillsMails":
                        this.DisplayDPBillsMail();
                        break;
                    case "CNSEmail":
                        this.DisplayCNSEmail();
                        break;
                }
            }
        }

        /// <summary>
        /// Sends without reading the radio buttons or txtemailid. The address and name come from
        /// the cached profile, not from the text box. Only the first two space-separated parts of
        /// FinancialYear are used.
        /// </summary>
        private void DisplayCNSEmail()
        {
            string name = null;
            string email = null;
            string[] fyear = this.FinancialYear.Split(new char[]
            {
                ' '
            });
            // With FinancialYear "A B", finyear is "A" and finmonth is "B". A string with no space
            // throws on fyear[1] before any request is made.
            string finyear = fyear[0];
            string finmonth = fyear[1];
            // If the shared profile cache is empty, it is fetched and stored here, and name and
            // email keep their null initial values for this request. Only the cached branch fills
            // them.
            if (string.IsNullOrEmpty(frmMain.GInstance.result))
            {
                string url = "https://profile.example/api/Profile/GetPersonalDetails";
                frmMain.GInstance.result = frmMain.GInstance.StaticDataInstance.GetResponse(url, null, GetStaticData.Methods.GET, false, true, false, false, 2000000, false, false, false, true, false, false);
            }
            else
            {
                // ToString is called on nameField and emailAddressField without null checks. The
                // cached profile must therefore contain both, or a NullReferenceException stops
                // the send before the service is created.
                ProfileRootObject profileRootObject = JsonConvert.DeserializeObject<ProfileRootObject>(frmMain.GInstance.result);
                name = profileRootObject.nameField.ToString();
                email = profileRootObject.emailAddressField.ToString();
            }
            CNSEmailServices cNSEmailServices = new CNSEmailServices();
            // This service reports success as an empty string. The other handlers instead parse a
            // JSON object with an sts flag. Any non-empty reply counts as failure.
            cNSEmailServices.CallbackCNSEmailService += delegate (string ndata)
            {
                if (ndata == "")
                {
                    // The form closes only when the message box returns OK. The radio buttons and
                    // label3 are made visible again first; since Close follows at once, they
                    // matter only if closing is blocked.
                    if (MyMessagebox.Show("Mail sent successfully !") == DialogResult.OK)
                    {
                        this.label3.Visible = true;
                        this.nRdSendPDF.Visible = true;
                        this.m4RdSendExcel.Visible = true;
                        base.Close();
                    }
                }
                else
                {
                    if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                    {
                        base.Close();
                    }
                }
            };
            // Arguments are passed as email, true, year, name, month. The true is fixed by this
            // call and is not linked to the PDF radio button.
            cNSEmailServices.RequestCNSEmailService(email, true, finyear, name, finmonth);
        }

        /// <summary>
        /// Expects FinancialYear to have four space-separated parts. With "A B 7 C", finyear is
        /// "A", finmonth is "B", curryr is 7 and schemetype is "C". PDF is checked first, so if
        /// both buttons were somehow checked, only a PDF is requested.
        /// </summary>
        private void DisplayMFTaxReportMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string finyear = null;
                string finmonth = null;
                int curryr = 0;
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ' '
                });
                finyear = fyear[0];
                finmonth = fyear[1];
                // Convert.ToInt32 throws FormatException when the third part is not an integer,
                // and OverflowException when it is out of Int32 range. Either way, nothing is
                // sent.
                curryr = Convert.ToInt32(fyear[2]);
                string schemetype = fyear[3];
                MFTaxReportMailService mFTaxReportMailService = new MFTaxReportMailService();
                // The reply is JSON for PDFEXCELObject, and its sts flag alone picks the message.
                // The form closes after OK on either outcome, so a retry needs the dialog opened
                // again.
                mFTaxReportMailService.CallbackMFTaxserviceMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // The integers are passed in the order itr, ltr, str, which differs from the
                // equity handler's itr, str, ltr. The return stops the Excel branch from also
                // running.
                mFTaxReportMailService.MFTaxservicepdfexcel(finyear, finmonth, emailId, pdf, excel, itr, ltr, str, curryr, schemetype);
                return;
            }
            else
            {
                // Excel is requested only when PDF is unchecked and Excel is checked. With neither
                // checked, the method returns without a request or a message.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    this.txtemailid.Text.Trim();
                    string emailId = this.txtemailid.Text.Trim();
                    string finyear = null;
                    string finmonth = null;
                    int curryr = 0;
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ' '
                    });
                    finyear = fyear[0];
                    finmonth = fyear[1];
                    curryr = Convert.ToInt32(fyear[2]);
                    string schemetype = fyear[3];
                    MFTaxReportMailService mFTaxReportMailService = new MFTaxReportMailService();
                    mFTaxReportMailService.CallbackMFTaxserviceMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    mFTaxReportMailService.MFTaxservicepdfexcel(finyear, finmonth, emailId, pdf, excel, itr, ltr, str, curryr, schemetype);
                }
            }
        }

        /// <summary>
        /// Passes FinancialYear unsplit to the equity service, so any layout the caller uses is
        /// forwarded as is. The pdf and excel flags are set so that exactly one is true.
        /// </summary>
        private void DisplayEquityTaxReportMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                EquityTaxMailservice equityTaxMailservice = new EquityTaxMailservice();
                equityTaxMailservice.CallbackEquityTaxMailpdfexcel += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // Arguments are period, address, pdf, excel, then itr, str, ltr in that order. The
                // address is the trimmed text box value; no format check is made here, so an empty
                // box is sent as "".
                equityTaxMailservice.EquityTaxMailservicepdfexcel(this.FinancialYear, emailId, pdf, excel, itr, str, ltr);
                return;
            }
            else
            {
                // Same request as the PDF branch, with the flags swapped to pdf=false and
                // excel=true.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    EquityTaxMailservice equityTaxMailservice = new EquityTaxMailservice();
                    equityTaxMailservice.CallbackEquityTaxMailpdfexcel += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    equityTaxMailservice.EquityTaxMailservicepdfexcel(this.FinancialYear, emailId, pdf, excel, itr, str, ltr);
                }
            }
        }

        /// <summary>
        /// FNO requests take the unsplit FinancialYear and only itr; str and ltr are not sent for
        /// this report.
        /// </summary>
        private void DipspalyFNOTaxReportMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                FNOTaxReportMailService fNOTaxReportMailService = new FNOTaxReportMailService();
                fNOTaxReportMailService.CallbackFNOTaxserviceMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // Returns right after starting the PDF request, so the Excel branch below cannot
                // also run on the same click.
                fNOTaxReportMailService.FNOTaxservicepdfexcel(this.FinancialYear, emailId, pdf, excel, itr);
                return;
            }
            else
            {
                // Excel branch. It builds its own service instance and callback rather than
                // sharing the PDF branch's.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    FNOTaxReportMailService fNOTaxReportMailService = new FNOTaxReportMailService();
                    fNOTaxReportMailService.CallbackFNOTaxserviceMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    fNOTaxReportMailService.FNOTaxservicepdfexcel(this.FinancialYear, emailId, pdf, excel, itr);
                }
            }
        }

        /// <summary>
        /// Uses only the first two space-separated parts of FinancialYear. With "A B C", "C" is
        /// ignored, and a single-part string throws on fyear[1].
        /// </summary>
        private void DisplayLedgerBalanceMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ' '
                });
                string finyear = fyear[0];
                string finmonth = fyear[1];
                LedgerReportMailService ledgerReportMailService = new LedgerReportMailService();
                ledgerReportMailService.CallbackLedgerReportMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // Arguments are year, month, address, pdf, excel. The callback is subscribed
                // before this call, so a reply raised during the call is still handled.
                ledgerReportMailService.LedgerReportserviceMail(finyear, finmonth, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel branch of the ledger report. It splits FinancialYear the same way and
                // sends year, month and address.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ' '
                    });
                    string finyear = fyear[0];
                    string finmonth = fyear[1];
                    LedgerReportMailService ledgerReportMailService = new LedgerReportMailService();
                    ledgerReportMailService.CallbackLedgerReportMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    ledgerReportMailService.LedgerReportserviceMail(finyear, finmonth, emailId, pdf, excel);
                }
            }
        }

        /// <summary>
        /// Same two-part split as the ledger handler, sent to the cost-charges service. Parts after
        /// the second are ignored.
        /// </summary>
        private void DisplayCostChargesReport()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ' '
                });
                string finyear = fyear[0];
                string finmonth = fyear[1];
                CostChargesReportMailservice costChargesReportMailservice = new CostChargesReportMailservice();
                costChargesReportMailservice.CallBackCostChargesReportMailService += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // Starts the PDF request. The return keeps the Excel branch from running on the
                // same click.
                costChargesReportMailservice.CostChargesReportMailservices(finyear, finmonth, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel counterpart. It differs from the PDF branch only in which flag is true.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ' '
                    });
                    string finyear = fyear[0];
                    string finmonth = fyear[1];
                    CostChargesReportMailservice costChargesReportMailservice = new CostChargesReportMailservice();
                    costChargesReportMailservice.CallBackCostChargesReportMailService += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    costChargesReportMailservice.CostChargesReportMailservices(finyear, finmonth, emailId, pdf, excel);
                }
            }
        }

        /// <summary>
        /// Needs three space-separated parts. With "A B C", the service gets year "A", month "B"
        /// and type "C", and the type goes before the address in the argument list.
        /// </summary>
        private void DisplayDivedendViewMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ' '
                });
                string finyear = fyear[0];
                string finmonth = fyear[1];
                string strType = fyear[2];
                DividendViewReportMailService dividendViewReportMailService = new DividendViewReportMailService();
                dividendViewReportMailService.CallbackDividendViewReportMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // The argument order is year, month, type, address, pdf, excel. Swapping type and
                // address would send the address as the type.
                dividendViewReportMailService.DividendViewReportserviceMail(finyear, finmonth, strType, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel branch. It needs the same three parts, so a two-part FinancialYear throws
                // here as well.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ' '
                    });
                    string finyear = fyear[0];
                    string finmonth = fyear[1];
                    string strType = fyear[2];
                    DividendViewReportMailService dividendViewReportMailService = new DividendViewReportMailService();
                    dividendViewReportMailService.CallbackDividendViewReportMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    dividendViewReportMailService.DividendViewReportserviceMail(finyear, finmonth, strType, emailId, pdf, excel);
                }
            }
        }

        /// <summary>
        /// Passes the whole FinancialYear string. This report needs no split, so any layout reaches
        /// the service unchanged.
        /// </summary>
        private void DisplayDPLTG()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                DaysPendingLongTermGainMailService daysPendingLongTermGainMailService = new DaysPendingLongTermGainMailService();
                daysPendingLongTermGainMailService.CallbackDPLTGserviceMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // The arguments are period, address, pdf and excel only; the three integer fields
                // are not used for this report.
                daysPendingLongTermGainMailService.DPLTGserviceMail(this.FinancialYear, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel branch. It runs only when the PDF button is unchecked.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    DaysPendingLongTermGainMailService daysPendingLongTermGainMailService = new DaysPendingLongTermGainMailService();
                    daysPendingLongTermGainMailService.CallbackDPLTGserviceMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    daysPendingLongTermGainMailService.DPLTGserviceMail(this.FinancialYear, emailId, pdf, excel);
                }
            }
        }

        /// <summary>
        /// Two-part split, as in the ledger handler, sent to the delayed-payment service with the
        /// chosen format flags.
        /// </summary>
        private void DisplayDelayedPaymentInterest()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ' '
                });
                string finyear = fyear[0];
                string finmonth = fyear[1];
                DelayedPamentMailService delayedPamentMailService = new DelayedPamentMailService();
                delayedPamentMailService.CallbackDelayedPICMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // Returns after starting the PDF request, so one click never sends both formats.
                delayedPamentMailService.DelayedPICserviceMail(finyear, finmonth, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel counterpart with pdf=false and excel=true.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ' '
                    });
                    string finyear = fyear[0];
                    string finmonth = fyear[1];
                    DelayedPamentMailService delayedPamentMailService = new DelayedPamentMailService();
                    delayedPamentMailService.CallbackDelayedPICMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    delayedPamentMailService.DelayedPICserviceMail(finyear, finmonth, emailId, pdf, excel);
                }
            }
        }

        /// <summary>
        /// Two-part split again. The year and month go to the inter-settlement service, followed by
        /// the address and format flags.
        /// </summary>
        private void DisplayInterSettlementMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ' '
                });
                string finyear = fyear[0];
                string finmonth = fyear[1];
                IntersettlementChargesMailService intersettlementChargesMailService = new IntersettlementChargesMailService();
                intersettlementChargesMailService.CallbackISCMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // Starts the PDF request; the callback already subscribed closes the form when the
                // reply arrives.
                intersettlementChargesMailService.InerSettlementeMail(finyear, finmonth, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel branch of the inter-settlement report.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ' '
                    });
                    string finyear = fyear[0];
                    string finmonth = fyear[1];
                    IntersettlementChargesMailService intersettlementChargesMailService = new IntersettlementChargesMailService();
                    intersettlementChargesMailService.CallbackISCMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    intersettlementChargesMailService.InerSettlementeMail(finyear, finmonth, emailId, pdf, excel);
                }
            }
        }

        /// <summary>
        /// The only handler that splits FinancialYear on ':' rather than spaces. With "A:B:C",
        /// finyear is "A", finmonth is "B" and the third value is "C". A space-separated string has
        /// no ':' and so throws on fyear[1].
        /// </summary>
        private void DisplayDPBillsMail()
        {
            if (this.nRdSendPDF.Checked)
            {
                bool pdf = true;
                bool excel = false;
                string emailId = this.txtemailid.Text.Trim();
                string[] fyear = this.FinancialYear.Split(new char[]
                {
                    ':'
                });
                string finyear = fyear[0];
                string finmonth = fyear[1];
                string finReq = fyear[2];
                DPBillMailService dPBillMailService = new DPBillMailService();
                dPBillMailService.CallbackDPBillReportMail += delegate (string ndata)
                {
                    PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                    if (!pDFEXCELObject.sts)
                    {
                        if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                    else
                    {
                        if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                        {
                            base.Close();
                        }
                    }
                };
                // The argument order is year, month, third part, address, pdf, excel.
                dPBillMailService.DPBillReportserviceMail(finyear, finmonth, finReq, emailId, pdf, excel);
                return;
            }
            else
            {
                // Excel branch. It uses the same ':' split and three-part requirement as the PDF
                // branch.
                if (this.m4RdSendExcel.Checked)
                {
                    bool pdf = false;
                    bool excel = true;
                    string emailId = this.txtemailid.Text.Trim();
                    string[] fyear = this.FinancialYear.Split(new char[]
                    {
                        ':'
                    });
                    string finyear = fyear[0];
                    string finmonth = fyear[1];
                    string finreq = fyear[2];
                    DPBillMailService dPBillMailService = new DPBillMailService();
                    dPBillMailService.CallbackDPBillReportMail += delegate (string ndata)
                    {
                        PDFEXCELObject pDFEXCELObject = JsonConvert.DeserializeObject<PDFEXCELObject>(ndata);
                        if (!pDFEXCELObject.sts)
                        {
                            if (MyMessagebox.Show("The Mail is not sent please contact the support", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                            base.Close();
                        }
                        else
                        {
                            if (MyMessagebox.Show("Mail sent successfully !", "Info") == DialogResult.OK)
                            {
                                base.Close();
                            }
                        }
                    };
                    dPBillMailService.DPBillReportserviceMail(finyear, finmonth, finreq, emailId, pdf, excel);
                }
            }
        }


        /// <summary>
        /// Esc with no modifier closes the dialog and calls FocusEnabler.Enabler, then returns true
        /// so the key is not passed on. Any other key, including Shift+Esc, goes through the base
        /// handling.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            bool result;
            if (Control.ModifierKeys == Keys.None && keyData == Keys.Escape)
            {
                // The form is its own top-level form, so FindForm returns this dialog, and this
                // closes the popup itself rather than its owner.
                base.FindForm().Close();
                FocusEnabler.Enabler();
                result = true;
            }
            else
            {
                result = base.ProcessDialogKey(keyData);
            }
            return result;
        }

        /// <summary>
        /// Releases the components container when disposing and it is non-null, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a four-row, three-column grid: a title spanning all columns; the address label
        /// and box; the attachment label with PDF and Excel; and a panel holding Submit. It also
        /// connects Submit's Click to nBtnSendMail_Click and makes PDF the default choice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailfortaxreport));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.m4RdSendExcel = new M4RadioButton();
            this.nRdSendPDF = new M4RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtemailid = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nBtnSendMail = new Nevron.UI.WinForm.Controls.NButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.m4RdSendExcel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.nRdSendPDF, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtemailid, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(331, 127);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // m4RdSendExcel
            // 
            this.m4RdSendExcel.ButtonProperties.BorderOffset = 1;
            this.m4RdSendExcel.ButtonProperties.ShowFocusRect = false;
            this.m4RdSendExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m4RdSendExcel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.m4RdSendExcel.Location = new System.Drawing.Point(222, 64);
            this.m4RdSendExcel.Margin = new System.Windows.Forms.Padding(2);
            this.m4RdSendExcel.Name = "m4RdSendExcel";
            this.m4RdSendExcel.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.m4RdSendExcel.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.m4RdSendExcel.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m4RdSendExcel.Size = new System.Drawing.Size(107, 27);
            this.m4RdSendExcel.TabIndex = 8;
            this.m4RdSendExcel.Text = "Excel";
            // 
            // nRdSendPDF
            // 
            this.nRdSendPDF.ButtonProperties.BorderOffset = 1;
            this.nRdSendPDF.ButtonProperties.ShowFocusRect = false;
            this.nRdSendPDF.Checked = true;
            this.nRdSendPDF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nRdSendPDF.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.nRdSendPDF.Location = new System.Drawing.Point(112, 64);
            this.nRdSendPDF.Margin = new System.Windows.Forms.Padding(2);
            this.nRdSendPDF.Name = "nRdSendPDF";
            this.nRdSendPDF.Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRdSendPDF.Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRdSendPDF.Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRdSendPDF.Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRdSendPDF.Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(148)))), ((int)(((byte)(29)))));
            this.nRdSendPDF.Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nRdSendPDF.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nRdSendPDF.Size = new System.Drawing.Size(106, 27);
            this.nRdSendPDF.TabIndex = 7;
            this.nRdSendPDF.TabStop = true;
            this.nRdSendPDF.Text = "PDF";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label1, 3);
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "Email Notification";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 33);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 27);
            this.label2.TabIndex = 1;
            this.label2.Text = "Email Id :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 64);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 27);
            this.label3.TabIndex = 2;
            this.label3.Text = "Attachement";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtemailid
            // 
            this.txtemailid.BackColor = System.Drawing.Color.Black;
            this.txtemailid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtemailid, 2);
            this.txtemailid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtemailid.ForeColor = System.Drawing.Color.White;
            this.txtemailid.Location = new System.Drawing.Point(112, 33);
            this.txtemailid.Margin = new System.Windows.Forms.Padding(2);
            this.txtemailid.Name = "txtemailid";
            this.txtemailid.Size = new System.Drawing.Size(217, 22);
            this.txtemailid.TabIndex = 3;
            // 
            // panel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 3);
            this.panel1.Controls.Add(this.nBtnSendMail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(2, 95);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(327, 30);
            this.panel1.TabIndex = 6;
            // 
            // nBtnSendMail
            // 
            this.nBtnSendMail.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.nBtnSendMail.Location = new System.Drawing.Point(135, 1);
            this.nBtnSendMail.Margin = new System.Windows.Forms.Padding(2);
            this.nBtnSendMail.Name = "nBtnSendMail";
            this.nBtnSendMail.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Silver;
            this.nBtnSendMail.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.nBtnSendMail.Size = new System.Drawing.Size(87, 23);
            this.nBtnSendMail.TabIndex = 0;
            this.nBtnSendMail.Text = "Submit";
            this.nBtnSendMail.UseVisualStyleBackColor = false;
            this.nBtnSendMail.Click += new System.EventHandler(this.nBtnSendMail_Click);
            // 
            // frmMailfortaxreport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.ClientSize = new System.Drawing.Size(331, 127);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMailfortaxreport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
