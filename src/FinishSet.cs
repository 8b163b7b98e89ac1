/*
 * Shows which account was set up, naming it from the SelectOutlook page passed in, and ends the
 * whole process once the form closes: the button only calls Close, and the FormClosed handler then
 * calls Environment.Exit.
 */
namespace CaldaLor
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Last wizard page, opened by SelectOutlook once the profile was handed to Outlook. The button
	/// and the window's close button both end the program, since MainSet is only hidden.
	/// </summary>
	public class FinishSet : Form
	{
		private IContainer components;
		private Button cmd_finform_ok;
		private Panel background_panel;
		private Label title;
		private Label subtitle;
		private Label finish_label;
		private Label notice1;

		public FinishSet(SelectOutlook so)
		{
			InitializeComponent();

			StartPosition = FormStartPosition.CenterScreen;

			finish_label.Text = so.GetSetName + "(" + so.GetSetEmail + ") 계정이 아웃룩에 설정되었습니다.";

			FormClosed += new FormClosedEventHandler(FinishSet_FormClosed);
		}

		private void cmd_finform_ok_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void FinishSet_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Exit code 0 ends the process with any hidden earlier pages, not just this form.
			System.Environment.Exit(0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.cmd_finform_ok = new Button();
			this.background_panel = new Panel();
			this.finish_label = new Label();
			this.notice1 = new Label();
			this.title = new Label();
			this.subtitle = new Label();
			this.background_panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmd_finform_ok
			// 
			this.cmd_finform_ok.BackColor = Color.FromArgb(29, 111, 181);
			this.cmd_finform_ok.FlatStyle = FlatStyle.Flat;
			this.cmd_finform_ok.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.cmd_finform_ok.ForeColor = Color.White;
			this.cmd_finform_ok.Location = new Point(568, 402);
			this.cmd_finform_ok.Name = "cmd_finform_ok";
			this.cmd_finform_ok.Size = new Size(95, 45);
			this.cmd_finform_ok.TabIndex = 26;
			this.cmd_finform_ok.Text = "완료";
			this.cmd_finform_ok.UseVisualStyleBackColor = false;
			this.cmd_finform_ok.Click += new EventHandler(this.cmd_finform_ok_Click);
			// 
			// background_panel
			// 
			this.background_panel.BackColor = Color.FromArgb(242, 242, 242);
			this.background_panel.Controls.Add(this.finish_label);
			this.background_panel.Controls.Add(this.notice1);
			this.background_panel.Location = new Point(23, 82);
			this.background_panel.Name = "background_panel";
			this.background_panel.Size = new Size(640, 312);
			this.background_panel.TabIndex = 28;
			// 
			// finish_label
			// 
			this.finish_label.Font = new Font("맑은 고딕", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.finish_label.ForeColor = Color.FromArgb(95, 95, 95);
			this.finish_label.Location = new Point(32, 40);
			this.finish_label.Name = "finish_label";
			this.finish_label.Size = new Size(576, 52);
			this.finish_label.TabIndex = 25;
			// 
			// notice1
			// 
			this.notice1.Font = new Font("맑은 고딕", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.notice1.ForeColor = Color.FromArgb(237, 125, 49);
			this.notice1.Location = new Point(32, 110);
			this.notice1.Name = "notice1";
			this.notice1.Size = new Size(576, 52);
			this.notice1.TabIndex = 27;
			this.notice1.Text = "※ 비밀번호는 보안상의 이유로 설정하지 않았으므로 아웃룩 실행 후 비밀번호를 묻는 창에 메일 계정 비밀번호를 입력하시기 바랍니다.";
			// 
			// title
			// 
			this.title.AutoSize = true;
			this.title.Font = new Font("맑은 고딕", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
			this.title.ForeColor = Color.FromArgb(29, 111, 181);
			this.title.Location = new Point(23, 13);
			this.title.Name = "title";
			this.title.Size = new Size(237, 30);
			this.title.TabIndex = 29;
			this.title.Text = "아웃룩 자동설정 완료";
			// 
			// subtitle
			// 
			this.subtitle.AutoSize = true;
			this.subtitle.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
			this.subtitle.ForeColor = Color.FromArgb(127, 127, 127);
			this.subtitle.Location = new Point(24, 47);
			this.subtitle.Name = "subtitle";
			this.subtitle.Size = new Size(463, 23);
			this.subtitle.TabIndex = 30;
			this.subtitle.Text = "메일 계정 설정이 완료되었습니다.";
			// 
			// FinishSet
			// 
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(685, 456);
			this.Controls.Add(this.subtitle);
			this.Controls.Add(this.title);
			this.Controls.Add(this.cmd_finform_ok);
			this.Controls.Add(this.background_panel);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "FinishSet";
			this.Text = " 가온 아웃룩 자동설정";
			this.background_panel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
