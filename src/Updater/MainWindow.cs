/*
 * Shows the installed and newest versions of the HUD and of this updater, and lets the user
 * install the HUD, replace the updater or open the settings. On load it deletes a leftover ".old"
 * program file, loads the settings and reads the installed state offline. It may ask for the game
 * folder, then runs the online check on a BackgroundWorker so the window is not blocked. When the
 * check completes, the labels are refreshed and, if the settings ask for it, an updater update is
 * started before any HUD update. State is shared through the static Config and the one Checker.
 * After anything that changes files or settings, the code saves, reruns the offline check and
 * calls UpdateForm, in that order.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HUDupdater
{
    public class MainWindow : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label InstalledVersionName_Label;
        private System.Windows.Forms.Label InstalledVersion_Label;
        private System.Windows.Forms.Label CurrentHudVersionName_Label;
        private System.Windows.Forms.Label CurrentHudVersion_Label;
        private System.Windows.Forms.Label UpdVersionName_Label;
        private System.Windows.Forms.Label UpdVersion_Label;
        private System.Windows.Forms.Label CurrentUpdVersionName_Label;
        private System.Windows.Forms.Label CurrentUpdVersion_Label;
        private System.Windows.Forms.Label Status_Label;
        private System.Windows.Forms.Button Install_Button;
        private System.Windows.Forms.Button Settings_Button;
        private System.Windows.Forms.Button UpdateUpdater_Button;
        private System.Windows.Forms.NotifyIcon Tray_NotifyIcon;
        /// <summary>
        /// DoWork runs on a pool thread and touches no control. RunWorkerCompleted is raised back
        /// on the UI thread, because RunWorkerAsync is called from the Load handler.
        /// </summary>
        private System.ComponentModel.BackgroundWorker OnlineCheck;

        private readonly Checker checker = new Checker();

        public MainWindow()
        {
            InitializeComponent();
        }

        private void MainWindow_Load(object sender, EventArgs e)
        {
            try
            {
                // ReplaceProgram leaves the previous program beside the new one under the same
                // name with the extension ".old". File.Delete does not throw for a missing file,
                // so the catch only covers one that is still locked.
                File.Delete(Path.ChangeExtension(Application.ExecutablePath, ".old"));
            }
            catch
            {
                // a leftover of a self-update that can't be removed yet
            }

            // Config must be loaded before the checker runs, because the checker reads the game
            // path and archive name from it.
            Config.Load();
            checker.OfflineVersionChecker();
            // The folder is asked for only when none is set and the user has not chosen to stop
            // being asked.
            if (String.IsNullOrEmpty(Config.TfInstallPath) && !Config.DontAskForPath)
            {
                using (var box = new PathSelector())
                {
                    if (box.ShowDialog(this) == DialogResult.OK)
                    {
                        SaveSettings();
                        // The offline check is repeated because the chosen folder may hold an
                        // installed HUD.
                        checker.OfflineVersionChecker();
                    }
                }
            }

            UpdateForm();
            // This placeholder stays until UpdateForm runs again in RunWorkerCompleted.
            CurrentHudVersion_Label.Text = CurrentUpdVersion_Label.Text = "checking...";
            OnlineCheck.RunWorkerAsync();
        }

        private void OnlineCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            checker.OnlineVersionChecker();
        }

        private void OnlineCheck_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            UpdateForm();
            // The updater is checked first, so when both updates are out only the updater is
            // replaced. The restarted program runs its own check on load and can then update the
            // HUD.
            if (checker.IsUpdUpdateRequired() && Config.UpdateUpdOnStart)
            {
                UpdateUpdater();
            }
            else if (checker.IsHudUpdateRequired() && Config.UpdateHudOnStart)
            {
                Install(true);
            }
        }

        private void UpdateForm()
        {
            InstalledVersion_Label.Text = String.IsNullOrEmpty(Config.InstalledVersion) ? "not installed" : "v" + Config.InstalledVersion;
            CurrentHudVersion_Label.Text = String.IsNullOrEmpty(Config.CurrentHudVersion) ? "could not be checked" : "v" + Config.CurrentHudVersion;
            UpdVersion_Label.Text = "v" + Application.ProductVersion;
            CurrentUpdVersion_Label.Text = String.IsNullOrEmpty(Config.CurrentUpdVersion) ? "could not be checked" : "v" + Config.CurrentUpdVersion;

            var hudUpdate = checker.IsHudUpdateRequired();
            var updUpdate = checker.IsUpdUpdateRequired();
            // The message shown is the first that applies: HUD update, then updater update, then
            // missing game folder, else none.
            Status_Label.Text = hudUpdate ? "A new version of the e.v.e HUD is out."
                : updUpdate ? "A new version of the updater is out."
                : String.IsNullOrEmpty(Config.TfInstallPath) ? "Set your \"Team Fortress 2\" folder in the settings." : String.Empty;
            UpdateUpdater_Button.Visible = updUpdate;
            Install_Button.Text = String.IsNullOrEmpty(Config.InstalledVersion) ? "Install" : "Update";
            // Installing needs a game folder and something to install: an online version to
            // download, or a local archive name. For example, offline with a HudFileName of "e.v.e
            // HUD v3.61.zip" the button is enabled; offline with no name it is disabled.
            Install_Button.Enabled = !String.IsNullOrEmpty(Config.TfInstallPath)
                && (!String.IsNullOrEmpty(Config.CurrentHudVersion) || !String.IsNullOrEmpty(Config.HudFileName));
        }

        private void SaveSettings()
        {
            try
            {
                Config.Save();
            }
            catch (Exception ex)
            {
                // A failed save is reported and the caller carries on as if it had succeeded.
                MessageBox.Show("The settings could not be saved.\n\n" + ex.Message, String.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Gets the newest archive when the online version is known (else the one in the settings folder) and installs it
        private void Install(bool download)
        {
            try
            {
                UseWaitCursor = true;
                // Without a known online version, or when download is false, the archive already
                // named in the settings is used.
                if (download && !String.IsNullOrEmpty(Config.CurrentHudVersion))
                {
                    // The archive is afterwards looked for in this folder under
                    // Config.HudFileName.
                    Directory.CreateDirectory(Config.SettingsFolder);
                    checker.Downloader();
                }
                if (String.IsNullOrEmpty(Config.HudFileName))
                {
                    throw new FileNotFoundException("No archive of the e.v.e HUD could be found.");
                }
                Installer.Install(Path.Combine(Config.SettingsFolder, Config.HudFileName));
            }
            catch (Exception ex)
            {
                MessageBox.Show("The e.v.e HUD could not be installed.\n\n" + ex.Message, String.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning here skips the save, the recheck and the notification; the finally
                // block still resets the cursor.
                return;
            }
            finally
            {
                UseWaitCursor = false;
            }

            SaveSettings();
            // Rerunning the offline check makes the labels show the version just installed.
            checker.OfflineVersionChecker();
            UpdateForm();
            if (!Config.DisableNotif)
            {
                try
                {
                    var icoPath = checker.GetIcoPath();
                    // The window's own icon is used when the HUD's icon file is missing.
                    Tray_NotifyIcon.Icon = File.Exists(icoPath) ? new Icon(icoPath) : Icon;
                    Tray_NotifyIcon.Visible = true;
                    Tray_NotifyIcon.ShowBalloonTip(5000, "e.v.e HUD", "e.v.e HUD v" + Config.InstalledVersion + " has been installed.", ToolTipIcon.Info);
                }
                catch
                {
                    // no notification area
                }
            }
        }

        // Downloads the newest updater, puts it in place of this program and starts it
        private void UpdateUpdater()
        {
            try
            {
                Directory.CreateDirectory(Config.SettingsFolder);
                checker.UpdDownloader();
                // If this throws, the message box is shown and the window stays open; the new
                // program is started, and this one closed, only after success.
                Installer.ReplaceProgram(Path.Combine(Config.SettingsFolder, Config.UpdFileName), Application.ExecutablePath);
                Process.Start(Application.ExecutablePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The updater could not be updated.\n\n" + ex.Message, String.Empty,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }

        private void Install_Button_Click(object sender, EventArgs e)
        {
            Install(true);
        }

        private void UpdateUpdater_Button_Click(object sender, EventArgs e)
        {
            UpdateUpdater();
        }

        private void Settings_Button_Click(object sender, EventArgs e)
        {
            using (var settings = new SettingsWindow())
            {
                // The result is taken before saving. The settings are saved and rechecked even on
                // Cancel.
                var saved = settings.ShowDialog(this) == DialogResult.OK;
                SaveSettings();
                checker.OfflineVersionChecker();
                UpdateForm();
                if (saved && !String.IsNullOrEmpty(Config.InstalledVersion) && !String.IsNullOrEmpty(Config.HudFileName))
                {
                    // Reinstalling from the local archive, without downloading, applies the new
                    // settings to a HUD that is already installed.
                    Install(false);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns the NotifyIcon, so disposing it also removes the tray icon.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a label 17 pixels high and adds it straight to the form. It is only called
        /// between SuspendLayout and ResumeLayout in InitializeComponent.
        /// </summary>
        private Label AddLabel(string name, string text, int x, int y, int width)
        {
            var label = new Label();
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(width, 17);
            label.Text = text;
            this.Controls.Add(label);
            return label;
        }

        /// <summary>
        /// The Install button starts disabled and the updater button hidden. Load's UpdateForm sets
        /// both from the versions found.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Install_Button = new System.Windows.Forms.Button();
            this.Settings_Button = new System.Windows.Forms.Button();
            this.UpdateUpdater_Button = new System.Windows.Forms.Button();
            this.Tray_NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.OnlineCheck = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            this.InstalledVersionName_Label = AddLabel("InstalledVersionName_Label", "Installed HUD:", 12, 14, 110);
            this.InstalledVersion_Label = AddLabel("InstalledVersion_Label", String.Empty, 125, 14, 150);
            this.CurrentHudVersionName_Label = AddLabel("CurrentHudVersionName_Label", "Newest HUD:", 12, 36, 110);
            this.CurrentHudVersion_Label = AddLabel("CurrentHudVersion_Label", String.Empty, 125, 36, 150);
            this.UpdVersionName_Label = AddLabel("UpdVersionName_Label", "Updater:", 12, 58, 110);
            this.UpdVersion_Label = AddLabel("UpdVersion_Label", String.Empty, 125, 58, 150);
            this.CurrentUpdVersionName_Label = AddLabel("CurrentUpdVersionName_Label", "Newest updater:", 12, 80, 110);
            this.CurrentUpdVersion_Label = AddLabel("CurrentUpdVersion_Label", String.Empty, 125, 80, 150);
            this.Status_Label = AddLabel("Status_Label", String.Empty, 12, 106, 380);
            this.Status_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            // 
            // Install_Button
            // 
            this.Install_Button.Enabled = false;
            this.Install_Button.Location = new System.Drawing.Point(290, 12);
            this.Install_Button.Name = "Install_Button";
            this.Install_Button.Size = new System.Drawing.Size(100, 28);
            this.Install_Button.TabIndex = 0;
            this.Install_Button.Text = "Install";
            this.Install_Button.UseVisualStyleBackColor = true;
            this.Install_Button.Click += new System.EventHandler(this.Install_Button_Click);
            // 
            // Settings_Button
            // 
            this.Settings_Button.Location = new System.Drawing.Point(290, 46);
            this.Settings_Button.Name = "Settings_Button";
            this.Settings_Button.Size = new System.Drawing.Size(100, 28);
            this.Settings_Button.TabIndex = 1;
            this.Settings_Button.Text = "Settings";
            this.Settings_Button.UseVisualStyleBackColor = true;
            this.Settings_Button.Click += new System.EventHandler(this.Settings_Button_Click);
            // 
            // UpdateUpdater_Button
            // 
            this.UpdateUpdater_Button.Location = new System.Drawing.Point(250, 130);
            this.UpdateUpdater_Button.Name = "UpdateUpdater_Button";
            this.UpdateUpdater_Button.Size = new System.Drawing.Size(140, 28);
            this.UpdateUpdater_Button.TabIndex = 2;
            this.UpdateUpdater_Button.Text = "Update the updater";
            this.UpdateUpdater_Button.UseVisualStyleBackColor = true;
            this.UpdateUpdater_Button.Visible = false;
            this.UpdateUpdater_Button.Click += new System.EventHandler(this.UpdateUpdater_Button_Click);
            // 
            // Tray_NotifyIcon
            // 
            this.Tray_NotifyIcon.Text = "e.v.e HUD updater";
            // 
            // OnlineCheck
            // 
            this.OnlineCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.OnlineCheck_DoWork);
            this.OnlineCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.OnlineCheck_RunWorkerCompleted);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(404, 170);
            this.Controls.Add(this.Install_Button);
            this.Controls.Add(this.Settings_Button);
            this.Controls.Add(this.UpdateUpdater_Button);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "e.v.e HUD updater";
            this.Load += new System.EventHandler(this.MainWindow_Load);
            this.ResumeLayout(false);
        }
    }
}
