/*
 * Shared close handlers for the program's forms: a close goes ahead only when the user answers Yes
 * to the confirmation. Once a form has closed, every running process named CaldaLor is killed,
 * including any other copies of the program.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace CaldaLor.Lib
{
	/// <summary>
	/// 폼 종료시 이벤트내용 모듈.
	/// </summary>
	public class form_close
	{
		public form_close()
		{
		}

		/// <summary>
		/// 폼 종료시 이벤트내용.
		/// </summary>
		public static void From_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			if(MessageBox.Show("아웃룩 자동설정을 취소하시겠습니까?\n기존에 입력된 정보도 삭제됩니다." ,"프로그램 종료", MessageBoxButtons.YesNo,MessageBoxIcon.Exclamation) != System.Windows.Forms.DialogResult.Yes)
			{
				e.Cancel = true;
			}
		}

		public static void Form_Close(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Process[] myProcesses;
			myProcesses = Process.GetProcessesByName("CaldaLor");

			foreach (Process myProcess in myProcesses)
			{
				myProcess.Kill();
			}
		}
	}
}
