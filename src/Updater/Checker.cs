/*
 * Decides whether the HUD or the updater itself needs an update and fetches the newer files.
 * OnlineVersionChecker downloads a four-line version file, keeps the online file names and links
 * in private fields, and stores the versions parsed from those names in Config.
 * OfflineVersionChecker settles the game folder, reads the installed version and finds a matching
 * cached archive in the settings folder. The two IsUpdateRequired methods only compare those
 * Config values, so both checkers should run first. Downloader and UpdDownloader read the private
 * fields, so they need an earlier successful OnlineVersionChecker on the same instance.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Net;
using System.Windows.Forms;

namespace HUDupdater
{
    public class Checker
    {
        /// <summary>
        /// These four are set only by OnlineVersionChecker, which clears them to null before each
        /// fetch; the downloaders read them, so after a failed fetch they stay null.
        /// </summary>
        private string _onlineHudFileName;
        private string _onlineUpdFileName;
        private string _hudDownloadLink;
        private string _updaterDownloadLink;

        public void OnlineVersionChecker()
        {
            try
            {
                // Clearing the online versions first means any failure below leaves them null, and
                // both update checks then report no update.
                Config.CurrentUpdVersion = null;
                Config.CurrentHudVersion = null;
                _onlineHudFileName = _onlineUpdFileName = _hudDownloadLink = _updaterDownloadLink = null;

                byte[] data = null;
                var links = new[]
                {
                    "https://drive.google.com/uc?export=download&id=YOUR_FILE_ID",
                    "http://updates.example/eve_hud/version",
                };

                // Each source is tried in turn; only a failure on the last one is rethrown, and
                // the outer catch then swallows it.
                var retries = links.Count();
                var retried = 0;
                foreach (var link in links)
                {
                    retried++;
                    try
                    {
                        using (var client = new WebDownload())
                        {
                            client.Timeout = 10000;
                            data = client.DownloadData(link);
                        }
                        // The first successful download ends the loop, so later sources are used
                        // only as fallbacks.
                        break;
                    }
                    catch
                    {
                        if (retried == retries)
                        {
                            throw;
                        }
                    }
                }

                // The file is read as four lines in fixed order: HUD file name, HUD link, updater
                // file name, updater link; a missing line comes back as null.
                using (var stream = new MemoryStream(data))
                {
                    var reader = new StreamReader(stream);
                    _onlineHudFileName = reader.ReadLine();
                    _hudDownloadLink = reader.ReadLine();
                    _onlineUpdFileName = reader.ReadLine();
                    _updaterDownloadLink = reader.ReadLine();
                }

                // A null file name makes Regex.Match throw, and the outer catch absorbs it, so any
                // version not yet set at that point stays null.
                Config.CurrentHudVersion = GetVersionFromName(_onlineHudFileName);
                Config.CurrentUpdVersion = GetVersionFromName(_onlineUpdFileName);

            }
            catch
            {
                // ignore
            }
        }

        /// <summary>
        /// Matches one digit, a dot and any digits that sit right before another dot, so "e.v.e HUD
        /// v2.15.zip" gives "2.15"; with no match the result is an empty string.
        /// </summary>
        public static string GetVersionFromName(string fileName)
        {
            return Regex.Match(fileName, @"\d\.\d*(?=\.)").Value;
        }

        /// <summary>
        /// The version file sits directly inside the given folder under a fixed name.
        /// </summary>
        public static string GetVersionFileIn(string path)
        {
            return Path.Combine(path, "VersionStatus");
        }

        /// <summary>
        /// Settles the game folder, then reads the installed version, then the cached archive name;
        /// the archive lookup uses the installed version read just before it, so the order matters.
        /// </summary>
        public void OfflineVersionChecker()
        {
            if (!String.IsNullOrEmpty(Config.TfInstallPath))
            {
                var di = new DirectoryInfo(Config.TfInstallPath);
                // A stored path whose last folder has one of these names, compared
                // case-insensitively, points inside the game folder rather than at it, so it is
                // dropped and detection runs instead.
                var notValidNames = new List<string> { "tf", "custom", "eve hud" };
                if (!Directory.Exists(Config.TfInstallPath)
                    || notValidNames.Contains(di.Name, StringComparer.OrdinalIgnoreCase))
                {
                    Config.TfInstallPath = null;
                }
            }

            if (String.IsNullOrEmpty(Config.TfInstallPath))
            {
                // A detected path is kept only if a HUD version file already exists under its HUD
                // subfolder, so a machine without the HUD ends with no path set.
                var tfPath = GetTf2Path();
                if (File.Exists(GetVersionFileIn(Path.Combine(tfPath, @"tf\custom\eve hud"))))
                {
                    Config.TfInstallPath = tfPath;
                }
            }

            // Any error while reading counts as no installed version.
            try
            {
                var versionFile = GetVersionFileIn(Config.HudInstallFolder);
                if (File.Exists(versionFile))
                {
                    using (StreamReader hudVersion = new StreamReader(versionFile))
                    {
                        Config.InstalledVersion = hudVersion.ReadLine();
                    }
                }
                else
                {
                    Config.InstalledVersion = null;
                }
            }
            catch
            {
                Config.InstalledVersion = null;
            }

            // A remembered archive name is forgotten once that file is gone from the settings
            // folder.
            if (!String.IsNullOrEmpty(Config.HudFileName)
                && !File.Exists(Path.Combine(Config.SettingsFolder, Config.HudFileName)))
            {
                Config.HudFileName = null;
            }

            if (!String.IsNullOrEmpty(Config.InstalledVersion) &&
                String.IsNullOrEmpty(Config.HudFileName))
            {
                try
                {
                    // Looks for a cached archive named after the installed version, so "2.15"
                    // matches "e.v.e HUD v2.15.zip"; the first file enumerated is taken and errors
                    // are ignored.
                    var files = new List<string>(Directory.EnumerateFiles(Config.SettingsFolder,
                        "e.v.e HUD v" + Config.InstalledVersion + ".*"));
                    if (files.Count > 0)
                    {
                        Config.HudFileName = Path.GetFileName(files[0]);
                    }
                }
                catch
                {
                    
                }
            }
        }

        /// <summary>
        /// Returns true only when both versions are present and the online one is numerically
        /// greater, so "2.5" online against "2.4" installed gives true.
        /// </summary>
        public bool IsHudUpdateRequired()
        {
            if (!String.IsNullOrEmpty(Config.CurrentHudVersion) && 
                !String.IsNullOrEmpty(Config.InstalledVersion))
            {
                Decimal currentVersion;
                // An online version that fails to parse leaves currentVersion at 0, so no update
                // is reported.
                Decimal.TryParse(Config.CurrentHudVersion, NumberStyles.AllowDecimalPoint, 
                    NumberFormatInfo.InvariantInfo, out currentVersion);

                Decimal installedVersion;
                if (Decimal.TryParse(Config.InstalledVersion, NumberStyles.AllowDecimalPoint, 
                    NumberFormatInfo.InvariantInfo, out installedVersion))
                {
                    if (currentVersion > installedVersion)
                        return true;
                }
                else
                {
                    // slim chance this will ever happen
                    File.Delete(GetVersionFileIn(Config.HudInstallFolder));
                    // After the unreadable version file is deleted, the rerun offline check finds
                    // no file, sets InstalledVersion to null and false is returned.
                    OfflineVersionChecker();
                }
            }
            return false;
        }

        /// <summary>
        /// Strips the dots from the online version and from this program's ProductVersion and
        /// compares the digits as integers, so "1.5" becomes 15; a string that fails to parse
        /// counts as 0.
        /// </summary>
        public bool IsUpdUpdateRequired()
        {
            if (!String.IsNullOrEmpty(Config.CurrentUpdVersion))
            {
                var localVersion = Application.ProductVersion;
                int parsedCurrentVersion;
                Int32.TryParse(Config.CurrentUpdVersion.Replace(".", String.Empty), out parsedCurrentVersion);
                int parsedLocalVersion;
                Int32.TryParse(localVersion.Replace(".", String.Empty), out parsedLocalVersion);

                if (parsedCurrentVersion > parsedLocalVersion)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Path.Combine throws if OnlineVersionChecker has not filled the file name. An archive
        /// already in the settings folder is reused rather than fetched again, HudFileName is set
        /// either way, and download errors reach the caller.
        /// </summary>
        public void Downloader()
        {
            var saveFileTo = Path.Combine(Config.SettingsFolder, _onlineHudFileName);
            if (!File.Exists(saveFileTo))
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(_hudDownloadLink, saveFileTo);
                }
            }

            Config.HudFileName = _onlineHudFileName;
        }

        /// <summary>
        /// Follows the same steps as Downloader for the updater file and records its name in
        /// UpdFileName.
        /// </summary>
        public void UpdDownloader()
        {
            var saveFileTo = Path.Combine(Config.SettingsFolder, _onlineUpdFileName);
            if (!File.Exists(saveFileTo))
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(_updaterDownloadLink, saveFileTo);
                }
            }

            Config.UpdFileName = _onlineUpdFileName;
        }

        /// <summary>
        /// Returns the default Program Files location when the registry has no Steam path, no
        /// library holds the game folder, or anything throws.
        /// </summary>
        public string GetTf2Path()
        {
            var regTf = @"C:\Program Files\Steam\steamapps\common\Team Fortress 2\";

            try
            {
                var regSteam = GetSteamPath();
                if (!String.IsNullOrEmpty(regSteam))
                {
                    // Captures every double-quoted string in the library file, keys and values
                    // alike; only rooted paths are kept below, which filters out the rest.
                    var SteamLibRegex = "(?<=\")[^\"]*(?=\")";
                    var libraryPaths = new List<string> {regSteam};
                    using (StreamReader steamPath =
                        new StreamReader(regSteam + @"\steamapps\libraryfolders.vdf"))
                    {
                        var libraryFolders = steamPath.ReadToEnd();
                        var SteamPathRegex = new Regex(SteamLibRegex, RegexOptions.IgnoreCase);
                        foreach (Match match in SteamPathRegex.Matches(libraryFolders))
                        {
                            var libraryPath = match.ToString();
                            try
                            {
                                if (Path.IsPathRooted(libraryPath))
                                {
                                    // The file escapes backslashes by doubling them, so pairs are
                                    // collapsed until none remain, turning D:\\Games into
                                    // D:\Games.
                                    while (Regex.IsMatch(libraryPath, @"\\\\"))
                                        libraryPath = libraryPath.Replace(@"\\", @"\");

                                    libraryPaths.Add(libraryPath);
                                }
                            }
                            catch
                            {
                                // ignore
                            }
                        }
                    }

                    // The Steam folder itself is checked first, then the libraries in file order;
                    // the first that contains the game folder wins.
                    foreach (var libraryPath in libraryPaths)
                    {
                        var tfPath = Path.Combine(libraryPath, @"steamapps\common\Team Fortress 2\");
                        if (Directory.Exists(tfPath))
                        {
                            regTf = tfPath;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // ignore
            }

            return regTf;
        }

        private string GetSteamPath()
        {
            // Yields null when the key or the value is absent.
            return (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Valve\steam", "InstallPath", null);
        }

        /// <summary>
        /// Starts from the game's own icon, so TfInstallPath must be set because this Combine call
        /// is outside the try; the icon in Steam's games folder is preferred when that file exists.
        /// </summary>
        public string GetIcoPath()
        {
            var icoPath = Path.Combine(Config.TfInstallPath, @"tf\resource\game.ico");

            try
            {
                var regSteam = GetSteamPath();
                if (regSteam != null)
                {
                    regSteam = regSteam + @"\steam\games\033bdd91842b6aca0633ee1e5f3e6b82f2e8962f.ico";
                    if (File.Exists(regSteam))
                        icoPath = regSteam;
                }
            }
            catch
            {
                // ignore
            }

            return icoPath;
        }
    }
}
