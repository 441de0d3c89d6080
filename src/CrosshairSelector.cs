/*
 * A modal dialog that shows 17 clickable crosshair glyphs in a grid of up to six per row. The
 * constructor loads an embedded crosshairs.ttf through SettingsWindow.LoadFontFamily and gives
 * that font to every control in the wrapper panel, so the letters a to q draw as crosshair shapes.
 * Clicking a box stores its name and text, returns OK and closes. Cancel or Escape returns Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HUDupdater
{
    public class CrosshairSelector : Form
    {

        /// <summary>
        /// Both fields are set only by a click, so they stay null after Cancel.
        /// </summary>
        public string SelectedName;
        public string SelectedShape;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Panel LinksPanel;
        private System.Windows.Forms.Panel LinksBorderPanel;
        private Panel Crosshairs_Wrapper;
        private System.Windows.Forms.CrosshairBox crosshair1;
        private System.Windows.Forms.CrosshairBox crosshair6;
        private System.Windows.Forms.CrosshairBox crosshair5;
        private System.Windows.Forms.CrosshairBox crosshair4;
        private System.Windows.Forms.CrosshairBox crosshair3;
        private System.Windows.Forms.CrosshairBox crosshair2;
        private System.Windows.Forms.CrosshairBox crosshair17;
        private System.Windows.Forms.CrosshairBox crosshair16;
        private System.Windows.Forms.CrosshairBox crosshair15;
        private System.Windows.Forms.CrosshairBox crosshair14;
        private System.Windows.Forms.CrosshairBox crosshair13;
        private System.Windows.Forms.CrosshairBox crosshair12;
        private System.Windows.Forms.CrosshairBox crosshair11;
        private System.Windows.Forms.CrosshairBox crosshair10;
        private System.Windows.Forms.CrosshairBox crosshair9;
        private System.Windows.Forms.CrosshairBox crosshair8;
        private System.Windows.Forms.CrosshairBox crosshair7;

        /// <summary>
        /// Filled by LoadFontFamily through its out parameter and kept so Dispose can release it
        /// with the form.
        /// </summary>
        private System.Drawing.Text.PrivateFontCollection fonts;

        public CrosshairSelector()
        {
            InitializeComponent();
            using (var fontStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("HUDupdater.Resources.crosshairs.ttf"))
            {
                using (FontFamily fontFamily = SettingsWindow.LoadFontFamily(fontStream, out fonts))
                {
                    using (var baseFont = new Font(fontFamily, 43))
                    {
                        foreach (Control i in Crosshairs_Wrapper.Controls)
                        {
                            i.Font = baseFont;
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// Every box's Click is wired here. For example, crosshair3 gives SelectedName "crosshair3"
        /// and SelectedShape "c".
        /// </summary>
        private void Crosshair_Click(object sender, EventArgs e)
        {
            CrosshairBox box = sender as CrosshairBox;
            SelectedName = box.Name;
            SelectedShape = box.Text;
            DialogResult = DialogResult.OK;
            Close();
        }


		/// <summary>
		/// The private font collection is released together with the designer components.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
                fonts.Dispose();
				components.Dispose();
            }
            base.Dispose(disposing);
		}

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CloseButton = new System.Windows.Forms.Button();
            this.LinksPanel = new System.Windows.Forms.Panel();
            this.LinksBorderPanel = new System.Windows.Forms.Panel();
            this.Crosshairs_Wrapper = new System.Windows.Forms.Panel();
            this.crosshair1 = new System.Windows.Forms.CrosshairBox();
            this.crosshair2 = new System.Windows.Forms.CrosshairBox();
            this.crosshair3 = new System.Windows.Forms.CrosshairBox();
            this.crosshair4 = new System.Windows.Forms.CrosshairBox();
            this.crosshair5 = new System.Windows.Forms.CrosshairBox();
            this.crosshair6 = new System.Windows.Forms.CrosshairBox();
            this.crosshair7 = new System.Windows.Forms.CrosshairBox();
            this.crosshair8 = new System.Windows.Forms.CrosshairBox();
            this.crosshair9 = new System.Windows.Forms.CrosshairBox();
            this.crosshair10 = new System.Windows.Forms.CrosshairBox();
            this.crosshair11 = new System.Windows.Forms.CrosshairBox();
            this.crosshair12 = new System.Windows.Forms.CrosshairBox();
            this.crosshair13 = new System.Windows.Forms.CrosshairBox();
            this.crosshair14 = new System.Windows.Forms.CrosshairBox();
            this.crosshair15 = new System.Windows.Forms.CrosshairBox();
            this.crosshair16 = new System.Windows.Forms.CrosshairBox();
            this.crosshair17 = new System.Windows.Forms.CrosshairBox();
            this.LinksPanel.SuspendLayout();
            this.Crosshairs_Wrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair17)).BeginInit();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.CloseButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CloseButton.Location = new System.Drawing.Point(468, 9);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(86, 28);
            this.CloseButton.TabIndex = 0;
            this.CloseButton.Text = "Cancel";
            this.CloseButton.UseVisualStyleBackColor = true;
            // 
            // LinksPanel
            // 
            this.LinksPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.LinksPanel.Controls.Add(this.CloseButton);
            this.LinksPanel.Location = new System.Drawing.Point(-57, 261);
            this.LinksPanel.Name = "LinksPanel";
            this.LinksPanel.Size = new System.Drawing.Size(654, 52);
            this.LinksPanel.TabIndex = 0;
            // 
            // LinksBorderPanel
            // 
            this.LinksBorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.LinksBorderPanel.Location = new System.Drawing.Point(-57, 260);
            this.LinksBorderPanel.Name = "LinksBorderPanel";
            this.LinksBorderPanel.Size = new System.Drawing.Size(654, 20);
            this.LinksBorderPanel.TabIndex = 21;
            // 
            // Crosshairs_Wrapper
            // 
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair1);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair2);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair3);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair4);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair5);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair6);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair7);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair8);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair9);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair10);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair11);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair12);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair13);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair14);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair15);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair16);
            this.Crosshairs_Wrapper.Controls.Add(this.crosshair17);
            this.Crosshairs_Wrapper.Location = new System.Drawing.Point(0, 0);
            this.Crosshairs_Wrapper.Name = "Crosshairs_Wrapper";
            this.Crosshairs_Wrapper.Size = new System.Drawing.Size(509, 267);
            this.Crosshairs_Wrapper.TabIndex = 1;
            this.Crosshairs_Wrapper.TabStop = true;
            // 
            // crosshair1
            // 
            this.crosshair1.BackColor = System.Drawing.Color.Transparent;
            this.crosshair1.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair1.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair1.Location = new System.Drawing.Point(12, 12);
            this.crosshair1.Name = "crosshair1";
            this.crosshair1.Outline = true;
            this.crosshair1.Size = new System.Drawing.Size(70, 70);
            this.crosshair1.TabIndex = 28;
            this.crosshair1.Text = "a";
            this.crosshair1.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair2
            // 
            this.crosshair2.BackColor = System.Drawing.Color.Transparent;
            this.crosshair2.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair2.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair2.Location = new System.Drawing.Point(95, 12);
            this.crosshair2.Name = "crosshair2";
            this.crosshair2.Outline = true;
            this.crosshair2.Size = new System.Drawing.Size(70, 70);
            this.crosshair2.TabIndex = 28;
            this.crosshair2.Text = "b";
            this.crosshair2.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair3
            // 
            this.crosshair3.BackColor = System.Drawing.Color.Transparent;
            this.crosshair3.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair3.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair3.Location = new System.Drawing.Point(178, 12);
            this.crosshair3.Name = "crosshair3";
            this.crosshair3.Outline = true;
            this.crosshair3.Size = new System.Drawing.Size(70, 70);
            this.crosshair3.TabIndex = 28;
            this.crosshair3.Text = "c";
            this.crosshair3.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair4
            // 
            this.crosshair4.BackColor = System.Drawing.Color.Transparent;
            this.crosshair4.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair4.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair4.Location = new System.Drawing.Point(261, 12);
            this.crosshair4.Name = "crosshair4";
            this.crosshair4.Outline = true;
            this.crosshair4.Size = new System.Drawing.Size(70, 70);
            this.crosshair4.TabIndex = 28;
            this.crosshair4.Text = "d";
            this.crosshair4.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair5
            // 
            this.crosshair5.BackColor = System.Drawing.Color.Transparent;
            this.crosshair5.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair5.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair5.Location = new System.Drawing.Point(344, 12);
            this.crosshair5.Name = "crosshair5";
            this.crosshair5.Outline = true;
            this.crosshair5.Size = new System.Drawing.Size(70, 70);
            this.crosshair5.TabIndex = 28;
            this.crosshair5.Text = "e";
            this.crosshair5.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair6
            // 
            this.crosshair6.BackColor = System.Drawing.Color.Transparent;
            this.crosshair6.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair6.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair6.Location = new System.Drawing.Point(427, 12);
            this.crosshair6.Name = "crosshair6";
            this.crosshair6.Outline = true;
            this.crosshair6.Size = new System.Drawing.Size(70, 70);
            this.crosshair6.TabIndex = 28;
            this.crosshair6.Text = "f";
            this.crosshair6.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair7
            // 
            this.crosshair7.BackColor = System.Drawing.Color.Transparent;
            this.crosshair7.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair7.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair7.Location = new System.Drawing.Point(12, 95);
            this.crosshair7.Name = "crosshair7";
            this.crosshair7.Outline = true;
            this.crosshair7.Size = new System.Drawing.Size(70, 70);
            this.crosshair7.TabIndex = 28;
            this.crosshair7.Text = "g";
            this.crosshair7.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair8
            // 
            this.crosshair8.BackColor = System.Drawing.Color.Transparent;
            this.crosshair8.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair8.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair8.Location = new System.Drawing.Point(95, 95);
            this.crosshair8.Name = "crosshair8";
            this.crosshair8.Outline = true;
            this.crosshair8.Size = new System.Drawing.Size(70, 70);
            this.crosshair8.TabIndex = 28;
            this.crosshair8.Text = "h";
            this.crosshair8.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair9
            // 
            this.crosshair9.BackColor = System.Drawing.Color.Transparent;
            this.crosshair9.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair9.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair9.Location = new System.Drawing.Point(178, 95);
            this.crosshair9.Name = "crosshair9";
            this.crosshair9.Outline = true;
            this.crosshair9.Size = new System.Drawing.Size(70, 70);
            this.crosshair9.TabIndex = 28;
            this.crosshair9.Text = "i";
            this.crosshair9.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair10
            // 
            this.crosshair10.BackColor = System.Drawing.Color.Transparent;
            this.crosshair10.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair10.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair10.Location = new System.Drawing.Point(261, 95);
            this.crosshair10.Name = "crosshair10";
            this.crosshair10.Outline = true;
            this.crosshair10.Size = new System.Drawing.Size(70, 70);
            this.crosshair10.TabIndex = 28;
            this.crosshair10.Text = "j";
            this.crosshair10.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair11
            // 
            this.crosshair11.BackColor = System.Drawing.Color.Transparent;
            this.crosshair11.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair11.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair11.Location = new System.Drawing.Point(344, 95);
            this.crosshair11.Name = "crosshair11";
            this.crosshair11.Outline = true;
            this.crosshair11.Size = new System.Drawing.Size(70, 70);
            this.crosshair11.TabIndex = 28;
            this.crosshair11.Text = "k";
            this.crosshair11.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair12
            // 
            this.crosshair12.BackColor = System.Drawing.Color.Transparent;
            this.crosshair12.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair12.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair12.Location = new System.Drawing.Point(427, 95);
            this.crosshair12.Name = "crosshair12";
            this.crosshair12.Outline = true;
            this.crosshair12.Size = new System.Drawing.Size(70, 70);
            this.crosshair12.TabIndex = 28;
            this.crosshair12.Text = "l";
            this.crosshair12.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair13
            // 
            this.crosshair13.BackColor = System.Drawing.Color.Transparent;
            this.crosshair13.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair13.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair13.Location = new System.Drawing.Point(12, 178);
            this.crosshair13.Name = "crosshair13";
            this.crosshair13.Outline = true;
            this.crosshair13.Size = new System.Drawing.Size(70, 70);
            this.crosshair13.TabIndex = 28;
            this.crosshair13.Text = "m";
            this.crosshair13.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair14
            // 
            this.crosshair14.BackColor = System.Drawing.Color.Transparent;
            this.crosshair14.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair14.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair14.Location = new System.Drawing.Point(95, 178);
            this.crosshair14.Name = "crosshair14";
            this.crosshair14.Outline = true;
            this.crosshair14.Size = new System.Drawing.Size(70, 70);
            this.crosshair14.TabIndex = 28;
            this.crosshair14.Text = "n";
            this.crosshair14.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair15
            // 
            this.crosshair15.BackColor = System.Drawing.Color.Transparent;
            this.crosshair15.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair15.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair15.Location = new System.Drawing.Point(178, 178);
            this.crosshair15.Name = "crosshair15";
            this.crosshair15.Outline = true;
            this.crosshair15.Size = new System.Drawing.Size(70, 70);
            this.crosshair15.TabIndex = 28;
            this.crosshair15.Text = "o";
            this.crosshair15.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair16
            // 
            this.crosshair16.BackColor = System.Drawing.Color.Transparent;
            this.crosshair16.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair16.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair16.Location = new System.Drawing.Point(261, 178);
            this.crosshair16.Name = "crosshair16";
            this.crosshair16.Outline = true;
            this.crosshair16.Size = new System.Drawing.Size(70, 70);
            this.crosshair16.TabIndex = 28;
            this.crosshair16.Text = "p";
            this.crosshair16.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // crosshair17
            // 
            this.crosshair17.BackColor = System.Drawing.Color.Transparent;
            this.crosshair17.Font = new System.Drawing.Font("Arial", 40F);
            this.crosshair17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.crosshair17.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.crosshair17.Location = new System.Drawing.Point(344, 178);
            this.crosshair17.Name = "crosshair17";
            this.crosshair17.Outline = true;
            this.crosshair17.Size = new System.Drawing.Size(70, 70);
            this.crosshair17.TabIndex = 28;
            this.crosshair17.Text = "q";
            this.crosshair17.Click += new System.EventHandler(this.Crosshair_Click);
            // 
            // CrosshairSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(509, 308);
            this.Controls.Add(this.LinksPanel);
            this.Controls.Add(this.LinksBorderPanel);
            this.Controls.Add(this.Crosshairs_Wrapper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CrosshairSelector";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select a shape";
            this.LinksPanel.ResumeLayout(false);
            this.Crosshairs_Wrapper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.crosshair1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crosshair17)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
