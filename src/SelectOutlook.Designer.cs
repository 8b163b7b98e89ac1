using System;

namespace CaldaLor
{
    partial class SelectOutlook
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectOutlook));
            this.Image3 = new System.Windows.Forms.PictureBox();
            this.ol_2003_label = new System.Windows.Forms.Label();
            this.ol_2007_lable = new System.Windows.Forms.Label();
            this.ol_2013_lable = new System.Windows.Forms.Label();
            this.logo = new System.Windows.Forms.PictureBox();
            this.subtitle = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.cmd_selform_cancel = new System.Windows.Forms.Button();
            this.cmd_selform_next = new System.Windows.Forms.Button();
            this.cmd_selform_prev = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chk_2016 = new System.Windows.Forms.PictureBox();
            this.chk_2013 = new System.Windows.Forms.PictureBox();
            this.chk_2010 = new System.Windows.Forms.PictureBox();
            this.chk_2007 = new System.Windows.Forms.PictureBox();
            this.chk_2003 = new System.Windows.Forms.PictureBox();
            this.ol_2016_lable = new System.Windows.Forms.Label();
            this.ol_2010_lable = new System.Windows.Forms.Label();
            this.notice_icon1 = new System.Windows.Forms.PictureBox();
            this.notice3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Image3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2016)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2013)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2010)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2007)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2003)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notice_icon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Image3
            // 
            this.Image3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Image3.Image = ((System.Drawing.Image)(resources.GetObject("Image3.Image")));
            this.Image3.Location = new System.Drawing.Point(-3, 456);
            this.Image3.Name = "Image3";
            this.Image3.Size = new System.Drawing.Size(378, 43);
            this.Image3.TabIndex = 17;
            this.Image3.TabStop = false;
            // 
            // ol_2003_label
            // 
            this.ol_2003_label.AutoSize = true;
            this.ol_2003_label.Font = new System.Drawing.Font("맑은 고딕", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ol_2003_label.ForeColor = System.Drawing.Color.Black;
            this.ol_2003_label.Location = new System.Drawing.Point(205, 11);
            this.ol_2003_label.Name = "ol_2003_label";
            this.ol_2003_label.Size = new System.Drawing.Size(242, 28);
            this.ol_2003_label.TabIndex = 53;
            this.ol_2003_label.Text = "MicroSoft Outlook 2003";
            // 
            // ol_2007_lable
            // 
            this.ol_2007_lable.AutoSize = true;
            this.ol_2007_lable.Font = new System.Drawing.Font("맑은 고딕", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ol_2007_lable.ForeColor = System.Drawing.Color.Black;
            this.ol_2007_lable.Location = new System.Drawing.Point(205, 51);
            this.ol_2007_lable.Name = "ol_2007_lable";
            this.ol_2007_lable.Size = new System.Drawing.Size(242, 28);
            this.ol_2007_lable.TabIndex = 56;
            this.ol_2007_lable.Text = "MicroSoft Outlook 2007";
            // 
            // ol_2013_lable
            // 
            this.ol_2013_lable.AutoSize = true;
            this.ol_2013_lable.Font = new System.Drawing.Font("맑은 고딕", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ol_2013_lable.ForeColor = System.Drawing.Color.Black;
            this.ol_2013_lable.Location = new System.Drawing.Point(205, 131);
            this.ol_2013_lable.Name = "ol_2013_lable";
            this.ol_2013_lable.Size = new System.Drawing.Size(242, 28);
            this.ol_2013_lable.TabIndex = 62;
            this.ol_2013_lable.Text = "MicroSoft Outlook 2013";
            // 
            // logo
            // 
            this.logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logo.BackgroundImage")));
            this.logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.logo.Location = new System.Drawing.Point(23, 25);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(162, 42);
            this.logo.TabIndex = 67;
            this.logo.TabStop = false;
            // 
            // subtitle
            // 
            this.subtitle.AutoSize = true;
            this.subtitle.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.subtitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.subtitle.Location = new System.Drawing.Point(200, 47);
            this.subtitle.Name = "subtitle";
            this.subtitle.Size = new System.Drawing.Size(401, 23);
            this.subtitle.TabIndex = 66;
            this.subtitle.Text = "메일 계정을 설정할 아웃룩의 버전을 선택해주세요.";
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(181)))));
            this.title.Location = new System.Drawing.Point(199, 13);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(174, 30);
            this.title.TabIndex = 65;
            this.title.Text = "아웃룩 버전 선택";
            // 
            // cmd_selform_cancel
            // 
            this.cmd_selform_cancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.cmd_selform_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_selform_cancel.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmd_selform_cancel.ForeColor = System.Drawing.Color.White;
            this.cmd_selform_cancel.Location = new System.Drawing.Point(568, 402);
            this.cmd_selform_cancel.Name = "cmd_selform_cancel";
            this.cmd_selform_cancel.Size = new System.Drawing.Size(95, 45);
            this.cmd_selform_cancel.TabIndex = 69;
            this.cmd_selform_cancel.Text = "취소";
            this.cmd_selform_cancel.UseVisualStyleBackColor = false;
            this.cmd_selform_cancel.Click += new System.EventHandler(this.cmd_selform_cancel_Click);
            // 
            // cmd_selform_next
            // 
            this.cmd_selform_next.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(181)))));
            this.cmd_selform_next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_selform_next.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmd_selform_next.ForeColor = System.Drawing.Color.White;
            this.cmd_selform_next.Location = new System.Drawing.Point(467, 402);
            this.cmd_selform_next.Name = "cmd_selform_next";
            this.cmd_selform_next.Size = new System.Drawing.Size(95, 45);
            this.cmd_selform_next.TabIndex = 68;
            this.cmd_selform_next.Text = "다음 〉";
            this.cmd_selform_next.UseVisualStyleBackColor = false;
            this.cmd_selform_next.Click += new System.EventHandler(this.cmd_selform_next_Click);
            // 
            // cmd_selform_prev
            // 
            this.cmd_selform_prev.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(111)))), ((int)(((byte)(181)))));
            this.cmd_selform_prev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_selform_prev.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmd_selform_prev.ForeColor = System.Drawing.Color.White;
            this.cmd_selform_prev.Location = new System.Drawing.Point(366, 402);
            this.cmd_selform_prev.Name = "cmd_selform_prev";
            this.cmd_selform_prev.Size = new System.Drawing.Size(95, 45);
            this.cmd_selform_prev.TabIndex = 70;
            this.cmd_selform_prev.Text = "〈 이전";
            this.cmd_selform_prev.UseVisualStyleBackColor = false;
            this.cmd_selform_prev.Click += new System.EventHandler(this.cmd_selform_prev_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel1.Controls.Add(this.chk_2016);
            this.panel1.Controls.Add(this.chk_2013);
            this.panel1.Controls.Add(this.chk_2010);
            this.panel1.Controls.Add(this.chk_2007);
            this.panel1.Controls.Add(this.chk_2003);
            this.panel1.Controls.Add(this.ol_2016_lable);
            this.panel1.Controls.Add(this.ol_2013_lable);
            this.panel1.Controls.Add(this.ol_2010_lable);
            this.panel1.Controls.Add(this.ol_2007_lable);
            this.panel1.Controls.Add(this.ol_2003_label);
            this.panel1.Location = new System.Drawing.Point(23, 82);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(640, 210);
            this.panel1.TabIndex = 71;
            // 
            // chk_2016
            // 
            this.chk_2016.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_2016.Image = global::CaldaLor.Properties.Resources._unchecked;
            this.chk_2016.Location = new System.Drawing.Point(167, 171);
            this.chk_2016.Name = "chk_2016";
            this.chk_2016.Size = new System.Drawing.Size(32, 34);
            this.chk_2016.TabIndex = 70;
            this.chk_2016.TabStop = false;
            this.chk_2016.Click += new System.EventHandler(this.chk_Click);
            // 
            // chk_2013
            // 
            this.chk_2013.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_2013.Image = global::CaldaLor.Properties.Resources._unchecked;
            this.chk_2013.Location = new System.Drawing.Point(167, 131);
            this.chk_2013.Name = "chk_2013";
            this.chk_2013.Size = new System.Drawing.Size(32, 34);
            this.chk_2013.TabIndex = 69;
            this.chk_2013.TabStop = false;
            this.chk_2013.Click += new System.EventHandler(this.chk_Click);
            // 
            // chk_2010
            // 
            this.chk_2010.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_2010.Image = global::CaldaLor.Properties.Resources._unchecked;
            this.chk_2010.Location = new System.Drawing.Point(167, 91);
            this.chk_2010.Name = "chk_2010";
            this.chk_2010.Size = new System.Drawing.Size(32, 34);
            this.chk_2010.TabIndex = 68;
            this.chk_2010.TabStop = false;
            this.chk_2010.Click += new System.EventHandler(this.chk_Click);
            // 
            // chk_2007
            // 
            this.chk_2007.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_2007.Image = global::CaldaLor.Properties.Resources._unchecked;
            this.chk_2007.Location = new System.Drawing.Point(167, 51);
            this.chk_2007.Name = "chk_2007";
            this.chk_2007.Size = new System.Drawing.Size(32, 34);
            this.chk_2007.TabIndex = 67;
            this.chk_2007.TabStop = false;
            this.chk_2007.Click += new System.EventHandler(this.chk_Click);
            // 
            // chk_2003
            // 
            this.chk_2003.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_2003.Image = global::CaldaLor.Properties.Resources._unchecked;
            this.chk_2003.Location = new System.Drawing.Point(167, 11);
            this.chk_2003.Name = "chk_2003";
            this.chk_2003.Size = new System.Drawing.Size(32, 34);
            this.chk_2003.TabIndex = 66;
            this.chk_2003.TabStop = false;
            this.chk_2003.Click += new System.EventHandler(this.chk_Click);
            // 
            // ol_2016_lable
            // 
            this.ol_2016_lable.AutoSize = true;
            this.ol_2016_lable.Font = new System.Drawing.Font("맑은 고딕", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ol_2016_lable.ForeColor = System.Drawing.Color.Black;
            this.ol_2016_lable.Location = new System.Drawing.Point(205, 171);
            this.ol_2016_lable.Name = "ol_2016_lable";
            this.ol_2016_lable.Size = new System.Drawing.Size(299, 28);
            this.ol_2016_lable.TabIndex = 64;
            this.ol_2016_lable.Text = "MicroSoft Outlook 2016/2019";
            // 
            // ol_2010_lable
            // 
            this.ol_2010_lable.AutoSize = true;
            this.ol_2010_lable.Font = new System.Drawing.Font("맑은 고딕", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ol_2010_lable.ForeColor = System.Drawing.Color.Black;
            this.ol_2010_lable.Location = new System.Drawing.Point(205, 91);
            this.ol_2010_lable.Name = "ol_2010_lable";
            this.ol_2010_lable.Size = new System.Drawing.Size(242, 28);
            this.ol_2010_lable.TabIndex = 59;
            this.ol_2010_lable.Text = "MicroSoft Outlook 2010";
            // 
            // notice_icon1
            // 
            this.notice_icon1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.notice_icon1.Image = ((System.Drawing.Image)(resources.GetObject("notice_icon1.Image")));
            this.notice_icon1.Location = new System.Drawing.Point(23, 302);
            this.notice_icon1.Name = "notice_icon1";
            this.notice_icon1.Size = new System.Drawing.Size(21, 19);
            this.notice_icon1.TabIndex = 72;
            this.notice_icon1.TabStop = false;
            // 
            // notice3
            // 
            this.notice3.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.notice3.ForeColor = System.Drawing.Color.Red;
            this.notice3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.notice3.Location = new System.Drawing.Point(50, 295);
            this.notice3.Name = "notice3";
            this.notice3.Size = new System.Drawing.Size(613, 52);
            this.notice3.TabIndex = 73;
            this.notice3.Text = "아웃룩이 현재 실행중인 경우, 먼저 프로그램 종료 후 아웃룩 자동설정을 진행해주시기 바랍니다.";
            this.notice3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label1.Location = new System.Drawing.Point(50, 347);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(613, 52);
            this.label1.TabIndex = 75;
            this.label1.Text = "\"다음\" 버튼 클릭 시 자동설정이 실행되며, 비밀번호는 보안상의 이유로 설정하지 않았으므로 아웃룩 실행 후 메일 계정 비밀번호를 입력하시기 바랍니다.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(23, 354);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 19);
            this.pictureBox1.TabIndex = 74;
            this.pictureBox1.TabStop = false;
            // 
            // SelectOutlook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(685, 456);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.notice3);
            this.Controls.Add(this.notice_icon1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmd_selform_prev);
            this.Controls.Add(this.cmd_selform_cancel);
            this.Controls.Add(this.cmd_selform_next);
            this.Controls.Add(this.logo);
            this.Controls.Add(this.subtitle);
            this.Controls.Add(this.title);
            this.Controls.Add(this.Image3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.Name = "SelectOutlook";
            this.Text = "fentefen 아웃룩 자동설정";
            ((System.ComponentModel.ISupportInitialize)(this.Image3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2016)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2013)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2010)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2007)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_2003)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notice_icon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.PictureBox Image3;
        private System.Windows.Forms.Label ol_2003_label;
        private System.Windows.Forms.Label ol_2007_lable;
        private System.Windows.Forms.Label ol_2013_lable;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.Label subtitle;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button cmd_selform_cancel;
        private System.Windows.Forms.Button cmd_selform_next;
        private System.Windows.Forms.Button cmd_selform_prev;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox notice_icon1;
        private System.Windows.Forms.Label notice3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label ol_2016_lable;
        private System.Windows.Forms.Label ol_2010_lable;
        private System.Windows.Forms.PictureBox chk_2016;
        private System.Windows.Forms.PictureBox chk_2013;
        private System.Windows.Forms.PictureBox chk_2010;
        private System.Windows.Forms.PictureBox chk_2007;
        private System.Windows.Forms.PictureBox chk_2003;
    }
}
