/*
 * xUnit tests that drive the updater's Windows Forms windows and controls on the test thread. Each
 * test sets static Config values, creates a window or control, acts on it (showing it, clicking a
 * button or setting text), then checks what the controls or Config hold afterwards. RunUntil pumps
 * the message loop for results that arrive later. TestFolder gives each test fresh temporary
 * folders so leftover files cannot change the outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HUDupdater;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HUDupdater.Tests
{
    public class WindowsTests
    {
        /// <summary>
        /// The search is recursive, so it finds controls nested inside tab pages or panels. A
        /// missing name throws IndexOutOfRangeException and a wrong type throws
        /// InvalidCastException, rather than failing with an assertion message.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        // Runs start, then pumps events until done, for 30 s at most; a dialog that opens meanwhile is closed and fails the test
        private static void RunUntil(Action start, Func<bool> done)
        {
            var dialogs = new List<string>();
            // A Forms timer ticks on the UI thread, and it keeps ticking inside the message loop a
            // ShowDialog call runs. Closing the dialog ends that loop, so the code that opened it
            // returns.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The modal forms are copied with ToList first, because closing a form changes
                    // Application.OpenForms while it is being enumerated.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        dialogs.Add(dialog.GetType().Name);
                        dialog.Close();
                    }
                };
                timer.Start();
                start();
                var until = DateTime.Now.AddSeconds(30);
                // The loop stops at the first of three events: done returns true, a dialog was
                // seen, or the deadline passes.
                while (!done() && dialogs.Count == 0 && DateTime.Now < until)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            // Dialogs are checked before done, so a test that opened a dialog reports the dialog's
            // type name instead of "timed out".
            Assert.Empty(dialogs);
            Assert.True(done(), "timed out");
        }

        [Fact]
        public void StartShowsTheInstalledAndTheNewestHudVersions()
        {
            // The HUD's VersionStatus file holds 3.61, and the window is expected to show it as
            // "v3.61".
            var tf2 = TestFolder.MakeTf2WithHud("3.61");
            Config.AppDataFolder = TestFolder.Make();
            Config.ProgramFolder = TestFolder.Make();
            Config.DontUseAppData = false;
            Config.TfInstallPath = tf2;
            Config.DontAskForPath = Config.DisableNotif = true;
            Config.UpdateHudOnStart = Config.UpdateUpdOnStart = false;
            Config.Save();
            // The path and version are cleared from memory after Save. The installed version shown
            // must then come from the saved settings and the HUD folder, not from values left over
            // in Config.
            Config.TfInstallPath = Config.InstalledVersion = null;
            Config.DontAskForPath = false;
            // The responder answers with pairs of lines, an archive name and then its URL. The HUD
            // entry names v3.63, which is newer than the installed 3.61.
            var port = SettingsAndCheckerTests.StartResponder("e.v.e HUD v3.63.zip\nhttp://updates.example/eve_hud/e.v.e%20HUD%20v3.63.zip\n" +
                "HUD Updater v1.6.zip\nhttp://updates.example/eve_hud/HUD%20Updater%20v1.6.zip\n");
            // Every WebRequest now goes through the local responder, so the check never reaches
            // the host named in the URLs.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);

            using (var window = new MainWindow())
            {
                var newest = Find<Label>(window, "CurrentHudVersion_Label");
                // The label reads "checking..." until the version check finishes, so its change is
                // the signal that the check is done.
                RunUntil(window.Show, () => newest.Text != "checking...");
                Assert.Equal("v3.61", Find<Label>(window, "InstalledVersion_Label").Text);
                Assert.Equal("v3.63", newest.Text);
                Assert.Equal("A new version of the e.v.e HUD is out.", Find<Label>(window, "Status_Label").Text);
            }
        }

        [Fact]
        public void CrosshairsTabListsTheDatabasesResolutionsWithTheScreensOneSelected()
        {
            Config.SettingsFolder = TestFolder.Make();
            // The database has two resolutions, and only 1920x1080 holds a crosshair. The expected
            // list keeps the file's order.
            File.WriteAllText(Path.Combine(Config.SettingsFolder, "crosshairs.xml"),
                "<crosshairs version=\"1\"><resolution res=\"1280x720\" /><resolution res=\"1920x1080\">" +
                "<crosshair name=\"crosshair5\"><xpos>c-20</xpos><ypos>c-20</ypos><wide>40</wide><tall>40</tall></crosshair></resolution></crosshairs>");
            using (var settings = new SettingsWindow())
            {
                settings.Show();
                var resolutions = Find<ComboBox>(settings, "Resolution_ComboBox");
                // Index 3 is the tab the test name calls the crosshairs tab. The resolution box is
                // enabled once loading has finished.
                RunUntil(() => Find<TabControl>(settings, "SettingsTabControl").SelectedIndex = 3, () => resolutions.Enabled);
                Assert.Equal(new[] { "1280x720", "1920x1080" }, resolutions.Items.Cast<string>());
                Assert.Equal("1920x1080", resolutions.Text);
            }
        }

        [Fact]
        public void SettingsWindowSaveGivesBackTheValuesItWasOpenedOn()
        {
            // Every field gets a distinct value, so a field that the window loads into the wrong
            // control or fails to write back shows up as a mismatch.
            Config.Crosshairs = new List<Crosshair>
            {
                new Crosshair { xpos = "c-25", ypos = "r10", wide = "55", tall = "48", font = "crosshair30outline", shape = "e", color = "10 20 30 40" },
                new Crosshair { xpos = "12", ypos = "c-3", wide = "20", tall = "21", font = "crosshair16", shape = "q", color = "255 255 255 255" },
            };
            Config.HitMarker = new HitMarker { enabled = true, xpos = "c-28", ypos = "c-25", wide = "53", tall = "50", font = "crosshair40", shape = "o", color = "255 30 30 220" };
            Config.DamageText = new DamageText { location = 2, size = 1, damageColor = "255 95 180 255", healingColor = "20 250 20 128" };
            Config.UberColors = new UberColors { primary = "90 200 255 255", secondary = "46 43 42 200" };
            Config.NoAnimations = true;
            Config.BiggerChat = false;
            Config.Scoreboards = 3;
            Config.PipboyScreen = 2;

            using (var settings = new SettingsWindow())
            {
                settings.Show();
                // Saving copies the controls back into Config, so equal values afterwards prove
                // that each value made the trip from Config to the window and back unchanged.
                Find<Button>(settings, "Save_Button").PerformClick();
                Assert.Equal(DialogResult.OK, settings.DialogResult);
            }

            Assert.Equal(2, Config.Crosshairs.Count);
            var first = Config.Crosshairs[0];
            Assert.Equal(new[] { "c-25", "r10", "55", "48", "crosshair30outline", "e", "10 20 30 40" },
                new[] { first.xpos, first.ypos, first.wide, first.tall, first.font, first.shape, first.color });
            Assert.Equal(new[] { "12", "c-3", "crosshair16", "q" },
                new[] { Config.Crosshairs[1].xpos, Config.Crosshairs[1].ypos, Config.Crosshairs[1].font, Config.Crosshairs[1].shape });
            Assert.True(Config.HitMarker.enabled);
            Assert.Equal(new[] { "c-28", "c-25", "53", "50", "crosshair40", "o", "255 30 30 220" },
                new[] { Config.HitMarker.xpos, Config.HitMarker.ypos, Config.HitMarker.wide, Config.HitMarker.tall, Config.HitMarker.font, Config.HitMarker.shape, Config.HitMarker.color });
            Assert.Equal(new object[] { 2, 1, "255 95 180 255", "20 250 20 128" },
                new object[] { Config.DamageText.location, Config.DamageText.size, Config.DamageText.damageColor, Config.DamageText.healingColor });
            Assert.Equal(new[] { "90 200 255 255", "46 43 42 200" }, new[] { Config.UberColors.primary, Config.UberColors.secondary });
            Assert.True(Config.NoAnimations);
            Assert.False(Config.BiggerChat);
            Assert.Equal(3, Config.Scoreboards);
            Assert.Equal(2, Config.PipboyScreen);
        }

        [Fact]
        public void PathSelectorSavesAnExistingFolderOnly()
        {
            var folder = TestFolder.Make();
            Config.TfInstallPath = null;
            Config.DontAskForPath = false;
            using (var selector = new PathSelector())
            {
                selector.Show();
                // The folder path has no trailing separator. The saved path is expected to gain
                // one, as checked below.
                Find<TextBox>(selector, "PathTextBox").Text = folder;
                // A checked box is expected to end up as DontAskForPath being true.
                Find<CheckBox>(selector, "AskPathCheckBox").Checked = true;
                Find<Button>(selector, "AcceptPathButton").PerformClick();
                Assert.Equal(DialogResult.OK, selector.DialogResult);
            }
            Assert.Equal(folder + "\\", Config.TfInstallPath);
            Assert.True(Config.DontAskForPath);
        }

        [Fact]
        public void CrosshairSelectorGivesTheClickedNameAndShape()
        {
            using (var selector = new CrosshairSelector())
            {
                selector.Show();
                var box = Find<CrosshairBox>(selector, "crosshair5");
                // Control.OnClick is protected and a plain Control has no public PerformClick, so
                // the click is raised through reflection.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                Assert.Equal(DialogResult.OK, selector.DialogResult);
                Assert.Equal("crosshair5", selector.SelectedName);
                // The test sets no shape, so "e" must come from the selector's own data for
                // crosshair5.
                Assert.Equal("e", selector.SelectedShape);
            }
        }

        [Fact]
        public void SpecialNumericUpDownKeepsThePrefixAndStepsTheNumberWithinItsRange()
        {
            using (var box = new SpecialNumericUpDown { Minimum = -200, Maximum = 200 })
            {
                // The "c" prefix is kept and only the number after it steps, from -25 to -24 and
                // back down to -26.
                box.Text = "c-25";
                box.UpButton();
                Assert.Equal("c-24", box.Text);
                box.DownButton();
                box.DownButton();
                Assert.Equal("c-26", box.Text);
                // The number is clamped to Maximum (500 becomes 200) and the "r" prefix stays.
                box.Text = "r500";
                Assert.Equal("r200", box.Text);
                box.Text = "-200";
                // At Minimum, a further step down leaves the text at -200.
                box.DownButton();
                Assert.Equal("-200", box.Text);
            }
        }

        [Fact]
        public void FixNumericUpDownValueFollowsTextOnScreen()
        {
            using (var form = new Form())
            {
                var box = new FixNumericUpDown { Maximum = 200, Value = 77 };
                form.Controls.Add(box);
                // Showing the form and pumping events creates the control's handle, so the text is
                // set on a live control as it would be on screen.
                form.Show();
                Application.DoEvents();
                box.Text = "55";
                box.Text = "56";
                Assert.Equal(56, box.Value);
            }
        }

        [Fact]
        public void ColorPickerGivesBackTheColorWithItsAlpha()
        {
            using (var picker = new HUDupdater.ColorPicker.ColorPicker(Color.FromArgb(220, 255, 30, 30)))
            {
                Assert.Equal(Color.FromArgb(220, 255, 30, 30), picker.PrimaryColor);
                // Only the alpha changes, from 220 to 100; red, green and blue stay at 255, 30,
                // 30.
                Find<NumericUpDown>(picker, "Alpha_UpDown").Value = 100;
                Assert.Equal(Color.FromArgb(100, 255, 30, 30), picker.PrimaryColor);
            }
        }
    }

    internal static class TestFolder
    {
        public static string Make()
        {
            // The "N" format gives 32 hex digits without dashes, so each call gets a new folder
            // under hudupdater-tests. Nothing here deletes these folders.
            var folder = Path.Combine(Path.GetTempPath(), "hudupdater-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        // A TF2 folder whose installed HUD has the given version
        public static string MakeTf2WithHud(string version)
        {
            var tf2 = Make();
            // CreateDirectory also creates the missing tf and custom folders. FullName returns the
            // absolute path of the HUD folder.
            var hud = Directory.CreateDirectory(Path.Combine(tf2, "tf", "custom", "eve hud")).FullName;
            // The version is written with a trailing newline, as the first and only line of the
            // file.
            File.WriteAllText(Path.Combine(hud, "VersionStatus"), version + "\n");
            return tf2;
        }
    }
}
