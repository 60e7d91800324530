/*
 * Collects WAV files into a list, lets the user attach ID3 tag fields to them, and converts them
 * one at a time to MP3 by running the LAME encoder as a child process with switches built from the
 * option controls. Encoding is a queue driven by process exit: Encode always takes the first list
 * item, and p_Exited removes that item and calls Encode again until the list is empty. encodeFlag,
 * encodeMusic and pShare carry the run between those two methods and the stop button. Option
 * controls are seeded from appSettings in InitializeComponent and written back into the .config
 * file when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Configuration;
using System.Runtime.InteropServices;
using System.Timers;
using System.Reflection;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;
using Dravira.MusicDrive;



namespace Dravira.MusicDrive{
	/// <summary>
	/// Most state lives in the controls themselves; the fields below encodeFlag carry one encode
	/// run from Encode to its exit handler.
	/// </summary>
	public class mainForm : System.Windows.Forms.Form{
    [DllImportAttribute("user32.dll")]
    private static extern int MessageBeep(UInt32 n);    //ビープ音を鳴らすAPI
    public static void Beep(){                          //ビープ音を鳴らすAPIを単純化
      MessageBeep(0);
    }
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button btnAddFile;
    private System.Windows.Forms.Button btnDelAll;
    private System.Windows.Forms.Button btnEncode;
    private System.Windows.Forms.StatusBar statusBar;
    private System.Windows.Forms.Label lblLameEncoder;
    private System.Windows.Forms.TextBox txtLameEncoder;
    private System.Windows.Forms.Button btnLame;
    private System.ComponentModel.Container components = null;
    private System.Windows.Forms.OpenFileDialog openMusicDialog;
    private System.Windows.Forms.OpenFileDialog openLameDialog;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label lblQuality;
    private System.Windows.Forms.Label lblBPS;
    private System.Windows.Forms.RadioButton rdoQuality1;
    private System.Windows.Forms.RadioButton rdoQuality2;
    private System.Windows.Forms.RadioButton rdoQuality3;
    private System.Windows.Forms.RadioButton rdoSize3;
    private System.Windows.Forms.RadioButton rdoSize2;
    private System.Windows.Forms.RadioButton rdoSize1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.Panel panel6;
    private System.Windows.Forms.CheckBox OptionEnable;
    private System.Windows.Forms.Label lblQualitys;
    private System.Windows.Forms.Label lblSizes;
    private System.Windows.Forms.Label lblDisplayQuality;
    private System.Windows.Forms.CheckBox chkPsychology;
    private ExList musicList;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button btnHelp;
    private System.Windows.Forms.HelpProvider helpProvider1;
    /// <summary>
    /// Handle of the current LAME process; Encode disposes it and replaces it on every start, and
    /// btnStop_Click kills it.
    /// </summary>
    private System.Diagnostics.Process  pShare = new System.Diagnostics.Process();
    private System.Windows.Forms.Panel panel8;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Panel panel9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.TrackBar barQuality;
    private System.Windows.Forms.TrackBar barAvgBps;
    private System.Windows.Forms.Label lblMaxBps;
    private System.Windows.Forms.Label lblMinBps;
    private System.Windows.Forms.Label lblAvgBps;
    private System.Windows.Forms.TrackBar barMinBps;
    private System.Windows.Forms.TrackBar barMaxBps;
    private System.Windows.Forms.TrackBar barSound;
    private System.Windows.Forms.Panel pnlEasy;
    private System.Windows.Forms.Panel pnlDifficult;
    private System.Windows.Forms.CheckBox CbrEnable;
    private System.Windows.Forms.Panel pnlCbrMode;
    private System.Windows.Forms.Panel pnlBitrate;
    private System.Windows.Forms.RadioButton rdoCbrBitrate;
    private System.Windows.Forms.RadioButton rdoCbrQuality;
    private System.Windows.Forms.Label lblSound;
    private System.Windows.Forms.CheckBox chkStartEncode;
    private System.Windows.Forms.CheckBox chkBeep;
    private System.Windows.Forms.CheckBox chkPop;
    private System.Windows.Forms.LinkLabel lameUrl;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// True only while a queue run is active; stop, failure and completion all clear it, and
    /// p_Exited reads it to tell a stop from a finished file.
    /// </summary>
    private bool encodeFlag=false;
    /// <summary>
    /// The exact item handed to LAME, kept so p_Exited removes that object even if sorting or drops
    /// have changed which item is first.
    /// </summary>
    private Music encodeMusic;
    private System.Windows.Forms.Button btnSpeed;
    private System.Windows.Forms.Button btnNormal;
    private System.Windows.Forms.Button btnQuality;
    private Label lblVer;
    private Label label5;
    private Label label12;
    private ComboBox comJanl;
    private TextBox txtAlbum;
    private TextBox txtArtist;
    private TextBox txtTitle;
    private Label label13;
    private Label label14;
    /// <summary>
    /// Genre master whose JanlList fills comJanl in Id3Set.
    /// </summary>
    private JanlMaster jMaster;
    private System.Windows.Forms.Button btnId3;
    private TextBox txtYear;
    private System.Windows.Forms.Button btnArtist;
    private System.Windows.Forms.Button btnTitle;
    private System.Windows.Forms.Button btnAlbum;
    private System.Windows.Forms.Button btnJanl;
    private System.Windows.Forms.Button btnYear;
    private ListBox listHeader;
    private Panel pnlId3;
    /// <summary>
    /// ButtonChange paints header buttons with these two colours; checkLame also uses ColorEnabled
    /// to flag a bad encoder path.
    /// </summary>
    private Color ColorDisabled = Color.FromArgb(176,80,0);
    private Color ColorEnabled = Color.FromArgb(255, 128, 0);
    private TabControl tabOption;
    private Button btnStop;
    private Button btnDelFile;
    private Button btnSoundStop;
    private Button btnId3Get;
    private Button btnPlay;
    private CheckBox chkFileArt;
    private CheckBox chkSort;
    private Label label3;
    /// <summary>
    /// Each appset.GetValue call in InitializeComponent needs its key in appSettings; a missing key
    /// or a value that cannot convert raises an exception while the form is built.
    /// </summary>
    public mainForm(){
			InitializeComponent();
		}
		protected override void Dispose( bool disposing ){
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成したコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent(){
      System.Configuration.AppSettingsReader appset = new System.Configuration.AppSettingsReader();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(mainForm));
      this.musicList = new ExList();
      this.panel2 = new System.Windows.Forms.Panel();
      this.label2 = new System.Windows.Forms.Label();
      this.btnSoundStop = new System.Windows.Forms.Button();
      this.btnPlay = new System.Windows.Forms.Button();
      this.btnAddFile = new System.Windows.Forms.Button();
      this.btnDelFile = new System.Windows.Forms.Button();
      this.openMusicDialog = new System.Windows.Forms.OpenFileDialog();
      this.btnDelAll = new System.Windows.Forms.Button();
      this.btnEncode = new System.Windows.Forms.Button();
      this.tabOption = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.pnlEasy = new System.Windows.Forms.Panel();
      this.panel3 = new System.Windows.Forms.Panel();
      this.lblQuality = new System.Windows.Forms.Label();
      this.rdoQuality3 = new System.Windows.Forms.RadioButton();
      this.rdoQuality2 = new System.Windows.Forms.RadioButton();
      this.rdoQuality1 = new System.Windows.Forms.RadioButton();
      this.panel4 = new System.Windows.Forms.Panel();
      this.lblBPS = new System.Windows.Forms.Label();
      this.rdoSize3 = new System.Windows.Forms.RadioButton();
      this.rdoSize2 = new System.Windows.Forms.RadioButton();
      this.rdoSize1 = new System.Windows.Forms.RadioButton();
      this.pnlDifficult = new System.Windows.Forms.Panel();
      this.btnSpeed = new System.Windows.Forms.Button();
      this.btnNormal = new System.Windows.Forms.Button();
      this.btnQuality = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.panel9 = new System.Windows.Forms.Panel();
      this.pnlBitrate = new System.Windows.Forms.Panel();
      this.label6 = new System.Windows.Forms.Label();
      this.barMinBps = new System.Windows.Forms.TrackBar();
      this.lblMinBps = new System.Windows.Forms.Label();
      this.barMaxBps = new System.Windows.Forms.TrackBar();
      this.label7 = new System.Windows.Forms.Label();
      this.lblMaxBps = new System.Windows.Forms.Label();
      this.barSound = new System.Windows.Forms.TrackBar();
      this.lblSound = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.lblSizes = new System.Windows.Forms.Label();
      this.lblAvgBps = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.barAvgBps = new System.Windows.Forms.TrackBar();
      this.panel8 = new System.Windows.Forms.Panel();
      this.lblDisplayQuality = new System.Windows.Forms.Label();
      this.lblQualitys = new System.Windows.Forms.Label();
      this.barQuality = new System.Windows.Forms.TrackBar();
      this.pnlCbrMode = new System.Windows.Forms.Panel();
      this.rdoCbrBitrate = new System.Windows.Forms.RadioButton();
      this.rdoCbrQuality = new System.Windows.Forms.RadioButton();
      this.CbrEnable = new System.Windows.Forms.CheckBox();
      this.chkPsychology = new System.Windows.Forms.CheckBox();
      this.OptionEnable = new System.Windows.Forms.CheckBox();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.chkSort = new System.Windows.Forms.CheckBox();
      this.chkFileArt = new System.Windows.Forms.CheckBox();
      this.chkPop = new System.Windows.Forms.CheckBox();
      this.chkBeep = new System.Windows.Forms.CheckBox();
      this.chkStartEncode = new System.Windows.Forms.CheckBox();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.label1 = new System.Windows.Forms.Label();
      this.lameUrl = new System.Windows.Forms.LinkLabel();
      this.txtLameEncoder = new System.Windows.Forms.TextBox();
      this.lblLameEncoder = new System.Windows.Forms.Label();
      this.btnLame = new System.Windows.Forms.Button();
      this.statusBar = new System.Windows.Forms.StatusBar();
      this.openLameDialog = new System.Windows.Forms.OpenFileDialog();
      this.panel6 = new System.Windows.Forms.Panel();
      this.btnStop = new System.Windows.Forms.Button();
      this.listHeader = new System.Windows.Forms.ListBox();
      this.btnYear = new System.Windows.Forms.Button();
      this.btnJanl = new System.Windows.Forms.Button();
      this.btnAlbum = new System.Windows.Forms.Button();
      this.btnTitle = new System.Windows.Forms.Button();
      this.btnArtist = new System.Windows.Forms.Button();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.btnHelp = new System.Windows.Forms.Button();
      this.lblVer = new System.Windows.Forms.Label();
      this.helpProvider1 = new System.Windows.Forms.HelpProvider();
      this.pnlId3 = new System.Windows.Forms.Panel();
      this.label3 = new System.Windows.Forms.Label();
      this.btnId3Get = new System.Windows.Forms.Button();
      this.txtYear = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.comJanl = new System.Windows.Forms.ComboBox();
      this.btnId3 = new System.Windows.Forms.Button();
      this.label12 = new System.Windows.Forms.Label();
      this.txtAlbum = new System.Windows.Forms.TextBox();
      this.txtArtist = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.txtTitle = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.panel2.SuspendLayout();
      this.tabOption.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.pnlEasy.SuspendLayout();
      this.panel3.SuspendLayout();
      this.panel4.SuspendLayout();
      this.pnlDifficult.SuspendLayout();
      this.panel9.SuspendLayout();
      this.pnlBitrate.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barMinBps)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barMaxBps)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barSound)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barAvgBps)).BeginInit();
      this.panel8.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.barQuality)).BeginInit();
      this.pnlCbrMode.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tabPage3.SuspendLayout();
      this.panel6.SuspendLayout();
      this.pnlId3.SuspendLayout();
      this.SuspendLayout();
			// 
			// musicList
			// 
			this.musicList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.musicList.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.musicList.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.musicList.DisplayAlbum = false;
			this.musicList.DisplayArtist = false;
			this.musicList.DisplayJanl = false;
			this.musicList.DisplayTitle = false;
			this.musicList.DisplayYear = false;
			this.musicList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.musicList.ForeColor = System.Drawing.Color.Black;
			this.musicList.ItemHeight = 12;
			this.musicList.Location = new System.Drawing.Point(0, 32);
			this.musicList.Name = "musicList";
			this.musicList.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.musicList.Size = new System.Drawing.Size(630, 168);
			this.musicList.TabIndex = 7;
			this.musicList.DoubleClick += new System.EventHandler(this.musicList_DoubleClick);
			this.musicList.DisplayMemberChanged += new System.EventHandler(this.musicList_DisplayMemberChanged);
			this.musicList.DragDrop += new System.Windows.Forms.DragEventHandler(this.musicList_DragDrop);
			this.musicList.SelectedIndexChanged += new System.EventHandler(this.musicList_SelectedIndexChanged);
			// 
			// btnAddFile
			// 
			this.btnAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnAddFile.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnAddFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAddFile.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnAddFile.Location = new System.Drawing.Point(0, 200);
			this.btnAddFile.Name = "btnAddFile";
			this.btnAddFile.Size = new System.Drawing.Size(146, 24);
			this.btnAddFile.TabIndex = 8;
			this.btnAddFile.Text = "追加(&A)";
			this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.label2,
                                                                         this.btnSoundStop,
                                                                         this.btnPlay});
			this.panel2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(633, 32);
			this.panel2.TabIndex = 5;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 0);
			this.label2.Name = "label2";
			this.label2.TabIndex = 0;
			this.label2.Text = "変換ファイルリスト";
			// 
			// btnSoundStop
			// 
			this.btnSoundStop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnSoundStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSoundStop.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnSoundStop.Location = new System.Drawing.Point(528, 0);
			this.btnSoundStop.Name = "btnSoundStop";
			this.btnSoundStop.Size = new System.Drawing.Size(56, 24);
			this.btnSoundStop.TabIndex = 2;
			this.btnSoundStop.Text = "停止";
			this.btnSoundStop.Click += new System.EventHandler(this.btnSoundStop_Click);
			// 
			// btnPlay
			// 
			this.btnPlay.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPlay.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnPlay.Location = new System.Drawing.Point(472, 0);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(56, 24);
			this.btnPlay.TabIndex = 1;
			this.btnPlay.Text = "再生";
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnDelFile
			// 
			this.btnDelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelFile.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnDelFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelFile.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnDelFile.Location = new System.Drawing.Point(375, 200);
			this.btnDelFile.Name = "btnDelFile";
			this.btnDelFile.Size = new System.Drawing.Size(128, 24);
			this.btnDelFile.TabIndex = 10;
			this.btnDelFile.Text = "削除(&D)";
			this.btnDelFile.Click += new System.EventHandler(this.delFile_Click);
			// 
			// openMusicDialog
			// 
			this.openMusicDialog.Filter = "waveファイル(*.wav)|*.wav";
			this.openMusicDialog.Multiselect = true;
			// 
			// btnDelAll
			// 
			this.btnDelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnDelAll.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnDelAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDelAll.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnDelAll.Location = new System.Drawing.Point(502, 200);
			this.btnDelAll.Name = "btnDelAll";
			this.btnDelAll.Size = new System.Drawing.Size(126, 24);
			this.btnDelAll.TabIndex = 11;
			this.btnDelAll.Text = "全削除";
			this.btnDelAll.Click += new System.EventHandler(this.btnDelAll_Click);
			// 
			// btnEncode
			// 
			this.btnEncode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnEncode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnEncode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnEncode.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnEncode.Location = new System.Drawing.Point(144, 200);
			this.btnEncode.Name = "btnEncode";
			this.btnEncode.Size = new System.Drawing.Size(232, 24);
			this.btnEncode.TabIndex = 9;
			this.btnEncode.Text = "エンコード開始(&E)";
			this.btnEncode.Click += new System.EventHandler(this.btnEncode_Click);
			// 
			// tabOption
			// 
			this.tabOption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabOption.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.tabPage1,
                                                                           this.tabPage2,
                                                                           this.tabPage3});
			this.tabOption.Location = new System.Drawing.Point(0, 328);
			this.tabOption.Name = "tabOption";
			this.tabOption.SelectedIndex = 0;
			this.tabOption.Size = new System.Drawing.Size(634, 200);
			this.tabOption.TabIndex = 3;
			this.tabOption.SelectedIndexChanged += new System.EventHandler(this.tabOption_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.pnlEasy,
                                                                         this.pnlDifficult,
                                                                         this.OptionEnable});
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(626, 175);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "音質設定";
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			// 
			// pnlEasy
			// 
			this.pnlEasy.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                        this.panel3,
                                                                        this.panel4});
			this.pnlEasy.Location = new System.Drawing.Point(0, 32);
			this.pnlEasy.Name = "pnlEasy";
			this.pnlEasy.Size = new System.Drawing.Size(168, 152);
			this.pnlEasy.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblQuality,
                                                                       this.rdoQuality3,
                                                                       this.rdoQuality2,
                                                                       this.rdoQuality1});
			this.panel3.Location = new System.Drawing.Point(8, 8);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(160, 64);
			this.panel3.TabIndex = 0;
			// 
			// lblQuality
			// 
			this.lblQuality.Location = new System.Drawing.Point(8, 8);
			this.lblQuality.Name = "lblQuality";
			this.lblQuality.Size = new System.Drawing.Size(48, 16);
			this.lblQuality.TabIndex = 0;
			this.lblQuality.Text = "品質";
			// 
			// rdoQuality3
			// 
			this.rdoQuality3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoQuality3.Location = new System.Drawing.Point(72, 40);
			this.rdoQuality3.Name = "rdoQuality3";
			this.rdoQuality3.Size = new System.Drawing.Size(72, 16);
			this.rdoQuality3.TabIndex = 3;
			this.rdoQuality3.Text = "高速(&L)";
			this.rdoQuality3.CheckedChanged += new System.EventHandler(this.rdoQuality3_CheckedChanged);
			// 
			// rdoQuality2
			// 
			this.rdoQuality2.Checked = true;
			this.rdoQuality2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoQuality2.Location = new System.Drawing.Point(72, 24);
			this.rdoQuality2.Name = "rdoQuality2";
			this.rdoQuality2.Size = new System.Drawing.Size(72, 16);
			this.rdoQuality2.TabIndex = 2;
			this.rdoQuality2.TabStop = true;
			this.rdoQuality2.Text = "標準(&N)";
			this.rdoQuality2.CheckedChanged += new System.EventHandler(this.rdoQuality2_CheckedChanged);
			// 
			// rdoQuality1
			// 
			this.rdoQuality1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoQuality1.Location = new System.Drawing.Point(72, 8);
			this.rdoQuality1.Name = "rdoQuality1";
			this.rdoQuality1.Size = new System.Drawing.Size(72, 16);
			this.rdoQuality1.TabIndex = 1;
			this.rdoQuality1.Text = "丁寧(&H)";
			this.rdoQuality1.CheckedChanged += new System.EventHandler(this.rdoQuality1_CheckedChanged);
			// 
			// panel4
			// 
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblBPS,
                                                                       this.rdoSize3,
                                                                       this.rdoSize2,
                                                                       this.rdoSize1});
			this.panel4.Location = new System.Drawing.Point(8, 80);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(160, 64);
			this.panel4.TabIndex = 1;
			// 
			// lblBPS
			// 
			this.lblBPS.Location = new System.Drawing.Point(8, 8);
			this.lblBPS.Name = "lblBPS";
			this.lblBPS.Size = new System.Drawing.Size(64, 16);
			this.lblBPS.TabIndex = 0;
			this.lblBPS.Text = "圧縮レベル";
			// 
			// rdoSize3
			// 
			this.rdoSize3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoSize3.Location = new System.Drawing.Point(72, 40);
			this.rdoSize3.Name = "rdoSize3";
			this.rdoSize3.Size = new System.Drawing.Size(80, 16);
			this.rdoSize3.TabIndex = 3;
			this.rdoSize3.Text = "低容量(&M)";
			this.rdoSize3.CheckedChanged += new System.EventHandler(this.rdoSize3_CheckedChanged);
			// 
			// rdoSize2
			// 
			this.rdoSize2.Checked = true;
			this.rdoSize2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoSize2.Location = new System.Drawing.Point(72, 24);
			this.rdoSize2.Name = "rdoSize2";
			this.rdoSize2.Size = new System.Drawing.Size(80, 16);
			this.rdoSize2.TabIndex = 2;
			this.rdoSize2.TabStop = true;
			this.rdoSize2.Text = "標   準(&S)";
			this.rdoSize2.CheckedChanged += new System.EventHandler(this.rdoSize2_CheckedChanged);
			// 
			// rdoSize1
			// 
			this.rdoSize1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoSize1.Location = new System.Drawing.Point(72, 8);
			this.rdoSize1.Name = "rdoSize1";
			this.rdoSize1.Size = new System.Drawing.Size(80, 16);
			this.rdoSize1.TabIndex = 1;
			this.rdoSize1.Text = "高音質(&B)";
			this.rdoSize1.CheckedChanged += new System.EventHandler(this.rdoSize1_CheckedChanged);
			// 
			// pnlDifficult
			// 
			this.pnlDifficult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDifficult.BackColor = System.Drawing.SystemColors.Control;
			this.pnlDifficult.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                             this.btnSpeed,
                                                                             this.btnNormal,
                                                                             this.btnQuality,
                                                                             this.label11,
                                                                             this.label10,
                                                                             this.panel9,
                                                                             this.panel8,
                                                                             this.pnlCbrMode,
                                                                             this.CbrEnable,
                                                                             this.chkPsychology});
			this.pnlDifficult.Location = new System.Drawing.Point(178, 0);
			this.pnlDifficult.Name = "pnlDifficult";
			this.pnlDifficult.Size = new System.Drawing.Size(448, 192);
			this.pnlDifficult.TabIndex = 2;
			// 
			// btnSpeed
			// 
			this.btnSpeed.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSpeed.Location = new System.Drawing.Point(120, 152);
			this.btnSpeed.Name = "btnSpeed";
			this.btnSpeed.Size = new System.Drawing.Size(56, 23);
			this.btnSpeed.TabIndex = 9;
			this.btnSpeed.Text = "高速";
			this.btnSpeed.Click += new System.EventHandler(this.btnSpeed_Click);
			// 
			// btnNormal
			// 
			this.btnNormal.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNormal.Location = new System.Drawing.Point(64, 152);
			this.btnNormal.Name = "btnNormal";
			this.btnNormal.Size = new System.Drawing.Size(56, 23);
			this.btnNormal.TabIndex = 8;
			this.btnNormal.Text = "標準";
			this.btnNormal.Click += new System.EventHandler(this.btnNormal_Click);
			// 
			// btnQuality
			// 
			this.btnQuality.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnQuality.Location = new System.Drawing.Point(8, 152);
			this.btnQuality.Name = "btnQuality";
			this.btnQuality.Size = new System.Drawing.Size(56, 23);
			this.btnQuality.TabIndex = 7;
			this.btnQuality.Text = "高品質";
			this.btnQuality.Click += new System.EventHandler(this.btnQuality_Click);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(144, 136);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 23);
			this.label11.TabIndex = 4;
			this.label11.Text = "低音質";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(144, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(48, 23);
			this.label10.TabIndex = 3;
			this.label10.Text = "高音質";
			// 
			// panel9
			// 
			this.panel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel9.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.pnlBitrate,
                                                                          this.barSound,
                                                                          this.lblSound,
                                                                          this.label8,
                                                                          this.lblSizes,
                                                                          this.lblAvgBps,
                                                                          this.label4,
                                                                          this.barAvgBps});
			this.panel9.Location = new System.Drawing.Point(242, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(200, 194);
			this.panel9.TabIndex = 6;
			// 
			// pnlBitrate
			// 
			this.pnlBitrate.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.label6,
                                                                           this.barMinBps,
                                                                           this.lblMinBps,
                                                                           this.barMaxBps,
                                                                           this.label7,
                                                                           this.lblMaxBps});
			this.pnlBitrate.Location = new System.Drawing.Point(104, 16);
			this.pnlBitrate.Name = "pnlBitrate";
			this.pnlBitrate.Size = new System.Drawing.Size(96, 168);
			this.pnlBitrate.TabIndex = 7;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(0, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(48, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "最小(&3)";
			// 
			// barMinBps
			// 
			this.barMinBps.LargeChange = 1;
			this.barMinBps.Location = new System.Drawing.Point(0, 32);
			this.barMinBps.Maximum = 18;
			this.barMinBps.Name = "barMinBps";
			this.barMinBps.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.barMinBps.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.barMinBps.Size = new System.Drawing.Size(45, 104);
			this.barMinBps.TabIndex = 1;
			this.barMinBps.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.barMinBps.Value = ((System.Int32)(appset.GetValue("barMinBps.Value", typeof(System.Int32))));
			this.barMinBps.Scroll += new System.EventHandler(this.barMinBps_Scroll);
			// 
			// lblMinBps
			// 
			this.lblMinBps.BackColor = System.Drawing.Color.Black;
			this.lblMinBps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMinBps.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.lblMinBps.Location = new System.Drawing.Point(0, 136);
			this.lblMinBps.Name = "lblMinBps";
			this.lblMinBps.Size = new System.Drawing.Size(32, 16);
			this.lblMinBps.TabIndex = 2;
			// 
			// barMaxBps
			// 
			this.barMaxBps.LargeChange = 1;
			this.barMaxBps.Location = new System.Drawing.Point(48, 32);
			this.barMaxBps.Maximum = 18;
			this.barMaxBps.Name = "barMaxBps";
			this.barMaxBps.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.barMaxBps.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.barMaxBps.Size = new System.Drawing.Size(45, 104);
			this.barMaxBps.TabIndex = 4;
			this.barMaxBps.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.barMaxBps.Value = ((System.Int32)(appset.GetValue("barMaxBps.Value", typeof(System.Int32))));
			this.barMaxBps.Scroll += new System.EventHandler(this.barMaxBps_Scroll);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(48, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 16);
			this.label7.TabIndex = 3;
			this.label7.Text = "最大(&4)";
			// 
			// lblMaxBps
			// 
			this.lblMaxBps.BackColor = System.Drawing.Color.Black;
			this.lblMaxBps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblMaxBps.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.lblMaxBps.Location = new System.Drawing.Point(48, 136);
			this.lblMaxBps.Name = "lblMaxBps";
			this.lblMaxBps.Size = new System.Drawing.Size(32, 16);
			this.lblMaxBps.TabIndex = 5;
			// 
			// barSound
			// 
			this.barSound.LargeChange = 1;
			this.barSound.Location = new System.Drawing.Point(8, 48);
			this.barSound.Name = "barSound";
			this.barSound.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.barSound.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.barSound.Size = new System.Drawing.Size(45, 104);
			this.barSound.TabIndex = 2;
			this.barSound.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.barSound.Value = ((System.Int32)(appset.GetValue("barSound.Value", typeof(System.Int32))));
			this.barSound.Scroll += new System.EventHandler(this.barSound_Scroll);
			// 
			// lblSound
			// 
			this.lblSound.BackColor = System.Drawing.Color.Black;
			this.lblSound.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSound.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.lblSound.Location = new System.Drawing.Point(16, 152);
			this.lblSound.Name = "lblSound";
			this.lblSound.Size = new System.Drawing.Size(32, 16);
			this.lblSound.TabIndex = 3;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(48, 16);
			this.label8.TabIndex = 1;
			this.label8.Text = "音質(&1)";
			// 
			// lblSizes
			// 
			this.lblSizes.Location = new System.Drawing.Point(8, 8);
			this.lblSizes.Name = "lblSizes";
			this.lblSizes.Size = new System.Drawing.Size(80, 16);
			this.lblSizes.TabIndex = 0;
			this.lblSizes.Text = "容量(&S)";
			this.lblSizes.Click += new System.EventHandler(this.lblSizes_Click);
			// 
			// lblAvgBps
			// 
			this.lblAvgBps.BackColor = System.Drawing.Color.Black;
			this.lblAvgBps.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAvgBps.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.lblAvgBps.Location = new System.Drawing.Point(64, 152);
			this.lblAvgBps.Name = "lblAvgBps";
			this.lblAvgBps.Size = new System.Drawing.Size(32, 16);
			this.lblAvgBps.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(56, 24);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "平均(&2)";
			// 
			// barAvgBps
			// 
			this.barAvgBps.LargeChange = 1;
			this.barAvgBps.Location = new System.Drawing.Point(56, 48);
			this.barAvgBps.Maximum = 18;
			this.barAvgBps.Name = "barAvgBps";
			this.barAvgBps.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.barAvgBps.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.barAvgBps.Size = new System.Drawing.Size(45, 104);
			this.barAvgBps.TabIndex = 5;
			this.barAvgBps.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.barAvgBps.Value = ((System.Int32)(appset.GetValue("barAvgBps.Value", typeof(System.Int32))));
			this.barAvgBps.Scroll += new System.EventHandler(this.barAvgBps_Scroll);
			// 
			// panel8
			// 
			this.panel8.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.lblDisplayQuality,
                                                                       this.lblQualitys,
                                                                       this.barQuality});
			this.panel8.Location = new System.Drawing.Point(192, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(56, 192);
			this.panel8.TabIndex = 5;
			// 
			// lblDisplayQuality
			// 
			this.lblDisplayQuality.BackColor = System.Drawing.Color.Black;
			this.lblDisplayQuality.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblDisplayQuality.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.lblDisplayQuality.Location = new System.Drawing.Point(8, 152);
			this.lblDisplayQuality.Name = "lblDisplayQuality";
			this.lblDisplayQuality.Size = new System.Drawing.Size(32, 16);
			this.lblDisplayQuality.TabIndex = 2;
			// 
			// lblQualitys
			// 
			this.lblQualitys.Location = new System.Drawing.Point(8, 8);
			this.lblQualitys.Name = "lblQualitys";
			this.lblQualitys.Size = new System.Drawing.Size(48, 16);
			this.lblQualitys.TabIndex = 0;
			this.lblQualitys.Text = "速度(&Q)";
			// 
			// barQuality
			// 
			this.barQuality.LargeChange = 1;
			this.barQuality.Location = new System.Drawing.Point(8, 48);
			this.barQuality.Name = "barQuality";
			this.barQuality.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.barQuality.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.barQuality.Size = new System.Drawing.Size(45, 104);
			this.barQuality.TabIndex = 1;
			this.barQuality.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.barQuality.Value = ((System.Int32)(appset.GetValue("barQuality.Value", typeof(System.Int32))));
			this.barQuality.Scroll += new System.EventHandler(this.barQuality_Scroll);
			// 
			// pnlCbrMode
			// 
			this.pnlCbrMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCbrMode.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                           this.rdoCbrBitrate,
                                                                           this.rdoCbrQuality});
			this.pnlCbrMode.Location = new System.Drawing.Point(16, 72);
			this.pnlCbrMode.Name = "pnlCbrMode";
			this.pnlCbrMode.Size = new System.Drawing.Size(104, 48);
			this.pnlCbrMode.TabIndex = 1;
			// 
			// rdoCbrBitrate
			// 
			this.rdoCbrBitrate.Checked = ((System.Boolean)(appset.GetValue("rdoCbrBitrate.Checked", typeof(System.Boolean))));
			this.rdoCbrBitrate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoCbrBitrate.Location = new System.Drawing.Point(0, 24);
			this.rdoCbrBitrate.Name = "rdoCbrBitrate";
			this.rdoCbrBitrate.Size = new System.Drawing.Size(96, 24);
			this.rdoCbrBitrate.TabIndex = 1;
			this.rdoCbrBitrate.Text = "容量基準(&F)";
			this.rdoCbrBitrate.CheckedChanged += new System.EventHandler(this.rdoCbrBitrate_CheckedChanged);
			// 
			// rdoCbrQuality
			// 
			this.rdoCbrQuality.Checked = ((System.Boolean)(appset.GetValue("rdoCbrQuality.Checked", typeof(System.Boolean))));
			this.rdoCbrQuality.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.rdoCbrQuality.Location = new System.Drawing.Point(0, 8);
			this.rdoCbrQuality.Name = "rdoCbrQuality";
			this.rdoCbrQuality.Size = new System.Drawing.Size(88, 16);
			this.rdoCbrQuality.TabIndex = 1;
			this.rdoCbrQuality.TabStop = true;
			this.rdoCbrQuality.Text = "音質基準(&Q)";
			this.rdoCbrQuality.CheckedChanged += new System.EventHandler(this.rdoCbrQuality_CheckedChanged);
			// 
			// CbrEnable
			// 
			this.CbrEnable.Checked = ((System.Boolean)(appset.GetValue("CbrEnable.Checked", typeof(System.Boolean))));
			this.CbrEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.CbrEnable.Location = new System.Drawing.Point(16, 48);
			this.CbrEnable.Name = "CbrEnable";
			this.CbrEnable.Size = new System.Drawing.Size(112, 24);
			this.CbrEnable.TabIndex = 0;
			this.CbrEnable.Text = "可変ビットレート(&C)";
			this.CbrEnable.CheckedChanged += new System.EventHandler(this.CbrEnable_CheckedChanged);
			// 
			// chkPsychology
			// 
			this.chkPsychology.Checked = ((System.Boolean)(appset.GetValue("chkPsychology.Checked", typeof(System.Boolean))));
			this.chkPsychology.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPsychology.Location = new System.Drawing.Point(16, 120);
			this.chkPsychology.Name = "chkPsychology";
			this.chkPsychology.Size = new System.Drawing.Size(128, 24);
			this.chkPsychology.TabIndex = 2;
			this.chkPsychology.Text = "心理音響モデル(&P)";
			this.chkPsychology.CheckedChanged += new System.EventHandler(this.chkPsychology_CheckedChanged);
			// 
			// OptionEnable
			// 
			this.OptionEnable.Checked = ((System.Boolean)(appset.GetValue("OptionEnable.Checked", typeof(System.Boolean))));
			this.OptionEnable.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.OptionEnable.Location = new System.Drawing.Point(56, 8);
			this.OptionEnable.Name = "OptionEnable";
			this.OptionEnable.TabIndex = 0;
			this.OptionEnable.Text = "詳細設定(&O)";
			this.OptionEnable.CheckedChanged += new System.EventHandler(this.OptionEnable_CheckedChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.chkSort,
                                                                         this.chkFileArt,
                                                                         this.chkPop,
                                                                         this.chkBeep,
                                                                         this.chkStartEncode});
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(626, 175);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "その他設定";
			this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
			// 
			// chkSort
			// 
			this.chkSort.Checked = ((System.Boolean)(appset.GetValue("chkSort.Checked", typeof(System.Boolean))));
			this.chkSort.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkSort.Location = new System.Drawing.Point(24, 144);
			this.chkSort.Name = "chkSort";
			this.chkSort.Size = new System.Drawing.Size(232, 24);
			this.chkSort.TabIndex = 4;
			this.chkSort.Text = "リストをファイル名でソートする(&S)";
			this.chkSort.CheckedChanged += new System.EventHandler(this.chkSort_CheckedChanged);
			// 
			// chkFileArt
			// 
			this.chkFileArt.Checked = ((System.Boolean)(appset.GetValue("chkFileArt.Checked", typeof(System.Boolean))));
			this.chkFileArt.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkFileArt.Location = new System.Drawing.Point(24, 112);
			this.chkFileArt.Name = "chkFileArt";
			this.chkFileArt.Size = new System.Drawing.Size(344, 24);
			this.chkFileArt.TabIndex = 3;
			this.chkFileArt.Text = "ファイル名をアーティスト名-アルバム名-タイトル.mp3とする(&C)";
			this.chkFileArt.CheckedChanged += new System.EventHandler(this.chkFileArt_CheckedChanged);
			// 
			// chkPop
			// 
			this.chkPop.Checked = ((System.Boolean)(appset.GetValue("chkPop.Checked", typeof(System.Boolean))));
			this.chkPop.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkPop.Location = new System.Drawing.Point(24, 48);
			this.chkPop.Name = "chkPop";
			this.chkPop.Size = new System.Drawing.Size(248, 24);
			this.chkPop.TabIndex = 1;
			this.chkPop.Text = "エンコード終了時にポップアップを表示(&C)";
			this.chkPop.CheckedChanged += new System.EventHandler(this.chkPop_CheckedChanged);
			// 
			// chkBeep
			// 
			this.chkBeep.Checked = ((System.Boolean)(appset.GetValue("chkBeep.Checked", typeof(System.Boolean))));
			this.chkBeep.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkBeep.Location = new System.Drawing.Point(24, 80);
			this.chkBeep.Name = "chkBeep";
			this.chkBeep.Size = new System.Drawing.Size(240, 24);
			this.chkBeep.TabIndex = 2;
			this.chkBeep.Text = "エンコード終了時にビープ音を鳴らす(&B)";
			this.chkBeep.CheckedChanged += new System.EventHandler(this.chkBeep_CheckedChanged);
			// 
			// chkStartEncode
			// 
			this.chkStartEncode.Checked = ((System.Boolean)(appset.GetValue("chkStartEncode.Checked", typeof(System.Boolean))));
			this.chkStartEncode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chkStartEncode.Location = new System.Drawing.Point(24, 16);
			this.chkStartEncode.Name = "chkStartEncode";
			this.chkStartEncode.Size = new System.Drawing.Size(256, 24);
			this.chkStartEncode.TabIndex = 0;
			this.chkStartEncode.Text = "ドラッグアンドドロップと同時にエンコード開始(&S)";
			this.chkStartEncode.CheckedChanged += new System.EventHandler(this.chkStartEncode_CheckedChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                         this.label1,
                                                                         this.lameUrl,
                                                                         this.txtLameEncoder,
                                                                         this.lblLameEncoder,
                                                                         this.btnLame});
			this.tabPage3.Location = new System.Drawing.Point(4, 21);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(626, 175);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "初期設定";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 80);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(328, 23);
			this.label1.TabIndex = 4;
			this.label1.Text = "開いたwebサイトに行って、lame-3.96.1をダウンロードしてください。";
			// 
			// lameUrl
			// 
			this.lameUrl.Location = new System.Drawing.Point(16, 56);
			this.lameUrl.Name = "lameUrl";
			this.lameUrl.Size = new System.Drawing.Size(152, 23);
			this.lameUrl.TabIndex = 3;
			this.lameUrl.TabStop = true;
			this.lameUrl.Text = "LAMEをダウンロードする。";
			this.lameUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lameUrl_LinkClicked);
			// 
			// txtLameEncoder
			// 
			this.txtLameEncoder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtLameEncoder.BackColor = System.Drawing.SystemColors.Window;
			this.txtLameEncoder.Location = new System.Drawing.Point(16, 24);
			this.txtLameEncoder.Name = "txtLameEncoder";
			this.txtLameEncoder.Size = new System.Drawing.Size(538, 19);
			this.txtLameEncoder.TabIndex = 1;
			this.txtLameEncoder.Text = ((string)(appset.GetValue("txtLameEncoder.Text", typeof(System.String))));
			this.txtLameEncoder.TextChanged += new System.EventHandler(this.txtLameEncoder_TextChanged);
			// 
			// lblLameEncoder
			// 
			this.lblLameEncoder.Location = new System.Drawing.Point(8, 8);
			this.lblLameEncoder.Name = "lblLameEncoder";
			this.lblLameEncoder.Size = new System.Drawing.Size(168, 16);
			this.lblLameEncoder.TabIndex = 0;
			this.lblLameEncoder.Text = "LAMEエンコーダの位置を指定(&L)";
			// 
			// btnLame
			// 
			this.btnLame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLame.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnLame.Location = new System.Drawing.Point(554, 24);
			this.btnLame.Name = "btnLame";
			this.btnLame.Size = new System.Drawing.Size(64, 24);
			this.btnLame.TabIndex = 2;
			this.btnLame.Text = "参照...(&R)";
			this.btnLame.Click += new System.EventHandler(this.btnLame_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 534);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(634, 16);
			this.statusBar.TabIndex = 8;
			this.statusBar.Text = "レディ";
			// 
			// openLameDialog
			// 
			this.openLameDialog.FileName = "lame.exe";
			this.openLameDialog.Filter = "Lameエンコーダ(lame.exe)|lame.exe";
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                       this.btnEncode,
                                                                       this.btnStop,
                                                                       this.listHeader,
                                                                       this.btnYear,
                                                                       this.btnJanl,
                                                                       this.btnAlbum,
                                                                       this.btnTitle,
                                                                       this.btnArtist,
                                                                       this.musicList,
                                                                       this.panel2,
                                                                       this.btnAddFile,
                                                                       this.btnDelFile,
                                                                       this.btnDelAll});
			this.panel6.ForeColor = System.Drawing.Color.Navy;
			this.panel6.Location = new System.Drawing.Point(0, 32);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(633, 230);
			this.panel6.TabIndex = 0;
			this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint);
			// 
			// btnStop
			// 
			this.btnStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnStop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnStop.Enabled = false;
			this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnStop.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnStop.Location = new System.Drawing.Point(144, 200);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(232, 24);
			this.btnStop.TabIndex = 9;
			this.btnStop.Text = "エンコード停止(&S)";
			this.btnStop.Visible = false;
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// listHeader
			// 
			this.listHeader.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.listHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listHeader.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.listHeader.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.listHeader.ItemHeight = 12;
			this.listHeader.Items.AddRange(new object[] {
                                                 "item"});
			this.listHeader.Location = new System.Drawing.Point(0, 20);
			this.listHeader.Name = "listHeader";
			this.listHeader.SelectionMode = System.Windows.Forms.SelectionMode.None;
			this.listHeader.Size = new System.Drawing.Size(640, 12);
			this.listHeader.TabIndex = 6;
			this.listHeader.TabStop = false;
			// 
			// btnYear
			// 
			this.btnYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnYear.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnYear.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnYear.Location = new System.Drawing.Point(320, 0);
			this.btnYear.Name = "btnYear";
			this.btnYear.Size = new System.Drawing.Size(64, 19);
			this.btnYear.TabIndex = 3;
			this.btnYear.TabStop = false;
			this.btnYear.Text = "作成年";
			this.btnYear.Click += new System.EventHandler(this.btnYear_Click);
			// 
			// btnJanl
			// 
			this.btnJanl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnJanl.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnJanl.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnJanl.Location = new System.Drawing.Point(384, 0);
			this.btnJanl.Name = "btnJanl";
			this.btnJanl.Size = new System.Drawing.Size(64, 19);
			this.btnJanl.TabIndex = 4;
			this.btnJanl.TabStop = false;
			this.btnJanl.Text = "ジャンル";
			this.btnJanl.Click += new System.EventHandler(this.btnJanl_Click);
			// 
			// btnAlbum
			// 
			this.btnAlbum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAlbum.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnAlbum.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnAlbum.Location = new System.Drawing.Point(192, 0);
			this.btnAlbum.Name = "btnAlbum";
			this.btnAlbum.Size = new System.Drawing.Size(64, 19);
			this.btnAlbum.TabIndex = 1;
			this.btnAlbum.TabStop = false;
			this.btnAlbum.Text = "アルバム";
			this.btnAlbum.Click += new System.EventHandler(this.btnAlbum_Click);
			// 
			// btnTitle
			// 
			this.btnTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTitle.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnTitle.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnTitle.Location = new System.Drawing.Point(256, 0);
			this.btnTitle.Name = "btnTitle";
			this.btnTitle.Size = new System.Drawing.Size(64, 19);
			this.btnTitle.TabIndex = 2;
			this.btnTitle.TabStop = false;
			this.btnTitle.Text = "タイトル";
			this.btnTitle.Click += new System.EventHandler(this.btnTitle_Click);
			// 
			// btnArtist
			// 
			this.btnArtist.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.btnArtist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnArtist.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnArtist.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.btnArtist.Location = new System.Drawing.Point(128, 0);
			this.btnArtist.Name = "btnArtist";
			this.btnArtist.Size = new System.Drawing.Size(64, 19);
			this.btnArtist.TabIndex = 0;
			this.btnArtist.TabStop = false;
			this.btnArtist.Text = "アーティスト";
			this.btnArtist.Click += new System.EventHandler(this.btnArtist_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Location = new System.Drawing.Point(16, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(117, 21);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnHelp.ForeColor = System.Drawing.SystemColors.WindowText;
			this.btnHelp.Location = new System.Drawing.Point(504, 8);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.TabIndex = 0;
			this.btnHelp.Text = "ヘルプ(&H)";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// lblVer
			// 
			this.lblVer.ForeColor = System.Drawing.SystemColors.WindowText;
			this.lblVer.Location = new System.Drawing.Point(584, 8);
			this.lblVer.Name = "lblVer";
			this.lblVer.Size = new System.Drawing.Size(56, 23);
			this.lblVer.TabIndex = 1;
			this.lblVer.Text = "Ver1.2.0";
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "mdhelp.chm";
			// 
			// pnlId3
			// 
			this.pnlId3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right) 
				| System.Windows.Forms.AnchorStyles.Bottom)));
			this.pnlId3.BackColor = System.Drawing.SystemColors.Control;
			this.pnlId3.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.label3,
                                                                          this.btnId3Get,
                                                                          this.txtYear,
                                                                          this.label14,
                                                                          this.label13,
                                                                          this.comJanl,
                                                                          this.btnId3,
                                                                          this.label12,
                                                                          this.txtAlbum,
                                                                          this.txtArtist,
                                                                          this.label9,
                                                                          this.txtTitle,
                                                                          this.label5});
			this.pnlId3.ForeColor = System.Drawing.Color.Black;
			this.pnlId3.Location = new System.Drawing.Point(0, 262);
			this.pnlId3.Name = "pnlId3";
			this.pnlId3.Size = new System.Drawing.Size(633, 64);
			this.pnlId3.TabIndex = 2;
			this.pnlId3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(56, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(522, 16);
			this.label3.TabIndex = 13;
			this.label3.Text = "ID3";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnId3Get
			// 
			this.btnId3Get.BackColor = System.Drawing.SystemColors.Control;
			this.btnId3Get.Enabled = false;
			this.btnId3Get.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnId3Get.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnId3Get.Location = new System.Drawing.Point(0, 0);
			this.btnId3Get.Name = "btnId3Get";
			this.btnId3Get.Size = new System.Drawing.Size(56, 64);
			this.btnId3Get.TabIndex = 0;
			this.btnId3Get.Text = "取得(&G)";
			this.btnId3Get.Click += new System.EventHandler(this.btnId3Get_Click);
			// 
			// txtYear
			// 
			this.txtYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtYear.Location = new System.Drawing.Point(362, 40);
			this.txtYear.MaxLength = 4;
			this.txtYear.Name = "txtYear";
			this.txtYear.Size = new System.Drawing.Size(32, 19);
			this.txtYear.TabIndex = 8;
			this.txtYear.Text = "";
			this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYear_KeyPress);
			this.txtYear.TextChanged += new System.EventHandler(this.txtYear_TextChanged);
			// 
			// label14
			// 
			this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label14.Location = new System.Drawing.Point(402, 40);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 16);
			this.label14.TabIndex = 9;
			this.label14.Text = "ジャンル(&J)";
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label13.Location = new System.Drawing.Point(306, 40);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 16);
			this.label13.TabIndex = 7;
			this.label13.Text = "作成年(&Y)";
			// 
			// comJanl
			// 
			this.comJanl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comJanl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comJanl.Location = new System.Drawing.Point(466, 40);
			this.comJanl.Name = "comJanl";
			this.comJanl.Size = new System.Drawing.Size(112, 20);
			this.comJanl.TabIndex = 10;
			// 
			// btnId3
			// 
			this.btnId3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnId3.BackColor = System.Drawing.SystemColors.Control;
			this.btnId3.Enabled = false;
			this.btnId3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnId3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnId3.Location = new System.Drawing.Point(578, 0);
			this.btnId3.Name = "btnId3";
			this.btnId3.Size = new System.Drawing.Size(56, 64);
			this.btnId3.TabIndex = 11;
			this.btnId3.Text = "登録(&Z)";
			this.btnId3.Click += new System.EventHandler(this.btnId3_Click);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(56, 40);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(64, 16);
			this.label12.TabIndex = 5;
			this.label12.Text = "アルバム(&P)";
			// 
			// txtAlbum
			// 
			this.txtAlbum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtAlbum.BackColor = System.Drawing.SystemColors.Window;
			this.txtAlbum.Location = new System.Drawing.Point(128, 40);
			this.txtAlbum.Name = "txtAlbum";
			this.txtAlbum.Size = new System.Drawing.Size(178, 19);
			this.txtAlbum.TabIndex = 6;
			this.txtAlbum.Text = "";
			// 
			// txtArtist
			// 
			this.txtArtist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtArtist.BackColor = System.Drawing.SystemColors.Window;
			this.txtArtist.Location = new System.Drawing.Point(128, 16);
			this.txtArtist.Name = "txtArtist";
			this.txtArtist.Size = new System.Drawing.Size(178, 19);
			this.txtArtist.TabIndex = 2;
			this.txtArtist.Text = "";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(56, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 1;
			this.label9.Text = "アーティスト(&K)";
			// 
			// txtTitle
			// 
			this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
			this.txtTitle.Location = new System.Drawing.Point(362, 16);
			this.txtTitle.Name = "txtTitle";
			this.txtTitle.Size = new System.Drawing.Size(216, 19);
			this.txtTitle.TabIndex = 4;
			this.txtTitle.Text = "";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.Location = new System.Drawing.Point(306, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 16);
			this.label5.TabIndex = 3;
			this.label5.Text = "タイトル(&T)";
			// 
			// mainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(223)), ((System.Byte)(227)));
			this.ClientSize = new System.Drawing.Size(634, 550);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                this.pnlId3,
                                                                this.panel6,
                                                                this.statusBar,
                                                                this.tabOption,
                                                                this.pictureBox1,
                                                                this.btnHelp,
                                                                this.lblVer});
			this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Index);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(640, 450);
			this.Name = "mainForm";
			this.helpProvider1.SetShowHelp(this, true);
			this.Text = "MusicDrive";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.mainForm_Closing);
			this.Load += new System.EventHandler(this.mainForm_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainForm_DragEnter);
			this.panel2.ResumeLayout(false);
			this.tabOption.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.pnlEasy.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.pnlDifficult.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.pnlBitrate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barMinBps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barMaxBps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barSound)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barAvgBps)).EndInit();
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barQuality)).EndInit();
			this.pnlCbrMode.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.pnlId3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Entry point; the form runs on a single-threaded apartment UI thread.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.Run(new mainForm());
		}
		#region ここからドラッグアンドドロップ要素


		/// <summary>
		/// Every drag is accepted here; non-WAV files are filtered later in AddFile.
		/// </summary>
		private void mainForm_DragEnter(object sender, System.Windows.Forms.DragEventArgs e) {
			e.Effect=DragDropEffects.All;
		}

    private void musicList_DragDrop(object sender, System.Windows.Forms.DragEventArgs e){
    }

    /// <summary>
    /// Wraps each .wav path in a new Music and appends it; other files are skipped without notice
    /// and duplicates are not checked. The header row is refreshed after each add.
    /// </summary>
    private void AddFile(string[] files){
      foreach (string file in files){
        Music music=new Music();
        // The extension is the last four characters, lower-cased: "Song.WAV" gives ".wav" and is
        // kept. A path shorter than four characters makes Substring throw.
        if(GetExtension(file).ToLower().Equals(".wav")){
          music.WavPath=file;
          musicList.Items.Add(music);
          ListRefresh();
        }        
      }
    }

    private void mainForm_DragDrop(object sender, System.Windows.Forms.DragEventArgs e) {
			// Only file drops are handled; text or other formats are ignored.
			if(e.Data.GetDataPresent(DataFormats.FileDrop)){
				AddFile((string[])e.Data.GetData(DataFormats.FileDrop));
        // btnEncode is disabled both during a run and while the LAME path is invalid, so a drop
        // during a run only appends to the queue and never starts a second process.
        if(chkStartEncode.Checked&btnEncode.Enabled){
          if(musicList.Items.Count==0){
            MessageBox.Show("リストに曲がありません。", "MusicDrive");
            statusBar.Text="リストに曲がありません。";
            encodeFlag=false;
            BtnEncodeEnable(true);
            return;
          }
          // Same start sequence as btnEncode_Click: clear the selection, lock the UI, set the
          // flag, then launch the first file.
          musicList.ClearSelected();
          BtnEncodeEnable(false);
          encodeFlag=true;
          Encode();
        }
			}
		}
		#endregion
		#region 追加・削除イベント
    private void btnAddFile_Click(object sender, System.EventArgs e){
      if(openMusicDialog.ShowDialog()==DialogResult.OK){
        // With Multiselect set, every chosen file goes through the same .wav filter as a drop.
        AddFile(openMusicDialog.FileNames);
      }
    }
    private string GetExtension(string fileName){
      return(fileName.Substring(fileName.Length-4));      
    }

    #endregion
    
    /// <summary>
    /// Order matters: checkLame may disable encoding and jump to the setup tab, ModeSet then syncs
    /// panels and value labels with the trackbar positions loaded from settings, and Id3Set fills
    /// genres and turns on every tag column.
    /// </summary>
    private void mainForm_Load(object sender, System.EventArgs e){
      jMaster=new JanlMaster();
      checkLame();
      Application.DoEvents();
      ModeSet();
      Id3Set();
      musicList.Sorted=chkSort.Checked;
    }

    private void delFile_Click(object sender, System.EventArgs e){
      DialogResult dr=MessageBox.Show("選択した曲をリストから削除します。\nよろしいですか？"
                                      , "削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
      if(DialogResult.OK==dr){
        // The selection is copied out first because removing items changes SelectedItems while it
        // would be enumerated.
        object[] o=new object[musicList.SelectedItems.Count];
        musicList.SelectedItems.CopyTo(o,0);
        musicList.ClearSelected();
        foreach(object ob in o){
          musicList.Items.Remove(ob);
        }
        ListRefresh();
      }
    }

    private void btnDelAll_Click(object sender, System.EventArgs e){
      DialogResult dr=MessageBox.Show("リストを全削除します。\nよろしいですか？"
                                      , "削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
      if(DialogResult.OK==dr){
        musicList.Items.Clear();
        ListRefresh();
      }
    }

    /// <summary>
    /// Switches between idle and running layouts. btnEncode and btnStop share one position, so
    /// exactly one is visible; during a run the list, tag panel, options and add/delete buttons are
    /// locked.
    /// </summary>
    private void BtnEncodeEnable(bool encodeEnable){
      btnEncode.Enabled=encodeEnable;
      btnEncode.Visible=encodeEnable;
      btnStop.Enabled=!encodeEnable;
      btnStop.Visible=!encodeEnable;
      pnlId3.Enabled=encodeEnable;
      tabOption.Enabled=encodeEnable;
      btnAddFile.Enabled=encodeEnable;
      btnDelAll.Enabled=encodeEnable;
      btnDelFile.Enabled=encodeEnable;
      musicList.Enabled=encodeEnable;
    }
    #region エンコードイベント
    private void btnEncode_Click(object sender, System.EventArgs e){
      // Guard against an empty queue, since Encode reads item 0 without checking.
      if(musicList.Items.Count==0){
        MessageBox.Show("リストに曲がありません。", "MusicDrive");
        statusBar.Text="リストに曲がありません。";
        encodeFlag=false;
        BtnEncodeEnable(true);
        return;
      }
      musicList.ClearSelected();
      BtnEncodeEnable(false);
      encodeFlag=true;
      Encode();
    }

    /// <summary>
    /// The flag is cleared before Kill so the exit handler takes the stop branch. Kill throws when
    /// the process has already exited or was never started, and the message is shown instead.
    /// </summary>
    private void btnStop_Click(object sender, System.EventArgs e){
      try{
        encodeFlag=false;
        pShare.Kill();
      }catch(Exception ex){
        MessageBox.Show(ex.Message,"エラー");
      }
    }


    /// <summary>
    /// Builds one LAME command line for the first list item: encoder options, then ID3 switches,
    /// then the quoted WAV input and MP3 output paths. Any failure resets the UI but leaves the
    /// list as it was.
    /// </summary>
    private void Encode(){
      try{
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        ProcessStartInfo psi=new ProcessStartInfo();
        psi.FileName= System.Environment.GetEnvironmentVariable("ComSpec");
        psi.RedirectStandardInput = false;
        psi.RedirectStandardOutput = true;
        psi.UseShellExecute = false;
        psi.CreateNoWindow = true;

        StringBuilder sb=new StringBuilder();

        //エンコードオプションの設定
        if(!OptionEnable.Checked){ 
          //簡単設定
          if(rdoQuality1.Checked){
            // Easy mode: rdoQuality2 adds no -q, leaving LAME's own default; exactly one size
            // radio is checked, so one fixed -b is always added.
            sb.Append("-q 0 ");
          }else if(rdoQuality3.Checked){
            sb.Append("-q 9 ");
          }
          if(rdoSize1.Checked){
            sb.Append("-b 256 ");
          }else if(rdoSize2.Checked){
            sb.Append("-b 192 ");
          }else if(rdoSize3.Checked){
            sb.Append("-b 128 ");
          }
            
        }else{
          //詳細設定
          //ビットレート設定
          if(!CbrEnable.Checked){
            //VBR無し
            sb.Append(setSwitch("-b", ConvertSize(barAvgBps.Value)));
          }else if(rdoCbrQuality.Checked){
            //VBR有り/音質優先
            sb.Append(setSwitch("-b", ConvertSize(barMinBps.Value)));
            // VBR by quality: minimum and maximum bitrate plus -V from barSound. A bar at 0 gives
            // an empty value and setSwitch drops that switch; for example barMinBps 12 gives
            // (12-8)*16+64 = 128, so "-b 128 ".
            sb.Append(setSwitch("-B", ConvertSize(barMaxBps.Value)));
            sb.Append("-v ");//VBRオプション
            sb.Append(setSwitch("-V", ConvertQuality(barSound.Value)));
          }else{
            //VBR有り/容量優先
            sb.Append(setSwitch("-b", ConvertSize(barMinBps.Value)));
            // VBR by size uses --abr with the average bar, bounded by the minimum and maximum
            // bars.
            sb.Append(setSwitch("--abr", ConvertSize(barAvgBps.Value)));
            sb.Append(setSwitch("-B", ConvertSize(barMaxBps.Value)));
          }

          //品質設定
          sb.Append(setSwitch("-q", ConvertQuality(barQuality.Value)));

          //その他
          if(chkPsychology.Checked){
            // Leading and trailing spaces keep this switch separate from the -q switch before it.
            sb.Append(" --nspsytune ");
          }          
        }

        //ID3タグオプションの設定
        Music m;
        // Refresh before reading item 0 so the first entry reflects any sorting that has just been
        // applied.
        musicList.Refresh();
        // The queue always works on the first entry; callers make sure the list is not empty
        // before calling.
        m=(Music)musicList.Items[0];
        encodeMusic=m;
        string id3Option="";
        // Each non-empty tag field adds one quoted switch, with quotes and backslashes escaped by
        // EscapeArg; the genre number is inserted as it is.
        if(!m.Id3Tag.Title.Equals("")){
          id3Option=" --tt \"" + EscapeArg(m.Id3Tag.Title)+"\"";
        }
        if(!m.Id3Tag.Artist.Equals("")){
          id3Option=id3Option+" --ta \"" + EscapeArg(m.Id3Tag.Artist)+"\"";
        }
        if(!m.Id3Tag.Album.Equals("")){
          id3Option=id3Option+" --tl \"" + EscapeArg(m.Id3Tag.Album) +"\"";
        }
        if(!m.Id3Tag.Year.Equals("")){
          id3Option=id3Option +" --ty \"" + EscapeArg(m.Id3Tag.Year) +"\"";
        }
        if(!m.Id3Tag.JanlType.JanlNumber.Equals("")){
          id3Option=id3Option + " --tg \"" + m.Id3Tag.JanlType.JanlNumber +"\"";
        }
        if(!id3Option.Equals("")){
          // The ID3v1-only switch is added only when at least one tag switch was produced.
          id3Option="--id3v1-only "+id3Option;
        }
        // Copies the naming checkbox onto the item before its Mp3Path is read for the argument
        // string.
        m.FileId3=chkFileArt.Checked;


        psi.FileName=txtLameEncoder.Text;
        // Example: easy mode with rdoQuality1 and rdoSize1 and no tags gives "-q 0 -b 256 "
        // followed by the quoted WAV path and the quoted MP3 path.
        psi.Arguments=sb.ToString() + id3Option + " \""+m.WavPath+"\" \""+m.Mp3Path+"\"";
        statusBar.Text=musicList.Items[0] + "変換中";  
        // Releases the previous Process object; on the first run this is the unstarted instance
        // created with the field.
        pShare.Dispose();
        pShare=Process.Start(psi);
        // Process.Start can return null when no new process is started. Here the handler is
        // attached after the start, and raising is enabled last. The form runs the handler on its
        // own thread.
        pShare.Exited+=new EventHandler(p_Exited);
        pShare.SynchronizingObject=this;
        pShare.EnableRaisingEvents=true;
      }catch(System.ComponentModel.Win32Exception){
        statusBar.Text="変換に失敗しました。lame.exeの位置が正しいか確認してください。";
        encodeFlag=false;
        BtnEncodeEnable(true);
      }catch{
        MessageBox.Show("予期せぬエラーです。\nファイルは変換されませんでした。","エラー");
        encodeFlag=false;
        BtnEncodeEnable(true);
      }
    }   

    /// <summary>
    /// Applies Windows command-line quoting for a value placed between double quotes. Backslashes
    /// before a quote are doubled and the quote escaped, so a\"b becomes a\\\"b. Trailing
    /// backslashes are doubled so they do not escape the closing quote, so dir\ becomes dir\\.
    /// </summary>
    private string EscapeArg(string value){
      value=Regex.Replace(value, @"(\\*)""", "$1$1\\\"");
      return Regex.Replace(value, @"(\\+)$", "$1$1");
    }

    /// <summary>
    /// One handler covers normal completion, a failure and a stop. encodeFlag tells a stop apart:
    /// btnStop_Click clears it before killing the process.
    /// </summary>
    private void p_Exited(object sender, System.EventArgs e){
      if(encodeFlag&&pShare.ExitCode!=0){
        // The file that failed stays in the list and the queue stops.
        statusBar.Text=encodeMusic+"の変換に失敗しました。";
        encodeFlag=false;
        BtnEncodeEnable(true);
        return;
      }
      if(encodeFlag){
        // Removes the file that just finished so the next Encode call picks up the following
        // entry. A file dropped during the run may have been sorted in before it.
        musicList.Items.Remove(encodeMusic);
        // Header text is rebuilt and the list repainted before the next file is taken from the
        // top.
        ListRefresh();
        musicList.Refresh();
        if(musicList.Items.Count>0){
          Encode();
        }else{
          // The popup takes priority over the beep; ModeSet keeps chkBeep checked while chkPop is
          // on, but only the popup appears then.
          if(chkPop.Checked){
            MessageBox.Show("エンコードが完了しました。", "MusicDrive");
          }else if(chkBeep.Checked){
            MessageBeep(1);
          }
          statusBar.Text="完了しました。";
          encodeFlag=false;
          BtnEncodeEnable(true);        
        }
      }else{
        // Reached when btnStop_Click cleared the flag; the killed file stays at the top of the
        // list.
        MessageBox.Show("エンコードを停止しました。", "MusicDrive");
        statusBar.Text="エンコードを停止しました。";
        encodeFlag=false;
        BtnEncodeEnable(true);        
      }
    }
    #endregion

    #region 初期設定
    /// <summary>
    /// Only a file whose name ends in lame.exe is accepted; setting the text triggers checkLame
    /// through TextChanged.
    /// </summary>
    private void btnLame_Click(object sender, System.EventArgs e){
      if(openLameDialog.ShowDialog()!=DialogResult.OK){
        return;
      }
      foreach(string openFile in openLameDialog.FileNames){
        if(openFile.ToLower().EndsWith("lame.exe")){
          txtLameEncoder.Text=openFile;
        }
      }
    }

    /// <summary>
    /// Runs on every keystroke, so typing a path toggles the encode button and may switch to the
    /// setup tab until the name ends in lame.exe.
    /// </summary>
    private void txtLameEncoder_TextChanged(object sender, System.EventArgs e){
      checkLame();
    }


    #endregion

    #region エンコードオプション変換
    /// <summary>
    /// An empty conversion, from bar position 0, is shown as 自動 because no switch is passed to
    /// LAME.
    /// </summary>
    private void bpsDisplaySet(int bps, Label label) {
			string value = ConvertSize(bps);
      if(value==""){
        label.Text="自動";
      }else{
        label.Text=value;
      }
    }

    private void QualityDisplaySet(int Quality, Label label) {
			string value = ConvertQuality(Quality);
			if (value == "") {
				label.Text = "自動";
			} else {
				label.Text = value;
			}
    }

    /// <summary>
    /// Maps a bar position 0..18 to kbps: 0 gives "" (no switch); 1..8 step by 8 up to 64; 9..14
    /// step by 16 from 80 to 160; 15..17 step by 32 from 192 to 256; 18 gives 320. Positions
    /// outside 0..18 return null.
    /// </summary>
    private string ConvertSize(int SValue) {
      if(SValue==0){
        return("");
      }else if(SValue<=8){
        return((SValue*8).ToString());
      }else if(SValue<=14){
        return(((SValue-8)*16+64).ToString());
      }else if(SValue<=17){
        return(((SValue-14)*32+160).ToString());
      }else if(SValue==18){
        return("320");
      }
      return(null);
    }
    /// <summary>
    /// Position 0 gives "" (no switch); otherwise 10 minus the position, so the top of a 0..10 bar
    /// (10) gives 0 and position 1 gives 9. A higher bar position means a lower LAME number.
    /// </summary>
    private string ConvertQuality(int SQuality){
      if(SQuality == 0){
        return("");
      }else{
        return((10-SQuality).ToString());
      }     
    }
    #endregion 

    private void lblSizes_Click(object sender, System.EventArgs e){
      
    }
    private void vSize_Enter(object sender, System.EventArgs e){
    }

    /// <summary>
    /// Switches between easy and detailed panels through ModeSet.
    /// </summary>
    private void OptionEnable_CheckedChanged(object sender, System.EventArgs e){
      ModeSet();
      statusBar.Text="チェック時。詳細設定での設定を優先します。チェック無し時、簡単設定を優先します。";
    }

    private void chkPsychology_CheckedChanged(object sender, System.EventArgs e){
      if(chkPsychology.Checked){
        statusBar.Text="心理音響モデルに基づいた変換を行います。音楽に応じて使い分けてください。";
      }else{
        statusBar.Text="心理音響モデルに基づいた変換を行いません。音楽に応じて使い分けてください。";
      }
    }

    private void tabPage2_Enter(object sender, System.EventArgs e){
      
    }

    /// <summary>
    /// ModeSet also runs on every tab change to resync enabled states and value labels.
    /// </summary>
    private void tabOption_SelectedIndexChanged(object sender, System.EventArgs e){
      ModeSet();
      switch(tabOption.SelectedIndex){
        case 0:
          statusBar.Text="圧縮速度と音質の設定を行います。";
          break;
        case 1:
          statusBar.Text="画面動作の設定を行います。";
          break;
        case 2:
          statusBar.Text="lame.exeの位置を指定します。";
          break;
      }
    }
    private void grpOption_Enter(object sender, System.EventArgs e){
      
    }

    private void panel6_Paint(object sender, System.Windows.Forms.PaintEventArgs e){
      
    }

    /// <summary>
    /// Opens the help file by name, relative to the current directory.
    /// </summary>
    private void btnHelp_Click(object sender, System.EventArgs e){
      Help.ShowHelp(btnHelp, "mdhelp.chm");
    }

    private void tabPage1_Click(object sender, System.EventArgs e){
      
    }

    #region 詳細設定値変更イベント
    /// <summary>
    /// Scroll fires only on user moves, so code that sets bar values must update the labels itself,
    /// as ModeSet does.
    /// </summary>
    private void barQuality_Scroll(object sender, System.EventArgs e){
      QualityDisplaySet(barQuality.Value, lblDisplayQuality);
      statusBar.Text="圧縮速度を調整します。数値が少ないほど高音質ですが、エンコードに時間が掛かるようになります。 ";
    }

    private void barAvgBps_Scroll(object sender, System.EventArgs e){
      bpsDisplaySet(barAvgBps.Value, lblAvgBps);
      statusBar.Text="1秒あたりのビット数です。単位はkbpsです。128kbps以上を推奨します。";
    }

    private void trackBar1_Scroll(object sender, System.EventArgs e){
      bpsDisplaySet(barAvgBps.Value, lblAvgBps);
    }

    private void barMinBps_Scroll(object sender, System.EventArgs e){
      bpsDisplaySet(barMinBps.Value, lblMinBps);
      statusBar.Text="最もビットレートが低いときの値です。平均ビットレート以上を指定すると自動調整されます。";
    }

    private void barMaxBps_Scroll(object sender, System.EventArgs e){
      bpsDisplaySet(barMaxBps.Value, lblMaxBps);
      statusBar.Text="最もビットレートが高いときの値です。平均ビットレート以下を指定すると自動調整されます。";
    }
#endregion

    /// <summary>
    /// Sets the year box to the current year, fills the genre list and selects its first entry.
    /// ButtonChange(..., false) returns true, so all five tag columns switch on and their buttons
    /// get ColorEnabled, overriding the designer's false values.
    /// </summary>
    private void Id3Set(){
      txtYear.Text=DateTime.Now.Year.ToString();
      jMaster=new JanlMaster();
      foreach(Janl j in jMaster.JanlList){
        comJanl.Items.Add(j);
      }
      comJanl.SelectedIndex=0;
      musicList.DisplayArtist=ButtonChange(btnArtist, false);
      musicList.DisplayAlbum=ButtonChange(btnAlbum, false);
      musicList.DisplayTitle=ButtonChange(btnTitle, false);
      musicList.DisplayJanl=ButtonChange(btnJanl, false);
      musicList.DisplayYear=ButtonChange(btnYear, false);
      ListRefresh();
    }

    /// <summary>
    /// Single place that syncs enabled states with the checkboxes. Detailed and easy panels are
    /// mutually exclusive; the VBR mode and min/max panels follow CbrEnable; barSound is active
    /// only for VBR by quality and barAvgBps otherwise. It also refreshes every value label from
    /// the current bar positions.
    /// </summary>
    private void ModeSet() {
      pnlDifficult.Enabled = OptionEnable.Checked;
			pnlEasy.Enabled = !OptionEnable.Checked;
			pnlCbrMode.Enabled = CbrEnable.Checked;
			pnlBitrate.Enabled = CbrEnable.Checked;
      QualityDisplaySet(barQuality.Value, lblDisplayQuality);
      QualityDisplaySet(barSound.Value, lblSound);
      bpsDisplaySet(barAvgBps.Value, lblAvgBps);
			bpsDisplaySet(barMinBps.Value, lblMinBps);
			bpsDisplaySet(barMaxBps.Value, lblMaxBps);
			if (CbrEnable.Checked && rdoCbrQuality.Checked) {
				barSound.Enabled = true;
				lblSound.Enabled = true;
				barAvgBps.Enabled = false;
				lblAvgBps.Enabled = false;
			} else {
				barSound.Enabled = false;
				lblSound.Enabled = false;
				barAvgBps.Enabled = true;
				lblAvgBps.Enabled = true;
			}
      // A checked popup forces and locks the beep option; unchecking the popup re-enables the beep
      // checkbox but leaves it checked.
      if(chkPop.Checked){
        chkBeep.Enabled=false;
        chkBeep.Checked=true;
      }else{
        chkBeep.Enabled=true;
      }
    }
    #region 詳細レベル設定値変更
    /// <summary>
    /// The panels are resynced first, then the status text explains the chosen mode.
    /// </summary>
    private void CbrEnable_CheckedChanged(object sender, System.EventArgs e){
      ModeSet();
      if(CbrEnable.Checked){
        statusBar.Text="音楽に応じて動的に圧縮比率を変動させます。変換速度はかなり遅くなります。";
      }else{
        statusBar.Text="音楽の全てを予め決められた圧縮比率で圧縮します。";
      }
    }

    private void rdoCbrQuality_CheckedChanged(object sender, System.EventArgs e){
      ModeSet();
      if(rdoCbrQuality.Checked){
        statusBar.Text="音質に応じて圧縮比率を変動します。複雑な曲ほど容量が増えます。";
      }
    }

    private void rdoCbrBitrate_CheckedChanged(object sender, System.EventArgs e){
      ModeSet();
      if(rdoCbrBitrate.Checked){
        statusBar.Text="音楽全体を通じて、平均ビットレートに近づけるよう圧縮を行います。 曲により一致しないこともあります。";
      }
    }
    #endregion

    private void barSound_Scroll(object sender, System.EventArgs e){
			statusBar.Text = "基準となる音質を設定します。数値が小さいほど高音質ですが容量は増えます。";
			QualityDisplaySet(barSound.Value, lblSound);		
    }
    /// <summary>
    /// An empty value drops the switch entirely; otherwise it returns the switch, a space, the
    /// value and a trailing space, for example setSwitch("-B","320") gives "-B 320 ".
    /// </summary>
    private string setSwitch(string Switch, string Values){
      if(Values==""){
        return("");
      }else{
        return(Switch + " "+Values + " ");
      }
    }
    #region その他設定
    private void chkBeep_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="変換終了時にビープ音でお知らせします。";
    }

    private void chkPop_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="変換終了時にビープ音とポップアップでお知らせします。";
      ModeSet();
    }
    private void lameUrl_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e){
      // Passing a web address to Process.Start hands it to the shell's default handler.
      Process.Start(@"http://lame-builds.example/");
    }


    #endregion

    /// <summary>
    /// Quality preset: barQuality 9 gives -q 1; min 15, avg 17 and max 18 give 192, 256 and 320
    /// kbps; barSound 10 gives -V 0, with VBR on. Setting Value does not raise Scroll, so ModeSet
    /// is called to refresh the labels.
    /// </summary>
    private void btnQuality_Click(object sender, System.EventArgs e){
      barQuality.Value=9;
      barMinBps.Value=15;
      barAvgBps.Value=17;
      barMaxBps.Value=18;
      barSound.Value=10;
      CbrEnable.Checked=true;
      chkPsychology.Checked=true;
      ModeSet();
      statusBar.Text="音質重視のプリセットです。";
    }

    /// <summary>
    /// Standard preset: -q 2 and CBR, so only the average bar (15, giving 192 kbps) reaches the
    /// command line; the other bars are still set for when VBR is switched on.
    /// </summary>
    private void btnNormal_Click(object sender, System.EventArgs e){
      barQuality.Value=8;
      barMinBps.Value=12;
      barAvgBps.Value=15;
      barMaxBps.Value=18;
      barSound.Value=8;
      CbrEnable.Checked=false;
      chkPsychology.Checked=true;
      ModeSet();
      statusBar.Text="標準的なプリセットです。";
    }

    /// <summary>
    /// Speed preset: barQuality 1 gives -q 9, with CBR at 192 kbps and the psychoacoustic switch
    /// off.
    /// </summary>
    private void btnSpeed_Click(object sender, System.EventArgs e){
      barQuality.Value=1;
      barMinBps.Value=12;
      barAvgBps.Value=15;
      barMaxBps.Value=18;
      barSound.Value=8;
      CbrEnable.Checked=false;
      chkPsychology.Checked=false;      
      ModeSet();
      statusBar.Text="速度重視のプリセットです。";
    }

    private void rdoQuality1_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="圧縮速度は最も劣りますが、高品質な変換が可能です。";
    }

    private void rdoQuality2_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="変換速度と音質を両立させます。";
    }

    private void rdoQuality3_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="音質を犠牲にしても変換速度を重視します。";
    }

    private void rdoSize1_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="256kbpsで変換を行います";
    }

    private void rdoSize2_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="192kbpsで変換を行います";
    }

    private void rdoSize3_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="128kbpsで変換を行います";
    }

    private void chkStartEncode_CheckedChanged(object sender, System.EventArgs e){
      statusBar.Text="エンコードボタンを押さなくても、ドラッグアンドドロップと同時にエンコードを開始します。";
    }

    private void dataGrid1_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne){
      
    }

    private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e){
      
    }

    private void pictureBox1_Click(object sender, System.EventArgs e){
      
    }

    /// <summary>
    /// The title is per track, so it is blanked and locked when more than one item is selected;
    /// with no selection both tag buttons are disabled.
    /// </summary>
    private void musicList_SelectedIndexChanged(object sender, System.EventArgs e){
      if(musicList.SelectedItems.Count>1){
        txtTitle.Text="";
        txtTitle.Enabled=false;
        txtTitle.BackColor=SystemColors.ControlDark;
        btnId3.Enabled=true;
        btnId3Get.Enabled=true;
      }else if(musicList.SelectedItems.Count==1){
        txtTitle.Enabled=true;
        txtTitle.BackColor=SystemColors.Window;
        btnId3.Enabled=true;
        btnId3Get.Enabled=true;
      }else{
        btnId3.Enabled=false;
        btnId3Get.Enabled=false;
      }
    }
    /// <summary>
    /// Fills the tag fields from the first selected item, then blanks any field on which the
    /// selected items disagree. For example, artists "A" and "A" keep "A", but "A" and "B" leave
    /// the box empty. A differing year falls back to the current year and a differing genre to
    /// index 0.
    /// </summary>
    private void Id3TagGet(ListBox.SelectedObjectCollection SelectList){
      if(SelectList.Count==0){
        return;
      }
      Music[] list=new Music[SelectList.Count];
      SelectList.CopyTo(list,0);
      if(SelectList.Count>1){
        txtTitle.Text="";
        txtTitle.Enabled=false;
        txtTitle.BackColor=SystemColors.ControlDark;
      }else{
        txtTitle.Enabled=true;
        txtTitle.BackColor=SystemColors.Window;
        txtTitle.Text=list[0].Id3Tag.Title;
      }
      txtArtist.Text=list[0].Id3Tag.Artist;
      txtAlbum.Text=list[0].Id3Tag.Album;
      comJanl.SelectedItem=list[0].Id3Tag.JanlType;
      if(list[0].Id3Tag.Year!=""){
        txtYear.Text=list[0].Id3Tag.Year;
      }else{
        txtYear.Text="";
      }

      foreach(Music m in list){
        if(txtArtist.Text!=m.Id3Tag.Artist){
          txtArtist.Text="";
        }
        if(txtAlbum.Text!=m.Id3Tag.Album){
          txtAlbum.Text="";
        }
        // SelectedItem is typed as object, so this compares references; two genre objects that are
        // equal but separate count as different.
        if(comJanl.SelectedItem!=m.Id3Tag.JanlType){
          comJanl.SelectedIndex=0;
        }
        if(txtYear.Text!=m.Id3Tag.Year){
          txtYear.Text=System.DateTime.Now.Year.ToString();
        }
      }


    }
    /// <summary>
    /// The title is written only when one item is selected; album, artist, year and genre are
    /// written to every selected item, including empty values left by mixed selections.
    /// </summary>
    private void Id3TagSet(ListBox.SelectedObjectCollection SelectList){
      try{
        //選択した全ての曲リストをコピー
        Music[] list=new Music[SelectList.Count];
        SelectList.CopyTo(list,0);
        if(list.Length==1){
          list[0].Id3Tag.Title=txtTitle.Text;
        }
        foreach(Music m in list){
          m.Id3Tag.Album=txtAlbum.Text;
          m.Id3Tag.Artist=txtArtist.Text;
          m.Id3Tag.Year=txtYear.Text;
          m.Id3Tag.JanlType=(Janl)comJanl.SelectedItem;
        }
      }catch(Exception ex){
        MessageBox.Show(ex.Message + "\n" + ex.Source , "エラー", MessageBoxButtons.OK , MessageBoxIcon.Warning);
      }
    }
    /// <summary>
    /// Deselecting afterwards disables the tag buttons through SelectedIndexChanged, so each apply
    /// needs a fresh selection.
    /// </summary>
    private void btnId3_Click(object sender, System.EventArgs e){
      Id3TagSet(musicList.SelectedItems);
      musicList.ClearSelected();
      ListRefresh();
      statusBar.Text="ID3タグを曲リストに登録します。";
    }

    private void musicList_DisplayMemberChanged(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Replaces the single item of listHeader with the string returned by musicList.ListRefresh;
    /// every change to the list or to the Display flags calls this.
    /// </summary>
    private void ListRefresh()
    {
      listHeader.Items[0]=musicList.ListRefresh();
    }

    private void txtYear_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      // Lets through only the digits 0x30..0x39 and backspace 0x08; MaxLength limits the year to
      // four characters.
      if(e.KeyChar<0x30||e.KeyChar>0x39){
        if(e.KeyChar!=0x08){
          e.Handled=true;
        }
      }
    }

    private void btnArtist_Click(object sender, System.EventArgs e)
    {
      // ButtonChange flips the current flag, so each click toggles the column and recolours the
      // button.
      musicList.DisplayArtist=ButtonChange((Button)sender, musicList.DisplayArtist);
      ListRefresh();
      statusBar.Text="ID3タグのアーティストを表示／非表示を切り替えます。";
    }

    private void btnAlbum_Click(object sender, System.EventArgs e)
    {
      musicList.DisplayAlbum=ButtonChange((Button)sender, musicList.DisplayAlbum);
      ListRefresh();
      statusBar.Text="ID3タグのアルバムを表示／非表示を切り替えます。";
    }

    private void btnTitle_Click(object sender, System.EventArgs e)
    {
      musicList.DisplayTitle=ButtonChange((Button)sender, musicList.DisplayTitle);
      ListRefresh();
      statusBar.Text="ID3タグのタイトルを表示／非表示を切り替えます。";
    }

    private void btnJanl_Click(object sender, System.EventArgs e)
    {
      musicList.DisplayJanl=ButtonChange((Button)sender, musicList.DisplayJanl);
      ListRefresh();
      statusBar.Text="ID3タグのジャンルを表示／非表示を切り替えます。";
    }

    private void btnYear_Click(object sender, System.EventArgs e)
    {
      musicList.DisplayYear=ButtonChange((Button)sender, musicList.DisplayYear);
      ListRefresh();
      statusBar.Text="ID3タグの作成年を表示／非表示を切り替えます。";
    }

    /// <summary>
    /// Returns the inverse of Enable and colours the button to match: false becomes true with
    /// ColorEnabled, true becomes false with ColorDisabled.
    /// </summary>
    private bool ButtonChange(Button Btn, bool Enable){
      Enable=!Enable;
      if(Enable)
      {
        Btn.BackColor=ColorEnabled;
      }
      else
      {
        Btn.BackColor=ColorDisabled;
      }
      return Enable;
    }

    private void musicList_DoubleClick(object sender, System.EventArgs e)
    {
      // Playback needs exactly one selected item; a double-click on a multi-selection does
      // nothing.
      if(musicList.SelectedItems.Count==1){
        WavePlayer.PlaySound(((Music)musicList.SelectedItem).WavPath, IntPtr.Zero, 1);
      }     
    }

    private void btnSoundStop_Click(object sender, EventArgs e)
    {
      // Passing a null path through the same call used for playback is what stops the sound.
      WavePlayer.PlaySound(null, IntPtr.Zero, 1);
      statusBar.Text="再生中の曲を停止します。";
    }

    private void btnId3Get_Click(object sender, EventArgs e)
    {
      Id3TagGet(musicList.SelectedItems);
      statusBar.Text="曲リストのID3タグ情報を取得します。。";
    }

    private void btnPlay_Click(object sender, EventArgs e)
    {
      if(musicList.SelectedItems.Count==1){
        WavePlayer.PlaySound(((Music)musicList.SelectedItem).WavPath, IntPtr.Zero, 1);
      }else if(musicList.SelectedItems.Count==0){
        MessageBox.Show(
          "再生する曲を選んでください。",
          "再生できません。",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }else{
        MessageBox.Show(
          "申し訳ありません。一曲選択時のみ再生可能です。",
          "複数曲選択時は再生できません。",
          MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
      }
      statusBar.Text="リストで選択した曲を再生します。複数曲を選択しているときは再生できません。";
    }

    private void btnSort_Click(object sender, EventArgs e)
    {
      musicList.Sorted=true;
    }

    private void chkFileArt_CheckedChanged(object sender, EventArgs e)
    {
      statusBar.Text="ファイル名をアーティスト名-アルバム名-タイトル.mp3とします。ID3タグが設定されていない場合は元のファイル名.mp3となります。";
    }

    private void chkSort_CheckedChanged(object sender, EventArgs e)
    {
      // Changing Sorted re-sorts the items already in the list, which also changes which file
      // Encode takes next.
      musicList.Sorted=chkSort.Checked;
      statusBar.Text="音楽リストをファイル名でソートします。";
    }

    /// <summary>
    /// Asks for confirmation while items remain. On OK the values in the existing appSettings
    /// entries are rewritten and the file is saved; on Cancel the close is aborted and nothing is
    /// saved.
    /// </summary>
    private void mainForm_Closing(object sender, CancelEventArgs e)
    {
      DialogResult mes=DialogResult.OK;
      if(musicList.Items.Count>0){
        mes=MessageBox.Show("変換されていない曲が残っています。\n終了してもよろしいですか？",
          "終了", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
      }
      if(mes==DialogResult.OK){
        //構成ファイルを保存
        Assembly myAssembly;
        myAssembly = Assembly.GetExecutingAssembly();
        string appPath;
        appPath = myAssembly.Location;
        FileInfo appFileInfo;
        // The settings file is the assembly path plus ".config", the same file AppSettingsReader
        // reads for this executable.
        appFileInfo = new System.IO.FileInfo(appPath + ".config");

        XmlDocument xmldoc = new XmlDocument();
        // With no resolver, loading does not fetch external DTDs or entities.
        xmldoc.XmlResolver = null;
        // Load the XML data from a local disk file.
        xmldoc.Load(appFileInfo.FullName);
        XmlNode root = xmldoc["configuration"];
        XmlNode element = root["appSettings"];
        foreach (XmlNode key in element){
          // Only existing add elements are updated; a key absent from the file is not created, and
          // other child nodes are skipped.
          if(key.Name=="add"){
            string name = key.Attributes.GetNamedItem("key").Value;
            switch(name){
              case "txtLameEncoder.Text":key.Attributes.GetNamedItem("value").Value=txtLameEncoder.Text;
                break;
              case "rdoSize1.Checked":key.Attributes.GetNamedItem("value").Value=rdoSize1.Checked.ToString();
                break;
              case "rdoSize2.Checked":key.Attributes.GetNamedItem("value").Value=rdoSize2.Checked.ToString();
                break;
              case "rdoSize3.Checked":key.Attributes.GetNamedItem("value").Value=rdoSize3.Checked.ToString();
                break;
              case "rdoQuality1.Checked":key.Attributes.GetNamedItem("value").Value=rdoQuality1.Checked.ToString();
                break;
              case "rdoQuality2.Checked":key.Attributes.GetNamedItem("value").Value=rdoQuality2.Checked.ToString();
                break;
              case "rdoQuality3.Checked":key.Attributes.GetNamedItem("value").Value=rdoQuality3.Checked.ToString();
                break;
              case "OptionEnable.Checked":key.Attributes.GetNamedItem("value").Value=OptionEnable.Checked.ToString();
                break;
              case "chkPsychology.Checked":key.Attributes.GetNamedItem("value").Value=chkPsychology.Checked.ToString();
                break;
              case "rdoCbrQuality.Checked":key.Attributes.GetNamedItem("value").Value=rdoCbrQuality.Checked.ToString();
                break;
              case "rdoCbrBitrate.Checked":key.Attributes.GetNamedItem("value").Value=rdoCbrBitrate.Checked.ToString();
                break;                
              case "barQuality.Value":key.Attributes.GetNamedItem("value").Value=barQuality.Value.ToString();
                break;
              case "barSound.Value":key.Attributes.GetNamedItem("value").Value=barSound.Value.ToString();
                break;                
              case "barAvgBps.Value":key.Attributes.GetNamedItem("value").Value=barAvgBps.Value.ToString();
                break;                
              case "barMinBps.Value":key.Attributes.GetNamedItem("value").Value=barMinBps.Value.ToString();
                break;                
              case "barMaxBps.Value":key.Attributes.GetNamedItem("value").Value=barMaxBps.Value.ToString();
                break;                
              case "chkStartEncode.Checked":key.Attributes.GetNamedItem("value").Value=chkStartEncode.Checked.ToString();
                break;                
              case "chkPop.Checked":key.Attributes.GetNamedItem("value").Value=chkPop.Checked.ToString();
                break;                
              case "chkBeep.Checked":key.Attributes.GetNamedItem("value").Value=chkBeep.Checked.ToString();
                break;                
              case "CbrEnable.Checked":key.Attributes.GetNamedItem("value").Value=CbrEnable.Checked.ToString();
                break;                
              case "chkFileArt.Checked":key.Attributes.GetNamedItem("value").Value=chkFileArt.Checked.ToString();
                break;                
              case "chkSort.Checked":key.Attributes.GetNamedItem("value").Value=chkSort.Checked.ToString();
                break;                
            }
          }
        }
        // Saved only after every matching key has been updated in memory.
        xmldoc.Save(appFileInfo.FullName);
      }else{
        e.Cancel=true;
      }
    }
    /// <summary>
    /// Checks only that the path ends in lame.exe, not that the file exists; a missing file
    /// surfaces later as a Win32Exception in Encode. An invalid path disables encoding and switches
    /// to the setup tab.
    /// </summary>
    private bool checkLame(){
      if(txtLameEncoder.Text.ToLower().EndsWith("lame.exe")){
        statusBar.Text="準備完了";
        txtLameEncoder.BackColor=SystemColors.Window;
        btnEncode.Enabled=true;
        return true;
      }else{
        statusBar.Text="lame.exeの位置を指定してください";
        txtLameEncoder.BackColor=ColorEnabled;
        btnEncode.Enabled=false;
        tabOption.SelectedIndex=2;
        return false;
      }
    }

    private void txtYear_TextChanged(object sender, EventArgs e)
    {
      
    }
  }
}
