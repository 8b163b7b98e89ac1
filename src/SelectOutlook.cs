/*
 * Lets the user pick an Outlook version, then writes a mail profile for the account entered on the
 * MainSet form and applies it. Five picture boxes act as one radio group: a click goes through
 * chk_Click and checked_checkbox, which stores the chosen box's name in chk_obj_name. "Next" turns
 * that name into a version string and runs setting. setting checks that Outlook is not running,
 * finds OUTLOOK.EXE through the registry, fills a template into an ol<version>.prf file, applies
 * it with prf_cert_set.prf_set and opens FinishSet. The user name and email are read from the
 * MainSet instance passed to the constructor.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CaldaLor.Lib;
using static CaldaLor.Lib.form_close;
using static CaldaLor.Lib.prf_cert_set;
using static CaldaLor.Lib.tmpl_read_write;

namespace CaldaLor
{
    public partial class SelectOutlook : Form
    {
        /// <summary>
        /// Owning form: it supplies the IMAP option, name, email and leave-mail values, and is
        /// shown again by "previous".
        /// </summary>
        private MainSet ms;
        private bool chk_checked;

        /// <summary>
        /// Name of the selected picture box, such as "chk_2016", or empty until the user picks one;
        /// the next button depends on this format.
        /// </summary>
        public string chk_obj_name = string.Empty;
        private List<PictureBox> chk_obj = new List<PictureBox>();

        /// <summary>
        /// Captured once at construction; the template and the generated .prf file are both
        /// resolved against this folder.
        /// </summary>
        public string current_path = System.Environment.CurrentDirectory; 

        public SelectOutlook(MainSet ms)
        {
            InitializeComponent();

            this.ms = ms;

            this.StartPosition = FormStartPosition.CenterScreen;

            // cmd_selform_prev MouseMove 이벤트 정의
            this.cmd_selform_prev.MouseMove += new MouseEventHandler(this.cmd_selform_prev_MouseMove);
            // cmd_selform_prev MouseLeave 이벤트 정의
            this.cmd_selform_prev.MouseLeave += new EventHandler(this.cmd_selform_prev_MouseLeave);

            // cmd_selform_next MouseMove 이벤트 정의
            this.cmd_selform_next.MouseMove += new MouseEventHandler(this.cmd_selform_next_MouseMove);
            // cmd_selform_next MouseLeave 이벤트 정의
            this.cmd_selform_next.MouseLeave += new EventHandler(this.cmd_selform_next_MouseLeave);

            this.FormClosing += new FormClosingEventHandler(From_Closing);
            this.FormClosed += new FormClosedEventHandler(Form_Close);

            // IMAP mode offers only 2013 and 2016/2019. Those two rows move up to y=63 and y=103,
            // keeping the 40-pixel row spacing of the designer layout.
            if (ms.setting_imap.Checked)
            {
                chk_2003.Visible = false;
                chk_2007.Visible = false;
                chk_2010.Visible = false;

                ol_2003_label.Visible = false;
                ol_2007_lable.Visible = false;
                ol_2010_lable.Visible = false;

                chk_2013.Location = new Point(167, 63);
                ol_2013_lable.Location = new Point(205, 63);

                chk_2016.Location = new Point(167, 103);
                ol_2016_lable.Location = new Point(205, 103);
            }

                // The hidden boxes stay in the list; being invisible, they cannot be clicked, so
                // they only ever get the unchecked image.
                chk_obj.Add(chk_2003);
                chk_obj.Add(chk_2007);
                chk_obj.Add(chk_2010);
                chk_obj.Add(chk_2013);
                chk_obj.Add(chk_2016);

        }

        public string GetSetName
        {
            // Both properties forward to the MainSet instance and hold no value of their own.
            get { return ms.GetSetName; }
            set { ms.GetSetName = value; }
        }

        public string GetSetEmail
        {
            get { return ms.GetSetEmail; }
            set { ms.GetSetEmail = value; }
        }

        private void cmd_selform_prev_MouseMove(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void cmd_selform_prev_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void cmd_selform_next_MouseMove(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void cmd_selform_next_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Hides this form instead of closing it, so the closing handlers do not run and the
        /// current choice survives a return trip.
        /// </summary>
        private void cmd_selform_prev_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            ms.Show();
        }

        private void cmd_selform_next_Click(object sender, EventArgs e)
        {
            if (chk_obj_name.Equals(string.Empty))
            {
                MessageBox.Show("아웃룩 버전을 선택해주세요!");
                return; 
            }

            // Characters 4 to 7 of the box name are the version, e.g. "chk_2013" gives "2013"; the
            // 2016/2019 box gives "2016".
            string version = chk_obj_name.Substring(4, 4);
            setting(version);
        }

        private void cmd_selform_cancel_Click(object sender, EventArgs e)
        {
            // Close asks first; a confirmed close ends the program through form_close.Form_Close.
            this.Close();
        }

        private void setting(string version)
        {
            string user_nm = ms.GetSetName;
            string user_email = ms.GetSetEmail;

            // Index 1 is the text after the first '@'. For a domain D, both server names below
            // become "mail.D".
            string[] user_email_split = user_email.Split(new char[] { '@' });

            string ol_exe_path = string.Empty;
            string prf_path = string.Empty;
            string prf_cont = string.Empty;
            string ol_reg_path = string.Empty;

            string tmpl_file_path = string.Empty;

            if (ms.setting_imap.Checked)
            {
                // IMAP mode reads its own template; otherwise the plain template is used. Both are
                // expected beside the working directory.
                tmpl_file_path = this.current_path + "\\outlookset_mapi_imap.tmpl";
            }
            else
            {
                tmpl_file_path = this.current_path + "\\outlookset_mapi.tmpl";
            }

            // A name N and email E give the display name "N(E)".
            string display_name = user_nm + "(" + user_email + ")";

            string imap_pop3_server = "mail." + user_email_split[1];
            string smtp_server = "mail." + user_email_split[1];

            Process[] process = null;
            // Every case uses the same registry key and process name; the version only shapes the
            // messages and the .prf file name.
            switch (version)
            {
                case "2003":
                    ol_reg_path = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\OUTLOOK.EXE";
                    process = Process.GetProcessesByName("OUTLOOK");
                    break;
                case "2007":
                    ol_reg_path = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\OUTLOOK.EXE";
                    process = Process.GetProcessesByName("OUTLOOK");
                    break;
                case "2010":
                    ol_reg_path = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\OUTLOOK.EXE";
                    process = Process.GetProcessesByName("OUTLOOK");
                    break;
                case "2013":
                    ol_reg_path = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\OUTLOOK.EXE";
                    process = Process.GetProcessesByName("OUTLOOK");
                    break;
                case "2016":
                    ol_reg_path = "HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\OUTLOOK.EXE";
                    process = Process.GetProcessesByName("OUTLOOK");
                    break;
            }

            // Setup stops while any OUTLOOK process exists; the user must close it and press
            // "next" again.
            if (process.Length != 0)
            {
                MessageBox.Show("아웃룩 " + version + " 프로그램이 실행중입니다.\n아웃룩을 종료 후 \"다음 〉\" 버튼을 눌러주세요!");
                return;
            }


            // ############################################################################//
            // outlook 실행 경로 가져오기
            // outlook path 획득
            string ol_path = Convert.ToString(Registry.GetValue(ol_reg_path, "path", "")).Trim();


            // A missing registry value ends the whole program rather than returning to this form.
            if (ol_path == "")
            {
                MessageBox.Show("Outlook " + version + " 프로그램의 설치 경로를 찾을 수 없습니다.\nOutlook 프로그램이 설치되어 있는지 확인하시기 바랍니다.");
                System.Environment.Exit(0);
            }
            // The registry "path" value is joined directly to the file name, so it must end with a
            // path separator.
            ol_exe_path = ol_path + "OUTLOOK.EXE";

            // outlook EXE 파일 체크
            if (!File.Exists(ol_exe_path))
            {
                MessageBox.Show("Outlook " + version + "의 OUTLOOK.EXE 파일을 찾을 수 없습니다.\nOutlook 프로그램이 정상적으로 설치되었는지 확인 후\n다시 시도해 주시기 바랍니다.");
                System.Environment.Exit(0);
                return;
            }
            // ############################################################################//

            // ############################################################################//
            // tmpl 파일 체크
            if (!File.Exists(tmpl_file_path))
            {
                // Unlike the Outlook checks above, a missing template only returns, leaving the
                // user on this form.
                MessageBox.Show("Outlook Profile 템플릿 파일이 없습니다.계정 설정을 다시 시도해 보시기 바랍니다.\n문제가 지속되면 관리자에게 문의하여 주시기 바랍니다.");
                return;
            }
            // ############################################################################//

            // ############################################################################//
            // tmpl 파일 read
            try
            {
                // Fills the template with the account values and the leave-mail option from
                // MainSet; the resulting text becomes the profile file.
                prf_cont = tmpl_read_write.TmplFileRead(
                            tmpl_file_path,
                            display_name,
                            user_nm,
                            user_email,
                            imap_pop3_server,
                            smtp_server,
                            ms.GetLeaveMail
                          );

                // For version 2013 this writes "<current_path>\ol2013.prf"; a false result stops
                // before Outlook is touched.
                if (!tmpl_read_write.tmpl_write(this.current_path + "\\ol" + version + ".prf", prf_cont))
                {
                    MessageBox.Show("Outlook Profile 생성에 실패 하였습니다. (ol" + version + ".prf)");
                    return;
                }
                string prf_file_path = this.current_path + "\\ol" + version + ".prf";
                // Hands the executable and the written profile to prf_set; a false result keeps
                // the user on this form.
                if (!prf_cert_set.prf_set(ol_exe_path, prf_file_path, prf_path))
                {
                    MessageBox.Show("아웃룩 MAPI 설정이 정상적으로 처리되지 못했습니다.계정 설정을 다시 시도해 보시기 바랍니다.\n문제가 지속되면 관리자에게 문의하여 주시기 바랍니다.");
                    return;
                }
            }
            catch (Exception wr_ex)
            {
                // Any exception while reading, writing or applying the profile is shown and then
                // ends the program.
                MessageBox.Show(wr_ex.Message);
                System.Environment.Exit(0);
            }
            // ############################################################################//
            //  description: "tmp 파일을 read하여 
            //              프로필 수정 후 정해진 경로에 
            //              write 하고 수정된 파일을 outlook에서 
            //              읽어 프로필 설정."


            this.Visible = false;
            // FinishSet receives this form, which stays alive but hidden.
            CaldaLor.FinishSet f = new FinishSet(this);
            f.Show();
        }
        private void chk_Click(object sender, EventArgs e)
        {
            // Only the five designer picture boxes are wired to this handler, so the cast always
            // gets a PictureBox.
            PictureBox chk = sender as PictureBox;
            // Selection happens first; the chk_checked flag below then flips on every click,
            // whichever box was clicked.
            this.checked_checkbox(chk.Name);

            if (chk_checked)
            {
                chk_checked = false;
                return;
            }

            chk_checked = true;
        }


        /// <summary>
        /// Gives the matching box the checked image and every other box the unchecked image, so
        /// only one appears selected. Clicking the selected box again keeps it selected, and
        /// chk_obj_name is never reset to empty.
        /// </summary>
        private void checked_checkbox(string name)
        {
            foreach (var item in chk_obj)
            {
                if (item.Name.Equals(name))
                {
                    chk_obj_name = name;

                    item.Image = global::CaldaLor.Properties.Resources._checked;
                    continue;
                }
                item.Image = global::CaldaLor.Properties.Resources._unchecked;
            }
        }
    }
}
