/*
 * xUnit tests that drive Installer.Install and Installer.ReplaceProgram against real temporary
 * folders and zip archives, then read back the files they leave. Each install test first calls
 * Prepare, which points the static Config at fresh folders and resets the HUD options, so settings
 * changed by one test do not leak into the next. The assertions spell out the expected result:
 * override folders chosen by the settings are copied over the base files, then removed; custom
 * overrides from the settings folder are copied in; and blocks for the crosshairs and damage
 * colour are added to hudlayout.res. Other tests cover backups, packing the HUD with an external
 * tool, and swapping the program file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Threading;
using Xunit;

namespace HUDupdater.Tests
{
    public class InstallerTests
    {
        // A TF2 folder and a settings folder made by the test, and an archive of the HUD in the settings folder
        private static string Prepare(Dictionary<string, string> files)
        {
            Config.TfInstallPath = TestFolder.Make();
            Config.SettingsFolder = TestFolder.Make();
            // Backups and packing start off, so a test that needs them turns them on itself.
            Config.CreateBackups = Config.BackupCreated = Config.InstallAsVpk = false;
            Config.Crosshairs = new List<Crosshair>();
            Config.HitMarker = new HitMarker();
            Config.DamageText = new DamageText();
            Config.UberColors = new UberColors();
            Directory.CreateDirectory(Config.HudInstallFolder);
            // This file in the install folder lets a test check that an install clears the old
            // folder and that the first backup captures it.
            File.WriteAllText(Path.Combine(Config.HudInstallFolder, "stale.txt"), "old HUD");
            var content = TestFolder.Make();
            foreach (var file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(content, file.Key)));
                File.WriteAllText(Path.Combine(content, file.Key), file.Value);
            }
            // The archive's content holds no version, so the "3.63" expected in VersionStatus can
            // only come from this file name.
            var archive = Path.Combine(Config.SettingsFolder, "e.v.e HUD v3.63.zip");
            // CreateFromDirectory stores the files at the root of the zip, with no enclosing
            // folder.
            ZipFile.CreateFromDirectory(content, archive);
            return archive;
        }

        private static string Installed(string path)
        {
            return Path.Combine(Config.HudInstallFolder, path);
        }

        [Fact]
        public void InstallReplacesTheHudAndAppliesTheSettings()
        {
            var archive = Prepare(new Dictionary<string, string>
            {
                { "scripts/hudlayout.res", "\"Resource/HudLayout.res\"\n{\n\t\"HudHealthAccount\"\n\t{\n\t}\n}\n" },
                { "resource/clientscheme.res", "default" },
                { "#overrides/NoAnimations/scripts/hudanimations_manifest.txt", "no animations" },
                { "#overrides/BiggerFonts/resource/clientscheme.res", "bigger fonts" },
                { "#overrides/Scoreboard2/resource/ui/scoreboard.res", "32 players" },
                { "#overrides/Scoreboard0/resource/ui/scoreboard.res", "24 players" },
                { "#overrides/DamageTextSize1/resource/ui/damage.res", "large damage text" },
            });
            // Each option picks one override folder: NoAnimations true uses NoAnimations,
            // BiggerFonts false leaves clientscheme.res as "default", Scoreboards 2 picks
            // Scoreboard2 over Scoreboard0, and DamageText.size 1 picks DamageTextSize1.
            Config.NoAnimations = true;
            Config.BiggerFonts = false;
            Config.Scoreboards = 2;
            Config.DamageText.size = 1;
            Config.DamageText.damageColor = "255 0 0 255";
            Config.Crosshairs.Add(new Crosshair { xpos = "c-25", ypos = "c-24", wide = "50", tall = "48", font = "crosshair24outline", shape = "e", color = "255 255 255 255" });
            Config.HitMarker = new HitMarker { enabled = true, xpos = "c-28", ypos = "c-25", wide = "53", tall = "50", font = "crosshair40", shape = "o", color = "255 30 30 220" };
            // Files under "Custom overrides" in the settings folder are expected at the same
            // relative path in the HUD.
            Directory.CreateDirectory(Path.Combine(Config.SettingsFolder, "Custom overrides", "resource"));
            File.WriteAllText(Path.Combine(Config.SettingsFolder, "Custom overrides", "resource", "mine.res"), "custom");

            Installer.Install(archive);

            Assert.False(File.Exists(Installed("stale.txt")));
            Assert.Equal("3.63", File.ReadAllText(Installed("VersionStatus")));
            Assert.Equal("no animations", File.ReadAllText(Installed(@"scripts\hudanimations_manifest.txt")));
            Assert.Equal("default", File.ReadAllText(Installed(@"resource\clientscheme.res")));
            Assert.Equal("32 players", File.ReadAllText(Installed(@"resource\ui\scoreboard.res")));
            Assert.Equal("large damage text", File.ReadAllText(Installed(@"resource\ui\damage.res")));
            // The override folders are used only as sources and are expected to be removed after
            // the install.
            Assert.False(Directory.Exists(Installed("#overrides")));
            Assert.Equal("custom", File.ReadAllText(Installed(@"resource\mine.res")));
            var layout = File.ReadAllText(Installed(@"scripts\hudlayout.res"));
            Assert.Contains("\"HudHealthAccount\"", layout);
            // Crosshair entries are numbered from 1 and written as CExLabel blocks whose fieldName
            // matches the block name.
            Assert.Contains("\t\"CustomCrosshair1\"\n\t{\n\t\t\"controlName\"\t\"CExLabel\"\n\t\t\"fieldName\"\t\"CustomCrosshair1\"\n", layout);
            Assert.Contains("\t\t\"labelText\"\t\"e\"\n\t\t\"textAlignment\"\t\"center\"\n\t\t\"fgcolor\"\t\"255 255 255 255\"\n", layout);
            Assert.Contains("\t\"HitMarker\"\n\t{\n", layout);
            Assert.Contains("\t\"HudDamageAccount\"\n\t{\n\t\t\"NegativeColor\"\t\"255 0 0 255\"\n\t}\n", layout);
            // With UberColors left at its defaults, no HudMedicCharge block is expected.
            Assert.DoesNotContain("HudMedicCharge", layout);
            // The file must still end with the outer closing brace, so the new blocks go inside
            // it.
            Assert.EndsWith("}\n", layout);
        }

        [Fact]
        public void BackupIsMadeOnTheFirstInstallAndThenOnlyWhenAlwaysAsked()
        {
            var archive = Prepare(new Dictionary<string, string> { { "resource/clientscheme.res", "default" } });
            var backups = Path.Combine(Config.SettingsFolder, "Backups");

            // The first install makes a backup even with CreateBackups false, because
            // BackupCreated is still false; the install then sets it.
            Installer.Install(archive);
            Assert.True(Config.BackupCreated);
            Assert.Single(Directory.GetFiles(backups));
            using (var backup = ZipFile.OpenRead(Directory.GetFiles(backups)[0]))
            {
                Assert.Contains(backup.Entries, entry => entry.Name == "stale.txt");
            }

            Installer.Install(archive);
            Assert.Single(Directory.GetFiles(backups));

            // Waits 1.1 seconds so the next backup is not made within the same second as the
            // first.
            Thread.Sleep(1100);
            Config.CreateBackups = true;
            Installer.Install(archive);
            Assert.Equal(2, Directory.GetFiles(backups).Length);
        }

        [Fact]
        public void InstallAsVpkLeavesOnlyVersionStatusBesideThePackedHud()
        {
            var archive = Prepare(new Dictionary<string, string> { { "resource/clientscheme.res", "default" } });
            // TfInstallPath ends with a backslash, which is trimmed before combining.
            var vpkTool = Path.Combine(Config.TfInstallPath.TrimEnd('\\'), "bin", "vpk.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(vpkTool));
            // This script turns the backslashes in its first argument into slashes and writes a
            // recursive listing of that folder to "<folder>.vpk", so the test can see what was
            // packed.
            File.WriteAllText(vpkTool, "#!/bin/sh\nfolder=$(printf '%s' \"$1\" | tr '\\\\' '/')\nls -R \"$folder\" > \"$folder.vpk\"\n");
            // The script must be executable before the installer can run it, which this call only
            // allows on a Unix-like system.
            Process.Start("chmod", "+x \"" + vpkTool + "\"").WaitForExit();
            var vpk = Path.Combine(Config.HudCustomFolder, "eve hud.vpk");

            Config.InstallAsVpk = true;
            Installer.Install(archive);
            Assert.Contains("clientscheme.res", File.ReadAllText(vpk));
            // After packing, VersionStatus is expected to be the only entry left in the install
            // folder.
            Assert.Equal(new[] { "VersionStatus" }, Array.ConvertAll(Directory.GetFileSystemEntries(Config.HudInstallFolder), Path.GetFileName));

            Config.InstallAsVpk = false;
            Installer.Install(archive);
            // Installing unpacked again is expected to remove the packed file.
            Assert.False(File.Exists(vpk));
            Assert.True(File.Exists(Installed(@"resource\clientscheme.res")));
        }

        [Fact]
        public void ReplaceProgramPutsTheArchivedExeInPlaceAndSetsTheOldOneAside()
        {
            var folder = TestFolder.Make();
            var exe = Path.Combine(folder, "HUDupdater.exe");
            File.WriteAllText(exe, "v1.6");
            var content = TestFolder.Make();
            File.WriteAllText(Path.Combine(content, "HUDupdater.exe"), "v1.7");
            var archive = Path.Combine(folder, "HUD Updater v1.7.zip");
            ZipFile.CreateFromDirectory(content, archive);

            Installer.ReplaceProgram(archive, exe);
            Assert.Equal("v1.7", File.ReadAllText(exe));
            // The old program keeps its name with the extension ".old", which MainWindow deletes
            // on its next start.
            Assert.Equal("v1.6", File.ReadAllText(Path.Combine(folder, "HUDupdater.old")));
        }

        [Fact]
        public void ReplaceProgramPutsTheProgramBackWhenTheArchiveFails()
        {
            var folder = TestFolder.Make();
            var exe = Path.Combine(folder, "HUDupdater.exe");
            File.WriteAllText(exe, "v1.6");
            var archive = Path.Combine(folder, "HUD Updater v1.7.zip");
            File.WriteAllText(archive, "not a zip");

            // A file that is not a zip makes ReplaceProgram throw. The old program must then be
            // back under its own name, with no ".old" copy left.
            Assert.ThrowsAny<Exception>(() => Installer.ReplaceProgram(archive, exe));
            Assert.Equal("v1.6", File.ReadAllText(exe));
            Assert.False(File.Exists(Path.Combine(folder, "HUDupdater.old")));
        }
    }
}
