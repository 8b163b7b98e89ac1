/*
 * Covers the profile page, whose list comes from the subkeys AddProfiles creates under the
 * Profiles key. The tests check the list and its placeholder, the checks on a new profile name,
 * the page as it looks when no profile exists, and that Prev on this page and on the version page
 * brings MainSet back.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CaldaLor.Tests
{
	public class SelectProfileTest : WizardTest
	{
		[Fact]
		public void ListsProfilesRefusesThePlaceholderAndGoesOnWithOne()
		{
			AddProfiles("home", "work");
			EnterAccount("Kim Mail", "kim@gaon.example");
			SelectProfile profile = Page<SelectProfile>();
			ComboBox list = Find<ComboBox>(profile, "profile_list");

			Assert.Equal("- 프로필 선택 -", list.Items[0]);
			// The list's order after the placeholder is not relied on, so the names are sorted
			// before comparing.
			Assert.Equal(new[] { "home", "work" }, list.Items.Cast<string>().Skip(1).OrderBy(item => item));
			Assert.Equal(new[] { "프로필을 선택해 주세요." }, Messages(() => Click(profile, "cmd_spform_next")));
			Assert.Same(profile, Page<SelectProfile>());

			list.SelectedIndex = 1;
			// Going on with an existing profile opens exactly one message, whose text is not
			// checked.
			Assert.Single(Messages(() => Click(profile, "cmd_spform_next")));
			Assert.False(profile.Visible);
			Assert.NotNull(Page<SelectOutlook>());
		}

		[Fact]
		public void NewProfileNeedsANameNoProfileHas()
		{
			AddProfiles("home", "work");
			EnterAccount("Kim Mail", "kim@gaon.example");
			SelectProfile profile = Page<SelectProfile>();
			TextBox name = Find<TextBox>(profile, "txt_user_profile");
			profile.chk_user_profile.Checked = true;

			Assert.Equal(new[] { "생성할 신규 프로필명을 입력해 주세요." }, Messages(() => Click(profile, "cmd_spform_next")));
			// A new name equal to an existing profile is refused, while "work2" is accepted.
			name.Text = "work";
			Assert.Equal(new[] { "이미 생성되어 있는 프로필입니다. \n\n다른 이름으로 프로필을 생성해 주시기 바랍니다." },
				Messages(() => Click(profile, "cmd_spform_next")));
			Assert.Same(profile, Page<SelectProfile>());

			name.Text = "work2";
			Assert.Empty(Messages(() => Click(profile, "cmd_spform_next")));
			Assert.False(profile.Visible);
			Assert.NotNull(Page<SelectOutlook>());
		}

		[Fact]
		public void WithoutProfilesOnlyANewNameIsOffered()
		{
			EnterAccount("Kim Mail", "kim@gaon.example");
			SelectProfile profile = Page<SelectProfile>();

			// With no subkeys, the list and the default choice are hidden, and a new name is
			// preselected and editable.
			Assert.False(Find<ComboBox>(profile, "profile_list").Visible);
			Assert.True(Find<Label>(profile, "no_profile_label1").Visible);
			Assert.True(Find<Label>(profile, "no_profile_label2").Visible);
			Assert.False(profile.chk_default_profile.Visible);
			Assert.True(profile.chk_user_profile.Checked);
			Assert.True(Find<TextBox>(profile, "txt_user_profile").Enabled);
		}

		[Fact]
		public void PrevOnProfileAndVersionPagesReturnsToMainSet()
		{
			EnterAccount("Kim Mail", "kim@gaon.example");
			// Page returns only visible forms, so the null below means SelectProfile is no longer
			// shown.
			Click(Page<SelectProfile>(), "cmd_spform_prev");
			Assert.Same(main, Page<MainSet>());
			Assert.Null(Page<SelectProfile>());

			Click(ToVersionPage(false), "cmd_selform_prev");
			Assert.Same(main, Page<MainSet>());
			Assert.Null(Page<SelectOutlook>());
		}
	}
}
