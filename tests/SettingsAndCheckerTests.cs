/*
 * xUnit tests of Config saving and loading, the game path cleanup, and Checker's offline and
 * online checks and registry lookup. The settings test saves under one folder choice, resets the
 * values, loads, and then switches folders to check where the file is written and read. The online
 * check is served by a small loopback TCP responder set as WebRequest's default proxy, so the
 * fixed host in the version URL is reached without a network. A port that nothing listens on then
 * shows the result when the server is unreachable. The registry test writes a real machine-wide
 * value and restores it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

namespace HUDupdater.Tests
{
    public class SettingsAndCheckerTests
    {
        [Fact]
        public void SettingsFileComesBackFromTheFolderThatDontUseAppDataChooses()
        {
            Config.AppDataFolder = TestFolder.Make();
            Config.ProgramFolder = TestFolder.Make();
            // With DontUseAppData false, the file is expected in AppDataFolder as config.xml.
            Config.DontUseAppData = false;
            Config.Crosshairs = new List<Crosshair> { new Crosshair { xpos = "c-25", shape = "e", font = "crosshair24outline", color = "1 2 3 4" } };
            Config.HitMarker = new HitMarker { enabled = true, shape = "o", color = "255 30 30 220" };
            Config.UberColors = new UberColors { primary = "90 200 255 255" };
            Config.DamageText = new DamageText { location = 1, healingColor = "20 250 20 255" };
            Config.NoAnimations = true;
            Config.Scoreboards = 2;
            Config.Save();
            Assert.True(File.Exists(Path.Combine(Config.AppDataFolder, "config.xml")));

            // Resetting every value first shows that Load really brings each one back from the
            // file.
            Config.Crosshairs = new List<Crosshair>();
            Config.HitMarker = new HitMarker();
            Config.UberColors = new UberColors();
            Config.DamageText = new DamageText();
            Config.NoAnimations = false;
            Config.Scoreboards = 0;
            Config.Load();
            Assert.Single(Config.Crosshairs);
            Assert.Equal(new[] { "c-25", "e", "crosshair24outline", "1 2 3 4" },
                new[] { Config.Crosshairs[0].xpos, Config.Crosshairs[0].shape, Config.Crosshairs[0].font, Config.Crosshairs[0].color });
            Assert.True(Config.HitMarker.enabled);
            Assert.Equal("255 30 30 220", Config.HitMarker.color);
            Assert.Equal("90 200 255 255", Config.UberColors.primary);
            Assert.Equal(1, Config.DamageText.location);
            Assert.Equal("20 250 20 255", Config.DamageText.healingColor);
            Assert.True(Config.NoAnimations);
            Assert.Equal(2, Config.Scoreboards);
            Assert.Equal(Config.AppDataFolder, Config.SettingsFolder);

            Config.DontUseAppData = true;
            Config.Save();
            // Saving with DontUseAppData true is expected to remove the copy in AppDataFolder.
            Assert.False(File.Exists(Path.Combine(Config.AppDataFolder, "config.xml")));
            Config.DontUseAppData = false;
            Config.Load();
            // Load is expected to find the file in ProgramFolder and read DontUseAppData back as
            // true, even though it was set false just before.
            Assert.True(Config.DontUseAppData);
            Assert.Equal(Config.ProgramFolder, Config.SettingsFolder);
            Assert.Single(Config.Crosshairs);
        }

        [Fact]
        public void TypedTf2PathIsCleanedUp()
        {
            // Repeated backslashes collapse to one, the drive letter is upper-cased and a trailing
            // backslash is added.
            Config.TfInstallPath = @"c:\\Games\\\Team Fortress 2";
            Assert.Equal(@"C:\Games\Team Fortress 2\", Config.TfInstallPath);
            Assert.EndsWith(@"tf\custom\eve hud\", Config.HudInstallFolder);
        }

        [Fact]
        public void OfflineCheckerReadsTheInstalledVersionAndFindsItsArchive()
        {
            var tf2 = TestFolder.MakeTf2WithHud("3.61");
            Config.SettingsFolder = TestFolder.Make();
            File.WriteAllText(Path.Combine(Config.SettingsFolder, "e.v.e HUD v3.61.zip"), String.Empty);
            // A stale archive name is set so the checker is seen replacing it with the archive
            // that matches the installed version.
            Config.HudFileName = "e.v.e HUD v3.50.zip";

            Config.TfInstallPath = tf2;
            new Checker().OfflineVersionChecker();
            Assert.Equal("3.61", Config.InstalledVersion);
            Assert.Equal("e.v.e HUD v3.61.zip", Config.HudFileName);

            Config.TfInstallPath = Path.Combine(tf2, "tf");
            new Checker().OfflineVersionChecker();
            // When given the tf subfolder, the checker is expected not to keep the path as given.
            Assert.NotEqual(Path.Combine(tf2, "tf") + "\\", Config.TfInstallPath);
        }

        // Answers the version file for updates.example, as a proxy would, and refuses everything else
        internal static int StartResponder(string versionFile)
        {
            // Port 0 lets the system pick a free port, which is read back and returned.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            new Thread(() =>
            {
                // The loop never ends; the thread is a background thread, so it stops with the
                // test process.
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream);
                        // Only the request line is needed. The header lines are read and dropped
                        // up to the blank line that ends them.
                        var request = reader.ReadLine() ?? String.Empty;
                        while (!String.IsNullOrEmpty(reader.ReadLine()))
                        {
                        }
                        // A request sent through a proxy carries the full URL in its request line.
                        // The trailing space makes only that exact path match.
                        var body = request.StartsWith("GET http://updates.example/eve_hud/version ") ? versionFile : null;
                        var response = body == null
                            ? "HTTP/1.0 403 Forbidden\r\nContent-Length: 0\r\n\r\n"
                            : "HTTP/1.0 200 OK\r\nContent-Length: " + Encoding.ASCII.GetByteCount(body) + "\r\n\r\n" + body;
                        var bytes = Encoding.ASCII.GetBytes(response);
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [Fact]
        public void OnlineCheckerComparesTheServedVersionsAndSetsNothingWhenUnreachable()
        {
            var checker = new Checker();
            Config.TfInstallPath = null;
            Config.InstalledVersion = "3.61";
            // The served file alternates a file name line and a URL line. The versions expected,
            // "3.63" and "9.9", are the ones in the names.
            var port = StartResponder("e.v.e HUD v3.63.zip\nhttp://updates.example/eve_hud/e.v.e%20HUD%20v3.63.zip\n" +
                "HUD Updater v9.9.zip\nhttp://updates.example/eve_hud/HUD%20Updater%20v9.9.zip\n");
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            checker.OnlineVersionChecker();
            Assert.Equal("3.63", Config.CurrentHudVersion);
            Assert.Equal("9.9", Config.CurrentUpdVersion);
            Assert.True(checker.IsHudUpdateRequired());
            Assert.True(checker.IsUpdUpdateRequired());
            Config.InstalledVersion = "3.63";
            // An installed version equal to the served one needs no update.
            Assert.False(checker.IsHudUpdateRequired());

            // Starting and stopping a listener yields a port with nothing behind it, so the proxy
            // connection is refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            var closedPort = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + closedPort);
            Config.InstalledVersion = "3.61";
            checker.OnlineVersionChecker();
            // After a failed check, both versions are expected to be null and no update reported,
            // even with InstalledVersion set.
            Assert.Null(Config.CurrentHudVersion);
            Assert.Null(Config.CurrentUpdVersion);
            Assert.False(checker.IsHudUpdateRequired());
            Assert.False(checker.IsUpdUpdateRequired());
        }

        [Fact]
        public void Tf2PathIsFoundInASteamLibraryNamedInTheRegistry()
        {
            var steam = TestFolder.Make();
            var library = TestFolder.Make();
            Directory.CreateDirectory(Path.Combine(steam, "steamapps"));
            Directory.CreateDirectory(Path.Combine(library, "steamapps", "common", "Team Fortress 2"));
            File.WriteAllText(Path.Combine(steam, "steamapps", "libraryfolders.vdf"),
                "\"libraryfolders\"\n{\n\t\"1\"\n\t{\n\t\t\"path\"\t\t\"" + library + "\"\n\t}\n}\n");
            const string key = @"HKEY_LOCAL_MACHINE\SOFTWARE\Valve\steam";
            var before = Registry.GetValue(key, "InstallPath", null);
            Registry.SetValue(key, "InstallPath", steam);
            try
            {
                // The expected path lies in the second library and ends with a backslash.
                Assert.Equal(Path.Combine(library, @"steamapps\common\Team Fortress 2\"), new Checker().GetTf2Path());
            }
            finally
            {
                // The old value is written back, or an empty string when there was none; the value
                // is not deleted.
                Registry.SetValue(key, "InstallPath", before ?? String.Empty);
            }
        }
    }
}
