/*
 * Lets the user pick an existing mail profile or name a new one, as the step between MainSet and
 * SelectOutlook. The constructor fills the drop-down from the current user's messaging profile key
 * names, and the two radio buttons enable either the drop-down or the name box. Next validates the
 * choice and checks a new name against that key, read again. Prev returns to MainSet. The MainSet
 * instance is kept and passed on, and the name and email properties work on its text boxes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using CaldaLor.Lib;

namespace CaldaLor
{	
	public class SelectProfile : Form
	{
		/// <summary>
		/// The form this step came from; Prev shows it again and Next hands it to SelectOutlook.
		/// </summary>
		private MainSet ms;

		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.PictureBox Image3;
		public System.Windows.Forms.PictureBox title_panel;
		public System.Windows.Forms.PictureBox cmd_spform_next;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		public System.Windows.Forms.RadioButton chk_default_profile;
		public System.Windows.Forms.RadioButton chk_user_profile;
		private System.Windows.Forms.ComboBox profile_list;
		private System.Windows.Forms.TextBox txt_user_profile;
		public System.Windows.Forms.PictureBox cmd_spform_prev;
		private System.Windows.Forms.Label no_profile_label1;
		private System.Windows.Forms.Label no_profile_label2;

		public SelectProfile(MainSet ms)
		{
			this.ms = ms;
			// Windows 폼 디자이너 지원에 필요합니다.
			InitializeComponent();
			
			this.StartPosition = FormStartPosition.CenterScreen;

			// Both image buttons show a hand cursor while the mouse is over them, and the default
			// cursor after it leaves.
			this.cmd_spform_prev.MouseMove += new MouseEventHandler(cmd_spform_prev_MouseMove);
			this.cmd_spform_prev.MouseLeave += new EventHandler(cmd_spform_prev_MouseLeave);
			this.cmd_spform_next.MouseMove += new MouseEventHandler(cmd_spform_next_MouseMove);
			this.cmd_spform_next.MouseLeave += new EventHandler(cmd_spform_next_MouseLeave);


			string kName = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
			// The profiles key is opened for writing but only read here, and closed once read. A
			// missing key counts the same as having no profiles.
			RegistryKey hKey = Registry.CurrentUser.OpenSubKey(kName, true);
			string[] resultStr = hKey != null ? hKey.GetSubKeyNames () : new string[0];
			if(hKey != null) hKey.Close();

			this.profile_list.Items.Clear();

			// With no profiles, only the new-profile option is left. Unchecking the default option
			// disables the list through its CheckedChanged handler, and checking the other option
			// enables the name box.
			if(resultStr.Length == 0)
			{
				// 생성된 프로필이 없는 경우.
				this.profile_list.Visible = false;
				this.no_profile_label1.Visible = true;
				this.no_profile_label2.Visible = true;
				this.no_profile_label1.Text = "생성된 기본 프로필이 없습니다.";
				this.no_profile_label2.Text = "신규 프로필을 생성하시기 바랍니다.";
				chk_default_profile.Visible = false;
				chk_default_profile.Checked = false;
				chk_user_profile.Checked = true;
				chk_user_profile.Enabled = true;
				txt_user_profile.Focus();
			}
			else
			{
				// The placeholder stays at index 0, so each real profile sits one place after its
				// position in resultStr. Next treats index 0 as no choice made.
				this.profile_list.Items.Add("- 프로필 선택 -");
				foreach (string subKeyName in resultStr)
				{
					this.profile_list.Items.Add(subKeyName);
				}	
			
				this.profile_list.SelectedIndex = 0;
			}


			// Every close, including the Windows close button, goes through the shared
			// confirmation, and a confirmed close ends the program.
			this.FormClosing += new FormClosingEventHandler(form_close.From_Closing);
			this.FormClosed += new FormClosedEventHandler(form_close.Form_Close);
		}


		/// <summary>
		/// Reads and writes MainSet's name box; the value is trimmed when read but stored as given.
		/// </summary>
		public string GetSetName
		{
			get{return ms.txt_user_name.Text.Trim();}
			set{ms.txt_user_name.Text = value;}
		}

		public string GetSetEmail
		{
			get{return ms.txt_user_email.Text.Trim();}
			set{ms.txt_user_email.Text = value;}
		}

		/// <summary>
		/// Returns the trimmed drop-down entry, which is the placeholder text while index 0 is
		/// selected.
		/// </summary>
		public string GetSet_Defaultprf
		{
			get{return this.profile_list.SelectedItem.ToString().Trim();}
			set{this.profile_list.SelectedText = value;}
		}

		public string GetSet_Userprf
		{
			get{return this.txt_user_profile.Text.Trim();}
			set{this.txt_user_profile.Text = value;}
		}

				
		private void cmd_spform_prev_MouseMove(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void cmd_spform_prev_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void cmd_spform_next_MouseMove(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void cmd_spform_next_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void chk_default_profile_CheckedChanged(object sender, EventArgs e)
		{
			if(this.chk_default_profile.Checked == false)
			{
				this.profile_list.BackColor = System.Drawing.Color.WhiteSmoke;
				this.profile_list.Enabled = false;
			}
			else
			{
				this.profile_list.BackColor = System.Drawing.Color.White;
				this.profile_list.Enabled = true;
			}

		}

		/// <summary>
		/// Unchecking also clears the name box, so a name typed earlier does not stay once the
		/// existing-profile option is chosen.
		/// </summary>
		private void chk_user_profile_CheckedChanged(object sender, EventArgs e)
		{
			if(this.chk_user_profile.Checked == false)
			{
				this.txt_user_profile.BackColor = System.Drawing.Color.WhiteSmoke;
				this.txt_user_profile.Enabled = false;
				this.txt_user_profile.Clear();
			}
			else
			{
				this.txt_user_profile.BackColor = System.Drawing.Color.White;
				this.txt_user_profile.Enabled = true;
			}
		}

		/// <summary>
		/// Hides this form rather than closing it, as Next does, so it stays alive while MainSet is
		/// shown in its place.
		/// </summary>
		private void cmd_spform_prev_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			ms.Show();
		}

		private void cmd_spform_next_Click(object sender, System.EventArgs e)
		{
			// There are three cases. An existing profile (index 1 or higher) only gets a warning
			// and goes on. The default option with the placeholder still selected stops here.
			// Otherwise the new name must be non-blank and not already in use.
			if(this.chk_default_profile.Checked == true && this.profile_list.SelectedIndex != 0)
			{
				MessageBox.Show("선택한 프로필에 이미 Exchange 설정이 되어 있다면\n\n새롭게 등록하려는 계정이 추가되지 않습니다.");
			}
			else if (this.chk_default_profile.Checked == true && this.profile_list.SelectedIndex == 0)
			{
				MessageBox.Show("프로필을 선택해 주세요.");
				return;
			}
			else
			{
				// This checks the trimmed name that GetSet_Userprf reads back, so a name made only
				// of spaces is refused too.
				if(GetSet_Userprf == "")
				{
					MessageBox.Show("생성할 신규 프로필명을 입력해 주세요.");
					txt_user_profile.Focus();
					return;
				}
				else
				{
					// The key is read again at click time, so profiles created since the form
					// opened are counted as well.
					string kName = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
					RegistryKey hKey = Registry.CurrentUser.OpenSubKey(kName, true);
					string[] resultStr = hKey != null ? hKey.GetSubKeyNames () : new string[0];
					if(hKey != null) hKey.Close();

					// The duplicate check matches the trimmed name against the profile key names
					// regardless of case, as registry key names are.
					foreach (string subKeyName in resultStr)
					{
						if(string.Equals(subKeyName, GetSet_Userprf, StringComparison.OrdinalIgnoreCase))
						{
							MessageBox.Show("이미 생성되어 있는 프로필입니다. \n\n다른 이름으로 프로필을 생성해 주시기 바랍니다.");
							txt_user_profile.Focus();
							return;
						}
					}
			
				}
			}

			// Hiding the form, not closing it, avoids the closing confirmation and the program
			// being ended.
			this.Visible = false;
			// Each Next builds a new SelectOutlook and gives it the same MainSet.
			new SelectOutlook(ms).Show();
			return;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up the designer layout. The existing-profile option starts checked with the list
		/// enabled and the name box disabled, the same state the two CheckedChanged handlers would
		/// set.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectProfile));
			this.Image3 = new System.Windows.Forms.PictureBox();
			this.title_panel = new System.Windows.Forms.PictureBox();
			this.cmd_spform_next = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.chk_default_profile = new System.Windows.Forms.RadioButton();
			this.chk_user_profile = new System.Windows.Forms.RadioButton();
			this.profile_list = new System.Windows.Forms.ComboBox();
			this.txt_user_profile = new System.Windows.Forms.TextBox();
			this.cmd_spform_prev = new System.Windows.Forms.PictureBox();
			this.no_profile_label1 = new System.Windows.Forms.Label();
			this.no_profile_label2 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.Image3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.title_panel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmd_spform_next)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmd_spform_prev)).BeginInit();
			this.SuspendLayout();
			// 
			// Image3
			// 
			this.Image3.Cursor = System.Windows.Forms.Cursors.Default;
			this.Image3.Image = ((System.Drawing.Image)(resources.GetObject("Image3.Image")));
			this.Image3.Location = new System.Drawing.Point(-1, 414);
			this.Image3.Name = "Image3";
			this.Image3.Size = new System.Drawing.Size(378, 43);
			this.Image3.TabIndex = 19;
			this.Image3.TabStop = false;
			// 
			// title_panel
			// 
			this.title_panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.title_panel.Image = ((System.Drawing.Image)(resources.GetObject("title_panel.Image")));
			this.title_panel.Location = new System.Drawing.Point(-1, 0);
			this.title_panel.Name = "title_panel";
			this.title_panel.Size = new System.Drawing.Size(378, 88);
			this.title_panel.TabIndex = 18;
			this.title_panel.TabStop = false;
			// 
			// cmd_spform_next
			// 
			this.cmd_spform_next.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmd_spform_next.Image = ((System.Drawing.Image)(resources.GetObject("cmd_spform_next.Image")));
			this.cmd_spform_next.Location = new System.Drawing.Point(201, 352);
			this.cmd_spform_next.Name = "cmd_spform_next";
			this.cmd_spform_next.Size = new System.Drawing.Size(119, 39);
			this.cmd_spform_next.TabIndex = 22;
			this.cmd_spform_next.TabStop = false;
			this.cmd_spform_next.Click += new System.EventHandler(this.cmd_spform_next_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(30, 131);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(106, 24);
			this.pictureBox1.TabIndex = 23;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(30, 176);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(106, 24);
			this.pictureBox2.TabIndex = 24;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(30, 223);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(323, 108);
			this.pictureBox3.TabIndex = 25;
			this.pictureBox3.TabStop = false;
			// 
			// chk_default_profile
			// 
			this.chk_default_profile.BackColor = System.Drawing.Color.FromArgb(222, 221, 221);
			this.chk_default_profile.Checked = true;
			this.chk_default_profile.Cursor = System.Windows.Forms.Cursors.Default;
			this.chk_default_profile.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chk_default_profile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chk_default_profile.Location = new System.Drawing.Point(38, 132);
			this.chk_default_profile.Name = "chk_default_profile";
			this.chk_default_profile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chk_default_profile.Size = new System.Drawing.Size(16, 22);
			this.chk_default_profile.TabIndex = 31;
			this.chk_default_profile.TabStop = true;
			this.chk_default_profile.UseVisualStyleBackColor = false;
			this.chk_default_profile.CheckedChanged += new System.EventHandler(this.chk_default_profile_CheckedChanged);
			// 
			// chk_user_profile
			// 
			this.chk_user_profile.BackColor = System.Drawing.Color.FromArgb(222, 221, 221);
			this.chk_user_profile.Cursor = System.Windows.Forms.Cursors.Default;
			this.chk_user_profile.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chk_user_profile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chk_user_profile.Location = new System.Drawing.Point(38, 177);
			this.chk_user_profile.Name = "chk_user_profile";
			this.chk_user_profile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chk_user_profile.Size = new System.Drawing.Size(17, 22);
			this.chk_user_profile.TabIndex = 30;
			this.chk_user_profile.UseVisualStyleBackColor = false;
			this.chk_user_profile.CheckedChanged += new System.EventHandler(this.chk_user_profile_CheckedChanged);
			// 
			// profile_list
			// 
			this.profile_list.BackColor = System.Drawing.Color.White;
			this.profile_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.profile_list.FormattingEnabled = true;
			this.profile_list.Location = new System.Drawing.Point(146, 133);
			this.profile_list.Name = "profile_list";
			this.profile_list.Size = new System.Drawing.Size(207, 20);
			this.profile_list.TabIndex = 34;
			// 
			// txt_user_profile
			// 
			this.txt_user_profile.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txt_user_profile.Enabled = false;
			this.txt_user_profile.Location = new System.Drawing.Point(146, 178);
			this.txt_user_profile.Name = "txt_user_profile";
			this.txt_user_profile.Size = new System.Drawing.Size(207, 21);
			this.txt_user_profile.TabIndex = 35;
			// 
			// cmd_spform_prev
			// 
			this.cmd_spform_prev.Cursor = System.Windows.Forms.Cursors.Default;
			this.cmd_spform_prev.Image = ((System.Drawing.Image)(resources.GetObject("cmd_spform_prev.Image")));
			this.cmd_spform_prev.Location = new System.Drawing.Point(61, 352);
			this.cmd_spform_prev.Name = "cmd_spform_prev";
			this.cmd_spform_prev.Size = new System.Drawing.Size(119, 39);
			this.cmd_spform_prev.TabIndex = 36;
			this.cmd_spform_prev.TabStop = false;
			this.cmd_spform_prev.Click += new System.EventHandler(this.cmd_spform_prev_Click);
			// 
			// no_profile_label1
			// 
			this.no_profile_label1.AutoSize = true;
			this.no_profile_label1.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.no_profile_label1.Location = new System.Drawing.Point(149, 127);
			this.no_profile_label1.Name = "no_profile_label1";
			this.no_profile_label1.Size = new System.Drawing.Size(39, 15);
			this.no_profile_label1.TabIndex = 37;
			this.no_profile_label1.Text = "label1";
			this.no_profile_label1.Visible = false;
			// 
			// no_profile_label2
			// 
			this.no_profile_label2.AutoSize = true;
			this.no_profile_label2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.no_profile_label2.Location = new System.Drawing.Point(149, 143);
			this.no_profile_label2.Name = "no_profile_label2";
			this.no_profile_label2.Size = new System.Drawing.Size(39, 15);
			this.no_profile_label2.TabIndex = 38;
			this.no_profile_label2.Text = "label1";
			this.no_profile_label2.Visible = false;
			// 
			// SelectProfile
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(376, 456);
			this.Controls.Add(this.no_profile_label2);
			this.Controls.Add(this.no_profile_label1);
			this.Controls.Add(this.cmd_spform_prev);
			this.Controls.Add(this.txt_user_profile);
			this.Controls.Add(this.profile_list);
			this.Controls.Add(this.chk_default_profile);
			this.Controls.Add(this.chk_user_profile);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.cmd_spform_next);
			this.Controls.Add(this.Image3);
			this.Controls.Add(this.title_panel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SelectProfile";
			this.Text = "프로필 설정";
			((System.ComponentModel.ISupportInitialize)(this.Image3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.title_panel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmd_spform_next)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmd_spform_prev)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
