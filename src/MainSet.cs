/*
 * Runs the first wizard page, which collects a display name and email address, lets the user
 * choose between IMAP and POP3, and for POP3 asks whether mail stays on the server. The two text
 * boxes imitate placeholder text: the focus handlers clear the hint when the box gets focus and
 * put it back when the box is left empty. The Next handler rejects hint text, then checks both
 * values against patterns. It then hides this form and passes it to SelectProfile, which can read
 * the values through the public properties and fields.
 */
namespace CaldaLor
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using Lib;

	/// <summary>
	/// First wizard page. It collects a display name, an email address, the protocol choice and,
	/// for POP3 only, whether to keep server copies, then hands itself to SelectProfile.
	/// </summary>
	public class MainSet : Form
	{
		private IContainer components;
		private Button cmd_mainform_next;
		private Button cmd_mainform_cancel;
		private Panel background_panel;
		private Label title;
		private Label subtitle;
		private PictureBox pictureBox1;
		private Label notice2;
		private Label user_email_label;
		private Label notice1;
		private Label user_name_label;
		private RadioButton setting_pop3;
		private Label setting_outlook_label;
		public TextBox txt_user_email;
		public TextBox txt_user_name;
		public RadioButton setting_imap;
		private Label save_copy_label;
		/// <summary>
		/// The yes and no buttons sit in their own panel so they form a separate exclusive group
		/// from the IMAP and POP3 buttons.
		/// </summary>
		private Panel save_copy_rb_panel;
		private RadioButton save_copy_no;
		private RadioButton save_copy_yes;
		private Panel setting_type_panel;
		private PictureBox notice_icon;
		private Label notice3;
		private Panel save_copy_panel;

        public MainSet()
        {
            InitializeComponent();

            StartPosition = FormStartPosition.CenterScreen;

            cmd_mainform_next.MouseMove += new MouseEventHandler(cmd_mainform_next_MouseMove);
            cmd_mainform_next.MouseLeave += new EventHandler(cmd_mainform_next_MouseLeave);

            FormClosing += new FormClosingEventHandler(form_close.From_Closing);
            FormClosed += new FormClosedEventHandler(form_close.Form_Close);

            txt_user_name.GotFocus += new EventHandler(txt_user_name_GotFocus);
            txt_user_name.LostFocus += new EventHandler(txt_user_name_LostFocus);

            txt_user_email.GotFocus += new EventHandler(txt_user_email_GotFocus);
            txt_user_email.LostFocus += new EventHandler(txt_user_email_LostFocus);
        }

		public string GetSetName
		{
			get { return txt_user_name.Text.Trim(); }
			set { txt_user_name.Text = value; }
		}

		public string GetSetEmail
		{
			get { return txt_user_email.Text.Trim(); }
			set { txt_user_email.Text = value; }
		}
		/// <summary>
		/// This keeps the last yes or no choice even while IMAP hides the panel, so it can be false
		/// under IMAP.
		/// </summary>
		public bool GetLeaveMail
		{
			get { return save_copy_yes.Checked; }
		}



		private void cmd_mainform_next_MouseMove(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void cmd_mainform_next_MouseLeave(object sender, EventArgs e)
        {
           this.Cursor = Cursors.Default;
        }

		private void txt_user_name_GotFocus(object sender, EventArgs e)
		{
			// Any text that contains the hint fragment counts as the hint, not as user input.
			if (txt_user_name.Text.Contains("메일 사용자"))
				txt_user_name.Text = string.Empty;
		}

		private void txt_user_name_LostFocus(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txt_user_name.Text))
				txt_user_name.Text = "메일 사용자 이름을 입력하세요!(한/영/숫자/특문 30자내)";
		}

		private void txt_user_email_GotFocus(object sender, EventArgs e)
		{
			if (txt_user_email.Text.Contains("사용할"))
				txt_user_email.Text = string.Empty;
		}

		private void txt_user_email_LostFocus(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txt_user_email.Text))
				txt_user_email.Text = "사용할 이메일 주소로 영문,(-),(_),(.),@만 입력 가능합니다!";
		}

		/// <summary>
		/// Only IMAP is wired here, but the two buttons share a panel, so checking POP3 unchecks
		/// IMAP and raises this event too.
		/// </summary>
		private void setting_imap_CheckedChanged(object sender, EventArgs e)
		{
			if (setting_imap.Checked)
				this.save_copy_panel.Visible = false;
			else
				this.save_copy_panel.Visible = true;
		}

		/// <summary>
		/// This fires on both check and uncheck, so the Checked test limits the prompt to choosing
		/// no. Cancel reverts by checking yes, which unchecks no and raises the event again without
		/// a second prompt.
		/// </summary>
		private void save_copy_CheckedChanged(object sender, EventArgs e)
		{
			if(save_copy_no.Checked)
				if(MessageBox.Show("메일 서버에 복사본 저장 시 \"사용안함\"을 선택하면 메일 서버에 메일이 삭제됩니다.\n\"사용 안함\"으로 선택하시겠습니까?",
					"알림",MessageBoxButtons.OKCancel)==DialogResult.Cancel)
				{
					save_copy_yes.Checked = true;
				}
		}

		private void cmd_mainform_next_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txt_user_name.Text.Trim()) || txt_user_name.Text.Contains("메일 사용자"))
			{
				MessageBox.Show("사용자 이름을 입력해주세요!");
				txt_user_name.Focus();
				return;
			}

			if (string.IsNullOrEmpty(txt_user_email.Text.Trim()) || txt_user_email.Text.Contains("사용할"))
			{
				MessageBox.Show("이메일 주소를 입력해주세요!");
				txt_user_email.Focus();
				return;
			}

			// Tests the trimmed name for 1 to 30 characters: Hangul syllables, Latin letters,
			// digits, @, -, _, . or whitespace. For example, "Kim Mail" passes and "Kim!" fails.
			var regex = new Regex("^[가-힣a-zA-Z0-9@\\-_.\\s]{1,30}$"); //이름 입력 한/영/특문/숫자 30자 내

			if (!regex.IsMatch(txt_user_name.Text.Trim()))
			{
				MessageBox.Show("사용자 이름은 한글, 영문, 숫자, 특수문자(@,-,_,.) 30자 이내로 작성해주세요!");
				txt_user_name.Focus();
				return;
			}

			regex = new Regex(@"^[0-9a-zA-Z]([-_.]?[0-9a-zA-Z])*@[0-9a-zA-Z]([-_.]?[0-9a-zA-Z])*\.[a-zA-Z]{2,}$");
			if (!regex.IsMatch(txt_user_email.Text.Trim()))
			{
				MessageBox.Show("이메일 주소는 영문, -, _, ., @만 입력 가능합니다.\n확인 후 입력해주세요!");
				txt_user_email.Focus();
				return;
			}

			// The form is hidden, not closed, because it is the form passed to Application.Run and
			// closing it would end the program.
			this.Visible = false;
			SelectProfile frm_profile = new SelectProfile(this);
			frm_profile.Show();
		}

		private void cmd_mainform_cancel_Click(object sender, EventArgs e)
		{
			// Close asks first; a confirmed close ends the program through form_close.Form_Close.
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainSet));
			this.cmd_mainform_next = new Button();
			this.cmd_mainform_cancel = new Button();
			this.background_panel = new Panel();
			this.setting_outlook_label = new Label();
			this.notice2 = new Label();
			this.txt_user_email = new TextBox();
			this.user_email_label = new Label();
			this.notice1 = new Label();
			this.txt_user_name = new TextBox();
			this.user_name_label = new Label();
			this.setting_type_panel = new Panel();
			this.setting_imap = new RadioButton();
			this.setting_pop3 = new RadioButton();
			this.save_copy_panel = new Panel();
			this.save_copy_label = new Label();
			this.save_copy_rb_panel = new Panel();
			this.save_copy_no = new RadioButton();
			this.save_copy_yes = new RadioButton();
			this.notice_icon = new PictureBox();
			this.notice3 = new Label();
			this.title = new Label();
			this.subtitle = new Label();
			this.pictureBox1 = new PictureBox();
			this.background_panel.SuspendLayout();
			this.setting_type_panel.SuspendLayout();
			this.save_copy_panel.SuspendLayout();
			this.save_copy_rb_panel.SuspendLayout();
			((ISupportInitialize)(this.notice_icon)).BeginInit();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmd_mainform_next
			// 
			this.cmd_mainform_next.BackColor = Color.FromArgb(29, 111, 181);
			this.cmd_mainform_next.FlatStyle = FlatStyle.Flat;
			this.cmd_mainform_next.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.cmd_mainform_next.ForeColor = Color.White;
			this.cmd_mainform_next.Location = new Point(467, 402);
			this.cmd_mainform_next.Name = "cmd_mainform_next";
			this.cmd_mainform_next.Size = new Size(95, 45);
			this.cmd_mainform_next.TabIndex = 26;
			this.cmd_mainform_next.Text = "다음 〉";
			this.cmd_mainform_next.UseVisualStyleBackColor = false;
			this.cmd_mainform_next.Click += new EventHandler(this.cmd_mainform_next_Click);
			// 
			// cmd_mainform_cancel
			// 
			this.cmd_mainform_cancel.BackColor = Color.FromArgb(127, 127, 127);
			this.cmd_mainform_cancel.FlatStyle = FlatStyle.Flat;
			this.cmd_mainform_cancel.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.cmd_mainform_cancel.ForeColor = Color.White;
			this.cmd_mainform_cancel.Location = new Point(568, 402);
			this.cmd_mainform_cancel.Name = "cmd_mainform_cancel";
			this.cmd_mainform_cancel.Size = new Size(95, 45);
			this.cmd_mainform_cancel.TabIndex = 27;
			this.cmd_mainform_cancel.Text = "취소";
			this.cmd_mainform_cancel.UseVisualStyleBackColor = false;
			this.cmd_mainform_cancel.Click += new EventHandler(this.cmd_mainform_cancel_Click);
			// 
			// background_panel
			// 
			this.background_panel.BackColor = Color.FromArgb(242, 242, 242);
			this.background_panel.Controls.Add(this.setting_outlook_label);
			this.background_panel.Controls.Add(this.notice2);
			this.background_panel.Controls.Add(this.txt_user_email);
			this.background_panel.Controls.Add(this.user_email_label);
			this.background_panel.Controls.Add(this.notice1);
			this.background_panel.Controls.Add(this.txt_user_name);
			this.background_panel.Controls.Add(this.user_name_label);
			this.background_panel.Controls.Add(this.setting_type_panel);
			this.background_panel.Controls.Add(this.save_copy_panel);
			this.background_panel.Location = new Point(23, 82);
			this.background_panel.Name = "background_panel";
			this.background_panel.Size = new Size(640, 312);
			this.background_panel.TabIndex = 28;
			// 
			// setting_outlook_label
			// 
			this.setting_outlook_label.AutoSize = true;
			this.setting_outlook_label.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.setting_outlook_label.ForeColor = Color.FromArgb(95, 95, 95);
			this.setting_outlook_label.Location = new Point(32, 152);
			this.setting_outlook_label.Name = "setting_outlook_label";
			this.setting_outlook_label.Size = new Size(96, 21);
			this.setting_outlook_label.TabIndex = 31;
			this.setting_outlook_label.Text = "아웃룩 설정";
			// 
			// notice2
			// 
			this.notice2.AutoSize = true;
			this.notice2.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.notice2.ForeColor = Color.FromArgb(237, 125, 49);
			this.notice2.Location = new Point(141, 119);
			this.notice2.Name = "notice2";
			this.notice2.Size = new Size(436, 21);
			this.notice2.TabIndex = 30;
			this.notice2.Text = "※ 사용할 이메일 주소입니다. (예: kimmail@gaon.example)";
			// 
			// txt_user_email
			// 
			this.txt_user_email.BorderStyle = BorderStyle.FixedSingle;
			this.txt_user_email.Cursor = Cursors.IBeam;
			this.txt_user_email.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.txt_user_email.ForeColor = Color.FromArgb(95, 95, 95);
			this.txt_user_email.Location = new Point(145, 87);
			this.txt_user_email.Name = "txt_user_email";
			this.txt_user_email.Size = new Size(451, 29);
			this.txt_user_email.TabIndex = 29;
			this.txt_user_email.Text = "사용할 이메일 주소로 영문,(-),(_),(.),@만 입력 가능합니다!";
			// 
			// user_email_label
			// 
			this.user_email_label.AutoSize = true;
			this.user_email_label.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.user_email_label.ForeColor = Color.FromArgb(95, 95, 95);
			this.user_email_label.Location = new Point(32, 89);
			this.user_email_label.Name = "user_email_label";
			this.user_email_label.Size = new Size(96, 21);
			this.user_email_label.TabIndex = 28;
			this.user_email_label.Text = "이메일 주소";
			// 
			// notice1
			// 
			this.notice1.AutoSize = true;
			this.notice1.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.notice1.ForeColor = Color.FromArgb(237, 125, 49);
			this.notice1.Location = new Point(141, 53);
			this.notice1.Name = "notice1";
			this.notice1.Size = new Size(425, 21);
			this.notice1.TabIndex = 27;
			this.notice1.Text = "※ 메일 발송 시 표시되는 사용자 이름입니다. (예: 김메일)";
			// 
			// txt_user_name
			// 
			this.txt_user_name.BorderStyle = BorderStyle.FixedSingle;
			this.txt_user_name.Cursor = Cursors.IBeam;
			this.txt_user_name.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.txt_user_name.ForeColor = Color.FromArgb(95, 95, 95);
			this.txt_user_name.Location = new Point(145, 21);
			this.txt_user_name.Name = "txt_user_name";
			this.txt_user_name.Size = new Size(451, 29);
			this.txt_user_name.TabIndex = 26;
			this.txt_user_name.Text = "메일 사용자 이름을 입력하세요!(한/영/숫자/특문 30자내)";
			// 
			// user_name_label
			// 
			this.user_name_label.AutoSize = true;
			this.user_name_label.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.user_name_label.ForeColor = Color.FromArgb(95, 95, 95);
			this.user_name_label.Location = new Point(32, 23);
			this.user_name_label.Name = "user_name_label";
			this.user_name_label.Size = new Size(96, 21);
			this.user_name_label.TabIndex = 25;
			this.user_name_label.Text = "사용자 이름";
			// 
			// setting_type_panel
			// 
			this.setting_type_panel.Controls.Add(this.setting_imap);
			this.setting_type_panel.Controls.Add(this.setting_pop3);
			this.setting_type_panel.Location = new Point(141, 149);
			this.setting_type_panel.Name = "setting_type_panel";
			this.setting_type_panel.Size = new Size(200, 32);
			this.setting_type_panel.TabIndex = 39;
			// 
			// setting_imap
			// 
			this.setting_imap.AutoSize = true;
			this.setting_imap.Checked = true;
			this.setting_imap.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.setting_imap.ForeColor = Color.FromArgb(95, 95, 95);
			this.setting_imap.Location = new Point(93, 4);
			this.setting_imap.Name = "setting_imap";
			this.setting_imap.Size = new Size(67, 25);
			this.setting_imap.TabIndex = 33;
			this.setting_imap.TabStop = true;
			this.setting_imap.Text = "IMAP";
			this.setting_imap.UseVisualStyleBackColor = true;
			this.setting_imap.CheckedChanged += new EventHandler(this.setting_imap_CheckedChanged);
			// 
			// setting_pop3
			// 
			this.setting_pop3.AutoSize = true;
			this.setting_pop3.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.setting_pop3.ForeColor = Color.FromArgb(95, 95, 95);
			this.setting_pop3.Location = new Point(4, 4);
			this.setting_pop3.Name = "setting_pop3";
			this.setting_pop3.Size = new Size(67, 25);
			this.setting_pop3.TabIndex = 32;
			this.setting_pop3.Text = "POP3";
			this.setting_pop3.UseVisualStyleBackColor = true;
			// 
			// save_copy_panel
			// 
			this.save_copy_panel.Controls.Add(this.save_copy_label);
			this.save_copy_panel.Controls.Add(this.save_copy_rb_panel);
			this.save_copy_panel.Controls.Add(this.notice_icon);
			this.save_copy_panel.Controls.Add(this.notice3);
			this.save_copy_panel.Location = new Point(23, 187);
			this.save_copy_panel.Name = "save_copy_panel";
			this.save_copy_panel.Size = new Size(595, 122);
			this.save_copy_panel.TabIndex = 42;
			this.save_copy_panel.Visible = false;
			// 
			// save_copy_label
			// 
			this.save_copy_label.AutoSize = true;
			this.save_copy_label.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.save_copy_label.ForeColor = Color.FromArgb(95, 95, 95);
			this.save_copy_label.Location = new Point(10, 13);
			this.save_copy_label.Name = "save_copy_label";
			this.save_copy_label.Size = new Size(188, 21);
			this.save_copy_label.TabIndex = 35;
			this.save_copy_label.Text = "메일 서버에 복사본 저장";
			// 
			// save_copy_rb_panel
			// 
			this.save_copy_rb_panel.Controls.Add(this.save_copy_no);
			this.save_copy_rb_panel.Controls.Add(this.save_copy_yes);
			this.save_copy_rb_panel.Location = new Point(208, 8);
			this.save_copy_rb_panel.Name = "save_copy_rb_panel";
			this.save_copy_rb_panel.Size = new Size(200, 32);
			this.save_copy_rb_panel.TabIndex = 38;
			// 
			// save_copy_no
			// 
			this.save_copy_no.AutoSize = true;
			this.save_copy_no.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.save_copy_no.ForeColor = Color.FromArgb(95, 95, 95);
			this.save_copy_no.Location = new Point(80, 3);
			this.save_copy_no.Name = "save_copy_no";
			this.save_copy_no.Size = new Size(92, 25);
			this.save_copy_no.TabIndex = 37;
			this.save_copy_no.Text = "사용안함";
			this.save_copy_no.UseVisualStyleBackColor = true;
			this.save_copy_no.CheckedChanged += new EventHandler(this.save_copy_CheckedChanged);
			// 
			// save_copy_yes
			// 
			this.save_copy_yes.AccessibleRole = AccessibleRole.None;
			this.save_copy_yes.AutoSize = true;
			this.save_copy_yes.Checked = true;
			this.save_copy_yes.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.save_copy_yes.ForeColor = Color.FromArgb(95, 95, 95);
			this.save_copy_yes.Location = new Point(3, 3);
			this.save_copy_yes.Name = "save_copy_yes";
			this.save_copy_yes.Size = new Size(60, 25);
			this.save_copy_yes.TabIndex = 36;
			this.save_copy_yes.TabStop = true;
			this.save_copy_yes.Text = "사용";
			this.save_copy_yes.UseVisualStyleBackColor = true;
			// 
			// notice_icon
			// 
			this.notice_icon.BackgroundImageLayout = ImageLayout.Zoom;
			this.notice_icon.Image = ((Image)(resources.GetObject("notice_icon.Image")));
			this.notice_icon.Location = new Point(14, 58);
			this.notice_icon.Name = "notice_icon";
			this.notice_icon.Size = new Size(21, 19);
			this.notice_icon.TabIndex = 41;
			this.notice_icon.TabStop = false;
			// 
			// notice3
			// 
			this.notice3.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.notice3.ForeColor = Color.Red;
			this.notice3.ImageAlign = ContentAlignment.TopLeft;
			this.notice3.Location = new Point(33, 51);
			this.notice3.Name = "notice3";
			this.notice3.Size = new Size(551, 52);
			this.notice3.TabIndex = 40;
			this.notice3.Text = "메일 서버에 복사본 저장을 사용하지 않는 경우 아웃룩으로 메일 수신 시 메일 수신 시 가온 웹메일에서는 메일이 삭제되어 확인할 수 없습니다.";
			this.notice3.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// title
			// 
			this.title.AutoSize = true;
			this.title.Font = new Font("맑은 고딕", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.title.ForeColor = Color.FromArgb(29, 111, 181);
			this.title.Location = new Point(199, 13);
			this.title.Name = "title";
			this.title.Size = new Size(237, 30);
			this.title.TabIndex = 29;
			this.title.Text = "가온 계정정보 입력";
			// 
			// subtitle
			// 
			this.subtitle.AutoSize = true;
			this.subtitle.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.subtitle.ForeColor = Color.FromArgb(127, 127, 127);
			this.subtitle.Location = new Point(200, 47);
			this.subtitle.Name = "subtitle";
			this.subtitle.Size = new Size(463, 23);
			this.subtitle.TabIndex = 30;
			this.subtitle.Text = "Outlook등 메일 프로그램에서 사용할 정보를 입력해주세요.";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ((Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
			this.pictureBox1.Location = new Point(23, 25);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(162, 42);
			this.pictureBox1.TabIndex = 31;
			this.pictureBox1.TabStop = false;
			// 
			// MainSet
			// 
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(685, 456);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.subtitle);
			this.Controls.Add(this.title);
			this.Controls.Add(this.cmd_mainform_cancel);
			this.Controls.Add(this.cmd_mainform_next);
			this.Controls.Add(this.background_panel);
			this.Cursor = Cursors.Default;
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MainSet";
			this.Text = " 가온 아웃룩 자동설정";
			this.background_panel.ResumeLayout(false);
			this.background_panel.PerformLayout();
			this.setting_type_panel.ResumeLayout(false);
			this.setting_type_panel.PerformLayout();
			this.save_copy_panel.ResumeLayout(false);
			this.save_copy_panel.PerformLayout();
			this.save_copy_rb_panel.ResumeLayout(false);
			this.save_copy_rb_panel.PerformLayout();
			((ISupportInitialize)(this.notice_icon)).EndInit();
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
