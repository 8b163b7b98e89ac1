using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CaldaLor.Tests
{
	/// <summary>
	/// Drives the wizard as a user does, from the program's first page: each test has a working
	/// directory of its own and starts with no mail profiles and no Outlook in Mono's registry,
	/// which test.runsettings points at a folder of the tests' own. Message boxes are answered
	/// through Answer. No test runs a path that ends the program.
	/// </summary>
	public abstract class WizardTest : IDisposable
	{
		protected const string ProfilesKey = @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";
		protected const string OutlookKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\OUTLOOK.EXE";

		protected readonly string workDir;
		protected readonly MainSet main;

		protected WizardTest()
		{
			Registry.CurrentUser.DeleteSubKeyTree(ProfilesKey, false);
			Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\OUTLOOK.EXE", false);
			workDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "caldalor-" + Guid.NewGuid().ToString("N"))).FullName;
			Environment.CurrentDirectory = workDir;

			main = new MainSet();
			main.Show();
		}

		public void Dispose()
		{
			// Disposing raises no closing events, so neither the cancel question nor FinishSet's
			// exit runs.
			foreach (Form page in Application.OpenForms.Cast<Form>().ToList())
				page.Dispose();
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(workDir, true);
		}

		/// <summary>The page of that type that is shown now, or null.</summary>
		protected static T Page<T>() where T : Form
		{
			return Application.OpenForms.OfType<T>().LastOrDefault(page => page.Visible);
		}

		protected static T Find<T>(Form page, string name) where T : Control
		{
			return (T)page.Controls.Find(name, true).Single();
		}

		/// <summary>Raises a control's event (OnClick, OnGotFocus, ...) as the mouse or keyboard does.</summary>
		protected static void Raise(Control control, string on)
		{
			typeof(Control).GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		protected static void Click(Form page, string name)
		{
			Raise(Find<Control>(page, name), "OnClick");
		}

		/// <summary>Runs act, answering each message box it opens with answer; returns their texts.</summary>
		protected static List<string> Answer(DialogResult answer, Action act)
		{
			var texts = new List<string>();
			var answered = new HashSet<Form>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
				{
					if (box.GetType().Name != "MessageBoxForm" || !box.Visible || !answered.Add(box))
						continue;
					texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
					// Mono's message box buttons carry no DialogResult of their own: they go by their text.
					box.Controls.OfType<Button>().Single(button => button.Text == answer.ToString()).PerformClick();
				}
			};
			timer.Start();
			try
			{
				act();
			}
			finally
			{
				timer.Dispose();
			}
			return texts;
		}

		protected static List<string> Messages(Action act)
		{
			return Answer(DialogResult.OK, act);
		}

		protected static void AddProfiles(params string[] names)
		{
			foreach (string name in names)
				Registry.CurrentUser.CreateSubKey(ProfilesKey + "\\" + name).Close();
		}

		/// <summary>Fills the first page and presses its Next.</summary>
		protected List<string> EnterAccount(string name, string email, bool pop3 = false)
		{
			main.txt_user_name.Text = name;
			main.txt_user_email.Text = email;
			Find<RadioButton>(main, pop3 ? "setting_pop3" : "setting_imap").Checked = true;
			return Messages(() => Click(main, "cmd_mainform_next"));
		}

		/// <summary>Goes from the first page through SelectProfile, naming a new profile, to the version page.</summary>
		protected SelectOutlook ToVersionPage(bool pop3)
		{
			EnterAccount("Kim Mail", "kim@gaon.example", pop3);
			SelectProfile profile = Page<SelectProfile>();
			Find<TextBox>(profile, "txt_user_profile").Text = "new";
			Messages(() => Click(profile, "cmd_spform_next"));
			return Page<SelectOutlook>();
		}
	}
}
