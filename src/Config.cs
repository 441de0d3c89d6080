/*
 * Stores the updater's settings in config.xml and holds them in the static Config class for the
 * rest of the program. ConfigTmp and Overrides keep no settings of their own: each property reads
 * or writes a Config field. XmlSerializer can therefore fill Config while it deserializes a
 * ConfigTmp, and it writes the live values when it serializes a new one. Load looks for the file
 * next to the executable first and falls back to the AppData folder. Save writes to one of those
 * folders and deletes the copy in the other. Setting TfInstallPath normalizes the path and derives
 * the HUD folders from it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;


namespace HUDupdater
{
	/// <summary>
	/// Maps an Atom feed but keeps only each entry's id element; XmlSerializer skips every other
	/// element.
	/// </summary>
	[XmlType(TypeName = "feed", Namespace = "http://www.w3.org/2005/Atom")]
	public class Feed
	{
		[XmlElement("entry")]
		public List<Entry> Entries;
	}

	[XmlRoot("feed")]
	public class Entry
	{
		[XmlElement("id")]
		public string Id;
	}
	

    /// <summary>
    /// Serializer-facing view of Config. XML element names come from these property names, so
    /// renaming a property breaks reading existing files even though the Config field is unchanged.
    /// </summary>
    [XmlType("Config")]
    public class ConfigTmp
    {
        [XmlAttribute("version")]
        public string Version
        {
            // The value written is always the running product version.
            get { return Application.ProductVersion; }
            // The empty setter only exists because XmlSerializer needs a read-write property; a
            // version read from the file is discarded.
            set { }
        }
        public string Tf2InstallPath
        {
            get { return Config.TfInstallPath; }
            set { Config.TfInstallPath = value; }
        }
        public string HudArchiveName
        {
            get { return Config.HudFileName; }
            set { Config.HudFileName = value; }
        }
        public bool BackupCreated
        {
            get { return Config.BackupCreated; }
            set { Config.BackupCreated = value; }
        }
        public bool DontAskForPath
        {
            get { return Config.DontAskForPath; }
            set { Config.DontAskForPath = value; }
        }
        public bool UpdateHudOnStartup
        {
            get { return Config.UpdateHudOnStart; }
            set { Config.UpdateHudOnStart = value; }
        }
        public bool UpdateUpdOnStartup
        {
            get { return Config.UpdateUpdOnStart; }
            set { Config.UpdateUpdOnStart = value; }
        }
        public bool AlwaysCreateBackups
        {
            get { return Config.CreateBackups; }
            set { Config.CreateBackups = value; }
        }
        public bool DisableNotifications
        {
            get { return Config.DisableNotif; }
            set { Config.DisableNotif = value; }
        }
        public bool DontUseAppData
        {
            get { return Config.DontUseAppData; }
            set { Config.DontUseAppData = value; }
        }
        public bool InstallAsVpk
        {
            get { return Config.InstallAsVpk; }
            set { Config.InstallAsVpk = value; }
        }
        /// <summary>
        /// Serialized as a Crosshairs element holding one Crosshair element per list item.
        /// </summary>
        [XmlArray("Crosshairs"), XmlArrayItem("Crosshair", typeof(Crosshair))]
        public List<Crosshair> Crosshairs
        {
            get { return Config.Crosshairs; }
            set { Config.Crosshairs = value; }
        }

        /// <summary>
        /// A fresh instance is fine here because every Overrides property forwards to Config, so
        /// any instance reads and writes the same values.
        /// </summary>
        [XmlElement("Overrides")]
        public Overrides Overrides = new Overrides();
    }

    /// <summary>
    /// Every value is kept as a string and written as an XML attribute of its Crosshair element.
    /// </summary>
    public class Crosshair
    {
        [XmlAttribute]
        public string xpos;
        [XmlAttribute]
        public string ypos;
        [XmlAttribute]
        public string wide;
        [XmlAttribute]
        public string tall;
        [XmlAttribute]
        public string font;
        [XmlAttribute]
        public string shape;
        [XmlAttribute]
        public string color;
    }
    /// <summary>
    /// Adds an enabled flag; the single instance lives in Config.HitMarker and is written under the
    /// Overrides element.
    /// </summary>
    public class HitMarker : Crosshair
    {
        [XmlAttribute]
        public bool enabled;
    }

    /// <summary>
    /// A second forwarding view, serialized as the nested Overrides element; it exists only to
    /// group these settings in the XML.
    /// </summary>
    public class Overrides
    {
        public bool WidescreenDisabled
        {
            get { return Config.WidescreenDisabled; }
            set { Config.WidescreenDisabled = value; }
        }
        public bool ProphuntFix
        {
            get { return Config.ProphuntFix; }
            set { Config.ProphuntFix = value; }
        }
        public bool BiggerChatFont
        {
            get { return Config.BiggerChat; }
            set { Config.BiggerChat = value; }
        }

        public bool CenterUbercharge
        {
            get { return Config.CenterUber; }
            set { Config.CenterUber = value; }
        }

        public bool LeftAlignedMenu
        {
            get { return Config.LeftAlignMenu; }
            set { Config.LeftAlignMenu = value; }
        }
        public bool NoClassAvatars
        {
            get { return Config.NoClassAvatars; }
            set { Config.NoClassAvatars = value; }
        }

        public bool VisiblePlayerHp
        {
            get { return Config.VisiblePlayerHp; }
            set { Config.VisiblePlayerHp = value; }
        }

        public bool NoAnimations
        {
            get { return Config.NoAnimations; }
            set { Config.NoAnimations = value; }
        }

        public bool BiggerFonts
        {
            get { return Config.BiggerFonts; }
            set { Config.BiggerFonts = value; }
        }
        public int Scoreboard
        {
            get { return Config.Scoreboards; }
            set { Config.Scoreboards = value; }
        }

        public int PipboyScreen
        {
            get { return Config.PipboyScreen; }
            set { Config.PipboyScreen = value; }
        }

        public bool AimingGuide
        {
            get { return Config.AimGuide; }
            set { Config.AimGuide = value; }
        }
        public UberColors UberColors
        {
            get { return Config.UberColors; }
            set { Config.UberColors = value; }
        }
        public DamageText DamageText
        {
            get { return Config.DamageText; }
            set { Config.DamageText = value; }
        }
        public HitMarker HitMarker
        {
            get { return Config.HitMarker; }
            set { Config.HitMarker = value; }
        }
    }
    public class UberColors
    {
        [XmlAttribute]
        public string primary;
        [XmlAttribute]
        public string secondary;
    }
    public class DamageText
    {
        [XmlAttribute]
        public int location;
        [XmlAttribute]
        public int size;
        [XmlAttribute]
        public string damageColor;
        [XmlAttribute]
        public string healingColor;
    }


    /// <summary>
    /// Shared settings state; each field keeps its C# default (false, 0 or null) until Load reads
    /// values from a file or other code assigns them.
    /// </summary>
    public static class Config
    {
        public static string CurrentHudVersion;
        public static string CurrentUpdVersion;
        public static string InstalledVersion;
        private static string _path;
        public static string HudCustomFolder;
        public static string HudInstallFolder;
        public static string HudFileName;
        public static string UpdFileName;
        public static bool BackupCreated;
        public static bool DontAskForPath;
        public static bool UpdateHudOnStart;
        public static bool CreateBackups;
        public static bool DisableNotif;
        public static bool DontUseAppData;
        public static bool UpdateUpdOnStart;
        public static bool InstallAsVpk;
        public static bool WidescreenDisabled;
        public static int PipboyScreen;
        public static bool BiggerChat;
        public static bool CenterUber;
        public static bool LeftAlignMenu;
        public static bool VisiblePlayerHp;
        public static bool NoClassAvatars;
        public static bool NoAnimations;
        public static bool BiggerFonts;
        public static bool ProphuntFix;
        public static int Scoreboards;
        public static bool AimGuide;
        
        public static string TfInstallPath
        {
            get { return _path; }

            // A null or empty value is stored as is, and HudCustomFolder and HudInstallFolder keep
            // whatever they held before.
            set
            {
                // Set installation folders if tf2 path is not empty
                if (!String.IsNullOrEmpty(value))
                {
                    try
                    {
                        // Mitigate human errors by removing repeated backslashes (e.g. \\)
                        while (Regex.IsMatch(value, @"\\\\")) value = value.Replace(@"\\", @"\");
                        // Set the drive letter to uppercase
                        value = char.ToUpper(value[0]) + value.Substring(1);
                        // Make sure path ends with a backslash
                        value = value.TrimEnd('\\') + "\\";
                    
                        // Set installation folders, corresponding to CLIENT (e.g. Steam/SteamApps/$username$/Team Fortress 2)
                        HudCustomFolder = Path.Combine(value,  @"tf\custom\");
                        // Example: "d:\games\\tf2\\" becomes "d:\games\tf2\", then
                        // "D:\games\tf2\", giving HudCustomFolder "D:\games\tf2\tf\custom\".
                        HudInstallFolder = Path.Combine(value, @"tf\custom\eve hud\");
                    }
                    catch
                    {
                        // If any step throws, for example on invalid path characters, the path and
                        // both derived folders are cleared together so they never disagree.
                        HudCustomFolder = null;
                        HudInstallFolder = null;
                        value = null;
                    }
                }

                // Stores the normalized form, so the getter returns the cleaned path and not the
                // raw input.
                _path = value;
            }
        }
		
        /// <summary>
        /// Starts as the AppData folder; Load and Save reassign it from DontUseAppData.
        /// </summary>
        public static string SettingsFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "eve Updater");
        public static List<Crosshair> Crosshairs = new List<Crosshair>();
        public static HitMarker HitMarker = new HitMarker();
        public static UberColors UberColors = new UberColors();
        public static DamageText DamageText = new DamageText();

        // Where config.xml is kept: AppData\eve Updater, or the program's own folder when DontUseAppData is set
        public static string AppDataFolder = SettingsFolder;
        /// <summary>
        /// The folder holding the executable; Load checks it for config.xml before AppData.
        /// </summary>
        public static string ProgramFolder = Path.GetDirectoryName(Application.ExecutablePath);
        private const string ConfigFileName = "config.xml";

        /// <summary>
        /// Load reads config.xml from the program folder if it exists there, and otherwise from
        /// AppData.
        /// </summary>
        public static void Load()
        {
            var file = Path.Combine(ProgramFolder, ConfigFileName);
            if (!File.Exists(file))
            {
                file = Path.Combine(AppDataFolder, ConfigFileName);
            }

            try
            {
                // DTD processing is prohibited and no resolver is set, so reading the file never
                // fetches external entities or resources.
                using (var reader = XmlReader.Create(file, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    // XmlSerializer adds deserialized items to the list the getter returns, so the
                    // list is reset first to keep a second Load from duplicating crosshairs.
                    Crosshairs = new List<Crosshair>();
                    // The returned object is discarded; the forwarding setters have already
                    // written every value into Config.
                    new XmlSerializer(typeof(ConfigTmp)).Deserialize(reader);
                }
            }
            catch
            {
                // a missing or broken file leaves the defaults
            }

            // Runs after deserialization so that a DontUseAppData value read from the file picks
            // the settings folder. If no file exists, or the file cannot be read, the exception is
            // swallowed and the current values stay.
            SettingsFolder = DontUseAppData ? ProgramFolder : AppDataFolder;
        }

        public static void Save()
        {
            // Creates the target folder if needed; exceptions from writing are not caught here and
            // reach the caller.
            SettingsFolder = DontUseAppData ? ProgramFolder : AppDataFolder;
            Directory.CreateDirectory(SettingsFolder);
            using (var writer = new StreamWriter(Path.Combine(SettingsFolder, ConfigFileName)))
            {
                // StreamWriter overwrites any existing file; a new ConfigTmp captures the current
                // Config values.
                new XmlSerializer(typeof(ConfigTmp)).Serialize(writer, new ConfigTmp());
            }

            // Load prefers the program folder, so a stale copy left there would shadow the file
            // just written to AppData. Deleting the other copy leaves one location.
            var otherCopy = Path.Combine(DontUseAppData ? AppDataFolder : ProgramFolder, ConfigFileName);
            if (File.Exists(otherCopy))
            {
                File.Delete(otherCopy);
            }
        }
    }
}
