namespace GALNOTIA
{
    partial class frmChartToolBar
    {
        private System.ComponentModel.IContainer components;
        private Nevron.UI.WinForm.Controls.NCommand nprofile;
        private Nevron.UI.WinForm.Controls.NCommand nCommand1;
        private Nevron.UI.WinForm.Controls.NCommand nCommand2;
        private Nevron.UI.WinForm.Controls.NCommand nCommand3;
        private System.Windows.Forms.ImageList m_ImageList5;
        internal System.Windows.Forms.ImageList imglst_16x16;
        internal System.Windows.Forms.ImageList m_ImgList3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Nevron.UI.WinForm.Controls.NCommand mnuSearch;
        private Nevron.UI.WinForm.Controls.NCommand mnuShowToolbar;
        private Nevron.UI.WinForm.Controls.NCommand mnuStudies;
        private Nevron.UI.WinForm.Controls.NCommand mnuRemoveStudy;
        private Nevron.UI.WinForm.Controls.NCommand mnuModifyStudy;
        private Nevron.UI.WinForm.Controls.NCommand mnuHideShowStdy;
        private Nevron.UI.WinForm.Controls.NCommand mnuTools;
        private Nevron.UI.WinForm.Controls.NCommand mnuShowHideDrawings;
        private Nevron.UI.WinForm.Controls.NCommand mnuRemTools;
        private Nevron.UI.WinForm.Controls.NCommand mnuHideShowTools;
        private Nevron.UI.WinForm.Controls.NCommand mnuChartType;
        private Nevron.UI.WinForm.Controls.NCommand mnuCandleStick;
        private Nevron.UI.WinForm.Controls.NCommand mnuBarChart;
        private Nevron.UI.WinForm.Controls.NCommand mnuLineChart;
        private Nevron.UI.WinForm.Controls.NCommand mnuHACandle;
        private Nevron.UI.WinForm.Controls.NCommand mnuPntFig;
        private Nevron.UI.WinForm.Controls.NCommand mnuRenko;
        private Nevron.UI.WinForm.Controls.NCommand mnuKagi;
        private Nevron.UI.WinForm.Controls.NCommand mnuThreeLnBr;
        private Nevron.UI.WinForm.Controls.NCommand mnuEqVol;
        private Nevron.UI.WinForm.Controls.NCommand mnuEqVolShad;
        private Nevron.UI.WinForm.Controls.NCommand mnuCndlVol;
        public Nevron.UI.WinForm.Controls.NCommand mnuTimeIntvl;
        private Nevron.UI.WinForm.Controls.NCommand mnuPeriodicity;
        private Nevron.UI.WinForm.Controls.NCommand mnu1Day;
        private Nevron.UI.WinForm.Controls.NCommand mnu5Day;
        private Nevron.UI.WinForm.Controls.NCommand mnu1Month;
        private Nevron.UI.WinForm.Controls.NCommand mnu3Month;
        private Nevron.UI.WinForm.Controls.NCommand mnu1Year;
        private Nevron.UI.WinForm.Controls.NCommand mnuYTD;
        private Nevron.UI.WinForm.Controls.NCommand mnuMax;
        private Nevron.UI.WinForm.Controls.NCommand mnuChart;
        private Nevron.UI.WinForm.Controls.NCommand mnuZoomIn;
        private Nevron.UI.WinForm.Controls.NCommand mnuZoomOut;
        private Nevron.UI.WinForm.Controls.NCommand mnuScrollLeft;
        private Nevron.UI.WinForm.Controls.NCommand mnuScrollRight;
        private Nevron.UI.WinForm.Controls.NCommand mnushortcuts;
        private Nevron.UI.WinForm.Controls.NCommand mnuApplyTemplate;
        private Nevron.UI.WinForm.Controls.NCommand mnuMarkLTP;
        private Nevron.UI.WinForm.Controls.NCommand mnuColors;
        private Nevron.UI.WinForm.Controls.NCommand mnuForeColor;
        private Nevron.UI.WinForm.Controls.NCommand mnuBackColor;
        private Nevron.UI.WinForm.Controls.NCommand mnuGridColor;
        private Nevron.UI.WinForm.Controls.NCommand mnuUpColor;
        private Nevron.UI.WinForm.Controls.NCommand mnuDownColor;
        private Nevron.UI.WinForm.Controls.NCommand mnuGradientUp;
        private Nevron.UI.WinForm.Controls.NCommand mnuGradientDown;
        private Nevron.UI.WinForm.Controls.NCommand mnuUpBorder;
        private Nevron.UI.WinForm.Controls.NCommand mnuDownBorder;
        private Nevron.UI.WinForm.Controls.NCommand mnuSetToDefault;
        private Nevron.UI.WinForm.Controls.NCommand mnuViewScaleType;
        private Nevron.UI.WinForm.Controls.NCommand mnuViewSeparators;
        private Nevron.UI.WinForm.Controls.NCommand mnuView3D;
        private Nevron.UI.WinForm.Controls.NCommand mnuDarvasBoxes;
        private Nevron.UI.WinForm.Controls.NCommand mnuGridlines;
        private Nevron.UI.WinForm.Controls.NCommand mnuSaveTmplt;
        private Nevron.UI.WinForm.Controls.NCommand mnuLoadTemp;
        private Nevron.UI.WinForm.Controls.NCommand mnuSaveToFile;
        private Nevron.UI.WinForm.Controls.NCommand mnuBMP;
        private Nevron.UI.WinForm.Controls.NCommand mnuPNG;
        private Nevron.UI.WinForm.Controls.NCommand mnuExportToExcel;
        private Nevron.UI.WinForm.Controls.NCommand mnuCorporateAction;
        private Nevron.UI.WinForm.Controls.NCommand mnuLoadChart;
        public Nevron.UI.WinForm.Controls.NCommand mnuRefreshBroadcast;
        private Nevron.UI.WinForm.Controls.NCommand mnuShowHideSeparator;
        private Nevron.UI.WinForm.Controls.NCommand mnuShowHideGridlines;
        private Nevron.UI.WinForm.Controls.NCommand mnuShowHideDaySeparator;
        private Nevron.UI.WinForm.Controls.NCommand mnuShowHidePanelSeparator;
        public Nevron.UI.WinForm.Controls.NDockingToolbar m_MenuBar;
        private Nevron.UI.WinForm.Controls.NCommand mnucandle;
        public Nevron.UI.WinForm.Controls.NCommand Candelline;
        public Nevron.UI.WinForm.Controls.NCommand Baritem;
        public Nevron.UI.WinForm.Controls.NCommand mnuLine;
        private Nevron.UI.WinForm.Controls.NCommand nheikinashi;
        public Nevron.UI.WinForm.Controls.NCommand mnupointfigure;
        public Nevron.UI.WinForm.Controls.NCommand rnkomenu;
        private Nevron.UI.WinForm.Controls.NCommand menuone;
        private Nevron.UI.WinForm.Controls.NCommand mnuthree;
        private Nevron.UI.WinForm.Controls.NCommand menufive;
        private Nevron.UI.WinForm.Controls.NCommand mnufifteen;
        private Nevron.UI.WinForm.Controls.NCommand menuthrity;
        private Nevron.UI.WinForm.Controls.NCommand mnusixty;
        private Nevron.UI.WinForm.Controls.NCommand menuday;
        public Nevron.UI.WinForm.Controls.NCommand menuweek;
        private Nevron.UI.WinForm.Controls.NCommand mnustudy;
        private Nevron.UI.WinForm.Controls.NCommand menutools;
        public Nevron.UI.WinForm.Controls.NCommand mnu_trline;
        private Nevron.UI.WinForm.Controls.NCommand mnu_fib;
        private Nevron.UI.WinForm.Controls.NCommand mnu_BasketOrder_settings;
        public Nevron.UI.WinForm.Controls.NCommand mnu_hor;
        private Nevron.UI.WinForm.Controls.NCommand mnu_vert;
        private Nevron.UI.WinForm.Controls.NCommand ntextbox;
        private Nevron.UI.WinForm.Controls.NCommand npivot;
        private Nevron.UI.WinForm.Controls.NCommand nIntraday;
        private Nevron.UI.WinForm.Controls.NCommand nrectangle;
        private Nevron.UI.WinForm.Controls.NCommand nChannel;
        private Nevron.UI.WinForm.Controls.NCommand nganafan;
        private Nevron.UI.WinForm.Controls.NCommand nfreehand;
        private Nevron.UI.WinForm.Controls.NCommand nbuysymbol;
        private Nevron.UI.WinForm.Controls.NCommand nsellsymbol;
        private Nevron.UI.WinForm.Controls.NCommand nexitsymbol;
        private Nevron.UI.WinForm.Controls.NCommand mnumore;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        public System.Windows.Forms.TextBox searchtb;
        private Nevron.UI.WinForm.Controls.NCommand nsavebuton;
        private Nevron.UI.WinForm.Controls.NCommand nsavetemp;
        private Nevron.UI.WinForm.Controls.NCommand nload;
        private Nevron.UI.WinForm.Controls.NCommand nexport;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChartToolBar));
            this.nprofile = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand1 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand2 = new Nevron.UI.WinForm.Controls.NCommand();
            this.nCommand3 = new Nevron.UI.WinForm.Controls.NCommand();
            this.m_ImageList5 = new System.Windows.Forms.ImageList(this.components);
            this.imglst_16x16 = new System.Windows.Forms.ImageList(this.components);
            this.m_ImgList3 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mnuSearch = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShowToolbar = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuStudies = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuRemoveStudy = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuModifyStudy = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuHideShowStdy = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuTools = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShowHideDrawings = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuRemTools = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuHideShowTools = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuChartType = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuCandleStick = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuBarChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLineChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuHACandle = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPntFig = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuRenko = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuKagi = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuThreeLnBr = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuEqVol = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuEqVolShad = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuCndlVol = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuTimeIntvl = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPeriodicity = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu1Day = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu5Day = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu1Month = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu3Month = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu1Year = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuYTD = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMax = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuZoomIn = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuZoomOut = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuScrollLeft = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuScrollRight = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnushortcuts = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuApplyTemplate = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuMarkLTP = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuColors = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuForeColor = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuBackColor = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuGridColor = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuUpColor = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDownColor = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuGradientUp = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuGradientDown = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuUpBorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDownBorder = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSetToDefault = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuViewScaleType = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuViewSeparators = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuView3D = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuDarvasBoxes = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuGridlines = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSaveTmplt = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLoadTemp = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuSaveToFile = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuBMP = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuPNG = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuExportToExcel = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuCorporateAction = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLoadChart = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuRefreshBroadcast = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShowHideSeparator = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShowHideGridlines = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShowHideDaySeparator = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuShowHidePanelSeparator = new Nevron.UI.WinForm.Controls.NCommand();
            this.m_MenuBar = new Nevron.UI.WinForm.Controls.NDockingToolbar();
            this.mnucandle = new Nevron.UI.WinForm.Controls.NCommand();
            this.Candelline = new Nevron.UI.WinForm.Controls.NCommand();
            this.Baritem = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuLine = new Nevron.UI.WinForm.Controls.NCommand();
            this.nheikinashi = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnupointfigure = new Nevron.UI.WinForm.Controls.NCommand();
            this.rnkomenu = new Nevron.UI.WinForm.Controls.NCommand();
            this.menuone = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnuthree = new Nevron.UI.WinForm.Controls.NCommand();
            this.menufive = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnufifteen = new Nevron.UI.WinForm.Controls.NCommand();
            this.menuthrity = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnusixty = new Nevron.UI.WinForm.Controls.NCommand();
            this.menuday = new Nevron.UI.WinForm.Controls.NCommand();
            this.menuweek = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnustudy = new Nevron.UI.WinForm.Controls.NCommand();
            this.menutools = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu_trline = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu_fib = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu_BasketOrder_settings = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu_hor = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnu_vert = new Nevron.UI.WinForm.Controls.NCommand();
            this.ntextbox = new Nevron.UI.WinForm.Controls.NCommand();
            this.npivot = new Nevron.UI.WinForm.Controls.NCommand();
            this.nIntraday = new Nevron.UI.WinForm.Controls.NCommand();
            this.nrectangle = new Nevron.UI.WinForm.Controls.NCommand();
            this.nChannel = new Nevron.UI.WinForm.Controls.NCommand();
            this.nganafan = new Nevron.UI.WinForm.Controls.NCommand();
            this.nfreehand = new Nevron.UI.WinForm.Controls.NCommand();
            this.nbuysymbol = new Nevron.UI.WinForm.Controls.NCommand();
            this.nsellsymbol = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexitsymbol = new Nevron.UI.WinForm.Controls.NCommand();
            this.mnumore = new Nevron.UI.WinForm.Controls.NCommand();
            this.nsavebuton = new Nevron.UI.WinForm.Controls.NCommand();
            this.nsavetemp = new Nevron.UI.WinForm.Controls.NCommand();
            this.nload = new Nevron.UI.WinForm.Controls.NCommand();
            this.nexport = new Nevron.UI.WinForm.Controls.NCommand();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.searchtb = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nprofile
            // 
            this.nprofile.Properties.ImageIndex = 4;
            this.nprofile.Properties.ImageInfo.DrawMode = Nevron.UI.WinForm.Controls.ImageDrawMode.Default;
            this.nprofile.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Always;
            this.nprofile.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.Image;
            // 
            // nCommand1
            // 
            this.nCommand1.Properties.ImageIndex = 4;
            this.nCommand1.Properties.ImageInfo.DrawMode = Nevron.UI.WinForm.Controls.ImageDrawMode.Default;
            this.nCommand1.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Always;
            this.nCommand1.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.Image;
            // 
            // nCommand2
            // 
            this.nCommand2.Properties.ImageIndex = 4;
            this.nCommand2.Properties.ImageInfo.DrawMode = Nevron.UI.WinForm.Controls.ImageDrawMode.Default;
            this.nCommand2.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Always;
            this.nCommand2.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.Image;
            // 
            // nCommand3
            // 
            this.nCommand3.Properties.ImageIndex = 4;
            this.nCommand3.Properties.ImageInfo.DrawMode = Nevron.UI.WinForm.Controls.ImageDrawMode.Default;
            this.nCommand3.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Always;
            this.nCommand3.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.Image;
            // 
            // m_ImageList5
            // 
            this.m_ImageList5.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImageList5.ImageStream")));
            this.m_ImageList5.TransparentColor = System.Drawing.Color.Transparent;
            this.m_ImageList5.Images.SetKeyName(0, "LineStudies_Ellipse.png");
            this.m_ImageList5.Images.SetKeyName(1, "Horizontal Line.png");
            this.m_ImageList5.Images.SetKeyName(2, "LineStudies_FibArcs.png");
            this.m_ImageList5.Images.SetKeyName(3, "LineStudies_FibFan.png");
            this.m_ImageList5.Images.SetKeyName(4, "LineStudies_FibRetracements.png");
            this.m_ImageList5.Images.SetKeyName(5, "LineStudies_FibTimeZones.png");
            this.m_ImageList5.Images.SetKeyName(6, "LineStudies_GannFan.png");
            this.m_ImageList5.Images.SetKeyName(7, "LineStudies_QuadLines.png");
            this.m_ImageList5.Images.SetKeyName(8, "LineStudies_RaffRegression.png");
            this.m_ImageList5.Images.SetKeyName(9, "LineStudies_SpeedLines.png");
            this.m_ImageList5.Images.SetKeyName(10, "LineStudies_Tirone.png");
            this.m_ImageList5.Images.SetKeyName(11, "LineStudies_TrendLine.png");
            this.m_ImageList5.Images.SetKeyName(12, "Rect.ico");
            this.m_ImageList5.Images.SetKeyName(13, "crop-landscape.png");
            this.m_ImageList5.Images.SetKeyName(14, "Vertical Line.png");
            this.m_ImageList5.Images.SetKeyName(15, "LineStudies_ErrorChannels.png");
            // 
            // imglst_16x16
            // 
            this.imglst_16x16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglst_16x16.ImageStream")));
            this.imglst_16x16.TransparentColor = System.Drawing.Color.Transparent;
            this.imglst_16x16.Images.SetKeyName(0, "1_Chart@2x.png");
            this.imglst_16x16.Images.SetKeyName(1, "2_Candle@2x.png");
            this.imglst_16x16.Images.SetKeyName(2, "3_Bar@2x.png");
            this.imglst_16x16.Images.SetKeyName(3, "4_Line@2x.png");
            this.imglst_16x16.Images.SetKeyName(4, "5_Heikin Ashi@2x.png");
            this.imglst_16x16.Images.SetKeyName(5, "6_Point & Figure@2x.png");
            this.imglst_16x16.Images.SetKeyName(6, "7_Renko@2x.png");
            this.imglst_16x16.Images.SetKeyName(7, "8_Trend Line@2x.png");
            this.imglst_16x16.Images.SetKeyName(8, "9_Fib Retracement@2x.png");
            this.imglst_16x16.Images.SetKeyName(9, "10_Horizontal Line@2x.png");
            this.imglst_16x16.Images.SetKeyName(10, "11_Vertical Line@2x.png");
            this.imglst_16x16.Images.SetKeyName(11, "12_Insert Text Box@2x.png");
            this.imglst_16x16.Images.SetKeyName(12, "13_Pivot Levels@2x.png");
            this.imglst_16x16.Images.SetKeyName(13, "14_Intraday Lines@2x.png");
            this.imglst_16x16.Images.SetKeyName(14, "15_Rectangle@2x.png");
            this.imglst_16x16.Images.SetKeyName(15, "16_Channel@2x.png");
            this.imglst_16x16.Images.SetKeyName(16, "17_Gann Fan@2x.png");
            this.imglst_16x16.Images.SetKeyName(17, "18_Free Hand@2x.png");
            this.imglst_16x16.Images.SetKeyName(18, "19_Buy Symbol@2x.png");
            this.imglst_16x16.Images.SetKeyName(19, "20_Sell Symbol@2x.png");
            this.imglst_16x16.Images.SetKeyName(20, "21_Exit Symbol@2x.png");
            this.imglst_16x16.Images.SetKeyName(21, "22_Save Chart@2x.png");
            this.imglst_16x16.Images.SetKeyName(22, "23_Save Template@2x.png");
            this.imglst_16x16.Images.SetKeyName(23, "24_Load Template@2x.png");
            this.imglst_16x16.Images.SetKeyName(24, "25_More.png");
            this.imglst_16x16.Images.SetKeyName(25, "25_More@2x.png");
            this.imglst_16x16.Images.SetKeyName(26, "25_More@3x.png");
            // 
            // m_ImgList3
            // 
            this.m_ImgList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_ImgList3.ImageStream")));
            this.m_ImgList3.TransparentColor = System.Drawing.Color.Fuchsia;
            this.m_ImgList3.Images.SetKeyName(0, "Candle.png");
            this.m_ImgList3.Images.SetKeyName(1, "HA.png");
            this.m_ImgList3.Images.SetKeyName(2, "ThreeLineBreak.bmp");
            this.m_ImgList3.Images.SetKeyName(3, "CandleVolume.bmp");
            this.m_ImgList3.Images.SetKeyName(4, "EquiVolume.bmp");
            this.m_ImgList3.Images.SetKeyName(5, "EquiVolumeShadow.bmp");
            this.m_ImgList3.Images.SetKeyName(6, "Kagi.bmp");
            this.m_ImgList3.Images.SetKeyName(7, "Bands.bmp");
            this.m_ImgList3.Images.SetKeyName(8, "candle stick-2x.png");
            this.m_ImgList3.Images.SetKeyName(9, "heikinashi-3x.png");
            this.m_ImgList3.Images.SetKeyName(10, "ohlc-2x.png");
            this.m_ImgList3.Images.SetKeyName(11, "line chart-2x.png");
            this.m_ImgList3.Images.SetKeyName(12, "");
            this.m_ImgList3.Images.SetKeyName(13, "Bar.png");
            this.m_ImgList3.Images.SetKeyName(14, "Bar2x.png");
            this.m_ImgList3.Images.SetKeyName(15, "Bar3x.png");
            this.m_ImgList3.Images.SetKeyName(16, "Buy.png");
            this.m_ImgList3.Images.SetKeyName(17, "Buy2x.png");
            this.m_ImgList3.Images.SetKeyName(18, "Buy3x.png");
            this.m_ImgList3.Images.SetKeyName(19, "Candle2x.png");
            this.m_ImgList3.Images.SetKeyName(20, "Candle3x.png");
            this.m_ImgList3.Images.SetKeyName(21, "Channel.png");
            this.m_ImgList3.Images.SetKeyName(22, "Channel2x.png");
            this.m_ImgList3.Images.SetKeyName(23, "Channel3x.png");
            this.m_ImgList3.Images.SetKeyName(24, "Exit.png");
            this.m_ImgList3.Images.SetKeyName(25, "Exit2x.png");
            this.m_ImgList3.Images.SetKeyName(26, "Exit3x.png");
            this.m_ImgList3.Images.SetKeyName(27, "FibRetracement.png");
            this.m_ImgList3.Images.SetKeyName(28, "FibRetracement2x.png");
            this.m_ImgList3.Images.SetKeyName(29, "FibRetracement3x.png");
            this.m_ImgList3.Images.SetKeyName(30, "FreeHand.png");
            this.m_ImgList3.Images.SetKeyName(31, "Freehand2x.png");
            this.m_ImgList3.Images.SetKeyName(32, "Freehand3x.png");
            this.m_ImgList3.Images.SetKeyName(33, "FreeText.png");
            this.m_ImgList3.Images.SetKeyName(34, "FreeText2x.png");
            this.m_ImgList3.Images.SetKeyName(35, "FreeText3x.png");
            this.m_ImgList3.Images.SetKeyName(36, "GannFan.png");
            this.m_ImgList3.Images.SetKeyName(37, "GannFan2x.png");
            this.m_ImgList3.Images.SetKeyName(38, "GannFan3x.png");
            this.m_ImgList3.Images.SetKeyName(39, "HA2x.png");
            this.m_ImgList3.Images.SetKeyName(40, "HA3x.png");
            this.m_ImgList3.Images.SetKeyName(41, "Intraday.png");
            this.m_ImgList3.Images.SetKeyName(42, "Intraday2x.png");
            this.m_ImgList3.Images.SetKeyName(43, "Intraday3x.png");
            this.m_ImgList3.Images.SetKeyName(44, "Line.png");
            this.m_ImgList3.Images.SetKeyName(45, "Line2x.png");
            this.m_ImgList3.Images.SetKeyName(46, "Line3x.png");
            this.m_ImgList3.Images.SetKeyName(47, "LoadTemplate.png");
            this.m_ImgList3.Images.SetKeyName(48, "LoadTemplate2x.png");
            this.m_ImgList3.Images.SetKeyName(49, "LoadTemplate3x.png");
            this.m_ImgList3.Images.SetKeyName(50, "Pivot.png");
            this.m_ImgList3.Images.SetKeyName(51, "Pivot2x.png");
            this.m_ImgList3.Images.SetKeyName(52, "Pivot3x.png");
            this.m_ImgList3.Images.SetKeyName(53, "PnF.png");
            this.m_ImgList3.Images.SetKeyName(54, "PnF2x.png");
            this.m_ImgList3.Images.SetKeyName(55, "PnF3x.png");
            this.m_ImgList3.Images.SetKeyName(56, "Rectangle 22.png");
            this.m_ImgList3.Images.SetKeyName(57, "Rectangle 22@2x.png");
            this.m_ImgList3.Images.SetKeyName(58, "Rectangle 22@3x.png");
            this.m_ImgList3.Images.SetKeyName(59, "Renko.png");
            this.m_ImgList3.Images.SetKeyName(60, "Renko2x.png");
            this.m_ImgList3.Images.SetKeyName(61, "Renko3x.png");
            this.m_ImgList3.Images.SetKeyName(62, "SaveTemplate.png");
            this.m_ImgList3.Images.SetKeyName(63, "SaveTemplate2x.png");
            this.m_ImgList3.Images.SetKeyName(64, "SaveTemplate3x.png");
            this.m_ImgList3.Images.SetKeyName(65, "Sell.png");
            this.m_ImgList3.Images.SetKeyName(66, "Sell2x.png");
            this.m_ImgList3.Images.SetKeyName(67, "Sell3x.png");
            this.m_ImgList3.Images.SetKeyName(68, "Bar.png");
            this.m_ImgList3.Images.SetKeyName(69, "Bar2x.png");
            this.m_ImgList3.Images.SetKeyName(70, "Bar3x.png");
            this.m_ImgList3.Images.SetKeyName(71, "Buy.png");
            this.m_ImgList3.Images.SetKeyName(72, "Buy2x.png");
            this.m_ImgList3.Images.SetKeyName(73, "Buy3x.png");
            this.m_ImgList3.Images.SetKeyName(74, "Candle.png");
            this.m_ImgList3.Images.SetKeyName(75, "Candle2x.png");
            this.m_ImgList3.Images.SetKeyName(76, "Candle3x.png");
            this.m_ImgList3.Images.SetKeyName(77, "Channel.png");
            this.m_ImgList3.Images.SetKeyName(78, "Channel2x.png");
            this.m_ImgList3.Images.SetKeyName(79, "Channel3x.png");
            this.m_ImgList3.Images.SetKeyName(80, "Exit.png");
            this.m_ImgList3.Images.SetKeyName(81, "Exit2x.png");
            this.m_ImgList3.Images.SetKeyName(82, "Exit3x.png");
            this.m_ImgList3.Images.SetKeyName(83, "FibRetracement.png");
            this.m_ImgList3.Images.SetKeyName(84, "FibRetracement2x.png");
            this.m_ImgList3.Images.SetKeyName(85, "FibRetracement3x.png");
            this.m_ImgList3.Images.SetKeyName(86, "FreeHand.png");
            this.m_ImgList3.Images.SetKeyName(87, "Freehand2x.png");
            this.m_ImgList3.Images.SetKeyName(88, "Freehand3x.png");
            this.m_ImgList3.Images.SetKeyName(89, "FreeText.png");
            this.m_ImgList3.Images.SetKeyName(90, "FreeText2x.png");
            this.m_ImgList3.Images.SetKeyName(91, "FreeText3x.png");
            this.m_ImgList3.Images.SetKeyName(92, "GannFan.png");
            this.m_ImgList3.Images.SetKeyName(93, "GannFan2x.png");
            this.m_ImgList3.Images.SetKeyName(94, "GannFan3x.png");
            this.m_ImgList3.Images.SetKeyName(95, "HA.png");
            this.m_ImgList3.Images.SetKeyName(96, "HA2x.png");
            this.m_ImgList3.Images.SetKeyName(97, "HA3x.png");
            this.m_ImgList3.Images.SetKeyName(98, "Hori.png");
            this.m_ImgList3.Images.SetKeyName(99, "Intraday.png");
            this.m_ImgList3.Images.SetKeyName(100, "Intraday2x.png");
            this.m_ImgList3.Images.SetKeyName(101, "Intraday3x.png");
            this.m_ImgList3.Images.SetKeyName(102, "Line.png");
            this.m_ImgList3.Images.SetKeyName(103, "Line2x.png");
            this.m_ImgList3.Images.SetKeyName(104, "Line3x.png");
            this.m_ImgList3.Images.SetKeyName(105, "LoadTemplate.png");
            this.m_ImgList3.Images.SetKeyName(106, "LoadTemplate2x.png");
            this.m_ImgList3.Images.SetKeyName(107, "LoadTemplate3x.png");
            this.m_ImgList3.Images.SetKeyName(108, "Pivot.png");
            this.m_ImgList3.Images.SetKeyName(109, "Pivot2x.png");
            this.m_ImgList3.Images.SetKeyName(110, "Pivot3x.png");
            this.m_ImgList3.Images.SetKeyName(111, "PnF.png");
            this.m_ImgList3.Images.SetKeyName(112, "PnF2x.png");
            this.m_ImgList3.Images.SetKeyName(113, "PnF3x.png");
            this.m_ImgList3.Images.SetKeyName(114, "Rectangle 22.png");
            this.m_ImgList3.Images.SetKeyName(115, "Rectangle 22@2x.png");
            this.m_ImgList3.Images.SetKeyName(116, "Rectangle 22@3x.png");
            this.m_ImgList3.Images.SetKeyName(117, "Renko.png");
            this.m_ImgList3.Images.SetKeyName(118, "Renko2x.png");
            this.m_ImgList3.Images.SetKeyName(119, "Renko3x.png");
            this.m_ImgList3.Images.SetKeyName(120, "Save.png");
            this.m_ImgList3.Images.SetKeyName(121, "Save2x.png");
            this.m_ImgList3.Images.SetKeyName(122, "Save3x.png");
            this.m_ImgList3.Images.SetKeyName(123, "SaveTemplate.png");
            this.m_ImgList3.Images.SetKeyName(124, "SaveTemplate2x.png");
            this.m_ImgList3.Images.SetKeyName(125, "SaveTemplate3x.png");
            this.m_ImgList3.Images.SetKeyName(126, "Sell.png");
            this.m_ImgList3.Images.SetKeyName(127, "Sell2x.png");
            this.m_ImgList3.Images.SetKeyName(128, "Sell3x.png");
            this.m_ImgList3.Images.SetKeyName(129, "TL.png");
            this.m_ImgList3.Images.SetKeyName(130, "TL2x.png");
            this.m_ImgList3.Images.SetKeyName(131, "TL3x.png");
            this.m_ImgList3.Images.SetKeyName(132, "Vertical.png");
            this.m_ImgList3.Images.SetKeyName(133, "Vertical2x.png");
            this.m_ImgList3.Images.SetKeyName(134, "Vertical3x.png");
            this.m_ImgList3.Images.SetKeyName(135, "22_Save Chart@3x.png");
            this.m_ImgList3.Images.SetKeyName(136, "23_Save Template@3x.png");
            this.m_ImgList3.Images.SetKeyName(137, "24_Load Template@3x.png");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(-23, -81);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0, 0);
            this.panel1.TabIndex = 70;
            this.panel1.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Gray;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(-22, -81);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(452, 25);
            this.tableLayoutPanel1.TabIndex = 71;
            // 
            // mnuSearch
            // 
            this.mnuSearch.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.C, System.Windows.Forms.Keys.C);
            this.mnuSearch.Properties.Text = "Search Stock";
            // 
            // mnuShowToolbar
            // 
            this.mnuShowToolbar.Properties.BeginGroup = true;
            this.mnuShowToolbar.Properties.Name = "Show/Hide Toolbar";
            this.mnuShowToolbar.Properties.Text = "Show/Hide Toolbar";
            // 
            // mnuStudies
            // 
            this.mnuStudies.Properties.BeginGroup = true;
            this.mnuStudies.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.S, System.Windows.Forms.Keys.S);
            this.mnuStudies.Properties.Text = "Technical Indicator/Studies";
            // 
            // mnuRemoveStudy
            // 
            this.mnuRemoveStudy.Properties.Text = "Remove Study";
            // 
            // mnuModifyStudy
            // 
            this.mnuModifyStudy.Properties.Text = "Modify Study";
            // 
            // mnuHideShowStdy
            // 
            this.mnuHideShowStdy.Enabled = false;
            this.mnuHideShowStdy.Properties.Text = "Hide/Show Study";
            this.mnuHideShowStdy.Properties.Visible = false;
            // 
            // mnuTools
            // 
            this.mnuTools.Properties.BeginGroup = true;
            this.mnuTools.Properties.MenuOptions.ImageSpace = false;
            this.mnuTools.Properties.Text = "Chart Tools";
            // 
            // mnuShowHideDrawings
            // 
            this.mnuShowHideDrawings.Properties.Text = "Remove Drawings";
            // 
            // mnuRemTools
            // 
            this.mnuRemTools.Properties.Text = "Remove All Drawings";
            // 
            // mnuHideShowTools
            // 
            this.mnuHideShowTools.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.T, System.Windows.Forms.Keys.Control);
            this.mnuHideShowTools.Properties.Text = "Chart Toolbar";
            // 
            // mnuChartType
            // 
            this.mnuChartType.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuCandleStick,
            this.mnuBarChart,
            this.mnuLineChart,
            this.mnuHACandle,
            this.mnuPntFig,
            this.mnuRenko,
            this.mnuKagi,
            this.mnuThreeLnBr,
            this.mnuEqVol,
            this.mnuEqVolShad,
            this.mnuCndlVol});
            this.mnuChartType.Properties.BeginGroup = true;
            this.mnuChartType.Properties.MenuOptions.ImageSpace = false;
            this.mnuChartType.Properties.Text = "Chart Type";
            // 
            // mnuCandleStick
            // 
            this.mnuCandleStick.Properties.ImageIndex = 4;
            this.mnuCandleStick.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.J, System.Windows.Forms.Keys.J);
            this.mnuCandleStick.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.ImageAndText;
            this.mnuCandleStick.Properties.Text = "Candle Chart";
            // 
            // mnuBarChart
            // 
            this.mnuBarChart.Properties.ImageIndex = 0;
            this.mnuBarChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.B);
            this.mnuBarChart.Properties.Text = "Bar Chart";
            // 
            // mnuLineChart
            // 
            this.mnuLineChart.Properties.ImageIndex = 9;
            this.mnuLineChart.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.L, System.Windows.Forms.Keys.L);
            this.mnuLineChart.Properties.Text = "Line Chart";
            // 
            // mnuHACandle
            // 
            this.mnuHACandle.Properties.ImageIndex = 1;
            this.mnuHACandle.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.H, System.Windows.Forms.Keys.H);
            this.mnuHACandle.Properties.Text = "Heikin Ashi";
            // 
            // mnuPntFig
            // 
            this.mnuPntFig.Properties.ImageIndex = 2;
            this.mnuPntFig.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.P, System.Windows.Forms.Keys.P);
            this.mnuPntFig.Properties.Text = "Point && Figure";
            // 
            // mnuRenko
            // 
            this.mnuRenko.Properties.ImageIndex = 8;
            this.mnuRenko.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.N, System.Windows.Forms.Keys.N);
            this.mnuRenko.Properties.Text = "Renko";
            // 
            // mnuKagi
            // 
            this.mnuKagi.Enabled = false;
            this.mnuKagi.Properties.ImageIndex = 3;
            this.mnuKagi.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.K, System.Windows.Forms.Keys.K);
            this.mnuKagi.Properties.Text = "Kagi";
            this.mnuKagi.Properties.Visible = false;
            // 
            // mnuThreeLnBr
            // 
            this.mnuThreeLnBr.Enabled = false;
            this.mnuThreeLnBr.Properties.ImageIndex = 6;
            this.mnuThreeLnBr.Properties.Text = "Three Line Break";
            this.mnuThreeLnBr.Properties.Visible = false;
            // 
            // mnuEqVol
            // 
            this.mnuEqVol.Enabled = false;
            this.mnuEqVol.Properties.ImageIndex = 7;
            this.mnuEqVol.Properties.Text = "EquiVolume";
            this.mnuEqVol.Properties.Visible = false;
            // 
            // mnuEqVolShad
            // 
            this.mnuEqVolShad.Enabled = false;
            this.mnuEqVolShad.Properties.ImageIndex = 5;
            this.mnuEqVolShad.Properties.Text = "EquiVolume Shadow";
            this.mnuEqVolShad.Properties.Visible = false;
            // 
            // mnuCndlVol
            // 
            this.mnuCndlVol.Enabled = false;
            this.mnuCndlVol.Properties.ImageIndex = 4;
            this.mnuCndlVol.Properties.Text = "Candle Volume";
            this.mnuCndlVol.Properties.Visible = false;
            // 
            // mnuTimeIntvl
            // 
            this.mnuTimeIntvl.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.I, System.Windows.Forms.Keys.Control);
            this.mnuTimeIntvl.Properties.Text = "Time Interval";
            // 
            // mnuPeriodicity
            // 
            this.mnuPeriodicity.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnu1Day,
            this.mnu5Day,
            this.mnu1Month,
            this.mnu3Month,
            this.mnu1Year,
            this.mnuYTD,
            this.mnuMax});
            this.mnuPeriodicity.Properties.MenuOptions.ImageSpace = false;
            this.mnuPeriodicity.Properties.Text = "Period";
            // 
            // mnu1Day
            // 
            this.mnu1Day.Properties.Text = "1 Day";
            // 
            // mnu5Day
            // 
            this.mnu5Day.Properties.Text = "5 Day";
            // 
            // mnu1Month
            // 
            this.mnu1Month.Properties.Text = "1 Month";
            // 
            // mnu3Month
            // 
            this.mnu3Month.Properties.Text = "3 Month";
            // 
            // mnu1Year
            // 
            this.mnu1Year.Properties.Text = "1 Year";
            // 
            // mnuYTD
            // 
            this.mnuYTD.Properties.Text = "YTD";
            // 
            // mnuMax
            // 
            this.mnuMax.Properties.Text = "Max";
            // 
            // mnuChart
            // 
            this.mnuChart.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuZoomIn,
            this.mnuZoomOut,
            this.mnuScrollLeft,
            this.mnuScrollRight,
            this.mnushortcuts,
            this.mnuApplyTemplate,
            this.mnuMarkLTP});
            this.mnuChart.Properties.BeginGroup = true;
            this.mnuChart.Properties.MenuOptions.ImageSpace = false;
            this.mnuChart.Properties.MenuOptions.Shadow = false;
            this.mnuChart.Properties.Text = "Chart Utilities";
            // 
            // mnuZoomIn
            // 
            this.mnuZoomIn.Properties.ImageIndex = 32;
            this.mnuZoomIn.Properties.Text = "Zoom In";
            // 
            // mnuZoomOut
            // 
            this.mnuZoomOut.Properties.ImageIndex = 33;
            this.mnuZoomOut.Properties.Text = "Zoom Out";
            // 
            // mnuScrollLeft
            // 
            this.mnuScrollLeft.Properties.ImageIndex = 2;
            this.mnuScrollLeft.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Left, System.Windows.Forms.Keys.Left);
            this.mnuScrollLeft.Properties.Text = "Scroll left";
            // 
            // mnuScrollRight
            // 
            this.mnuScrollRight.Properties.ImageIndex = 3;
            this.mnuScrollRight.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.Right, System.Windows.Forms.Keys.Right);
            this.mnuScrollRight.Properties.Text = "Scroll Right";
            // 
            // mnushortcuts
            // 
            this.mnushortcuts.Properties.Text = "Shortcuts";
            // 
            // mnuApplyTemplate
            // 
            this.mnuApplyTemplate.Properties.ImageIndex = 26;
            this.mnuApplyTemplate.Properties.Text = "Apply Chart Template";
            // 
            // mnuMarkLTP
            // 
            this.mnuMarkLTP.Properties.MenuOptions.ImageSpace = false;
            this.mnuMarkLTP.Properties.MenuOptions.Shadow = false;
            this.mnuMarkLTP.Properties.Text = "Mark LTP";
            // 
            // mnuColors
            // 
            this.mnuColors.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuForeColor,
            this.mnuBackColor,
            this.mnuGridColor,
            this.mnuUpColor,
            this.mnuDownColor,
            this.mnuGradientUp,
            this.mnuGradientDown,
            this.mnuUpBorder,
            this.mnuDownBorder,
            this.mnuSetToDefault});
            this.mnuColors.Properties.ImageIndex = 7;
            this.mnuColors.Properties.MenuOptions.ImageSpace = false;
            this.mnuColors.Properties.Text = "Chart Colors";
            // 
            // mnuForeColor
            // 
            this.mnuForeColor.Properties.Text = "Foreground Color";
            // 
            // mnuBackColor
            // 
            this.mnuBackColor.Properties.Text = "Background Color";
            // 
            // mnuGridColor
            // 
            this.mnuGridColor.Properties.Text = "Grid Color";
            // 
            // mnuUpColor
            // 
            this.mnuUpColor.Properties.Text = "Up Tick Color";
            // 
            // mnuDownColor
            // 
            this.mnuDownColor.Properties.Text = "Down Tick Color";
            // 
            // mnuGradientUp
            // 
            this.mnuGradientUp.Properties.Text = "Gradient Up Color";
            // 
            // mnuGradientDown
            // 
            this.mnuGradientDown.Properties.Text = "Gradient Down Color";
            // 
            // mnuUpBorder
            // 
            this.mnuUpBorder.Properties.Text = "Up Tick Outline";
            // 
            // mnuDownBorder
            // 
            this.mnuDownBorder.Properties.Text = "Down Tick Outline";
            // 
            // mnuSetToDefault
            // 
            this.mnuSetToDefault.Properties.Text = "Set Default";
            // 
            // mnuViewScaleType
            // 
            this.mnuViewScaleType.Properties.Text = "Use Semi-Log Scale";
            // 
            // mnuViewSeparators
            // 
            this.mnuViewSeparators.Properties.ImageIndex = 24;
            this.mnuViewSeparators.Properties.Text = "Show Panel Separators";
            this.mnuViewSeparators.Properties.Visible = false;
            // 
            // mnuView3D
            // 
            this.mnuView3D.Properties.ImageIndex = 21;
            this.mnuView3D.Properties.Text = "Three D Style";
            // 
            // mnuDarvasBoxes
            // 
            this.mnuDarvasBoxes.Properties.MenuOptions.ImageSpace = false;
            this.mnuDarvasBoxes.Properties.MenuOptions.Shadow = false;
            this.mnuDarvasBoxes.Properties.Text = "Darvas Boxes";
            // 
            // mnuGridlines
            // 
            this.mnuGridlines.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.G, System.Windows.Forms.Keys.G);
            this.mnuGridlines.Properties.Text = "Show/hide Gridlines";
            this.mnuGridlines.Properties.Visible = false;
            // 
            // mnuSaveTmplt
            // 
            this.mnuSaveTmplt.Properties.BeginGroup = true;
            this.mnuSaveTmplt.Properties.Text = "Save Layout/Template";
            this.mnuSaveTmplt.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuSaveTmplt_Click);
            // 
            // mnuLoadTemp
            // 
            this.mnuLoadTemp.Properties.Text = "Load Template";
            // 
            // mnuSaveToFile
            // 
            this.mnuSaveToFile.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuBMP,
            this.mnuPNG});
            this.mnuSaveToFile.Properties.MenuOptions.ImageSpace = false;
            this.mnuSaveToFile.Properties.Text = "Save Chart to File";
            // 
            // mnuBMP
            // 
            this.mnuBMP.Properties.Text = "Save as BMP";
            // 
            // mnuPNG
            // 
            this.mnuPNG.Properties.Text = "Save as PNG";
            // 
            // mnuExportToExcel
            // 
            this.mnuExportToExcel.Properties.Text = "Export Price Studies to Excel";
            // 
            // mnuCorporateAction
            // 
            this.mnuCorporateAction.Enabled = false;
            this.mnuCorporateAction.Properties.Text = "Corporate Action";
            this.mnuCorporateAction.Properties.Visible = false;
            // 
            // mnuLoadChart
            // 
            this.mnuLoadChart.Properties.Text = "Load Chart";
            this.mnuLoadChart.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuLoadChart_Click);
            // 
            // mnuRefreshBroadcast
            // 
            this.mnuRefreshBroadcast.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.F5, System.Windows.Forms.Keys.Shift);
            this.mnuRefreshBroadcast.Properties.Text = "Reconnect Streamer";
            // 
            // mnuShowHideSeparator
            // 
            this.mnuShowHideSeparator.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnuShowHideGridlines,
            this.mnuShowHideDaySeparator,
            this.mnuShowHidePanelSeparator});
            this.mnuShowHideSeparator.Properties.MenuOptions.ImageSpace = false;
            this.mnuShowHideSeparator.Properties.Text = "Grid Lines/Separator";
            // 
            // mnuShowHideGridlines
            // 
            this.mnuShowHideGridlines.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.G, System.Windows.Forms.Keys.G);
            this.mnuShowHideGridlines.Properties.Text = "Show/Hide Grid lines";
            // 
            // mnuShowHideDaySeparator
            // 
            this.mnuShowHideDaySeparator.Properties.Text = "Show/Hide Day separator";
            // 
            // mnuShowHidePanelSeparator
            // 
            this.mnuShowHidePanelSeparator.Properties.Text = "Show/Hide Panel Separator";
            // 
            // m_MenuBar
            // 
            this.m_MenuBar.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.m_MenuBar.AllowDelete = false;
            this.m_MenuBar.AllowHide = false;
            this.m_MenuBar.AllowRename = false;
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).AutoDropDownDelay = false;
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).BackgroundType = Nevron.UI.WinForm.Controls.BackgroundType.SolidColor;
            this.m_MenuBar.CanDock = false;
            this.m_MenuBar.CanDockBottom = false;
            this.m_MenuBar.CanDockLeft = false;
            this.m_MenuBar.CanDockRight = false;
            this.m_MenuBar.CanFloat = false;
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnucandle,
            this.menuone,
            this.mnuthree,
            this.menufive,
            this.mnufifteen,
            this.menuthrity,
            this.mnusixty,
            this.menuday,
            this.menuweek,
            this.mnustudy,
            this.menutools,
            this.mnumore});
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).CommandSize = new System.Drawing.Size(16, 16);
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).DefaultCommandStyle = Nevron.UI.WinForm.Controls.CommandStyle.Text;
            this.m_MenuBar.DefaultLocation = new System.Drawing.Point(0, 0);
            this.m_MenuBar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ((Nevron.UI.WinForm.Controls.NToolbar)(this.m_MenuBar)).HasGripper = false;
            this.m_MenuBar.HasPendantCommand = false;
            this.m_MenuBar.Margin = new System.Windows.Forms.Padding(1);
            this.m_MenuBar.Name = "m_MenuBar";
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Border = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Caption = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.CaptionText = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.CheckedDark = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.CheckedLight = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Control = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.ControlBorder = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.ControlDark = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.ControlLight = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.ControlText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Highlight = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.HighlightDark = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.HighlightLight = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.HighlightText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Menu = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.MenuText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.PressedDark = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.SecondaryBorder = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.Window = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).Palette.WindowText = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.m_MenuBar.PrefferedRowIndex = 0;
            ((Nevron.UI.WinForm.Controls.NCommandParent)(this.m_MenuBar)).ShowTooltips = false;
            this.m_MenuBar.Text = "Menu Bar";
            // 
            // mnucandle
            // 
            this.mnucandle.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.Candelline,
            this.Baritem,
            this.mnuLine,
            this.nheikinashi,
            this.mnupointfigure,
            this.rnkomenu});
            this.mnucandle.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnucandle.Properties.ImageIndex = 0;
            this.mnucandle.Properties.ImageList = this.imglst_16x16;
            this.mnucandle.Properties.MenuOptions.Shadow = false;
            this.mnucandle.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.mnucandle.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.Image;
            this.mnucandle.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnucandle_Click);
            // 
            // Candelline
            // 
            this.Candelline.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Candelline.Properties.ImageIndex = 1;
            this.Candelline.Properties.ImageList = this.imglst_16x16;
            this.Candelline.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.J, System.Windows.Forms.Keys.None);
            this.Candelline.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.ImageAndText;
            this.Candelline.Properties.Text = "Candle";
            this.Candelline.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.Candelline_Click);
            // 
            // Baritem
            // 
            this.Baritem.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Baritem.Properties.ImageIndex = 2;
            this.Baritem.Properties.ImageList = this.imglst_16x16;
            this.Baritem.Properties.MenuOptions.ImageSpace = false;
            this.Baritem.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.B, System.Windows.Forms.Keys.None);
            this.Baritem.Properties.Text = "Bar";
            this.Baritem.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.Baritem_Click);
            // 
            // mnuLine
            // 
            this.mnuLine.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuLine.Properties.ImageIndex = 3;
            this.mnuLine.Properties.ImageList = this.imglst_16x16;
            this.mnuLine.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.L, System.Windows.Forms.Keys.None);
            this.mnuLine.Properties.Text = "Line";
            this.mnuLine.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuLine_Click);
            // 
            // nheikinashi
            // 
            this.nheikinashi.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nheikinashi.Properties.ImageIndex = 4;
            this.nheikinashi.Properties.ImageList = this.imglst_16x16;
            this.nheikinashi.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.H, System.Windows.Forms.Keys.None);
            this.nheikinashi.Properties.Text = "Heikin Ashi";
            this.nheikinashi.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nheikinashi_Click);
            // 
            // mnupointfigure
            // 
            this.mnupointfigure.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnupointfigure.Properties.ImageIndex = 5;
            this.mnupointfigure.Properties.ImageList = this.imglst_16x16;
            this.mnupointfigure.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.P, System.Windows.Forms.Keys.None);
            this.mnupointfigure.Properties.Text = "Point && Figure";
            this.mnupointfigure.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnupointfigure_Click);
            // 
            // rnkomenu
            // 
            this.rnkomenu.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rnkomenu.Properties.ImageIndex = 6;
            this.rnkomenu.Properties.ImageList = this.imglst_16x16;
            this.rnkomenu.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.N, System.Windows.Forms.Keys.None);
            this.rnkomenu.Properties.Text = "Renko";
            this.rnkomenu.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.rnkomenu_Click);
            // 
            // menuone
            // 
            this.menuone.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuone.Properties.ImageList = this.imglst_16x16;
            this.menuone.Properties.MenuOptions.ImageSpace = false;
            this.menuone.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.menuone.Properties.Text = "1";
            this.menuone.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.menuone_Click);
            // 
            // mnuthree
            // 
            this.mnuthree.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnuthree.Properties.MenuOptions.ImageSpace = false;
            this.mnuthree.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.mnuthree.Properties.Text = "3";
            this.mnuthree.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnuthree_Click);
            // 
            // menufive
            // 
            this.menufive.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menufive.Properties.MenuOptions.ImageSpace = false;
            this.menufive.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.menufive.Properties.Text = "5";
            this.menufive.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.menufive_Click);
            // 
            // mnufifteen
            // 
            this.mnufifteen.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnufifteen.Properties.MenuOptions.ImageSpace = false;
            this.mnufifteen.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.mnufifteen.Properties.Text = "15";
            this.mnufifteen.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnufifteen_Click);
            // 
            // menuthrity
            // 
            this.menuthrity.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuthrity.Properties.MenuOptions.ImageSpace = false;
            this.menuthrity.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.menuthrity.Properties.Text = "30";
            this.menuthrity.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.menuthrity_Click);
            // 
            // mnusixty
            // 
            this.mnusixty.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnusixty.Properties.MenuOptions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnusixty.Properties.MenuOptions.ImageSpace = false;
            this.mnusixty.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.mnusixty.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.Text;
            this.mnusixty.Properties.Text = "60";
            this.mnusixty.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnusixty_Click);
            // 
            // menuday
            // 
            this.menuday.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuday.Properties.MenuOptions.ImageSpace = false;
            this.menuday.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.menuday.Properties.Text = "D";
            this.menuday.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.menuday_Click);
            // 
            // menuweek
            // 
            this.menuweek.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuweek.Properties.ImageInfo.DrawMode = Nevron.UI.WinForm.Controls.ImageDrawMode.Stretch;
            this.menuweek.Properties.MenuOptions.ImageSpace = false;
            this.menuweek.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.menuweek.Properties.Text = "W";
            this.menuweek.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.menuweek_Click);
            // 
            // mnustudy
            // 
            this.mnustudy.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnustudy.Properties.MenuOptions.ImageSpace = false;
            this.mnustudy.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.mnustudy.Properties.Text = "Study";
            this.mnustudy.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnustudy_Click);
            // 
            // menutools
            // 
            this.menutools.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.mnu_trline,
            this.mnu_fib,
            this.mnu_BasketOrder_settings,
            this.mnu_hor,
            this.mnu_vert,
            this.ntextbox,
            this.npivot,
            this.nIntraday,
            this.nrectangle,
            this.nChannel,
            this.nganafan,
            this.nfreehand,
            this.nbuysymbol,
            this.nsellsymbol,
            this.nexitsymbol});
            this.menutools.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menutools.Properties.ImageList = this.imglst_16x16;
            this.menutools.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.menutools.Properties.Text = "Tools";
            this.menutools.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.menutools_Click);
            // 
            // mnu_trline
            // 
            this.mnu_trline.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnu_trline.Properties.ImageIndex = 7;
            this.mnu_trline.Properties.ImageList = this.imglst_16x16;
            this.mnu_trline.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.T, System.Windows.Forms.Keys.None);
            this.mnu_trline.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.ImageAndText;
            this.mnu_trline.Properties.Text = "Trend Line";
            this.mnu_trline.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnu_trline_Click);
            // 
            // mnu_fib
            // 
            this.mnu_fib.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnu_fib.Properties.ImageIndex = 8;
            this.mnu_fib.Properties.ImageList = this.imglst_16x16;
            this.mnu_fib.Properties.Shortcut = new Nevron.UI.WinForm.Controls.NShortcut(System.Windows.Forms.Keys.R, System.Windows.Forms.Keys.None);
            this.mnu_fib.Properties.Text = "Fib Retracement";
            this.mnu_fib.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnu_fib_Click);
            // 
            // mnu_BasketOrder_settings
            // 
            this.mnu_BasketOrder_settings.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.mnu_BasketOrder_settings.Properties.Text = "Basket Order";
            this.mnu_BasketOrder_settings.Properties.Visible = false;
            // 
            // mnu_hor
            // 
            this.mnu_hor.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnu_hor.Properties.ImageIndex = 9;
            this.mnu_hor.Properties.ImageList = this.imglst_16x16;
            this.mnu_hor.Properties.Text = "Horizontal Line";
            this.mnu_hor.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnu_hor_Click);
            // 
            // mnu_vert
            // 
            this.mnu_vert.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnu_vert.Properties.ImageIndex = 10;
            this.mnu_vert.Properties.ImageList = this.imglst_16x16;
            this.mnu_vert.Properties.Text = "Vertical Line";
            this.mnu_vert.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnu_vert_Click);
            // 
            // ntextbox
            // 
            this.ntextbox.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ntextbox.Properties.ImageIndex = 11;
            this.ntextbox.Properties.ImageList = this.imglst_16x16;
            this.ntextbox.Properties.Text = "Insert Text Box";
            this.ntextbox.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.ntextbox_Click);
            // 
            // npivot
            // 
            this.npivot.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.npivot.Properties.ImageIndex = 12;
            this.npivot.Properties.ImageList = this.imglst_16x16;
            this.npivot.Properties.Text = "Pivot Levels";
            this.npivot.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.npivot_Click);
            // 
            // nIntraday
            // 
            this.nIntraday.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nIntraday.Properties.ImageIndex = 13;
            this.nIntraday.Properties.ImageList = this.imglst_16x16;
            this.nIntraday.Properties.Text = "Intraday Lines";
            this.nIntraday.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nIntraday_Click);
            // 
            // nrectangle
            // 
            this.nrectangle.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nrectangle.Properties.ImageIndex = 14;
            this.nrectangle.Properties.ImageList = this.imglst_16x16;
            this.nrectangle.Properties.Text = "Rectangle";
            this.nrectangle.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nrectangle_Click);
            // 
            // nChannel
            // 
            this.nChannel.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nChannel.Properties.ImageIndex = 15;
            this.nChannel.Properties.ImageList = this.imglst_16x16;
            this.nChannel.Properties.Text = "Channel";
            this.nChannel.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nChannel_Click);
            // 
            // nganafan
            // 
            this.nganafan.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nganafan.Properties.ImageIndex = 16;
            this.nganafan.Properties.ImageList = this.imglst_16x16;
            this.nganafan.Properties.Text = "Gann Fan";
            this.nganafan.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nganafan_Click);
            // 
            // nfreehand
            // 
            this.nfreehand.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nfreehand.Properties.ImageIndex = 17;
            this.nfreehand.Properties.ImageList = this.imglst_16x16;
            this.nfreehand.Properties.Text = "Free Hand";
            this.nfreehand.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nfreehand_Click);
            // 
            // nbuysymbol
            // 
            this.nbuysymbol.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbuysymbol.Properties.ImageIndex = 18;
            this.nbuysymbol.Properties.ImageList = this.imglst_16x16;
            this.nbuysymbol.Properties.Text = "Buy Symbol";
            this.nbuysymbol.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nbuysymbol_Click);
            // 
            // nsellsymbol
            // 
            this.nsellsymbol.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsellsymbol.Properties.ImageIndex = 19;
            this.nsellsymbol.Properties.ImageList = this.imglst_16x16;
            this.nsellsymbol.Properties.Text = "Sell Symbol";
            this.nsellsymbol.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nsellsymbol_Click);
            // 
            // nexitsymbol
            // 
            this.nexitsymbol.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nexitsymbol.Properties.ImageIndex = 20;
            this.nexitsymbol.Properties.ImageList = this.imglst_16x16;
            this.nexitsymbol.Properties.Text = "Exit Symbol";
            this.nexitsymbol.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nexitsymbol_Click);
            // 
            // mnumore
            // 
            this.mnumore.Commands.AddRange(new Nevron.UI.WinForm.Controls.NCommand[] {
            this.nsavebuton,
            this.nsavetemp,
            this.nload,
            this.nexport,
            this.mnuSaveTmplt,
            this.mnuLoadChart});
            this.mnumore.Properties.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mnumore.Properties.ImageIndex = 26;
            this.mnumore.Properties.ImageInfo.DrawMode = Nevron.UI.WinForm.Controls.ImageDrawMode.Default;
            this.mnumore.Properties.ImageList = this.imglst_16x16;
            this.mnumore.Properties.MenuOptions.CommandSize = new System.Drawing.Size(30, 25);
            this.mnumore.Properties.MenuOptions.ImageSpace = false;
            this.mnumore.Properties.ShowArrowStyle = Nevron.UI.WinForm.Controls.ShowArrowStyle.Never;
            this.mnumore.Properties.Style = Nevron.UI.WinForm.Controls.CommandStyle.ImageAndText;
            this.mnumore.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.mnumore_Click);
            // 
            // nsavebuton
            // 
            this.nsavebuton.Properties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nsavebuton.Properties.Text = "Save Chart";
            this.nsavebuton.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nsavebuton_Click);
            // 
            // nsavetemp
            // 
            this.nsavetemp.Properties.Text = "Save Template";
            this.nsavetemp.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nsavetemp_Click);
            // 
            // nload
            // 
            this.nload.Properties.Text = "Load Template";
            this.nload.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nload_Click);
            // 
            // nexport
            // 
            this.nexport.Properties.Text = "Export to .xls";
            this.nexport.Click += new Nevron.UI.WinForm.Controls.CommandEventHandler(this.nexport_Click);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.BackColor = System.Drawing.Color.Black;
            this.flowLayoutPanel2.Controls.Add(this.m_MenuBar);
            this.flowLayoutPanel2.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel2.Location = new System.Drawing.Point(106, 1);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(321, 22);
            this.flowLayoutPanel2.TabIndex = 71;
            // 
            // searchtb
            // 
            this.searchtb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.searchtb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.searchtb.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchtb.ForeColor = System.Drawing.Color.White;
            this.searchtb.Location = new System.Drawing.Point(3, 3);
            this.searchtb.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.searchtb.MinimumSize = new System.Drawing.Size(92, 22);
            this.searchtb.Name = "searchtb";
            this.searchtb.Size = new System.Drawing.Size(92, 22);
            this.searchtb.TabIndex = 73;
            this.searchtb.Text = "Search";
            this.searchtb.Click += new System.EventHandler(this.searchtb_Click);
            this.searchtb.TextChanged += new System.EventHandler(this.searchtb_TextChanged);
            this.searchtb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchtb_KeyDown);
            // 
            // frmChartToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(429, 25);
            this.CloseButton = false;
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.searchtb);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(500, 300);
            this.MinimizeBox = false;
            this.Name = "frmChartToolBar";
            this.Palette.Scheme = Nevron.UI.WinForm.Controls.ColorScheme.Office2007Black;
            this.PaletteInheritance = Nevron.UI.WinForm.Controls.PaletteInheritance.None;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Chart Toolbar ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChartToolBar_FormClosing);
            this.Load += new System.EventHandler(this.frmChartToolBar_Load);
            this.Shown += new System.EventHandler(this.frmChartToolBar_Shown);
            this.VisibleChanged += new System.EventHandler(this.frmChartToolBar_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChartToolBar_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmChartToolBar_KeyPress);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
