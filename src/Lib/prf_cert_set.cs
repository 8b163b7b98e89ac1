using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;


namespace CaldaLor.Lib
{
	public class prf_cert_set
	{
		public prf_cert_set()
		{
		}


		/// <summary>
		/// certmgr 실행시키는 함수.
		/// </summary>
		/// <param name="certmgr_path">certmgr파일의 경로. 원본이 실행배치되어있는 장소.</param>
		/// <param name="certfile_path">cer파일의 경로</param>
		/// <param name="mt_path">로컬 PC의 mt.exe 경로</param>
		/// <param name="manifest_path">manifest 파일경로</param>
		public static bool cert_set(string certmgr_path, string certfile_path, string mt_path, string manifest_path)
		{
			// The major version is read from the fourth space-separated word of the OS version
			// string, for example "Microsoft Windows NT 6.1.7601 Service Pack 1" gives "6". Only
			// "5" takes the second branch.
			if(Environment.OSVersion.ToString().Split(' ')[3].Split('.')[0] != "5")
			{
				// win7 이상인 경우..
				try
				{

					System.Diagnostics.ProcessStartInfo apStart;
					// 기본 인증서 생성기능이 꺼져있으므로 선행하여 적용시켜준다.
					apStart = new System.Diagnostics.ProcessStartInfo(mt_path);
					apStart.Arguments = "-manifest \"" + manifest_path + "\" -outputresource:\"" + certmgr_path + "\";#1";
					// The tool does not wait for this process to exit. The fixed 2000 ms sleep is
					// the only ordering between the manifest step and the certmgr run.
					Process.Start(apStart);

					// Manifest 적용 후 2초 지연시킨 뒤
					// .cer인증서를 로컬 컴퓨터의 루트 저장소에 등록함.
					Thread.Sleep(2000);

					Process.Start(new System.Diagnostics.ProcessStartInfo(certmgr_path) 
						{Arguments = "-add -c \"" + certfile_path + "\" -s -r localMachine root"});

					// True only means the processes were started. It says nothing about whether
					// they succeeded.
					return true;
				}
				catch(Exception e)
				{
					e.Message.Trim();
					return false;
				}
			}
			else
			{
				// xp인 경우.
				try
				{
					Process.Start(new System.Diagnostics.ProcessStartInfo(certmgr_path) 
						{Arguments = "-add -c \"" + certfile_path + "\" -s -r localMachine root"});

					return true;
				}
				catch(Exception e)
				{
					e.Message.Trim();
					return false;
				}
			}
		}


		public static bool prf_set(string outlook_exe_path, string prf_path, string userkeyname)
		{
			try
			{
				// The client is started without waiting. True means the launch succeeded, not that
				// the import did.
				Process.Start(new System.Diagnostics.ProcessStartInfo(outlook_exe_path)
				{
					WindowStyle = ProcessWindowStyle.Normal,
					Arguments = "/importprf \"" + prf_path + "\""
				});

				return true;
			}
			catch(Exception e)
			{
				e.Message.Trim();
				return false;
			}
		}
	}
}
