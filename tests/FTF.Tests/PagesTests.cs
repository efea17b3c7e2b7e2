/*
 * These tests host each page in an unshown Form and drive its private controls and actions through
 * the Members helpers. Home is expected to search into its CheckedListBox and then folderise or
 * unfolderise only the ticked items. The settings and proxy pages save and load their values. A
 * paid-only rule reverts to Default, and About fills in its version. Values written to
 * Settings.Default are set back at the end of a test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FenriVo.AppAdminSetup;
using FTF.Properties;
using Xunit;
using Act = Burkovsky.Controls.Action;

namespace FTF.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// CreateControl creates the host and its child controls, so the page works without a
        /// visible window.
        /// </summary>
        private static T Hosted<T>(Form host, T page) where T : Control
        {
            host.Controls.Add(page);
            host.CreateControl();
            return page;
        }

        [Fact]
        public void Home_searches_and_runs_folderise_and_unfolderise_on_the_ticked_items()
        {
            Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
            using (TempFolder dir = new TempFolder())
            using (Dialogs dialogs = new Dialogs())
            using (Form host = new Form())
            {
                dir.File("a.txt"); dir.File("b.txt"); dir.File("c.doc");
                FolderiseControl home = Hosted(host, new FolderiseControl());
                CheckedListBox list = home.Get<CheckedListBox>("clbFiles");
                home.Get<TextBox>("txtFolderPath").Text = dir.Path;
                home.Get<TextBox>("txtFolderiseFilter").Text = "*.txt";

                // DoExecute(null) runs the action as a click would. The *.txt search lists a and b
                // but not c.doc, and it enables actFolderise.
                home.Get<Act>("actSearchFolderise").DoExecute(null);
                Assert.Equal(2, list.CheckedItems.Count);
                Assert.True(home.Get<Act>("actFolderise").Enabled);

                CheckBox selectAll = home.Get<CheckBox>("cbSelectAll");
                // Ticking select-all and then unticking it clears every item, so afterwards only a
                // is ticked by hand.
                selectAll.Checked = true;
                selectAll.Checked = false;
                Assert.Empty(list.CheckedItems);
                list.SetItemChecked(list.FindStringExact(dir.Path + @"\a\a.txt"), true);
                home.Get<Act>("actFolderise").DoExecute(null);

                Assert.True(dir.Has("a/a.txt") && dir.Has("b.txt"));
                // Items that moved leave the list, so only b's entry remains.
                Assert.Equal(new[] { dir.Path + @"\b\b.txt" }, list.Items.Cast<string>());

                list.Items.Clear();
                home.Get<TextBox>("txtFolderPath").Text = Path.Combine(dir.Path, "a");
                // The folderise filter is changed to *.doc so that the unfolderise search can only
                // find a.txt through its own *.txt filter.
                home.Get<TextBox>("txtUnfolderiseFilter").Text = "*.txt";
                home.Get<TextBox>("txtFolderiseFilter").Text = "*.doc";
                // With delete-folder ticked, the emptied "a" is expected to go once a.txt has
                // moved up.
                home.Get<CheckBox>("cbDeleteFolder").Checked = true;
                home.Get<Act>("actSearchUnfolderise").DoExecute(null);
                Assert.Single(list.Items);
                home.Get<Act>("actUnfolderise").DoExecute(null);

                Assert.True(dir.Has("a.txt"));
                Assert.False(dir.Has("a"));
                Assert.Empty(list.Items);
                Assert.Empty(dialogs.Shown);
            }
        }

        [Fact]
        public void Home_saves_its_filters_and_options_and_reads_them_back()
        {
            Globals.StartupFlag = StartupFlags.STANDARD_LAUNCH;
            using (Form host = new Form())
            {
                FolderiseControl home = Hosted(host, new FolderiseControl());
                home.Get<TextBox>("txtFolderiseFilter").Text = "*.pdf";
                // The filter is taken up in the KeyUp handler, and setting Text raises no KeyUp,
                // so the handler is called by hand.
                home.Call("FolderiseFilter_KeyUp", null, null);
                home.Get<TextBox>("txtUnfolderiseFilter").Text = "*.jpg";
                home.Call("UnfolderiseFilter_KeyUp", null, null);
                home.Get<CheckBox>("cbSubfolders").Checked = true;
                home.Get<CheckBox>("cbDeleteAllEmptyFolders").Checked = true;
                home.SaveSettings();

                // A second page reading the same settings shows that SaveSettings persisted them.
                FolderiseControl again = Hosted(host, new FolderiseControl());
                Assert.Equal("*.pdf", again.Get<TextBox>("txtFolderiseFilter").Text);
                Assert.Equal("*.jpg", again.Get<TextBox>("txtUnfolderiseFilter").Text);
                Assert.True(again.Get<CheckBox>("cbSubfolders").Checked);
                Assert.True(again.Get<CheckBox>("cbDeleteAllEmptyFolders").Checked);

                // The two options are cleared and saved again so that later tests start from
                // unticked boxes.
                home.Get<CheckBox>("cbSubfolders").Checked = false;
                home.Get<CheckBox>("cbDeleteAllEmptyFolders").Checked = false;
                home.SaveSettings();
            }
        }

        [Fact]
        public void Settings_page_saves_and_loads_its_options()
        {
            using (Dialogs dialogs = new Dialogs())
            using (Form host = new Form())
            {
                OptionsPanel page = Hosted(host, new OptionsPanel());
                // The controls are loaded first so the save writes back the loaded values for
                // everything the test does not change.
                page.LoadSettings();
                page.Get<CheckBox>("chkIncludeSubFolders").Checked = true;
                page.Get<CheckBox>("chkDeleteParentFolder").Checked = true;
                page.Get<TextBox>("txtFileTypeToFilter").Text = "*.mp3";
                page.Get<ComboBox>("themeComboBox").SelectedIndex = 1;
                page.Get<CheckBox>("checkforUpdates").Checked = false;
                // The subfolder box is stored as Unfolderise_IncludeSubFolders_cm, and the gray
                // theme is applied as soon as the save happens.
                Assert.True(page.SaveAllButProxy());

                Assert.True(Settings.Default.Unfolderise_IncludeSubFolders_cm);
                Assert.Equal(1, Settings.Default.Theme);
                Assert.Equal(FenriVo.Theme.ThemeTypes.Gray, FenriVo.Theme.LHSTheme.ThemeType);
                OptionsPanel again = Hosted(host, new OptionsPanel());
                again.LoadSettings();
                Assert.True(again.Get<CheckBox>("chkDeleteParentFolder").Checked);
                Assert.Equal("*.mp3", again.Get<TextBox>("txtFileTypeToFilter").Text);
                Assert.False(again.Get<CheckBox>("checkforUpdates").Checked);

                // The theme and update check are set back for the tests that follow.
                page.Get<ComboBox>("themeComboBox").SelectedIndex = 0;
                page.Get<CheckBox>("checkforUpdates").Checked = true;
                page.SaveAllButProxy();
            }
        }

        [Fact]
        public void Settings_page_saves_a_proxy_refuses_one_without_server_and_resets_it()
        {
            using (Form host = new Form())
            {
                OptionsPanel page = Hosted(host, new OptionsPanel());
                FenriVo.Updater.UpdaterManager updater = new FenriVo.Updater.UpdaterManager();
                // Saving empty proxy details first makes the test start with the proxy disabled.
                updater.SaveProxySettings(new FenriVo.Updater.WebProxyDetails());
                page.LoadSettings();
                Button save = page.Get<Button>("btProxySave");
                ErrorProvider errors = page.Get<ErrorProvider>("errorProvider");

                page.Get<CheckBox>("cboUseProxy").Checked = true;
                page.Get<TextBox>("txtProxyScheme").Text = "http";
                // A scheme without a server is refused: the error provider marks the save button
                // and the stored proxy stays disabled.
                page.Call("btProxySave_Click", save, EventArgs.Empty);
                Assert.NotEqual("", errors.GetError(save));
                Assert.False(updater.GetProxySettings().Enabled);

                page.Get<TextBox>("txtProxyServer").Text = "proxy.invalid";
                page.Get<TextBox>("txtProxyPort").Text = "3128";
                page.Call("btProxySave_Click", save, EventArgs.Empty);
                Assert.Equal("", errors.GetError(save));
                Assert.Equal(new Uri("http://proxy.invalid:3128"), updater.GetProxySettings().uri);

                // Reset disables the proxy, clears the Uri and disables the server box.
                page.Call("btProxyReset_Click", null, EventArgs.Empty);
                Assert.False(updater.GetProxySettings().Enabled);
                Assert.Null(updater.GetProxySettings().uri);
                Assert.False(page.Get<TextBox>("txtProxyServer").Enabled);
            }
        }

        [Fact]
        public void A_rule_clicked_without_the_paid_edition_falls_back_to_Default()
        {
            using (Dialogs dialogs = new Dialogs())
            using (SettingsDialog dialog = new SettingsDialog())
            {
                // The dialog is shown so that its controls, including the rules form, are created.
                dialog.Show();
                TransformOptionsForm rules = dialog.Controls.OfType<TransformOptionsForm>().Single();
                RadioButton upper = rules.Get<RadioButton>("fileNameUpperRadio");

                upper.PerformClick();
                // The fallback happens on the timer tick, so the handler is called directly
                // instead of waiting for it.
                rules.Call("OnFileNameTimerTick", null, EventArgs.Empty);

                Assert.True(rules.Get<RadioButton>("fileNameNoneRadio").Checked);
                Assert.False(upper.Checked);
                // Both the radio buttons and the saved rule flags go back to None, and a single
                // licence notice is shown.
                Assert.True(Settings.Default.TransformRule_FileNameNone);
                Assert.False(Settings.Default.TransformRule_FileNameUpper);
                Assert.Contains("paid edition", Assert.Single(dialogs.Shown));
            }
        }

        [Fact]
        public void About_page_fills_its_version_label()
        {
            using (Dialogs dialogs = new Dialogs())
            using (Form host = new Form())
            {
                AboutPanel about = Hosted(host, new AboutPanel());
                // The label is filled by this call, and its text is compared with the resource
                // string of that id.
                about.UpdateVersionLabel();

                Assert.Equal(ResourceStrings.Get(21452), about.Get<Label>("versionLabel").Text);
            }
        }
    }
}
