/*
 * Shows an on-screen keyboard of buttons inside a group box and reports each key click to
 * subscribers. Every character key is wired to bt_Click, which raises VkClick with the button's
 * Text and the caps flag. Caps and Shift are toggles whose pressed state is shown by switching the
 * button's Appearance between Normal and FlatBorderless, with _isCaps and _isShift kept in step. A
 * pressed Shift is released after the next key. The form is borderless, topmost, absent from the
 * taskbar and manually positioned, so the caller sets its location.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.StatusBar;
using Janus.Windows.EditControls;

namespace DorlaVia.DataRecall.UI.Controls
{
	public class FrmVirtualKeyboard : Form
	{
		//An event that clients can use to get notified whenever a user clicks a key
		public event VkEventHandler VkClick;

		private UIGroupBox		gbKeyboard;
		private UIButton		btslash;
		private UIButton		btm;
		private UIButton		btcomma;
		private UIButton		btx;
		private UIButton		btc;
		private UIButton		btv;
		private UIButton		bt5;
		private UIButton		btq;
		private UIButton		bt7;
		private UIButton		bte;
		private UIButton		btw;
		private UIButton		bt8;
		private UIButton		bteq;
		private UIButton		btb;
		private UIButton		btn;
		private UIButton		btSpace;
		private UIButton		btmin;
		private UIButton		bt1;
		private UIButton		btCaps;
		private UIButton		btj;
		private UIButton		btu;
		private UIButton		btz;
		private UIButton		bth;
		private UIButton		bta;
		private UIButton		bts;
		private UIButton		bti;
		private UIButton		bto;
		private UIButton		bt6;
		private UIButton		btg;
		private UIButton		bty;
		private UIButton		btrightbracket;
		private UIButton		btdiv;
		private UIButton		btr;
		private UIButton		btt;
		private UIButton		bt4;
		private UIButton		bt3;
		private UIButton		bt2;
		private UIButton		bt9;
		private UIButton		btd;
		private UIButton		btf;
		private UIButton		btp;
		private UIButton		btleftbracket;
		private UIButton		btk;
		private UIButton		btamp2;
		private UIButton		btl;
		private UIButton		btamp;
		private UIButton		btsemicolon;
		private UIButton		bt0;
		private UIButton		btShift;
		private UIButton		btdot;

		/// <summary>
		/// Changed only by the Caps and Shift handlers and by bt_Click releasing Shift.
		/// </summary>
		private bool _isCaps = false;
		private bool _isShift = false;

		private System.ComponentModel.Container components = null;

		#region Constructors

		public FrmVirtualKeyboard()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the components container; the base call always runs.
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbKeyboard = new Janus.Windows.EditControls.UIGroupBox();
			this.btslash = new Janus.Windows.EditControls.UIButton();
			this.btm = new Janus.Windows.EditControls.UIButton();
			this.btcomma = new Janus.Windows.EditControls.UIButton();
			this.btx = new Janus.Windows.EditControls.UIButton();
			this.btc = new Janus.Windows.EditControls.UIButton();
			this.btv = new Janus.Windows.EditControls.UIButton();
			this.bt5 = new Janus.Windows.EditControls.UIButton();
			this.btq = new Janus.Windows.EditControls.UIButton();
			this.bt7 = new Janus.Windows.EditControls.UIButton();
			this.bte = new Janus.Windows.EditControls.UIButton();
			this.btw = new Janus.Windows.EditControls.UIButton();
			this.bt8 = new Janus.Windows.EditControls.UIButton();
			this.bteq = new Janus.Windows.EditControls.UIButton();
			this.btb = new Janus.Windows.EditControls.UIButton();
			this.btn = new Janus.Windows.EditControls.UIButton();
			this.btSpace = new Janus.Windows.EditControls.UIButton();
			this.btmin = new Janus.Windows.EditControls.UIButton();
			this.bt1 = new Janus.Windows.EditControls.UIButton();
			this.btCaps = new Janus.Windows.EditControls.UIButton();
			this.btj = new Janus.Windows.EditControls.UIButton();
			this.btu = new Janus.Windows.EditControls.UIButton();
			this.btz = new Janus.Windows.EditControls.UIButton();
			this.bth = new Janus.Windows.EditControls.UIButton();
			this.bta = new Janus.Windows.EditControls.UIButton();
			this.bts = new Janus.Windows.EditControls.UIButton();
			this.bti = new Janus.Windows.EditControls.UIButton();
			this.bto = new Janus.Windows.EditControls.UIButton();
			this.bt6 = new Janus.Windows.EditControls.UIButton();
			this.btg = new Janus.Windows.EditControls.UIButton();
			this.bty = new Janus.Windows.EditControls.UIButton();
			this.btrightbracket = new Janus.Windows.EditControls.UIButton();
			this.btdiv = new Janus.Windows.EditControls.UIButton();
			this.btr = new Janus.Windows.EditControls.UIButton();
			this.btt = new Janus.Windows.EditControls.UIButton();
			this.bt4 = new Janus.Windows.EditControls.UIButton();
			this.bt3 = new Janus.Windows.EditControls.UIButton();
			this.bt2 = new Janus.Windows.EditControls.UIButton();
			this.bt9 = new Janus.Windows.EditControls.UIButton();
			this.btd = new Janus.Windows.EditControls.UIButton();
			this.btf = new Janus.Windows.EditControls.UIButton();
			this.btp = new Janus.Windows.EditControls.UIButton();
			this.btleftbracket = new Janus.Windows.EditControls.UIButton();
			this.btk = new Janus.Windows.EditControls.UIButton();
			this.btamp2 = new Janus.Windows.EditControls.UIButton();
			this.btl = new Janus.Windows.EditControls.UIButton();
			this.btamp = new Janus.Windows.EditControls.UIButton();
			this.btsemicolon = new Janus.Windows.EditControls.UIButton();
			this.bt0 = new Janus.Windows.EditControls.UIButton();
			this.btShift = new Janus.Windows.EditControls.UIButton();
			this.btdot = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)(this.gbKeyboard)).BeginInit();
			this.gbKeyboard.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbKeyboard
			// 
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
			this.gbKeyboard.Location = new System.Drawing.Point(8, 8);
			this.gbKeyboard.Name = "gbKeyboard";
			this.gbKeyboard.Size = new System.Drawing.Size(400, 136);
			this.gbKeyboard.TabIndex = 0;
			this.gbKeyboard.Text = "Type your info by clicking on the keys bellow";
			this.gbKeyboard.Click += new System.EventHandler(this.gbKeyboard_Click);
			// 
			// btslash
			// 
			this.btslash.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btslash.Location = new System.Drawing.Point(304, 96);
			this.btslash.Name = "btslash";
			this.btslash.Size = new System.Drawing.Size(24, 24);
			this.btslash.TabIndex = 48;
			this.btslash.Text = "/";
			this.btslash.ToolTipText = "/";
			this.btslash.Click += new System.EventHandler(this.bt_Click);
			// 
			// btm
			// 
			this.btm.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btm.Location = new System.Drawing.Point(232, 96);
			this.btm.Name = "btm";
			this.btm.Size = new System.Drawing.Size(24, 24);
			this.btm.TabIndex = 45;
			this.btm.Text = "m";
			this.btm.ToolTipText = "m";
			this.btm.Click += new System.EventHandler(this.bt_Click);
			// 
			// btcomma
			// 
			this.btcomma.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btcomma.Location = new System.Drawing.Point(256, 96);
			this.btcomma.Name = "btcomma";
			this.btcomma.Size = new System.Drawing.Size(24, 24);
			this.btcomma.TabIndex = 46;
			this.btcomma.Text = ",";
			this.btcomma.ToolTipText = ",";
			this.btcomma.Click += new System.EventHandler(this.bt_Click);
			// 
			// btx
			// 
			this.btx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btx.Location = new System.Drawing.Point(112, 96);
			this.btx.Name = "btx";
			this.btx.Size = new System.Drawing.Size(24, 24);
			this.btx.TabIndex = 40;
			this.btx.Text = "x";
			this.btx.ToolTipText = "x";
			this.btx.Click += new System.EventHandler(this.bt_Click);
			// 
			// btc
			// 
			this.btc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btc.Location = new System.Drawing.Point(136, 96);
			this.btc.Name = "btc";
			this.btc.Size = new System.Drawing.Size(24, 24);
			this.btc.TabIndex = 41;
			this.btc.Text = "c";
			this.btc.ToolTipText = "c";
			this.btc.Click += new System.EventHandler(this.bt_Click);
			// 
			// btv
			// 
			this.btv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btv.Location = new System.Drawing.Point(160, 96);
			this.btv.Name = "btv";
			this.btv.Size = new System.Drawing.Size(24, 24);
			this.btv.TabIndex = 42;
			this.btv.Text = "v";
			this.btv.ToolTipText = "v";
			this.btv.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt5
			// 
			this.bt5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt5.Location = new System.Drawing.Point(152, 24);
			this.bt5.Name = "bt5";
			this.bt5.Size = new System.Drawing.Size(24, 24);
			this.bt5.TabIndex = 5;
			this.bt5.Text = "5";
			this.bt5.ToolTipText = "5";
			this.bt5.Click += new System.EventHandler(this.bt_Click);
			// 
			// btq
			// 
			this.btq.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btq.Location = new System.Drawing.Point(72, 48);
			this.btq.Name = "btq";
			this.btq.Size = new System.Drawing.Size(24, 24);
			this.btq.TabIndex = 13;
			this.btq.Text = "q";
			this.btq.ToolTipText = "q";
			this.btq.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt7
			// 
			this.bt7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt7.Location = new System.Drawing.Point(200, 24);
			this.bt7.Name = "bt7";
			this.bt7.Size = new System.Drawing.Size(24, 24);
			this.bt7.TabIndex = 7;
			this.bt7.Text = "7";
			this.bt7.ToolTipText = "7";
			this.bt7.Click += new System.EventHandler(this.bt_Click);
			// 
			// bte
			// 
			this.bte.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bte.Location = new System.Drawing.Point(120, 48);
			this.bte.Name = "bte";
			this.bte.Size = new System.Drawing.Size(24, 24);
			this.bte.TabIndex = 15;
			this.bte.Text = "e";
			this.bte.ToolTipText = "e";
			this.bte.Click += new System.EventHandler(this.bt_Click);
			// 
			// btw
			// 
			this.btw.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btw.Location = new System.Drawing.Point(96, 48);
			this.btw.Name = "btw";
			this.btw.Size = new System.Drawing.Size(24, 24);
			this.btw.TabIndex = 14;
			this.btw.Text = "w";
			this.btw.ToolTipText = "w";
			this.btw.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt8
			// 
			this.bt8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt8.Location = new System.Drawing.Point(224, 24);
			this.bt8.Name = "bt8";
			this.bt8.Size = new System.Drawing.Size(24, 24);
			this.bt8.TabIndex = 8;
			this.bt8.Text = "8";
			this.bt8.ToolTipText = "8";
			this.bt8.Click += new System.EventHandler(this.bt_Click);
			// 
			// bteq
			// 
			this.bteq.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bteq.Location = new System.Drawing.Point(320, 24);
			this.bteq.Name = "bteq";
			this.bteq.Size = new System.Drawing.Size(24, 24);
			this.bteq.TabIndex = 12;
			this.bteq.Text = "=";
			this.bteq.ToolTipText = "=";
			this.bteq.Click += new System.EventHandler(this.bt_Click);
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
			this.btb.Click += new System.EventHandler(this.bt_Click);
			// 
			// btn
			// 
			this.btn.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btn.Location = new System.Drawing.Point(208, 96);
			this.btn.Name = "btn";
			this.btn.Size = new System.Drawing.Size(24, 24);
			this.btn.TabIndex = 44;
			this.btn.Text = "n";
			this.btn.ToolTipText = "n";
			this.btn.Click += new System.EventHandler(this.bt_Click);
			// 
			// btSpace
			// 
			this.btSpace.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btSpace.Location = new System.Drawing.Point(328, 96);
			this.btSpace.Name = "btSpace";
			this.btSpace.Size = new System.Drawing.Size(56, 24);
			this.btSpace.TabIndex = 49;
			this.btSpace.Text = "Space";
			this.btSpace.ToolTipText = "Space";
			this.btSpace.Click += new System.EventHandler(this.bt_Click);
			// 
			// btmin
			// 
			this.btmin.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btmin.Location = new System.Drawing.Point(296, 24);
			this.btmin.Name = "btmin";
			this.btmin.Size = new System.Drawing.Size(24, 24);
			this.btmin.TabIndex = 11;
			this.btmin.Text = "-";
			this.btmin.ToolTipText = "-";
			this.btmin.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt1
			// 
			this.bt1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt1.Location = new System.Drawing.Point(56, 24);
			this.bt1.Name = "bt1";
			this.bt1.Size = new System.Drawing.Size(24, 24);
			this.bt1.TabIndex = 1;
			this.bt1.Text = "1";
			this.bt1.ToolTipText = "1";
			this.bt1.Click += new System.EventHandler(this.bt_Click);
			// 
			// btCaps
			// 
			this.btCaps.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.ToggleButton;
			this.btCaps.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btCaps.Location = new System.Drawing.Point(16, 72);
			this.btCaps.Name = "btCaps";
			this.btCaps.Size = new System.Drawing.Size(64, 24);
			this.btCaps.TabIndex = 26;
			this.btCaps.Text = "Caps";
			this.btCaps.ToolTipText = "Caps";
			this.btCaps.Click += new System.EventHandler(this.btCaps_Click);
			// 
			// btj
			// 
			this.btj.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btj.Location = new System.Drawing.Point(224, 72);
			this.btj.Name = "btj";
			this.btj.Size = new System.Drawing.Size(24, 24);
			this.btj.TabIndex = 33;
			this.btj.Text = "j";
			this.btj.ToolTipText = "j";
			this.btj.Click += new System.EventHandler(this.bt_Click);
			// 
			// btu
			// 
			this.btu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btu.Location = new System.Drawing.Point(216, 48);
			this.btu.Name = "btu";
			this.btu.Size = new System.Drawing.Size(24, 24);
			this.btu.TabIndex = 19;
			this.btu.Text = "u";
			this.btu.ToolTipText = "u";
			this.btu.Click += new System.EventHandler(this.bt_Click);
			// 
			// btz
			// 
			this.btz.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btz.Location = new System.Drawing.Point(88, 96);
			this.btz.Name = "btz";
			this.btz.Size = new System.Drawing.Size(24, 24);
			this.btz.TabIndex = 39;
			this.btz.Text = "z";
			this.btz.ToolTipText = "z";
			this.btz.Click += new System.EventHandler(this.bt_Click);
			// 
			// bth
			// 
			this.bth.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bth.Location = new System.Drawing.Point(200, 72);
			this.bth.Name = "bth";
			this.bth.Size = new System.Drawing.Size(24, 24);
			this.bth.TabIndex = 32;
			this.bth.Text = "h";
			this.bth.ToolTipText = "h";
			this.bth.Click += new System.EventHandler(this.bt_Click);
			// 
			// bta
			// 
			this.bta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bta.Location = new System.Drawing.Point(80, 72);
			this.bta.Name = "bta";
			this.bta.Size = new System.Drawing.Size(24, 24);
			this.bta.TabIndex = 27;
			this.bta.Text = "a";
			this.bta.ToolTipText = "a";
			this.bta.Click += new System.EventHandler(this.bt_Click);
			// 
			// bts
			// 
			this.bts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bts.Location = new System.Drawing.Point(104, 72);
			this.bts.Name = "bts";
			this.bts.Size = new System.Drawing.Size(24, 24);
			this.bts.TabIndex = 28;
			this.bts.Text = "s";
			this.bts.ToolTipText = "s";
			this.bts.Click += new System.EventHandler(this.bt_Click);
			// 
			// bti
			// 
			this.bti.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bti.Location = new System.Drawing.Point(240, 48);
			this.bti.Name = "bti";
			this.bti.Size = new System.Drawing.Size(24, 24);
			this.bti.TabIndex = 20;
			this.bti.Text = "i";
			this.bti.ToolTipText = "i";
			this.bti.Click += new System.EventHandler(this.bt_Click);
			// 
			// bto
			// 
			this.bto.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bto.Location = new System.Drawing.Point(264, 48);
			this.bto.Name = "bto";
			this.bto.Size = new System.Drawing.Size(24, 24);
			this.bto.TabIndex = 21;
			this.bto.Text = "o";
			this.bto.ToolTipText = "o";
			this.bto.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt6
			// 
			this.bt6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt6.Location = new System.Drawing.Point(176, 24);
			this.bt6.Name = "bt6";
			this.bt6.Size = new System.Drawing.Size(24, 24);
			this.bt6.TabIndex = 6;
			this.bt6.Text = "6";
			this.bt6.ToolTipText = "6";
			this.bt6.Click += new System.EventHandler(this.bt_Click);
			// 
			// btg
			// 
			this.btg.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btg.Location = new System.Drawing.Point(176, 72);
			this.btg.Name = "btg";
			this.btg.Size = new System.Drawing.Size(24, 24);
			this.btg.TabIndex = 31;
			this.btg.Text = "g";
			this.btg.ToolTipText = "g";
			this.btg.Click += new System.EventHandler(this.bt_Click);
			// 
			// bty
			// 
			this.bty.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bty.Location = new System.Drawing.Point(192, 48);
			this.bty.Name = "bty";
			this.bty.Size = new System.Drawing.Size(24, 24);
			this.bty.TabIndex = 18;
			this.bty.Text = "y";
			this.bty.ToolTipText = "y";
			this.bty.Click += new System.EventHandler(this.bt_Click);
			// 
			// btrightbracket
			// 
			this.btrightbracket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btrightbracket.Location = new System.Drawing.Point(336, 48);
			this.btrightbracket.Name = "btrightbracket";
			this.btrightbracket.Size = new System.Drawing.Size(24, 24);
			this.btrightbracket.TabIndex = 24;
			this.btrightbracket.Text = "]";
			this.btrightbracket.ToolTipText = "]";
			this.btrightbracket.Click += new System.EventHandler(this.bt_Click);
			// 
			// btdiv
			// 
			this.btdiv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btdiv.Location = new System.Drawing.Point(360, 48);
			this.btdiv.Name = "btdiv";
			this.btdiv.Size = new System.Drawing.Size(24, 24);
			this.btdiv.TabIndex = 25;
			this.btdiv.Text = "\\";
			this.btdiv.Click += new System.EventHandler(this.bt_Click);
			// 
			// btr
			// 
			this.btr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btr.Location = new System.Drawing.Point(144, 48);
			this.btr.Name = "btr";
			this.btr.Size = new System.Drawing.Size(24, 24);
			this.btr.TabIndex = 16;
			this.btr.Text = "r";
			this.btr.ToolTipText = "r";
			this.btr.Click += new System.EventHandler(this.bt_Click);
			// 
			// btt
			// 
			this.btt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btt.Location = new System.Drawing.Point(168, 48);
			this.btt.Name = "btt";
			this.btt.Size = new System.Drawing.Size(24, 24);
			this.btt.TabIndex = 17;
			this.btt.Text = "t";
			this.btt.ToolTipText = "t";
			this.btt.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt4
			// 
			this.bt4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt4.Location = new System.Drawing.Point(128, 24);
			this.bt4.Name = "bt4";
			this.bt4.Size = new System.Drawing.Size(24, 24);
			this.bt4.TabIndex = 4;
			this.bt4.Text = "4";
			this.bt4.ToolTipText = "4";
			this.bt4.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt3
			// 
			this.bt3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt3.Location = new System.Drawing.Point(104, 24);
			this.bt3.Name = "bt3";
			this.bt3.Size = new System.Drawing.Size(24, 24);
			this.bt3.TabIndex = 3;
			this.bt3.Text = "3";
			this.bt3.ToolTipText = "3";
			this.bt3.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt2
			// 
			this.bt2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt2.Location = new System.Drawing.Point(80, 24);
			this.bt2.Name = "bt2";
			this.bt2.Size = new System.Drawing.Size(24, 24);
			this.bt2.TabIndex = 2;
			this.bt2.Text = "2";
			this.bt2.ToolTipText = "2";
			this.bt2.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt9
			// 
			this.bt9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt9.Location = new System.Drawing.Point(248, 24);
			this.bt9.Name = "bt9";
			this.bt9.Size = new System.Drawing.Size(24, 24);
			this.bt9.TabIndex = 9;
			this.bt9.Text = "9";
			this.bt9.ToolTipText = "9";
			this.bt9.Click += new System.EventHandler(this.bt_Click);
			// 
			// btd
			// 
			this.btd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btd.Location = new System.Drawing.Point(128, 72);
			this.btd.Name = "btd";
			this.btd.Size = new System.Drawing.Size(24, 24);
			this.btd.TabIndex = 29;
			this.btd.Text = "d";
			this.btd.ToolTipText = "d";
			this.btd.Click += new System.EventHandler(this.bt_Click);
			// 
			// btf
			// 
			this.btf.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btf.Location = new System.Drawing.Point(152, 72);
			this.btf.Name = "btf";
			this.btf.Size = new System.Drawing.Size(24, 24);
			this.btf.TabIndex = 30;
			this.btf.Text = "f";
			this.btf.ToolTipText = "f";
			this.btf.Click += new System.EventHandler(this.bt_Click);
			// 
			// btp
			// 
			this.btp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btp.Location = new System.Drawing.Point(288, 48);
			this.btp.Name = "btp";
			this.btp.Size = new System.Drawing.Size(24, 24);
			this.btp.TabIndex = 22;
			this.btp.Text = "p";
			this.btp.ToolTipText = "p";
			this.btp.Click += new System.EventHandler(this.bt_Click);
			// 
			// btleftbracket
			// 
			this.btleftbracket.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btleftbracket.Location = new System.Drawing.Point(312, 48);
			this.btleftbracket.Name = "btleftbracket";
			this.btleftbracket.Size = new System.Drawing.Size(24, 24);
			this.btleftbracket.TabIndex = 23;
			this.btleftbracket.Text = "[";
			this.btleftbracket.ToolTipText = "[";
			this.btleftbracket.Click += new System.EventHandler(this.bt_Click);
			// 
			// btk
			// 
			this.btk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btk.Location = new System.Drawing.Point(248, 72);
			this.btk.Name = "btk";
			this.btk.Size = new System.Drawing.Size(24, 24);
			this.btk.TabIndex = 34;
			this.btk.Text = "k";
			this.btk.ToolTipText = "k";
			this.btk.Click += new System.EventHandler(this.bt_Click);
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
			this.btamp2.Click += new System.EventHandler(this.bt_Click);
			// 
			// btl
			// 
			this.btl.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btl.Location = new System.Drawing.Point(272, 72);
			this.btl.Name = "btl";
			this.btl.Size = new System.Drawing.Size(24, 24);
			this.btl.TabIndex = 35;
			this.btl.Text = "l";
			this.btl.ToolTipText = "l";
			this.btl.Click += new System.EventHandler(this.bt_Click);
			// 
			// btamp
			// 
			this.btamp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btamp.Location = new System.Drawing.Point(32, 24);
			this.btamp.Name = "btamp";
			this.btamp.Size = new System.Drawing.Size(24, 24);
			this.btamp.TabIndex = 0;
			this.btamp.Text = "`";
			this.btamp.ToolTipText = "`";
			this.btamp.Click += new System.EventHandler(this.bt_Click);
			// 
			// btsemicolon
			// 
			this.btsemicolon.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btsemicolon.Location = new System.Drawing.Point(296, 72);
			this.btsemicolon.Name = "btsemicolon";
			this.btsemicolon.Size = new System.Drawing.Size(24, 24);
			this.btsemicolon.TabIndex = 36;
			this.btsemicolon.Text = ";";
			this.btsemicolon.ToolTipText = ";";
			this.btsemicolon.Click += new System.EventHandler(this.bt_Click);
			// 
			// bt0
			// 
			this.bt0.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.bt0.Location = new System.Drawing.Point(272, 24);
			this.bt0.Name = "bt0";
			this.bt0.Size = new System.Drawing.Size(24, 24);
			this.bt0.TabIndex = 10;
			this.bt0.Text = "0";
			this.bt0.ToolTipText = "0";
			this.bt0.Click += new System.EventHandler(this.bt_Click);
			// 
			// btShift
			// 
			this.btShift.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btShift.Location = new System.Drawing.Point(16, 96);
			this.btShift.Name = "btShift";
			this.btShift.Size = new System.Drawing.Size(72, 24);
			this.btShift.TabIndex = 38;
			this.btShift.Text = "Shift";
			this.btShift.Click += new System.EventHandler(this.btShift_Click);
			// 
			// btdot
			// 
			this.btdot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.btdot.Location = new System.Drawing.Point(280, 96);
			this.btdot.Name = "btdot";
			this.btdot.Size = new System.Drawing.Size(24, 24);
			this.btdot.TabIndex = 47;
			this.btdot.Text = ".";
			this.btdot.ToolTipText = ".";
			this.btdot.Click += new System.EventHandler(this.bt_Click);
			// 
			// FrmVirtualKeyboard
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(416, 152);
			this.Controls.Add(this.gbKeyboard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmVirtualKeyboard";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "FrmVirtualKeyboard";
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.gbKeyboard)).EndInit();
			this.gbKeyboard.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Subscribers get the caption exactly as displayed, so the Space key sends the string
		/// "Space" rather than a space character.
		/// </summary>
		private void bt_Click(object sender, EventArgs e)
		{
			//Invoke the VkClick event
			if(this.VkClick != null)
				this.VkClick(this,
					new VkEventArgs(((UIButton)sender).Text, _isCaps));

			// Shift works as a one-shot modifier: after one key press its pressed look is reset to
			// Normal and the flag cleared.
			if(btShift.Appearance == Janus.Windows.UI.Appearance.FlatBorderless)
			{
				btShift.Appearance = Janus.Windows.UI.Appearance.Normal;
				_isShift = false;
			}
		}

		private void btCaps_Click(object sender, EventArgs e)
		{
			// The current Appearance, not the flag, decides the next state, so both must change
			// together; two clicks return Caps to Normal with _isCaps false.
			if(btCaps.Appearance == Janus.Windows.UI.Appearance.Normal)
			{
				btCaps.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
				_isCaps = true;
			}
			else
			{
				btCaps.Appearance = Janus.Windows.UI.Appearance.Normal;
				_isCaps = false;
			}
		}

		private void btShift_Click(object sender, EventArgs e)
		{
			// Same toggle as Caps, but bt_Click also releases it after the next key.
			if(btShift.Appearance == Janus.Windows.UI.Appearance.Normal)
			{
				btShift.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
				_isShift = true;
			}
			else
			{
				btShift.Appearance = Janus.Windows.UI.Appearance.Normal;
				_isShift = false;
			}
		}
		#endregion

		private void gbKeyboard_Click(object sender, EventArgs e)
		{
		}
	}
}
