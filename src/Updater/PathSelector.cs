/*
 * Dialog for choosing the game's install folder and whether to skip this prompt later. The text
 * box is filled from Config or, when that is empty, from Checker's detection. Browse only replaces
 * the text; Save validates it, writes the path and the checkbox to Config and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HUDupdater.FolderDialog;

namespace HUDupdater
{
    public class PathSelector : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button AcceptPathButton;
        private System.Windows.Forms.Button FolderDialogButton;
        private System.Windows.Forms.TextBox PathTextBox;
        private System.Windows.Forms.CheckBox AskPathCheckBox;

        public PathSelector()
        {
            InitializeComponent();

            // With no saved path, the detected or default location is offered.
            if (String.IsNullOrEmpty(Config.TfInstallPath))
            {
                Checker checker = new Checker();
                PathTextBox.Text = checker.GetTf2Path();
            }
            else
            {
                PathTextBox.Text = Config.TfInstallPath;
            }
            
            AskPathCheckBox.Checked = Config.DontAskForPath;
        }

        private void FolderDialog_Click(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderSelectDialog())
            {
                // The picker reuses the form's caption as its title and starts at the saved path,
                // which may be null.
                folderDialog.Title = Text;
                folderDialog.InitialDirectory = Config.TfInstallPath;

                if (folderDialog.ShowDialog(Handle))
                {
                    PathTextBox.Text = folderDialog.FileName;
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Rejects a missing folder and any folder whose last part names a game subfolder,
            // compared case-insensitively; on rejection the form stays open and Config is left
            // unchanged.
            if (Directory.Exists(PathTextBox.Text))
            {
                var di = new DirectoryInfo(PathTextBox.Text);
                var notValidNames = new List<string> { "tf", "custom", "eve hud" };
                if (!notValidNames.Contains(di.Name, StringComparer.OrdinalIgnoreCase))
                {
                    Config.TfInstallPath = PathTextBox.Text;
                    Config.DontAskForPath = AskPathCheckBox.Checked;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("You should pick the \"Team Fortress 2\" folder, " +
                        "not any of its subfolders.", String.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show("Selected folder doesn't exist.", String.Empty,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Frees the designer container only when disposing, then lets the base form clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout; setting AcceptButton makes Enter trigger Save.
        /// </summary>
        private void InitializeComponent()
        {
            this.AcceptPathButton = new System.Windows.Forms.Button();
            this.FolderDialogButton = new System.Windows.Forms.Button();
            this.PathTextBox = new System.Windows.Forms.TextBox();
            this.AskPathCheckBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // AcceptPathButton
            // 
            this.AcceptPathButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.AcceptPathButton.Location = new System.Drawing.Point(447, 39);
            this.AcceptPathButton.Name = "AcceptPathButton";
            this.AcceptPathButton.Size = new System.Drawing.Size(75, 23);
            this.AcceptPathButton.TabIndex = 3;
            this.AcceptPathButton.Text = "Save";
            this.AcceptPathButton.UseVisualStyleBackColor = true;
            this.AcceptPathButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // FolderDialogButton
            // 
            this.FolderDialogButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FolderDialogButton.Location = new System.Drawing.Point(447, 11);
            this.FolderDialogButton.Name = "FolderDialogButton";
            this.FolderDialogButton.Size = new System.Drawing.Size(75, 23);
            this.FolderDialogButton.TabIndex = 1;
            this.FolderDialogButton.Text = "Browse";
            this.FolderDialogButton.UseVisualStyleBackColor = true;
            this.FolderDialogButton.Click += new System.EventHandler(this.FolderDialog_Click);
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new System.Drawing.Point(13, 12);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new System.Drawing.Size(420, 20);
            this.PathTextBox.TabIndex = 0;
            // 
            // AskPathCheckBox
            // 
            this.AskPathCheckBox.AutoSize = true;
            this.AskPathCheckBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.AskPathCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.AskPathCheckBox.Location = new System.Drawing.Point(15, 43);
            this.AskPathCheckBox.Name = "AskPathCheckBox";
            this.AskPathCheckBox.Size = new System.Drawing.Size(107, 17);
            this.AskPathCheckBox.TabIndex = 2;
            this.AskPathCheckBox.Text = "Don\'t ask again";
            this.AskPathCheckBox.UseVisualStyleBackColor = true;
            // 
            // PathSelector
            // 
            this.AcceptButton = this.AcceptPathButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(534, 72);
            this.Controls.Add(this.AskPathCheckBox);
            this.Controls.Add(this.PathTextBox);
            this.Controls.Add(this.FolderDialogButton);
            this.Controls.Add(this.AcceptPathButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PathSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select a path to your \"Team Fortress 2\" folder";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
