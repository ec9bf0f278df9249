/*
 * A user control that draws an on-screen keyboard from Janus buttons inside one group box: four
 * rows of digit, letter and punctuation keys, then Caps, Shift and Space, and below a thin
 * separator a row of digit keys labeled "ASCII Value:". The constructor builds everything through
 * InitializeComponent. The only event wired is Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class VirtualKeyboard : BaseControl
	{
		#region Fields
		#region Designer Fields
		private Janus.Windows.EditControls.UIButton bt2;
		/// <summary>
		/// Uses ToggleButton style, so it stays pressed between clicks; btShift is a plain button.
		/// </summary>
		private Janus.Windows.EditControls.UIButton btCaps;
		private Janus.Windows.EditControls.UIButton btShift;
		private Janus.Windows.EditControls.UIButton btSpace;
		private Janus.Windows.EditControls.UIButton bt1;
		private Janus.Windows.EditControls.UIButton btamp;
		private Janus.Windows.EditControls.UIButton bt9;
		private Janus.Windows.EditControls.UIButton bt0;
		private Janus.Windows.EditControls.UIButton btmin;
		private Janus.Windows.EditControls.UIButton bt3;
		private Janus.Windows.EditControls.UIButton bt4;
		private Janus.Windows.EditControls.UIButton btw;
		private Janus.Windows.EditControls.UIButton bte;
		private Janus.Windows.EditControls.UIButton bt7;
		private Janus.Windows.EditControls.UIButton bt8;
		private Janus.Windows.EditControls.UIButton bteq;
		private Janus.Windows.EditControls.UIButton btq;
		private Janus.Windows.EditControls.UIButton bt5;
		private Janus.Windows.EditControls.UIButton bt6;
		private Janus.Windows.EditControls.UIButton btd;
		private Janus.Windows.EditControls.UIButton btf;
		private Janus.Windows.EditControls.UIButton btp;
		private Janus.Windows.EditControls.UIButton btleftbracket;
		private Janus.Windows.EditControls.UIButton bta;
		private Janus.Windows.EditControls.UIButton bts;
		private Janus.Windows.EditControls.UIButton bti;
		private Janus.Windows.EditControls.UIButton bto;
		private Janus.Windows.EditControls.UIButton btg;
		private Janus.Windows.EditControls.UIButton bth;
		private Janus.Windows.EditControls.UIButton bty;
		private Janus.Windows.EditControls.UIButton btu;
		private Janus.Windows.EditControls.UIButton btrightbracket;
		private Janus.Windows.EditControls.UIButton btdiv;
		private Janus.Windows.EditControls.UIButton btr;
		private Janus.Windows.EditControls.UIButton btt;
		private Janus.Windows.EditControls.UIButton btl;
		private Janus.Windows.EditControls.UIButton btsemicolon;
		private Janus.Windows.EditControls.UIButton btj;
		private Janus.Windows.EditControls.UIButton btk;
		private Janus.Windows.EditControls.UIButton btamp2;
		private Janus.Windows.EditControls.UIButton btdot;
		private Janus.Windows.EditControls.UIButton btslash;
		private Janus.Windows.EditControls.UIButton btm;
		private Janus.Windows.EditControls.UIButton btcomma;
		private Janus.Windows.EditControls.UIButton btc;
		private Janus.Windows.EditControls.UIButton btv;
		private Janus.Windows.EditControls.UIButton btz;
		private Janus.Windows.EditControls.UIButton btx;
		private Janus.Windows.EditControls.UIButton btb;
		private Janus.Windows.EditControls.UIButton btn;
		/// <summary>
		/// Parent of every button, the label and the separator; only it is added to the control
		/// itself.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox gbKeyboard;
		/// <summary>
		/// An 8-pixel-high group box used as a horizontal rule between the main keys and the ASCII
		/// row.
		/// </summary>
		private Janus.Windows.EditControls.UIGroupBox bgSerparator;
		private System.Windows.Forms.Label lbASCII;
		/// <summary>
		/// The ASCII row sits at y=144 in 24-pixel steps, from btASCII1 at x=80 to btASCII0 at
		/// x=296, with the wider btASCII000 at x=328.
		/// </summary>
		private Janus.Windows.EditControls.UIButton btASCII1;
		private Janus.Windows.EditControls.UIButton btASCII3;
		private Janus.Windows.EditControls.UIButton btASCII2;
		private Janus.Windows.EditControls.UIButton btASCII000;
		private Janus.Windows.EditControls.UIButton btASCII5;
		private Janus.Windows.EditControls.UIButton btASCII7;
		private Janus.Windows.EditControls.UIButton btASCII8;
		private Janus.Windows.EditControls.UIButton btASCII6;
		private Janus.Windows.EditControls.UIButton btASCII4;
		private Janus.Windows.EditControls.UIButton btASCII9;
		private Janus.Windows.EditControls.UIButton btASCII0;
		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructors
		public VirtualKeyboard()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region IDisposable Implementation
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and this
				// check keeps Dispose from throwing.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region windows form designer generated code
		#region InitializeComponent
		/// <summary>
		/// Property setting is bracketed by BeginInit/SuspendLayout and EndInit/ResumeLayout so
		/// layout runs once at the end. Keys are 24x24 and placed 24 px apart, so bt1 at x=56 is
		/// followed by bt2 at 80 and bt3 at 104. Rows sit at y=24, 48, 72 and 96. The 400x184 group
		/// box at (8,8) leaves an 8-pixel margin inside the 416x200 control.
		/// </summary>
		private void InitializeComponent()
		{
			this.bt2 = new Janus.Windows.EditControls.UIButton();
			this.btCaps = new Janus.Windows.EditControls.UIButton();
			this.btShift = new Janus.Windows.EditControls.UIButton();
			this.btSpace = new Janus.Windows.EditControls.UIButton();
			this.btASCII000 = new Janus.Windows.EditControls.UIButton();
			this.bt1 = new Janus.Windows.EditControls.UIButton();
			this.btamp = new Janus.Windows.EditControls.UIButton();
			this.bt9 = new Janus.Windows.EditControls.UIButton();
			this.bt0 = new Janus.Windows.EditControls.UIButton();
			this.btmin = new Janus.Windows.EditControls.UIButton();
			this.bt3 = new Janus.Windows.EditControls.UIButton();
			this.bt4 = new Janus.Windows.EditControls.UIButton();
			this.btw = new Janus.Windows.EditControls.UIButton();
			this.bte = new Janus.Windows.EditControls.UIButton();
			this.bt7 = new Janus.Windows.EditControls.UIButton();
			this.bt8 = new Janus.Windows.EditControls.UIButton();
			this.bteq = new Janus.Windows.EditControls.UIButton();
			this.btq = new Janus.Windows.EditControls.UIButton();
			this.bt5 = new Janus.Windows.EditControls.UIButton();
			this.bt6 = new Janus.Windows.EditControls.UIButton();
			this.btd = new Janus.Windows.EditControls.UIButton();
			this.btf = new Janus.Windows.EditControls.UIButton();
			this.btp = new Janus.Windows.EditControls.UIButton();
			this.btleftbracket = new Janus.Windows.EditControls.UIButton();
			this.bta = new Janus.Windows.EditControls.UIButton();
			this.bts = new Janus.Windows.EditControls.UIButton();
			this.bti = new Janus.Windows.EditControls.UIButton();
			this.bto = new Janus.Windows.EditControls.UIButton();
			this.btg = new Janus.Windows.EditControls.UIButton();
			this.bth = new Janus.Windows.EditControls.UIButton();
			this.bty = new Janus.Windows.EditControls.UIButton();
			this.btu = new Janus.Windows.EditControls.UIButton();
			this.btrightbracket = new Janus.Windows.EditControls.UIButton();
			this.btdiv = new Janus.Windows.EditControls.UIButton();
			this.btr = new Janus.Windows.EditControls.UIButton();
			this.btt = new Janus.Windows.EditControls.UIButton();
			this.btl = new Janus.Windows.EditControls.UIButton();
			this.btsemicolon = new Janus.Windows.EditControls.UIButton();
			this.btj = new Janus.Windows.EditControls.UIButton();
			this.btk = new Janus.Windows.EditControls.UIButton();
			this.btamp2 = new Janus.Windows.EditControls.UIButton();
			this.btdot = new Janus.Windows.EditControls.UIButton();
			this.btslash = new Janus.Windows.EditControls.UIButton();
			this.btm = new Janus.Windows.EditControls.UIButton();
			this.btcomma = new Janus.Windows.EditControls.UIButton();
			this.btc = new Janus.Windows.EditControls.UIButton();
			this.btv = new Janus.Windows.EditControls.UIButton();
			this.btz = new Janus.Windows.EditControls.UIButton();
			this.btx = new Janus.Windows.EditControls.UIButton();
			this.btb = new Janus.Windows.EditControls.UIButton();
			this.btn = new Janus.Windows.EditControls.UIButton();
			this.gbKeyboard = new Janus.Windows.EditControls.UIGroupBox();
			this.btASCII5 = new Janus.Windows.EditControls.UIButton();
			this.btASCII7 = new Janus.Windows.EditControls.UIButton();
			this.btASCII8 = new Janus.Windows.EditControls.UIButton();
			this.btASCII1 = new Janus.Windows.EditControls.UIButton();
			this.btASCII6 = new Janus.Windows.EditControls.UIButton();
			this.btASCII4 = new Janus.Windows.EditControls.UIButton();
			this.btASCII3 = new Janus.Windows.EditControls.UIButton();
			this.btASCII2 = new Janus.Windows.EditControls.UIButton();
			this.btASCII9 = new Janus.Windows.EditControls.UIButton();
			this.btASCII0 = new Janus.Windows.EditControls.UIButton();
			this.lbASCII = new System.Windows.Forms.Label();
			this.bgSerparator = new Janus.Windows.EditControls.UIGroupBox();
			((System.ComponentModel.ISupportInitialize)(this.gbKeyboard)).BeginInit();
			this.gbKeyboard.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bgSerparator)).BeginInit();
			this.SuspendLayout();
			// 
			// bt2
			// 
			this.bt2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt2.Location = new System.Drawing.Point(80, 24);
			this.bt2.Name = "bt2";
			this.bt2.Size = new System.Drawing.Size(24, 24);
			this.bt2.TabIndex = 0;
			this.bt2.Text = "2";
			this.bt2.ToolTipText = "2";
			// 
			// btCaps
			// 
			this.btCaps.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.ToggleButton;
			this.btCaps.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btCaps.Location = new System.Drawing.Point(16, 72);
			this.btCaps.Name = "btCaps";
			this.btCaps.Size = new System.Drawing.Size(64, 24);
			this.btCaps.TabIndex = 1;
			this.btCaps.Text = "Caps";
			this.btCaps.ToolTipText = "Caps";
			// 
			// btShift
			// 
			this.btShift.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btShift.Location = new System.Drawing.Point(16, 96);
			this.btShift.Name = "btShift";
			this.btShift.Size = new System.Drawing.Size(72, 24);
			this.btShift.TabIndex = 2;
			this.btShift.Text = "Shift";
			// 
			// btSpace
			// 
			this.btSpace.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btSpace.Location = new System.Drawing.Point(328, 96);
			this.btSpace.Name = "btSpace";
			this.btSpace.Size = new System.Drawing.Size(56, 24);
			this.btSpace.TabIndex = 3;
			this.btSpace.Text = "Space";
			this.btSpace.ToolTipText = "Space";
			// 
			// btASCII000
			// 
			this.btASCII000.Location = new System.Drawing.Point(328, 144);
			this.btASCII000.Name = "btASCII000";
			this.btASCII000.Size = new System.Drawing.Size(56, 24);
			this.btASCII000.TabIndex = 4;
			this.btASCII000.Text = "000";
			this.btASCII000.ToolTipText = "000";
			// 
			// bt1
			// 
			this.bt1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt1.Location = new System.Drawing.Point(56, 24);
			this.bt1.Name = "bt1";
			this.bt1.Size = new System.Drawing.Size(24, 24);
			this.bt1.TabIndex = 5;
			this.bt1.Text = "1";
			this.bt1.ToolTipText = "1";
			// 
			// btamp
			// 
			this.btamp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btamp.Location = new System.Drawing.Point(32, 24);
			this.btamp.Name = "btamp";
			this.btamp.Size = new System.Drawing.Size(24, 24);
			this.btamp.TabIndex = 7;
			this.btamp.Text = "`";
			this.btamp.ToolTipText = "`";
			// 
			// bt9
			// 
			this.bt9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt9.Location = new System.Drawing.Point(248, 24);
			this.bt9.Name = "bt9";
			this.bt9.Size = new System.Drawing.Size(24, 24);
			this.bt9.TabIndex = 6;
			this.bt9.Text = "9";
			this.bt9.ToolTipText = "9";
			// 
			// bt0
			// 
			this.bt0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt0.Location = new System.Drawing.Point(272, 24);
			this.bt0.Name = "bt0";
			this.bt0.Size = new System.Drawing.Size(24, 24);
			this.bt0.TabIndex = 11;
			this.bt0.Text = "0";
			this.bt0.ToolTipText = "0";
			// 
			// btmin
			// 
			this.btmin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btmin.Location = new System.Drawing.Point(296, 24);
			this.btmin.Name = "btmin";
			this.btmin.Size = new System.Drawing.Size(24, 24);
			this.btmin.TabIndex = 10;
			this.btmin.Text = "-";
			this.btmin.ToolTipText = "-";
			// 
			// bt3
			// 
			this.bt3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt3.Location = new System.Drawing.Point(104, 24);
			this.bt3.Name = "bt3";
			this.bt3.Size = new System.Drawing.Size(24, 24);
			this.bt3.TabIndex = 9;
			this.bt3.Text = "3";
			this.bt3.ToolTipText = "3";
			// 
			// bt4
			// 
			this.bt4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt4.Location = new System.Drawing.Point(128, 24);
			this.bt4.Name = "bt4";
			this.bt4.Size = new System.Drawing.Size(24, 24);
			this.bt4.TabIndex = 8;
			this.bt4.Text = "4";
			this.bt4.ToolTipText = "4";
			// 
			// btw
			// 
			this.btw.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btw.Location = new System.Drawing.Point(96, 48);
			this.btw.Name = "btw";
			this.btw.Size = new System.Drawing.Size(24, 24);
			this.btw.TabIndex = 19;
			this.btw.Text = "w";
			this.btw.ToolTipText = "w";
			// 
			// bte
			// 
			this.bte.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bte.Location = new System.Drawing.Point(120, 48);
			this.bte.Name = "bte";
			this.bte.Size = new System.Drawing.Size(24, 24);
			this.bte.TabIndex = 18;
			this.bte.Text = "e";
			this.bte.ToolTipText = "e";
			// 
			// bt7
			// 
			this.bt7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt7.Location = new System.Drawing.Point(200, 24);
			this.bt7.Name = "bt7";
			this.bt7.Size = new System.Drawing.Size(24, 24);
			this.bt7.TabIndex = 17;
			this.bt7.Text = "7";
			this.bt7.ToolTipText = "7";
			// 
			// bt8
			// 
			this.bt8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt8.Location = new System.Drawing.Point(224, 24);
			this.bt8.Name = "bt8";
			this.bt8.Size = new System.Drawing.Size(24, 24);
			this.bt8.TabIndex = 16;
			this.bt8.Text = "8";
			this.bt8.ToolTipText = "8";
			// 
			// bteq
			// 
			this.bteq.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bteq.Location = new System.Drawing.Point(320, 24);
			this.bteq.Name = "bteq";
			this.bteq.Size = new System.Drawing.Size(24, 24);
			this.bteq.TabIndex = 15;
			this.bteq.Text = "=";
			this.bteq.ToolTipText = "=";
			// 
			// btq
			// 
			this.btq.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btq.Location = new System.Drawing.Point(72, 48);
			this.btq.Name = "btq";
			this.btq.Size = new System.Drawing.Size(24, 24);
			this.btq.TabIndex = 14;
			this.btq.Text = "q";
			this.btq.ToolTipText = "q";
			// 
			// bt5
			// 
			this.bt5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt5.Location = new System.Drawing.Point(152, 24);
			this.bt5.Name = "bt5";
			this.bt5.Size = new System.Drawing.Size(24, 24);
			this.bt5.TabIndex = 13;
			this.bt5.Text = "5";
			this.bt5.ToolTipText = "5";
			// 
			// bt6
			// 
			this.bt6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt6.Location = new System.Drawing.Point(176, 24);
			this.bt6.Name = "bt6";
			this.bt6.Size = new System.Drawing.Size(24, 24);
			this.bt6.TabIndex = 12;
			this.bt6.Text = "6";
			this.bt6.ToolTipText = "6";
			// 
			// btd
			// 
			this.btd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btd.Location = new System.Drawing.Point(128, 72);
			this.btd.Name = "btd";
			this.btd.Size = new System.Drawing.Size(24, 24);
			this.btd.TabIndex = 35;
			this.btd.Text = "d";
			this.btd.ToolTipText = "d";
			// 
			// btf
			// 
			this.btf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btf.Location = new System.Drawing.Point(152, 72);
			this.btf.Name = "btf";
			this.btf.Size = new System.Drawing.Size(24, 24);
			this.btf.TabIndex = 34;
			this.btf.Text = "f";
			this.btf.ToolTipText = "f";
			// 
			// btp
			// 
			this.btp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btp.Location = new System.Drawing.Point(288, 48);
			this.btp.Name = "btp";
			this.btp.Size = new System.Drawing.Size(24, 24);
			this.btp.TabIndex = 33;
			this.btp.Text = "p";
			this.btp.ToolTipText = "p";
			// 
			// btleftbracket
			// 
			this.btleftbracket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btleftbracket.Location = new System.Drawing.Point(312, 48);
			this.btleftbracket.Name = "btleftbracket";
			this.btleftbracket.Size = new System.Drawing.Size(24, 24);
			this.btleftbracket.TabIndex = 32;
			this.btleftbracket.Text = "[";
			this.btleftbracket.ToolTipText = "[";
			// 
			// bta
			// 
			this.bta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bta.Location = new System.Drawing.Point(80, 72);
			this.bta.Name = "bta";
			this.bta.Size = new System.Drawing.Size(24, 24);
			this.bta.TabIndex = 31;
			this.bta.Text = "a";
			this.bta.ToolTipText = "a";
			// 
			// bts
			// 
			this.bts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bts.Location = new System.Drawing.Point(104, 72);
			this.bts.Name = "bts";
			this.bts.Size = new System.Drawing.Size(24, 24);
			this.bts.TabIndex = 30;
			this.bts.Text = "s";
			this.bts.ToolTipText = "s";
			// 
			// bti
			// 
			this.bti.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bti.Location = new System.Drawing.Point(240, 48);
			this.bti.Name = "bti";
			this.bti.Size = new System.Drawing.Size(24, 24);
			this.bti.TabIndex = 29;
			this.bti.Text = "i";
			this.bti.ToolTipText = "i";
			// 
			// bto
			// 
			this.bto.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bto.Location = new System.Drawing.Point(264, 48);
			this.bto.Name = "bto";
			this.bto.Size = new System.Drawing.Size(24, 24);
			this.bto.TabIndex = 28;
			this.bto.Text = "o";
			this.bto.ToolTipText = "o";
			// 
			// btg
			// 
			this.btg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btg.Location = new System.Drawing.Point(176, 72);
			this.btg.Name = "btg";
			this.btg.Size = new System.Drawing.Size(24, 24);
			this.btg.TabIndex = 27;
			this.btg.Text = "g";
			this.btg.ToolTipText = "g";
			// 
			// bth
			// 
			this.bth.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bth.Location = new System.Drawing.Point(200, 72);
			this.bth.Name = "bth";
			this.bth.Size = new System.Drawing.Size(24, 24);
			this.bth.TabIndex = 26;
			this.bth.Text = "h";
			this.bth.ToolTipText = "h";
			// 
			// bty
			// 
			this.bty.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bty.Location = new System.Drawing.Point(192, 48);
			this.bty.Name = "bty";
			this.bty.Size = new System.Drawing.Size(24, 24);
			this.bty.TabIndex = 25;
			this.bty.Text = "y";
			this.bty.ToolTipText = "y";
			// 
			// btu
			// 
			this.btu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btu.Location = new System.Drawing.Point(216, 48);
			this.btu.Name = "btu";
			this.btu.Size = new System.Drawing.Size(24, 24);
			this.btu.TabIndex = 24;
			this.btu.Text = "u";
			this.btu.ToolTipText = "u";
			// 
			// btrightbracket
			// 
			this.btrightbracket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btrightbracket.Location = new System.Drawing.Point(336, 48);
			this.btrightbracket.Name = "btrightbracket";
			this.btrightbracket.Size = new System.Drawing.Size(24, 24);
			this.btrightbracket.TabIndex = 23;
			this.btrightbracket.Text = "]";
			this.btrightbracket.ToolTipText = "]";
			// 
			// btdiv
			// 
			this.btdiv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btdiv.Location = new System.Drawing.Point(360, 48);
			this.btdiv.Name = "btdiv";
			this.btdiv.Size = new System.Drawing.Size(24, 24);
			this.btdiv.TabIndex = 22;
			this.btdiv.Text = "\\";
			// 
			// btr
			// 
			this.btr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btr.Location = new System.Drawing.Point(144, 48);
			this.btr.Name = "btr";
			this.btr.Size = new System.Drawing.Size(24, 24);
			this.btr.TabIndex = 21;
			this.btr.Text = "r";
			this.btr.ToolTipText = "r";
			// 
			// btt
			// 
			this.btt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btt.Location = new System.Drawing.Point(168, 48);
			this.btt.Name = "btt";
			this.btt.Size = new System.Drawing.Size(24, 24);
			this.btt.TabIndex = 20;
			this.btt.Text = "t";
			this.btt.ToolTipText = "t";
			// 
			// btl
			// 
			this.btl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btl.Location = new System.Drawing.Point(272, 72);
			this.btl.Name = "btl";
			this.btl.Size = new System.Drawing.Size(24, 24);
			this.btl.TabIndex = 41;
			this.btl.Text = "l";
			this.btl.ToolTipText = "l";
			// 
			// btsemicolon
			// 
			this.btsemicolon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btsemicolon.Location = new System.Drawing.Point(296, 72);
			this.btsemicolon.Name = "btsemicolon";
			this.btsemicolon.Size = new System.Drawing.Size(24, 24);
			this.btsemicolon.TabIndex = 40;
			this.btsemicolon.Text = ";";
			this.btsemicolon.ToolTipText = ";";
			// 
			// btj
			// 
			this.btj.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btj.Location = new System.Drawing.Point(224, 72);
			this.btj.Name = "btj";
			this.btj.Size = new System.Drawing.Size(24, 24);
			this.btj.TabIndex = 39;
			this.btj.Text = "j";
			this.btj.ToolTipText = "j";
			// 
			// btk
			// 
			this.btk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btk.Location = new System.Drawing.Point(248, 72);
			this.btk.Name = "btk";
			this.btk.Size = new System.Drawing.Size(24, 24);
			this.btk.TabIndex = 38;
			this.btk.Text = "k";
			this.btk.ToolTipText = "k";
			// 
			// btamp2
			// 
			this.btamp2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btamp2.Location = new System.Drawing.Point(320, 72);
			this.btamp2.Name = "btamp2";
			this.btamp2.Size = new System.Drawing.Size(24, 24);
			this.btamp2.TabIndex = 37;
			this.btamp2.Text = "\'";
			this.btamp2.ToolTipText = "\'";
			// 
			// btdot
			// 
			this.btdot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btdot.Location = new System.Drawing.Point(280, 96);
			this.btdot.Name = "btdot";
			this.btdot.Size = new System.Drawing.Size(24, 24);
			this.btdot.TabIndex = 52;
			this.btdot.Text = ".";
			this.btdot.ToolTipText = ".";
			// 
			// btslash
			// 
			this.btslash.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btslash.Location = new System.Drawing.Point(304, 96);
			this.btslash.Name = "btslash";
			this.btslash.Size = new System.Drawing.Size(24, 24);
			this.btslash.TabIndex = 51;
			this.btslash.Text = "/";
			this.btslash.ToolTipText = "/";
			// 
			// btm
			// 
			this.btm.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btm.Location = new System.Drawing.Point(232, 96);
			this.btm.Name = "btm";
			this.btm.Size = new System.Drawing.Size(24, 24);
			this.btm.TabIndex = 50;
			this.btm.Text = "m";
			this.btm.ToolTipText = "m";
			// 
			// btcomma
			// 
			this.btcomma.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btcomma.Location = new System.Drawing.Point(256, 96);
			this.btcomma.Name = "btcomma";
			this.btcomma.Size = new System.Drawing.Size(24, 24);
			this.btcomma.TabIndex = 49;
			this.btcomma.Text = ",";
			this.btcomma.ToolTipText = ",";
			// 
			// btc
			// 
			this.btc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btc.Location = new System.Drawing.Point(136, 96);
			this.btc.Name = "btc";
			this.btc.Size = new System.Drawing.Size(24, 24);
			this.btc.TabIndex = 47;
			this.btc.Text = "c";
			this.btc.ToolTipText = "c";
			// 
			// btv
			// 
			this.btv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btv.Location = new System.Drawing.Point(160, 96);
			this.btv.Name = "btv";
			this.btv.Size = new System.Drawing.Size(24, 24);
			this.btv.TabIndex = 46;
			this.btv.Text = "v";
			this.btv.ToolTipText = "v";
			// 
			// btz
			// 
			this.btz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btz.Location = new System.Drawing.Point(88, 96);
			this.btz.Name = "btz";
			this.btz.Size = new System.Drawing.Size(24, 24);
			this.btz.TabIndex = 45;
			this.btz.Text = "z";
			this.btz.ToolTipText = "z";
			// 
			// btx
			// 
			this.btx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btx.Location = new System.Drawing.Point(112, 96);
			this.btx.Name = "btx";
			this.btx.Size = new System.Drawing.Size(24, 24);
			this.btx.TabIndex = 44;
			this.btx.Text = "x";
			this.btx.ToolTipText = "x";
			// 
			// btb
			// 
			this.btb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btb.Location = new System.Drawing.Point(184, 96);
			this.btb.Name = "btb";
			this.btb.Size = new System.Drawing.Size(24, 24);
			this.btb.TabIndex = 43;
			this.btb.Text = "b";
			this.btb.ToolTipText = "b";
			// 
			// btn
			// 
			this.btn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btn.Location = new System.Drawing.Point(208, 96);
			this.btn.Name = "btn";
			this.btn.Size = new System.Drawing.Size(24, 24);
			this.btn.TabIndex = 42;
			this.btn.Text = "n";
			this.btn.ToolTipText = "n";
			// 
			// gbKeyboard
			// 
			this.gbKeyboard.Controls.Add(this.btASCII5);
			this.gbKeyboard.Controls.Add(this.btASCII7);
			this.gbKeyboard.Controls.Add(this.btASCII8);
			this.gbKeyboard.Controls.Add(this.btASCII1);
			this.gbKeyboard.Controls.Add(this.btASCII6);
			this.gbKeyboard.Controls.Add(this.btASCII4);
			this.gbKeyboard.Controls.Add(this.btASCII3);
			this.gbKeyboard.Controls.Add(this.btASCII2);
			this.gbKeyboard.Controls.Add(this.btASCII9);
			this.gbKeyboard.Controls.Add(this.btASCII0);
			this.gbKeyboard.Controls.Add(this.lbASCII);
			this.gbKeyboard.Controls.Add(this.bgSerparator);
			this.gbKeyboard.Controls.Add(this.btslash);
			this.gbKeyboard.Controls.Add(this.btm);
			this.gbKeyboard.Controls.Add(this.btcomma);
			this.gbKeyboard.Controls.Add(this.btx);
			this.gbKeyboard.Controls.Add(this.btc);
			this.gbKeyboard.Controls.Add(this.btv);
			this.gbKeyboard.Controls.Add(this.bt5);
			this.gbKeyboard.Controls.Add(this.btq);
			this.gbKeyboard.Controls.Add(this.bt7);
			this.gbKeyboard.Controls.Add(this.bte);
			this.gbKeyboard.Controls.Add(this.btw);
			this.gbKeyboard.Controls.Add(this.bt8);
			this.gbKeyboard.Controls.Add(this.bteq);
			this.gbKeyboard.Controls.Add(this.btb);
			this.gbKeyboard.Controls.Add(this.btn);
			this.gbKeyboard.Controls.Add(this.btSpace);
			this.gbKeyboard.Controls.Add(this.btmin);
			this.gbKeyboard.Controls.Add(this.bt1);
			this.gbKeyboard.Controls.Add(this.btCaps);
			this.gbKeyboard.Controls.Add(this.btj);
			this.gbKeyboard.Controls.Add(this.btu);
			this.gbKeyboard.Controls.Add(this.btz);
			this.gbKeyboard.Controls.Add(this.bth);
			this.gbKeyboard.Controls.Add(this.bta);
			this.gbKeyboard.Controls.Add(this.bts);
			this.gbKeyboard.Controls.Add(this.bti);
			this.gbKeyboard.Controls.Add(this.bto);
			this.gbKeyboard.Controls.Add(this.bt6);
			this.gbKeyboard.Controls.Add(this.btg);
			this.gbKeyboard.Controls.Add(this.bty);
			this.gbKeyboard.Controls.Add(this.btrightbracket);
			this.gbKeyboard.Controls.Add(this.btdiv);
			this.gbKeyboard.Controls.Add(this.btr);
			this.gbKeyboard.Controls.Add(this.btt);
			this.gbKeyboard.Controls.Add(this.bt4);
			this.gbKeyboard.Controls.Add(this.bt3);
			this.gbKeyboard.Controls.Add(this.bt2);
			this.gbKeyboard.Controls.Add(this.bt9);
			this.gbKeyboard.Controls.Add(this.btd);
			this.gbKeyboard.Controls.Add(this.btf);
			this.gbKeyboard.Controls.Add(this.btp);
			this.gbKeyboard.Controls.Add(this.btleftbracket);
			this.gbKeyboard.Controls.Add(this.btk);
			this.gbKeyboard.Controls.Add(this.btamp2);
			this.gbKeyboard.Controls.Add(this.btl);
			this.gbKeyboard.Controls.Add(this.btamp);
			this.gbKeyboard.Controls.Add(this.btsemicolon);
			this.gbKeyboard.Controls.Add(this.bt0);
			this.gbKeyboard.Controls.Add(this.btShift);
			this.gbKeyboard.Controls.Add(this.btdot);
			this.gbKeyboard.Controls.Add(this.btASCII000);
			this.gbKeyboard.Location = new System.Drawing.Point(8, 8);
			this.gbKeyboard.Name = "gbKeyboard";
			this.gbKeyboard.Size = new System.Drawing.Size(400, 184);
			this.gbKeyboard.TabIndex = 53;
			this.gbKeyboard.Text = "Type your info by clicking on the keys bellow";
			// 
			// btASCII5
			// 
			this.btASCII5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII5.Location = new System.Drawing.Point(176, 144);
			this.btASCII5.Name = "btASCII5";
			this.btASCII5.Size = new System.Drawing.Size(24, 24);
			this.btASCII5.TabIndex = 62;
			this.btASCII5.Text = "5";
			this.btASCII5.ToolTipText = "5";
			// 
			// btASCII7
			// 
			this.btASCII7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII7.Location = new System.Drawing.Point(224, 144);
			this.btASCII7.Name = "btASCII7";
			this.btASCII7.Size = new System.Drawing.Size(24, 24);
			this.btASCII7.TabIndex = 64;
			this.btASCII7.Text = "7";
			this.btASCII7.ToolTipText = "7";
			// 
			// btASCII8
			// 
			this.btASCII8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII8.Location = new System.Drawing.Point(248, 144);
			this.btASCII8.Name = "btASCII8";
			this.btASCII8.Size = new System.Drawing.Size(24, 24);
			this.btASCII8.TabIndex = 63;
			this.btASCII8.Text = "8";
			this.btASCII8.ToolTipText = "8";
			// 
			// btASCII1
			// 
			this.btASCII1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII1.Location = new System.Drawing.Point(80, 144);
			this.btASCII1.Name = "btASCII1";
			this.btASCII1.Size = new System.Drawing.Size(24, 24);
			this.btASCII1.TabIndex = 56;
			this.btASCII1.Text = "1";
			this.btASCII1.ToolTipText = "1";
			// 
			// btASCII6
			// 
			this.btASCII6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII6.Location = new System.Drawing.Point(200, 144);
			this.btASCII6.Name = "btASCII6";
			this.btASCII6.Size = new System.Drawing.Size(24, 24);
			this.btASCII6.TabIndex = 61;
			this.btASCII6.Text = "6";
			this.btASCII6.ToolTipText = "6";
			// 
			// btASCII4
			// 
			this.btASCII4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII4.Location = new System.Drawing.Point(152, 144);
			this.btASCII4.Name = "btASCII4";
			this.btASCII4.Size = new System.Drawing.Size(24, 24);
			this.btASCII4.TabIndex = 58;
			this.btASCII4.Text = "4";
			this.btASCII4.ToolTipText = "4";
			// 
			// btASCII3
			// 
			this.btASCII3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII3.Location = new System.Drawing.Point(128, 144);
			this.btASCII3.Name = "btASCII3";
			this.btASCII3.Size = new System.Drawing.Size(24, 24);
			this.btASCII3.TabIndex = 59;
			this.btASCII3.Text = "3";
			this.btASCII3.ToolTipText = "3";
			// 
			// btASCII2
			// 
			this.btASCII2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII2.Location = new System.Drawing.Point(104, 144);
			this.btASCII2.Name = "btASCII2";
			this.btASCII2.Size = new System.Drawing.Size(24, 24);
			this.btASCII2.TabIndex = 55;
			this.btASCII2.Text = "2";
			this.btASCII2.ToolTipText = "2";
			// 
			// btASCII9
			// 
			this.btASCII9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII9.Location = new System.Drawing.Point(272, 144);
			this.btASCII9.Name = "btASCII9";
			this.btASCII9.Size = new System.Drawing.Size(24, 24);
			this.btASCII9.TabIndex = 57;
			this.btASCII9.Text = "9";
			this.btASCII9.ToolTipText = "9";
			// 
			// btASCII0
			// 
			this.btASCII0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btASCII0.Location = new System.Drawing.Point(296, 144);
			this.btASCII0.Name = "btASCII0";
			this.btASCII0.Size = new System.Drawing.Size(24, 24);
			this.btASCII0.TabIndex = 60;
			this.btASCII0.Text = "0";
			this.btASCII0.ToolTipText = "0";
			// 
			// lbASCII
			// 
			this.lbASCII.Location = new System.Drawing.Point(16, 148);
			this.lbASCII.Name = "lbASCII";
			this.lbASCII.Size = new System.Drawing.Size(72, 16);
			this.lbASCII.TabIndex = 54;
			this.lbASCII.Text = "ASCII Value:";
			// 
			// bgSerparator
			// 
			this.bgSerparator.Location = new System.Drawing.Point(8, 128);
			this.bgSerparator.Name = "bgSerparator";
			this.bgSerparator.Size = new System.Drawing.Size(384, 8);
			this.bgSerparator.TabIndex = 53;
			// 
			// VirtualKeyboard
			// 
			this.Controls.Add(this.gbKeyboard);
			this.Name = "VirtualKeyboard";
			this.Size = new System.Drawing.Size(416, 200);
			this.Load += new System.EventHandler(this.VirtualKeyboard_Load);
			((System.ComponentModel.ISupportInitialize)(this.gbKeyboard)).EndInit();
			this.gbKeyboard.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bgSerparator)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		/// <summary>
		/// Attached to Load at the end of InitializeComponent; the body is empty, so loading adds
		/// no behavior of its own.
		/// </summary>
		private void VirtualKeyboard_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
