/*
 * Checks the first wizard page: its hint texts and how focus clears and restores them, the account
 * checks behind Next and the message each refusal shows, the copy choice shown only for POP3, and
 * that a No answer to the cancel question keeps both the page and the program.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CaldaLor.Tests
{
	public class MainSetTest : WizardTest
	{
		/// <summary>
		/// Assert.Equal compares these exactly, so they must match MainSet's hint text character
		/// for character.
		/// </summary>
		const string NameHint = "메일 사용자 이름을 입력하세요!(한/영/숫자/특문 30자내)";
		const string EmailHint = "사용할 이메일 주소로 영문,(-),(_),(.),@만 입력 가능합니다!";

		[Fact]
		public void StartShowsHintsThatFocusClearsAndPutsBack()
		{
			Assert.Same(main, Page<MainSet>());
			Assert.Equal(NameHint, main.txt_user_name.Text);
			Assert.Equal(EmailHint, main.txt_user_email.Text);

			// Focus clears a box only while it still holds its hint.
			Raise(main.txt_user_name, "OnGotFocus");
			Raise(main.txt_user_email, "OnGotFocus");
			Assert.Equal("", main.txt_user_name.Text);
			Assert.Equal("", main.txt_user_email.Text);

			// The empty name box gets its hint back on losing focus, but the typed email survives
			// both losing and regaining focus.
			Raise(main.txt_user_name, "OnLostFocus");
			main.txt_user_email.Text = "kim@gaon.example";
			Raise(main.txt_user_email, "OnLostFocus");
			Raise(main.txt_user_email, "OnGotFocus");
			Assert.Equal(NameHint, main.txt_user_name.Text);
			Assert.Equal("kim@gaon.example", main.txt_user_email.Text);
		}

		[Fact]
		public void NextWithGoodAccountHidesPageAndOpensSelectProfile()
		{
			// The name shown as the page's own example holds "메일" without being the hint.
			Assert.Empty(EnterAccount("김메일", "kimmail@gaon.example"));

			Assert.False(main.Visible);
			Assert.NotNull(Page<SelectProfile>());
		}

		[Theory]
		[InlineData(" ", "kim@gaon.example", "사용자 이름을 입력해주세요!")]
		[InlineData("Kim Mail", EmailHint, "이메일 주소를 입력해주세요!")]
		[InlineData("Kim!Mail", "kim@gaon.example", "사용자 이름은 한글, 영문, 숫자, 특수문자(@,-,_,.) 30자 이내로 작성해주세요!")]
		[InlineData("Kim Mail", "kim#mail@gaon.example", "이메일 주소는 영문, -, _, ., @만 입력 가능합니다.\n확인 후 입력해주세요!")]
		public void NextRefusesBadAccountAndStays(string name, string email, string message)
		{
			// Exactly one message box must open, and Messages answers it with OK.
			Assert.Equal(new[] { message }, EnterAccount(name, email));

			Assert.Same(main, Page<MainSet>());
			Assert.Null(Page<SelectProfile>());
		}

		[Fact]
		public void Pop3ShowsServerCopyChoiceAndImapHidesIt()
		{
			// Find throws unless exactly one control has this name.
			Panel copies = Find<Panel>(main, "save_copy_panel");

			Find<RadioButton>(main, "setting_pop3").Checked = true;
			Assert.True(copies.Visible);
			main.setting_imap.Checked = true;
			Assert.False(copies.Visible);
		}

		[Fact]
		public void CloseAndCancelAnsweredNoKeepPageAndProgram()
		{
			// A process of the program's name stands in for the program, which Cancel would end.
			string program = Path.Combine(workDir, "CaldaLor");
			// A copy of sleep named CaldaLor runs for 60 seconds, so a process with the program's
			// name exists while Cancel is tried.
			File.Copy("/bin/sleep", program);
			using (Process running = Process.Start(new ProcessStartInfo(program, "60") { UseShellExecute = false }))
			{
				Assert.Equal(new[] { "아웃룩 자동설정을 취소하시겠습니까?\n기존에 입력된 정보도 삭제됩니다." },
					Answer(DialogResult.No, () => main.Close()));
				// The Cancel button's question is answered No too, and its text is not checked.
				Answer(DialogResult.No, () => Click(main, "cmd_mainform_cancel"));

				Assert.Same(main, Page<MainSet>());
				Assert.False(running.HasExited);
				running.Kill();
			}
		}
	}
}
