using System.IO;
using System.Windows.Forms;
using MLCHARGENLib;
using Xunit;

namespace MGVideoMixerApp.Tests
{
	// The character generator: news, stocks and weather files, the compositions, FormCG.
	public class CGTests
	{
		/// <summary>
		/// Returns the value string of the first item whose name matches exactly, or null when
		/// there is no such item. The unreadable-file test relies on that null to show the item was
		/// never created.
		/// </summary>
		static string Item(IMLCharGen charGen, string name)
		{
			int count;
			charGen.GetItemsCount(out count);
			for (int i = 0; i < count; i++)
			{
				string itemName, values;
				charGen.GetItem(i, out itemName, out values);
				if (itemName == name)
					return values;
			}
			return null;
		}

		/// <summary>
		/// Gives false both for a composition that is hidden and for one that was never displayed,
		/// so an Assert.False here cannot tell the two apart.
		/// </summary>
		static bool Shown(IMLCharGen charGen, string name)
		{
			int count;
			charGen.GetCompositionsCount(out count);
			for (int i = 0; i < count; i++)
			{
				string compositionName;
				int shown;
				charGen.GetComposition(i, out compositionName, out shown);
				if (compositionName == name)
					return shown != 0;
			}
			return false;
		}

		/// <summary>
		/// The News box is checked before browsing, so the news composition is shown. Stocks and
		/// weather get their files but stocks-n-weather stays hidden, because its own box is never
		/// checked. Each expected string has 'content' before 'text' because the values are sorted
		/// by key, and the item name is the button's word in lower case.
		/// </summary>
		[Fact]
		public void ChosenTextFilesBecomeTheItemsContent()
		{
			using (Form1 form = Ui.Start())
			{
				IMLCharGen charGen = Ui.Get<IMLCharGen>(form, "m_objMLCharGen");
				Ui.Get<CheckBox>(form, "checkBoxCGNews").Checked = true;
				foreach (string item in new[] { "News", "Stocks", "Weather" })
				{
					string file = Ui.TempFile(".txt", item + " of the day");
					Ui.AnswerFileDialog(file);
					Ui.Get<Button>(form, "buttonCGBrowse" + item).PerformClick();
					Assert.Equal("content='" + file + "' text='" + item + " of the day'", Item(charGen, item.ToLower()));
				}
				Assert.True(Shown(charGen, "news"));
				Assert.False(Shown(charGen, "stocks-n-weather"));
			}
		}

		[Fact]
		public void CheckBoxesShowAndHideTheirCompositionsAndTheTitleChanges()
		{
			using (Form1 form = Ui.Start())
			{
				IMLCharGen charGen = Ui.Get<IMLCharGen>(form, "m_objMLCharGen");
				// Each pair maps a check box to the composition it controls. The Stocks box drives
				// the single stocks-n-weather composition.
				foreach (var box in new[] { new[] { "checkBoxCGNews", "news" }, new[] { "checkBoxCGStocks", "stocks-n-weather" }, new[] { "checkBoxCGTitle", "title" }, new[] { "checkBoxCGLogo", "logo" } })
				{
					Ui.Get<CheckBox>(form, box[0]).Checked = true;
					Assert.True(Shown(charGen, box[1]), box[1]);
					Ui.Get<CheckBox>(form, box[0]).Checked = false;
					Assert.False(Shown(charGen, box[1]), box[1]);
				}
				Ui.Get<TextBox>(form, "textBoxCGTitle").Text = "Evening show";
				Ui.Get<Button>(form, "buttonCGChangeTitle").PerformClick();
				// The title item holds only a 'text' value, with no 'content'. Its composition
				// stays hidden because the loop left the Title box unchecked, so changing the
				// title does not show it.
				Assert.Equal("text='Evening show'", Item(charGen, "title"));
				Assert.False(Shown(charGen, "title"));
			}
		}

		[Fact]
		public void ConfigOpensFormCGOnTheChosenChannelsGenerator()
		{
			using (Form1 form = Ui.Start())
			{
				FormCG formCG = Ui.Get<FormCG>(form, "m_formCG");
				Ui.Get<CheckBox>(form, "checkBoxCGLogo").Checked = true;
				Ui.Get<Button>(form, "buttonCGConfig").PerformClick();
				Assert.True(formCG.Visible);
				// With the default channel, FormCG is bound to the very object held in
				// m_objMLCharGen. Its list shows the logo composition checked just before.
				Assert.Same(Ui.Get<object>(form, "m_objMLCharGen"), formCG.m_pMLCharGen);
				ListView compositions = Ui.Get<ListView>(formCG, "listCompositions");
				Assert.Equal("logo", compositions.Items[0].Text);
				Assert.Equal("shown", compositions.Items[0].SubItems[1].Text);

				// Combo index 2 binds FormCG to element 1 of m_arrMLCharGenChannels, a different
				// generator. Nothing has been displayed on that generator, so its composition list
				// comes up empty.
				Ui.Get<ComboBox>(form, "comboBoxCG_Channel").SelectedIndex = 2;
				Ui.Get<Button>(form, "buttonCGConfig").PerformClick();
				Assert.Same(Ui.Get<object[]>(form, "m_arrMLCharGenChannels")[1], formCG.m_pMLCharGen);
				Assert.Empty(compositions.Items);
				formCG.Hide();
			}
		}

		[Fact]
		public void UnreadableNewsFileLeavesTheCompositionAndDisablesItsBox()
		{
			using (Form1 form = Ui.Start())
			{
				IMLCharGen charGen = Ui.Get<IMLCharGen>(form, "m_objMLCharGen");
				string file = Ui.TempFile(".txt", "gone");
				// The callback deletes the file, so the chosen path no longer exists when the
				// generator tries to read it.
				Ui.AnswerFileDialog(file, () => File.Delete(file));
				Ui.Get<Button>(form, "buttonCGBrowseNews").PerformClick();
				Assert.Null(Item(charGen, "news"));
				Assert.False(Ui.Get<CheckBox>(form, "checkBoxCGNews").Enabled);
				Assert.True(Ui.Get<CheckBox>(form, "checkBoxCGStocks").Enabled);
			}
		}
	}
}
