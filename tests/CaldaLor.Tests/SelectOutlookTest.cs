/*
 * Drives the version page, which ToVersionPage reaches, with a stub OUTLOOK.EXE registered under
 * the App Paths key and both profile templates copied into the working directory. Next fills the
 * chosen template into an ol<version>.prf file in the working directory, starts Outlook with
 * /importprf on it and opens FinishSet. The tests check that file and the stub's log. Other tests
 * cover the POP3 keep-copies question, which versions each account type offers, how the chosen box
 * is drawn, and the refusals while Outlook runs or a template is missing.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CaldaLor.Tests
{
	public class SelectOutlookTest : WizardTest
	{
		readonly string outlookDir;

		public SelectOutlookTest()
		{
			// The stand-in for Outlook, installed in a folder of the test's own.
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// This walks up from the test binaries until a folder holding stubs appears. Trimming
			// the slash makes GetDirectoryName drop one level: ".../bin/Debug/" becomes ".../bin".
			while (!Directory.Exists(Path.Combine(root, "stubs")))
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			// The trailing slash lets the stub's path and its log path be built by plain
			// concatenation.
			outlookDir = Directory.CreateDirectory(Path.Combine(workDir, "outlook")).FullName + "/";
			File.Copy(Path.Combine(root, "stubs/outlook/OUTLOOK.EXE"), outlookDir + "OUTLOOK.EXE");
			// The base constructor deletes this key first, so each test registers the stub again.
			Registry.SetValue(OutlookKey, "path", outlookDir);

			foreach (string tmpl in new[] { "outlookset_mapi.tmpl", "outlookset_mapi_imap.tmpl" })
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, tmpl), Path.Combine(workDir, tmpl));
		}

		/// <summary>The checked box is the one filled in the program's blue.</summary>
		static bool ShownChecked(PictureBox chk)
		{
			// ToArgb compares the colour values alone, since Color equality also compares how a
			// colour was made.
			return ((Bitmap)chk.Image).GetPixel(16, 17).ToArgb() == Color.FromArgb(29, 111, 181).ToArgb();
		}

		string Apply(SelectOutlook version, string chk)
		{
			Click(version, chk);
			// A good choice must open no message box at all.
			Assert.Empty(Messages(() => Click(version, "cmd_selform_next")));
			// Substring(4) drops "chk_", so "chk_2010" reads "ol2010.prf".
			return File.ReadAllText(Path.Combine(workDir, "ol" + chk.Substring(4) + ".prf"));
		}

		[Fact]
		public void Pop3KeepingCopiesAppliesProfileThroughOutlookAndFinishes()
		{
			SelectOutlook version = ToVersionPage(true);
			string prf = Apply(version, "chk_2010");

			Assert.DoesNotContain("[$", prf);
			Assert.Contains("ProfileName=kim@gaon.example", prf);
			Assert.Contains("AccountName=Kim Mail(kim@gaon.example)", prf);
			Assert.Contains("DisplayName=Kim Mail", prf);
			Assert.Contains("POP3Server=mail.gaon.example", prf);
			Assert.Contains("LeaveOnServer=0x50005", prf);
			string log = outlookDir + "importprf.log";
			string call = "OUTLOOK.EXE /importprf \"" + workDir + "/ol2010.prf\"";
			// The stub runs as a separate process and writes its log on its own schedule, so this
			// polls up to 100 times at 100 ms, about 10 seconds, until the log holds the profile.
			for (int wait = 0; wait < 100 && !(File.Exists(log) && File.ReadAllText(log).Contains(prf)); wait++)
				Thread.Sleep(100);
			// The log must start with the command line, with the profile's full path in quotes.
			Assert.StartsWith(call, File.ReadAllText(log));
			Assert.Contains(prf, File.ReadAllText(log));

			Assert.False(version.Visible);
			Assert.Contains("Kim Mail(kim@gaon.example)", Find<Label>(Page<FinishSet>(), "finish_label").Text);
		}

		[Fact]
		public void Pop3NotKeepingCopiesAsksAndCancelKeepsThem()
		{
			Find<RadioButton>(main, "setting_pop3").Checked = true;
			RadioButton no = Find<RadioButton>(main, "save_copy_no");

			// Cancel on the question puts the choice back to keeping copies, while OK lets "no"
			// stand.
			Assert.Single(Answer(DialogResult.Cancel, () => no.Checked = true));
			Assert.True(Find<RadioButton>(main, "save_copy_yes").Checked);
			Assert.Single(Answer(DialogResult.OK, () => no.Checked = true));
			Assert.True(no.Checked);

			// Setting POP3 again in ToVersionPage leaves the earlier "no" in place.
			Assert.Contains("LeaveOnServer=0x0", Apply(ToVersionPage(true), "chk_2003"));
		}

		[Fact]
		public void VersionsOfferedAndChosenOneShownChecked()
		{
			SelectOutlook version = ToVersionPage(true);
			foreach (string chk in new[] { "chk_2003", "chk_2007", "chk_2010", "chk_2013", "chk_2016" })
				Assert.True(Find<PictureBox>(version, chk).Visible);
			// Next with no version chosen is refused.
			Assert.Equal(new[] { "아웃룩 버전을 선택해주세요!" }, Messages(() => Click(version, "cmd_selform_next")));

			// Choosing a second box unchecks the first, so only one is drawn checked.
			Click(version, "chk_2003");
			Click(version, "chk_2016");
			Assert.False(ShownChecked(Find<PictureBox>(version, "chk_2003")));
			Assert.True(ShownChecked(Find<PictureBox>(version, "chk_2016")));
		}

		[Fact]
		public void ImapOffersTwoVersionsAndUsesImapTemplate()
		{
			SelectOutlook version = ToVersionPage(false);

			// An IMAP account hides the three oldest versions.
			foreach (string chk in new[] { "chk_2003", "chk_2007", "chk_2010" })
				Assert.False(Find<PictureBox>(version, chk).Visible);
			Assert.True(Find<PictureBox>(version, "chk_2013").Visible);
			Assert.True(Find<PictureBox>(version, "chk_2016").Visible);
			Assert.Contains("AccountType=IMAP", Apply(version, "chk_2013"));
		}

		[Fact]
		public void NextStaysWhileOutlookRunsOrTemplateIsMissing()
		{
			SelectOutlook version = ToVersionPage(true);
			Click(version, "chk_2007");

			// A sleep copy named OUTLOOK counts as running Outlook, and the message names the
			// chosen version, 2007.
			string outlook = Path.Combine(workDir, "OUTLOOK");
			File.Copy("/bin/sleep", outlook);
			using (Process running = Process.Start(new ProcessStartInfo(outlook, "60") { UseShellExecute = false }))
			{
				Assert.Equal(new[] { "아웃룩 2007 프로그램이 실행중입니다.\n아웃룩을 종료 후 \"다음 〉\" 버튼을 눌러주세요!" },
					Messages(() => Click(version, "cmd_selform_next")));
				running.Kill();
				// Waiting for the exit keeps the next Next from still seeing the process.
				running.WaitForExit();
			}

			File.Delete(Path.Combine(workDir, "outlookset_mapi.tmpl"));
			Assert.Equal(new[] { "Outlook Profile 템플릿 파일이 없습니다.계정 설정을 다시 시도해 보시기 바랍니다.\n문제가 지속되면 관리자에게 문의하여 주시기 바랍니다." },
				Messages(() => Click(version, "cmd_selform_next")));

			Assert.Same(version, Page<SelectOutlook>());
			Assert.Null(Page<FinishSet>());
			// Neither refusal writes a profile file.
			Assert.False(File.Exists(Path.Combine(workDir, "ol2007.prf")));
		}
	}
}
