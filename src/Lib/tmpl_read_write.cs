/*
 * Fills a profile template with one user's account values, and writes text to a file. TmplFileRead
 * reads the whole template and replaces each [$...$] placeholder by plain string replacement.
 * tmpl_write creates or overwrites the target file. Both use the system default code page, so
 * written text is encoded the same way a template is read.
 */
using System;
using System.Text;
using System.IO;

namespace CaldaLor.Lib
{
	/// <summary>
	/// Template파일 읽어오는 모듈.
	/// </summary>
	public class tmpl_read_write
	{
		public tmpl_read_write()
		{
		}

		/// <summary>
		/// 템플릿파일 읽기.
		/// </summary>
		public static string TmplFileRead(string tmpltext, string dispName, string userName, string userEmail, 
			string imap_pop3_Server, string smtpServer, bool leaveMail)
		{
			string strResult = string.Empty;
				
			// Exactly one of these two strings replaces [$LEAVE_MAIL$], and leaveMail chooses
			// which one.
			const string leaveMailY = "0x50005";
			const string leaveMailN = "0x0";

			try
			{
				FileStream tmplfile = File.Open(tmpltext, FileMode.Open);
				StreamReader sr_tmpl = new StreamReader(tmplfile, Encoding.Default);
				strResult = sr_tmpl.ReadToEnd();
				sr_tmpl.Close();

				// Most placeholders, including the profile, user, reply and service names, take
				// userEmail. Only the account name and service path use dispName, and only the
				// display name uses userName.
				strResult = strResult.Replace("[$PROFILE_NAME$]", userEmail);
				strResult = strResult.Replace("[$ACCOUNT_NAME$]", dispName);
				strResult = strResult.Replace("[$IMAP_POP3_SERVER$]", imap_pop3_Server);
				strResult = strResult.Replace("[$SMTP_SERVER$]", smtpServer);
				strResult = strResult.Replace("[$IMAP_POP3_USER_NAME$]", userEmail);
				strResult = strResult.Replace("[$USER_NAME$]", userEmail);
				strResult = strResult.Replace("[$EMAIL_ADDRESS$]", userEmail);
				strResult = strResult.Replace("[$DISPLAY_NAME$]", userName);
				strResult = strResult.Replace("[$REPLY_EMAIL_ADDRESS$]", userEmail);
				strResult = strResult.Replace("[$SERVICE_NAME$]", userEmail);
				// With dispName "Work" the value ends in \outlook\Work.ost; %USERPROFILE% is
				// written as it is and not expanded here.
				strResult = strResult.Replace("[$SERVICE_PATH$]", "%USERPROFILE%\\local settings\\application data\\microsoft\\outlook\\" + dispName + ".ost"); 

				if(leaveMail == true)
				{
					strResult = strResult.Replace("[$LEAVE_MAIL$]", leaveMailY); 
				}
				else
				{
					strResult = strResult.Replace("[$LEAVE_MAIL$]", leaveMailN); 
				}
				tmplfile.Close();
			}
			catch(Exception)
			{
				// On failure the error is passed on, not returned as template text, so the caller
				// shows it and writes no profile.
				throw;
			}
			return strResult;
		}

		public static bool tmpl_write(string tmpltext, string sData)
		{
			try
			{
				// ASCII Encoding에서 Default로 변경. 2010.10.08
				FileStream file = File.Open(tmpltext, FileMode.Create, FileAccess.Write);
				StreamWriter sr_prf = new StreamWriter(file, Encoding.Default);
				sr_prf.Write(sData);
				sr_prf.Flush();
				sr_prf.Close();
				file.Close();

				return true;
			}
			catch(Exception e)
			{
				e.Message.Trim();
				// Any open, encoding or write error ends here as false, and no message is shown.
				return false;
			}
		}
	}
}
