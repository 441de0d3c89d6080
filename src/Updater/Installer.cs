/*
 * Installs the HUD and replaces the program itself. Install runs a fixed sequence: an optional
 * backup, a clean extract of the archive, the overrides chosen in the settings, a generated
 * hudlayout.res, the user's custom overrides, optional packing into a VPK, and finally a version
 * file. The steps run in this order because later files overwrite earlier ones, and packing
 * empties the folder. ReplaceProgram moves the running executable aside, extracts the new one, and
 * restores the old one if extraction fails.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace HUDupdater
{
    public static class Installer
    {
        // Installs the HUD from its archive into Config.HudInstallFolder, with the user's settings applied
        public static void Install(string archive)
        {
            // A backup is made whenever backups are enabled, and also once before the first
            // install when none has been made yet.
            if (Config.CreateBackups || !Config.BackupCreated)
            {
                Backup();
            }

            // ZipFile.ExtractToDirectory throws if a file it would write already exists, so the
            // old install is removed first.
            if (Directory.Exists(Config.HudInstallFolder))
            {
                Directory.Delete(Config.HudInstallFolder, true);
            }
            ZipFile.ExtractToDirectory(archive, Config.HudInstallFolder);

            var overrides = Path.Combine(Config.HudInstallFolder, "#overrides");
            // Folders are copied in the order ChosenOverrides lists them, so a later folder
            // overwrites a file at the same relative path. Names with no matching folder are
            // skipped.
            foreach (var name in ChosenOverrides())
            {
                CopyFolder(Path.Combine(overrides, name), Config.HudInstallFolder);
            }
            // Removed so the override sources end up neither in the installed HUD nor in the VPK.
            if (Directory.Exists(overrides))
            {
                Directory.Delete(overrides, true);
            }

            WriteHudLayout();
            // Copied after hudlayout.res is written, so a user's own scripts\hudlayout.res
            // replaces the generated one.
            CopyFolder(Path.Combine(Config.SettingsFolder, "Custom overrides"), Config.HudInstallFolder);

            var vpk = Path.Combine(Config.HudCustomFolder, "eve hud.vpk");
            if (File.Exists(vpk))
            {
                File.Delete(vpk);
            }
            // Packing must come after every file is in place, because PackVpk empties the folder
            // afterwards.
            if (Config.InstallAsVpk)
            {
                PackVpk();
            }
            // Written last, after any packing has emptied the folder, so in VPK mode this file is
            // all the folder holds.
            File.WriteAllText(Checker.GetVersionFileIn(Config.HudInstallFolder), Checker.GetVersionFromName(Path.GetFileName(archive)));
        }

        private static void Backup()
        {
            // With no existing HUD folder there is nothing to back up, and BackupCreated stays
            // false, so the next install tries again.
            if (!Directory.Exists(Config.HudCustomFolder))
            {
                return;
            }
            var backups = Path.Combine(Config.SettingsFolder, "Backups");
            Directory.CreateDirectory(backups);
            // The zip is named from the current local time, formatted as year-month-day
            // hour-minute-second.
            ZipFile.CreateFromDirectory(Config.HudCustomFolder, Path.Combine(backups, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".zip"));
            Config.BackupCreated = true;
        }

        // The #overrides folders named as the settings are named in config.xml: each override that is on, and each choice with its index
        private static List<string> ChosenOverrides()
        {
            var names = new List<string>();
            var overrides = new Overrides();
            // Only two kinds of value produce a name. A true bool property "X" gives "X", and an
            // int property "X" holding 2 gives "X2". False bools and properties of any other type
            // are skipped.
            foreach (var property in typeof(Overrides).GetProperties())
            {
                var value = property.GetValue(overrides, null);
                if (value is bool && (bool)value)
                {
                    names.Add(property.Name);
                }
                else if (value is int)
                {
                    names.Add(property.Name + value);
                }
            }
            // With location 1, this gives "DamageTextLocation1".
            names.Add("DamageTextLocation" + Config.DamageText.location);
            names.Add("DamageTextSize" + Config.DamageText.size);
            return names;
        }

        private static void CopyFolder(string source, string target)
        {
            if (!Directory.Exists(source))
            {
                return;
            }
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // Strips the source prefix to get a relative path. With source "A\Foo", the file
                // "A\Foo\scripts\x.res" becomes "scripts\x.res" under target, and any existing
                // file there is overwritten.
                var copy = Path.Combine(target, file.Substring(source.Length).TrimStart('\\', '/'));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
        }

        private static void WriteHudLayout()
        {
            var elements = new StringBuilder();
            for (var i = 0; i < Config.Crosshairs.Count; i++)
            {
                // Crosshairs are numbered from 1, so the first is written as CustomCrosshair1.
                AppendLabel(elements, "CustomCrosshair" + (i + 1), Config.Crosshairs[i]);
            }
            if (Config.HitMarker.enabled)
            {
                AppendLabel(elements, "HitMarker", Config.HitMarker);
            }
            // An element whose values are all empty is left out entirely by AppendElement.
            AppendElement(elements, "HudDamageAccount",
                "NegativeColor", Config.DamageText.damageColor, "PositiveColor", Config.DamageText.healingColor);
            AppendElement(elements, "HudMedicCharge",
                "UberColorPrimary", Config.UberColors.primary, "UberColorSecondary", Config.UberColors.secondary);

            var file = Path.Combine(Config.HudInstallFolder, @"scripts\hudlayout.res");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // When the archive has no hudlayout.res, an empty root block is used instead.
            var layout = File.Exists(file) ? File.ReadAllText(file) : "\"Resource/HudLayout.res\"\n{\n}\n";
            // The new elements go just before the last closing brace, which puts them inside the
            // root block.
            var end = layout.LastIndexOf('}');
            File.WriteAllText(file, layout.Substring(0, end) + elements + layout.Substring(end));
        }

        /// <summary>
        /// Each crosshair becomes a centred CExLabel whose label text is the crosshair's shape
        /// character; fields left empty are omitted.
        /// </summary>
        private static void AppendLabel(StringBuilder elements, string name, Crosshair crosshair)
        {
            AppendElement(elements, name, "controlName", "CExLabel", "fieldName", name, "visible", "1", "enabled", "1",
                "xpos", crosshair.xpos, "ypos", crosshair.ypos, "wide", crosshair.wide, "tall", crosshair.tall,
                "font", crosshair.font, "labelText", crosshair.shape, "textAlignment", "center", "fgcolor", crosshair.color);
        }

        // Writes "name" { "key" "value" ... } with the values that are set, or nothing when none is
        private static void AppendElement(StringBuilder elements, string name, params string[] pairs)
        {
            var lines = new StringBuilder();
            // The pairs alternate key, value. For example, ("NegativeColor", "255 0 0 255",
            // "PositiveColor", "") writes only the NegativeColor line.
            for (var i = 0; i < pairs.Length; i += 2)
            {
                if (!String.IsNullOrEmpty(pairs[i + 1]))
                {
                    lines.AppendFormat("\t\t\"{0}\"\t\"{1}\"\n", pairs[i], pairs[i + 1]);
                }
            }
            if (lines.Length > 0)
            {
                // The doubled braces are format escapes for literal braces.
                elements.AppendFormat("\t\"{0}\"\n\t{{\n{1}\t}}\n", name, lines);
            }
        }

        // The game's VPK tool writes "eve hud.vpk" beside the HUD folder, which is then emptied for VersionStatus alone
        private static void PackVpk()
        {
            // The trailing backslash is trimmed because, in Windows command-line parsing, a
            // backslash before the closing quote would escape that quote.
            using (var vpk = Process.Start(Path.Combine(Config.TfInstallPath, @"bin\vpk.exe"), "\"" + Config.HudInstallFolder.TrimEnd('\\') + "\""))
            {
                // The tool must finish before its input folder is deleted.
                vpk.WaitForExit();
            }
            Directory.Delete(Config.HudInstallFolder, true);
            Directory.CreateDirectory(Config.HudInstallFolder);
        }

        // Puts the .exe from the updater's archive in place of the program; the program itself is set aside as <name>.old
        public static void ReplaceProgram(string archive, string exePath)
        {
            // For "C:\x\app.exe", the old copy becomes "C:\x\app.old"; a leftover one from an
            // earlier update is deleted first.
            var old = Path.ChangeExtension(exePath, ".old");
            if (File.Exists(old))
            {
                File.Delete(old);
            }
            File.Move(exePath, old);
            try
            {
                using (var zip = ZipFile.OpenRead(archive))
                {
                    // First throws when the archive holds no .exe, and ExtractToFile needs exePath
                    // to be free, which the move above ensures. Both failures land in the catch.
                    zip.Entries.First(entry => entry.Name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)).ExtractToFile(exePath);
                }
            }
            catch
            {
                // A partly written new file is removed so the old program can be moved back, and
                // the exception is then rethrown to the caller.
                if (File.Exists(exePath))
                {
                    File.Delete(exePath);
                }
                File.Move(old, exePath);
                throw;
            }
        }
    }
}
