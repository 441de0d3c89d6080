/*
 * Edits the program's Config through a tabbed dialog: the constructor loads an embedded crosshair
 * font, copies Config.Crosshairs into a working list, builds one editor frame per crosshair, fills
 * the fixed combo lists and then pushes every Config value into the controls. Crosshair edits
 * never touch Config directly: add, remove and move first read all frames back into
 * tempCrosshairs, change that list, then tear down and rebuild every frame from it. The hit marker
 * has its own single frame, tagged "hitmark" so the shared click handlers can tell it apart.
 * Opening the Details or Crosshairs tab starts a background worker that loads or downloads
 * crosshairs.xml, whose per-resolution table supplies default crosshair positions; its completion
 * fills the resolution list and enables the crosshair controls. Save writes everything back into
 * Config and closes with OK, while Cancel closes without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using HUDupdater.ColorPicker;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Net;

namespace HUDupdater
{
    public class SettingsWindow : Form
    {
        #region Settings Window elements

        /// <summary>
        /// Container for designer components; Dispose also uses its presence as the condition for
        /// releasing the hit marker frame and the private font.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox TFPath_TextBox;
        private System.Windows.Forms.Button Save_Button;
        private System.Windows.Forms.Button ChangePath_Button;
        private System.Windows.Forms.Label TFPath_Label;
        private System.Windows.Forms.GroupBox Updater_GroupBox;
        private System.Windows.Forms.Button CancelSettings_Button;
        private System.Windows.Forms.CheckBox UPDUpdStrt_CheckBox;
        private System.Windows.Forms.CheckBox HUDUpdStrt_CheckBox;
        private System.Windows.Forms.TabControl SettingsTabControl;
        private System.Windows.Forms.TabPage ProgramPage;
        private System.Windows.Forms.TabPage DetailsPage;
        private System.Windows.Forms.RadioButton DamageSizeRadioButton2;
        private System.Windows.Forms.RadioButton DamageSizeRadioButton1;
        private System.Windows.Forms.GroupBox FontSize_GroupBox;
        private System.Windows.Forms.GroupBox DamLoc_GroupBox;
        private System.Windows.Forms.RadioButton DamageLocRadioButton3;
        private System.Windows.Forms.RadioButton DamageLocRadioButton2;
        private System.Windows.Forms.RadioButton DamageLocRadioButton1;
        private System.Windows.Forms.CheckBox DisableNotif_CheckBox;
        private System.Windows.Forms.TabPage ColorsPage;
        private System.Windows.Forms.BorderPictureBox Damage_ColorFrame;
        private System.Windows.Forms.ComboBox DamageColor_ComboBox;
        private System.Windows.Forms.Panel UberSeparator;
        private System.Windows.Forms.CheckBox Uber_CheckBox;
        private System.Windows.Forms.Panel UberColors_Panel;
        private System.Windows.Forms.BorderPictureBox UberSec_ColorFrame;
        private System.Windows.Forms.BorderPictureBox UberPrim_ColorFrame;
        private System.Windows.Forms.Label UberPrim_Label;
        private System.Windows.Forms.Label UberSec_Label;
        private System.Windows.Forms.GroupBox CustomColors_GroupBox;
        private System.Windows.Forms.BorderPictureBox Healing_ColorFrame;
        private System.Windows.Forms.CheckBox Healing_CheckBox;
        private System.Windows.Forms.CheckBox Damage_CheckBox;
        private System.Windows.Forms.TabPage CrosshairsPage;
        private System.Windows.Forms.Button NewCrosshair_Button;
        /// <summary>
        /// Scrollable host for the crosshair frames; every rebuild clears it, which also removes
        /// the designer-made Crosshair_GroupBox from view.
        /// </summary>
        private MyPanel CrosshairsWrapper;
        private Label DetectedRes_Label;
        private ComboBox Resolution_ComboBox;
        /// <summary>
        /// Layout source for runtime frames: BuildCrosshairFrame copies the size, location, font,
        /// colors and ranges of this group box's children onto each new frame.
        /// </summary>
        private MyGroupBox Crosshair_GroupBox;
        private MyPictureBox MoveDn_PictureBox;
        private MyPictureBox MoveUp_PictureBox;
        private MyPictureBox Remove_PictureBox;
        private CheckBox outline_CheckBox;
        private CrosshairBox CrosshairBox;
        private BorderPictureBox Crosshair_ColorFrame;
        private Label xpos_label;
        private SpecialNumericUpDown xpos_textBox;
        private FixNumericUpDown size_textBox;
        private Label size_label;
        private FixNumericUpDown tall_textBox;
        private Label tall_label;
        private Label wide_label;
        private FixNumericUpDown wide_textBox;
        private SpecialNumericUpDown ypos_textBox;
        private Label ypos_label;
        private CheckBox Hitmark_CheckBox;
        /// <summary>
        /// Host for the hit marker frame; its Enabled state follows the hit marker check box.
        /// </summary>
        private Panel HitmarkWrapper;
        private BackgroundWorker LoadingCrosshairs;
        private MyPanel Crosshair_separator;
        /// <summary>
        /// Warning tooltip on the widescreen check box; VerifyResSelection switches it on only when
        /// the setting disagrees with the primary screen's shape.
        /// </summary>
        private ToolTip ResToolTip;
        private TabPage Overrides_Tab;
        private GroupBox Overrides_GroupBox;
        private CheckBox BiggerChat_CheckBox;
        private CheckBox BiggerFonts_CheckBox;
        private CheckBox NoAnim_CheckBox;
        private CheckBox NoAvatars_CheckBox;
        private CheckBox VisibleHp_CheckBox;
        private CheckBox LeftAlignMenu_CheckBox;
        private CheckBox CenterUber_CheckBox;
        private GroupBox Scoreboard_GroupBox;
        private Label Scoreboards_Label;
        private ComboBox Pipboy_ComboBox;
        private ComboBox Scoreboards_ComboBox;
        private Label PipboyScreen_Label;
        private GroupBox Fixes_GroupBox;
        private CheckBox ProphuntFix_CheckBox;
        private CheckBox WidescreenDisabled_CheckBox;
        private GroupBox CustomOverrides_GroupBox;
        private Button CustomOverrides_Button;
        private GroupBox Advanced_GroupBox;
        private CheckBox Vpk_CheckBox;
        private CheckBox DontUseAppData_CheckBox;
        private CheckBox CreateBackups_CheckBox;
        private CheckBox AimGuide_CheckBox;

        #endregion

        #region Auxiliary functions

        /// <summary>
        /// Rebuilds tempCrosshairs from the frames currently on screen, one entry per frame in
        /// frame order. Positions are taken from Text, while width, height and size come from
        /// Value. The font name is composed from size and outline, so size 24 with outline checked
        /// gives "crosshair24outline" and unchecked gives "crosshair24". Every handler that changes
        /// the list calls this first, because the following rebuild discards the frames and any
        /// edits not yet copied out of them.
        /// </summary>
        private void UpdateTempCrosshairs()
        {
            tempCrosshairs.Clear();
            for (int i = 0; i < crosshairFrames.Count; i++)
            {
                tempCrosshairs.Add(new Crosshair());
                var frame = crosshairFrames[i];
                var crosshair = tempCrosshairs[i];
                crosshair.xpos = frame.xpos_box.Text;
                crosshair.ypos = frame.ypos_box.Text;
                crosshair.wide = Convert.ToString(frame.wide_box.Value);
                crosshair.tall = Convert.ToString(frame.tall_box.Value);
                string font = "crosshair" + Convert.ToString(frame.size_box.Value);
                if (frame.outline.Checked) font += "outline";
                crosshair.font = font;
                crosshair.shape = frame.previewLabel.Text;
                crosshair.color = ToStringFromArgb(frame.colorFrame.BackColor);
            }
        }

        /// <summary>
        /// Fills an empty CrosshairFrame from a Crosshair and places it in parent. Each child
        /// copies its location, size and range from the matching designer control. Frames stack by
        /// index with a 10 pixel gap, so with the 90 pixel designer height id 2 sits at y = 200.
        /// The frame's Tag holds id, which the remove, move and shape handlers read back to find
        /// the list entry.
        /// </summary>
        private void BuildCrosshairFrame(Control parent, CrosshairFrame target, Crosshair source, int id)
        {
            var main = target.main;
            parent.Controls.Add(main);
            main.Size = Crosshair_GroupBox.Size;
            // One frame pitch is 100 pixels, the same step the scroll arithmetic in the add,
            // remove and move handlers uses.
            main.Location = new Point(Crosshair_GroupBox.Location.X, (Crosshair_GroupBox.Size.Height + 10) * id);
            main.Text = "Crosshair #" + (id + 1);
            main.Font = Crosshair_GroupBox.Font;
            main.ForeColor = Crosshair_GroupBox.ForeColor;
            main.Tag = id;
            var xpos_label = target.xpos;
            var ypos_label = target.ypos;
            var wide_label = target.wide;
            var tall_label = target.tall;
            var size_label = target.size;
            main.Controls.Add(xpos_label);
            main.Controls.Add(ypos_label);
            main.Controls.Add(wide_label);
            main.Controls.Add(tall_label);
            main.Controls.Add(size_label);
            xpos_label.Text = this.xpos_label.Text;
            ypos_label.Text = this.ypos_label.Text;
            wide_label.Text = this.wide_label.Text;
            tall_label.Text = this.tall_label.Text;
            size_label.Text = this.size_label.Text;
            tall_label.TextAlign = size_label.TextAlign = wide_label.TextAlign = ypos_label.TextAlign = xpos_label.TextAlign = this.xpos_label.TextAlign;
            tall_label.Size = size_label.Size = wide_label.Size = ypos_label.Size = xpos_label.Size = this.xpos_label.Size;
            xpos_label.Location = this.xpos_label.Location;
            ypos_label.Location = this.ypos_label.Location;
            wide_label.Location = this.wide_label.Location;
            tall_label.Location = this.tall_label.Location;
            size_label.Location = this.size_label.Location;
            var xpos_box = target.xpos_box;
            var ypos_box = target.ypos_box;
            var wide_box = target.wide_box;
            var tall_box = target.tall_box;
            var size_box = target.size_box;
            // Range is copied before Text so the frame's value is set against the same limits as
            // the designer box, such as -200 to 200 for positions.
            xpos_box.Location = xpos_textBox.Location;
            xpos_box.Maximum = xpos_textBox.Maximum;
            xpos_box.Minimum = xpos_textBox.Minimum;
            xpos_box.Text = source.xpos;
            ypos_box.Location = ypos_textBox.Location;
            ypos_box.Maximum = ypos_textBox.Maximum;
            ypos_box.Minimum = ypos_textBox.Minimum;
            ypos_box.Text = source.ypos;
            wide_box.Location = wide_textBox.Location;
            wide_box.Maximum = wide_textBox.Maximum;
            wide_box.Minimum = wide_textBox.Minimum;
            wide_box.Text = source.wide;
            tall_box.Location = tall_textBox.Location;
            tall_box.Maximum = tall_textBox.Maximum;
            tall_box.Minimum = tall_textBox.Minimum;
            tall_box.Text = source.tall;
            // Splits the stored font name back into size and outline: "Crosshair24Outline" is
            // lowercased, "crosshair" is removed giving "24outline", and finding "outline" sets
            // the flag and leaves "24" for the size box.
            string size = source.font.ToLower();
            bool outlined = false;
            size = size.Replace("crosshair", string.Empty);
            if (size.Contains("outline"))
            {
                outlined = true;
                size = size.Replace("outline", string.Empty);
            }
            size_box.Location = size_textBox.Location;
            size_box.Maximum = size_textBox.Maximum;
            size_box.Minimum = size_textBox.Minimum;
            size_box.Text = size;
            tall_box.Size = size_box.Size = wide_box.Size = ypos_box.Size = xpos_box.Size = xpos_textBox.Size;
            main.Controls.Add(xpos_box);
            main.Controls.Add(wide_box);
            main.Controls.Add(ypos_box);
            main.Controls.Add(tall_box);
            main.Controls.Add(size_box);
            var separator = target.separator;
            separator.BackColor = Crosshair_separator.BackColor;
            separator.Location = Crosshair_separator.Location;
            separator.Size = Crosshair_separator.Size;
            main.Controls.Add(separator);
            var outline = target.outline;
            outline.Location = outline_CheckBox.Location;
            outline.Size = outline_CheckBox.Size;
            outline.Text = outline_CheckBox.Text;
            outline.Checked = outlined;
            // Handlers are attached to the new controls; they are released with the frame when
            // RebuildCrosshairFrames disposes it.
            outline.CheckedChanged += Outline_CheckedChanged;
            main.Controls.Add(outline);
            var colorFrame = target.colorFrame;
            // Color is assigned before BackColorChanged is wired, so Crosshair_ColorChanged, which
            // looks up Parent, does not fire while the color frame has no parent yet.
            colorFrame.BackColor = ToArgbFromString(source.color);
            colorFrame.Location = Crosshair_ColorFrame.Location;
            colorFrame.Size = Crosshair_ColorFrame.Size;
            colorFrame.BackColorChanged += Crosshair_ColorChanged;
            colorFrame.Click += PickColor_Click;
            colorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            main.Controls.Add(colorFrame);
            var previewLabel = target.previewLabel;
            previewLabel.Location = CrosshairBox.Location;
            previewLabel.Size = CrosshairBox.Size;
            previewLabel.Text = source.shape;
            // The preview draws with the embedded crosshair font family loaded in the constructor.
            using (var font = new Font(family, 43)) previewLabel.Font = font;
            previewLabel.ForeColor = colorFrame.BackColor;
            previewLabel.Outline = outlined;
            previewLabel.Click += PickCrosshairShape_Click;
            main.Controls.Add(previewLabel);
            var remove = target.remove;
            var moveUp = target.moveUp;
            var moveDn = target.moveDn;
            remove.Image = Remove_PictureBox.Image;
            moveUp.Image = MoveUp_PictureBox.Image;
            moveDn.Image = MoveDn_PictureBox.Image;
            remove.Location = Remove_PictureBox.Location;
            moveUp.Location = MoveUp_PictureBox.Location;
            moveDn.Location = MoveDn_PictureBox.Location;
            moveDn.Size = moveUp.Size = remove.Size = Remove_PictureBox.Size;
            remove.Click += RemoveButton_Click;
            moveUp.Click += MoveUpButton_Click;
            moveDn.Click += MoveDnButton_Click;
            main.Controls.Add(remove);
            // The first frame gets no move-up button and the last frame, judged by the count of
            // tempCrosshairs, gets no move-down button, so the move handlers always have a
            // neighbour to swap with.
            if (id != 0) main.Controls.Add(moveUp);
            if (id + 1 != tempCrosshairs.Count) main.Controls.Add(moveDn);
        }

        /// <summary>
        /// Clears the host panel, disposes every old frame and builds a fresh frame for each entry
        /// of tempCrosshairs, so afterwards crosshairFrames[i] and tempCrosshairs[i] match and each
        /// frame's Tag equals its index.
        /// </summary>
        private void RebuildCrosshairFrames()
        {
            var panel = CrosshairsWrapper;
            panel.Controls.Clear();
            foreach (var item in crosshairFrames) item.Dispose();
            crosshairFrames.Clear();
            for (int i = 0; i < tempCrosshairs.Count; i++)
            {
                crosshairFrames.Add(new CrosshairFrame());
                BuildCrosshairFrame(panel, crosshairFrames[i], tempCrosshairs[i], i);
            }
        }

        #endregion

        /// <summary>
        /// Family taken from the private collection in fonts; the collection must outlive every use
        /// of the family, and both are released in Dispose.
        /// </summary>
        FontFamily family;
        PrivateFontCollection fonts;
        /// <summary>
        /// Working copy of the crosshair list; it reaches Config only when Save is clicked.
        /// </summary>
        List<Crosshair> tempCrosshairs = new List<Crosshair>();
        /// <summary>
        /// Frames on screen, kept index-aligned with tempCrosshairs by RebuildCrosshairFrames.
        /// </summary>
        List<CrosshairFrame> crosshairFrames = new List<CrosshairFrame>();

        /// <summary>
        /// Single frame for the hit marker, kept outside crosshairFrames so rebuilding the
        /// crosshair list leaves it alone.
        /// </summary>
        private CrosshairFrame HitmarkFrame = new CrosshairFrame();

        /// <summary>
        /// Order matters here: the font family must exist before RebuildCrosshairFrames builds
        /// previews, and the combo boxes must be filled before UpdateForm selects indexes in them.
        /// </summary>
        public SettingsWindow()
        {
            InitializeComponent();
            using (var stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("HUDupdater.Resources.crosshairs.ttf")) family = LoadFontFamily(stream, out fonts);
            // A new list is taken so adding, removing or reordering entries leaves
            // Config.Crosshairs untouched until Save.
            tempCrosshairs = new List<Crosshair>(Config.Crosshairs);
            RebuildCrosshairFrames();
            // A scroll step of 100 equals the frame pitch, so one step moves by one crosshair.
            CrosshairsWrapper.VerticalScroll.SmallChange = CrosshairsWrapper.VerticalScroll.LargeChange = 100;
            Scoreboards_ComboBox.Items.Add("24 players – 12 in minmode");
            Scoreboards_ComboBox.Items.Add("24 players – always");
            Scoreboards_ComboBox.Items.Add("32 players – 12 in minmode");
            Scoreboards_ComboBox.Items.Add("32 players – always");
            Pipboy_ComboBox.Items.Add("Green – default");
            Pipboy_ComboBox.Items.Add("Amber");
            Pipboy_ComboBox.Items.Add("Blue");
            Pipboy_ComboBox.Items.Add("Disabled - default PDA");
            // Each entry pairs a display name with an "R G B A" string; index 0 is the default,
            // which Save stores as null rather than as a color.
            DamageColor_ComboBox.Items.Add(new Item("Orange – default", "255 165 0 255"));
            DamageColor_ComboBox.Items.Add(new Item("Pink as hell", "255 95 180 255"));
            DamageColor_ComboBox.Items.Add(new Item("Red", "255 0 0 255"));
            DamageColor_ComboBox.Items.Add(new Item("Turquoise", "0 255 255 255"));
            DamageColor_ComboBox.Items.Add(new Item("Yellow", "255 255 0 255"));
            ResToolTip.SetToolTip(WidescreenDisabled_CheckBox, "Non-optimal setting detected");
            UpdateForm();
        }

        private void UpdatePathLabel()
        {
            // A null or empty install path shows "Not set".
            TFPath_TextBox.Text = string.IsNullOrEmpty(Config.TfInstallPath) ? "Not set" : Config.TfInstallPath;
        }

        /// <summary>
        /// Copies every Config value into its control. Setting these controls raises their change
        /// handlers, so dependent controls such as the widescreen warning and the damage color
        /// frame are updated as a side effect.
        /// </summary>
        private void UpdateForm()
        {
            UpdatePathLabel();
            WidescreenDisabled_CheckBox.Checked = Config.WidescreenDisabled;
            VerifyResSelection();
            CenterUber_CheckBox.Checked = Config.CenterUber;
            // An out-of-range stored index makes SelectedIndex throw; the catch falls back to the
            // first entry, so a stored 7 shows the first item.
            try
            {
                Pipboy_ComboBox.SelectedIndex = Config.PipboyScreen;
            }
            catch
            {
                Pipboy_ComboBox.SelectedIndex = 0;
            }
            LeftAlignMenu_CheckBox.Checked = Config.LeftAlignMenu;
            VisibleHp_CheckBox.Checked = Config.VisiblePlayerHp;
            NoAvatars_CheckBox.Checked = Config.NoClassAvatars;
            NoAnim_CheckBox.Checked = Config.NoAnimations;
            BiggerFonts_CheckBox.Checked = Config.BiggerFonts;
            ProphuntFix_CheckBox.Checked = Config.ProphuntFix;
            try
            {
                Scoreboards_ComboBox.SelectedIndex = Config.Scoreboards;
            }
            catch
            {
                Scoreboards_ComboBox.SelectedIndex = 0;
            }
            HUDUpdStrt_CheckBox.Checked = Config.UpdateHudOnStart;
            UPDUpdStrt_CheckBox.Checked = Config.UpdateUpdOnStart;
            DisableNotif_CheckBox.Checked = Config.DisableNotif;
            AimGuide_CheckBox.Checked = Config.AimGuide;
            BiggerChat_CheckBox.Checked = Config.BiggerChat;
            // Location 0 and 1 pick the first two buttons; any other value, including negatives,
            // selects "Disable".
            if (Config.DamageText.location == 0) DamageLocRadioButton1.Checked = true;
            else if (Config.DamageText.location == 1) DamageLocRadioButton2.Checked = true;
            else DamageLocRadioButton3.Checked = true;
            if (Config.DamageText.size == 0) DamageSizeRadioButton1.Checked = true;
            else DamageSizeRadioButton2.Checked = true;
            // Each hit marker field that is null falls back to a built-in default, so a reset
            // HitMarker still opens as a complete red "o" shape.
            var hitmarker = new Crosshair
            {
                color = Config.HitMarker.color ?? "255 30 30 220",
                xpos = Config.HitMarker.xpos ?? "c-28",
                ypos = Config.HitMarker.ypos ?? "c-25",
                wide = Config.HitMarker.wide ?? "53",
                tall = Config.HitMarker.tall ?? "50",
                shape = Config.HitMarker.shape ?? "o",
                font = Config.HitMarker.font ?? "crosshair40"
            };
            Hitmark_CheckBox.Checked = Config.HitMarker.enabled;
            // Built with id 0, so no move-up button is added; all three list buttons are then
            // hidden, the caption is cleared, the box is narrowed by 23 pixels where the buttons
            // sat, and the Tag becomes "hitmark" so shape picking routes to HitmarkFrame.
            BuildCrosshairFrame(HitmarkWrapper, HitmarkFrame, hitmarker, 0);
            HitmarkFrame.remove.Visible = HitmarkFrame.moveUp.Visible = HitmarkFrame.moveDn.Visible = false;
            HitmarkFrame.main.Text = string.Empty;
            HitmarkFrame.main.Size = new Size(HitmarkFrame.main.Size.Width - 23, HitmarkFrame.main.Size.Height);
            HitmarkFrame.main.Tag = "hitmark";
            // A stored damage color is shown directly and leaves the combo unselected; without
            // one, selecting index 0 raises DamageColorComboBox_SelectedIndexChanged, which paints
            // the frame with the default orange.
            if (!string.IsNullOrEmpty(Config.DamageText.damageColor))
            {
                Damage_ColorFrame.BackColor = ToArgbFromString(Config.DamageText.damageColor);
                Damage_CheckBox.Checked = true;
            }
            else
            {
                DamageColor_ComboBox.SelectedIndex = 0;
                Damage_CheckBox.Checked = false;
            }
            if (!string.IsNullOrEmpty(Config.DamageText.healingColor))
            {
                Healing_ColorFrame.BackColor = ToArgbFromString(Config.DamageText.healingColor);
                Healing_CheckBox.Checked = true;
            }
            else Healing_CheckBox.Checked = false;
            // Custom Übercharge colors count only when both primary and secondary are stored;
            // otherwise the check box is cleared and the designer colors stay.
            if (!string.IsNullOrEmpty(Config.UberColors.primary) && !string.IsNullOrEmpty(Config.UberColors.secondary))
            {
                UberPrim_ColorFrame.BackColor = ToArgbFromString(Config.UberColors.primary);
                UberSec_ColorFrame.BackColor = ToArgbFromString(Config.UberColors.secondary);
                Uber_CheckBox.Checked = true;
            }
            else Uber_CheckBox.Checked = false;
            CreateBackups_CheckBox.Checked = Config.CreateBackups;
            DontUseAppData_CheckBox.Checked = Config.DontUseAppData;
            Vpk_CheckBox.Checked = Config.InstallAsVpk;
        }

        /// <summary>
        /// Copies every control back into Config. UpdateTempCrosshairs runs first so the latest
        /// edits in the frames are captured before the list is stored.
        /// </summary>
        private void SaveButton_Click(Object sender, EventArgs e)
        {
            UpdateTempCrosshairs();
            Config.Crosshairs = new List<Crosshair>(tempCrosshairs);
            Config.WidescreenDisabled = WidescreenDisabled_CheckBox.Checked;
            Config.CenterUber = CenterUber_CheckBox.Checked;
            Config.PipboyScreen = Pipboy_ComboBox.SelectedIndex;
            Config.LeftAlignMenu = LeftAlignMenu_CheckBox.Checked;
            Config.VisiblePlayerHp = VisibleHp_CheckBox.Checked;
            Config.NoClassAvatars = NoAvatars_CheckBox.Checked;
            Config.NoAnimations = NoAnim_CheckBox.Checked;
            Config.BiggerFonts = BiggerFonts_CheckBox.Checked;
            Config.ProphuntFix = ProphuntFix_CheckBox.Checked;
            Config.Scoreboards = Scoreboards_ComboBox.SelectedIndex;
            Config.UpdateHudOnStart = HUDUpdStrt_CheckBox.Checked;
            Config.UpdateUpdOnStart = UPDUpdStrt_CheckBox.Checked;
            Config.DisableNotif = DisableNotif_CheckBox.Checked;
            Config.AimGuide = AimGuide_CheckBox.Checked;
            Config.BiggerChat = BiggerChat_CheckBox.Checked;
            // The checked radio button's TabIndex is stored as the value, so location buttons give
            // 0, 1 or 2 and size buttons give 0 or 1, matching what UpdateForm reads back.
            var damLocBtn = DamLoc_GroupBox.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            Config.DamageText.location = damLocBtn.TabIndex;
            var fontSizeBtn = FontSize_GroupBox.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            Config.DamageText.size = fontSizeBtn.TabIndex;
            // When the hit marker is on, the frame is serialised the same way UpdateTempCrosshairs
            // does for crosshairs; when off, Config gets a fresh HitMarker, so the next opening
            // shows the defaults from UpdateForm.
            if (Hitmark_CheckBox.Checked)
            {
                Config.HitMarker.enabled = true;
                Config.HitMarker.color = ToStringFromArgb(HitmarkFrame.colorFrame.BackColor);
                Config.HitMarker.xpos = HitmarkFrame.xpos_box.Text;
                Config.HitMarker.ypos = HitmarkFrame.ypos_box.Text;
                Config.HitMarker.wide = Convert.ToString(HitmarkFrame.wide_box.Value);
                Config.HitMarker.tall = Convert.ToString(HitmarkFrame.tall_box.Value);
                string font = "crosshair" + Convert.ToString(HitmarkFrame.size_box.Value);
                if (HitmarkFrame.outline.Checked) font += "outline";
                Config.HitMarker.font = font;
                Config.HitMarker.shape = HitmarkFrame.previewLabel.Text;
            }
            else Config.HitMarker = new HitMarker();

            if (Damage_CheckBox.Checked)
            {
                // Index 0 stores null for the default color; any other preset index, or -1 after a
                // manual pick, stores the frame's current color.
                Config.DamageText.damageColor = DamageColor_ComboBox.SelectedIndex == 0 ? null : ToStringFromArgb(Damage_ColorFrame.BackColor);
            }
            else Config.DamageText.damageColor = null;
            if (Healing_CheckBox.Checked)
            {
                Config.DamageText.healingColor = ToStringFromArgb(Healing_ColorFrame.BackColor);
            }
            else Config.DamageText.healingColor = null;
            if (Uber_CheckBox.Checked)
            {
                Config.UberColors.primary = ToStringFromArgb(UberPrim_ColorFrame.BackColor);
                Config.UberColors.secondary = ToStringFromArgb(UberSec_ColorFrame.BackColor);
            }
            else Config.UberColors.primary = Config.UberColors.secondary = null;
            Config.CreateBackups = CreateBackups_CheckBox.Checked;
            Config.DontUseAppData = DontUseAppData_CheckBox.Checked;
            Config.InstallAsVpk = Vpk_CheckBox.Checked;
            // Setting DialogResult tells the caller that Config was changed; Cancel reaches the
            // caller without touching Config.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// The label is refreshed from Config only when the selector returns OK.
        /// </summary>
        private void ChangePathButton_Click(Object sender, EventArgs e)
        {
            using (PathSelector box = new PathSelector())
            {
                if (box.ShowDialog() == DialogResult.OK)
                {
                    UpdatePathLabel();
                }
            }
        }

        /// <summary>
        /// Creates the override folder with its scripts and resource subfolders, none of which
        /// fails if they exist already, then opens the top folder in the shell.
        /// </summary>
        private void CustomOverridesButton_Click(Object sender, EventArgs e)
        {
            MessageBox.Show("You can add your own files that will override the ones installed by default.\n\nJust place them in a folder that will be opened.\n\nRemember to keep the file hierarchy.\n\n", "Custom overrides",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            string customOverrides = Path.Combine(Config.SettingsFolder, "Custom overrides");
            string scripts = Path.Combine(customOverrides, "scripts");
            string resource = Path.Combine(customOverrides, "resource");
            Directory.CreateDirectory(scripts);
            Directory.CreateDirectory(resource);
            System.Diagnostics.Process.Start(customOverrides);
        }

        /// <summary>
        /// Shared by every color frame: opens a picker seeded with the frame's color and applies
        /// the result on OK. On a crosshair frame the new color also reaches the preview through
        /// BackColorChanged. For the damage frame the combo is set to -1, so Save stores the custom
        /// color and the combo handler, which ignores -1, does not overwrite it.
        /// </summary>
        private void PickColor_Click(Object sender, EventArgs e)
        {
            var colorFrame = sender as BorderPictureBox;
            using (ColorPicker.ColorPicker picker = new ColorPicker.ColorPicker(colorFrame.BackColor))
            {
                if(picker.ShowDialog() == DialogResult.OK)
                {
                    colorFrame.BackColor = picker.PrimaryColor;
                    if (colorFrame == Damage_ColorFrame)
                        DamageColor_ComboBox.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Parses an "R G B A" string into a Color, reordering to the alpha-first arguments of
        /// FromArgb: "255 30 30 220" gives alpha 220, red 255, green 30, blue 30. Null, fewer than
        /// four parts, non-numbers or components outside 0 to 255 all throw and fall back to opaque
        /// orange.
        /// </summary>
        private Color ToArgbFromString(string rgba)
        {
            try
            {
                var ints = rgba.Split(' ').Select(int.Parse).ToArray();
                return Color.FromArgb(ints[3], ints[0], ints[1], ints[2]);
            }
            catch
            {
                return Color.FromArgb(0xFF, 0xA5, 0x00);
            }
        }

        /// <summary>
        /// Writes a color as "R G B A", the inverse of ToArgbFromString.
        /// </summary>
        private string ToStringFromArgb(Color color)
        {
            try
            {
                return string.Format("{0} {1} {2} {3}", color.R, color.G, color.B, color.A);
            }
            catch
            {
                return "255 255 255 255";
            }
        }

        /// <summary>
        /// Enabling is done on the wrapper panel, so every control of the hit marker frame follows
        /// the check box.
        /// </summary>
        private void Hitmark_CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            HitmarkWrapper.Enabled = Hitmark_CheckBox.Checked;
        }

        private void DamageColorComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 is skipped: it means a manually picked color that must not be replaced.
            if (DamageColor_ComboBox.SelectedIndex > -1)
            Damage_ColorFrame.BackColor = ToArgbFromString(((Item)DamageColor_ComboBox.SelectedItem).Value);
        }

        private void DamageCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            DamageColor_ComboBox.Enabled = Damage_ColorFrame.Enabled = Damage_CheckBox.Checked;
        }

        private void HealingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Healing_ColorFrame.Enabled = Healing_CheckBox.Checked;
        }

        private void UberCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UberColors_Panel.Enabled = Uber_CheckBox.Checked;
        }

        private void WidescreenDisabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            VerifyResSelection();
        }

        /// <summary>
        /// Treats the primary screen as widescreen when width divided by height exceeds 1.5, so
        /// 1920x1080 gives about 1.78 and counts, while 1280x1024 gives 1.25 and 1440x960 gives
        /// exactly 1.5 and do not. The setting is taken as consistent when the box is unchecked on
        /// a wide screen or checked on a narrow one; this shows dark text with no tooltip, and any
        /// other combination shows red text and the warning tooltip.
        /// </summary>
        private void VerifyResSelection()
        {
            int width = Screen.PrimaryScreen.Bounds.Width, height = Screen.PrimaryScreen.Bounds.Height;
            bool widescreen = false;
            if ((double)width / height > 1.5) widescreen = true;
            if ((!WidescreenDisabled_CheckBox.Checked && widescreen) ||
                 WidescreenDisabled_CheckBox.Checked && !widescreen)
            {
                WidescreenDisabled_CheckBox.ForeColor = Color.FromArgb(30, 30, 30);
                ResToolTip.Active = false;
            }
            else
            {
                WidescreenDisabled_CheckBox.ForeColor = Color.FromArgb(230, 30, 30);
                ResToolTip.Active = true;
            }
        }

        #region CrosshairsLogic

        /// <summary>
        /// Static, so a crosshair table loaded once is kept for later settings windows in the same
        /// process; the worker skips reading the file again when it already has resolutions.
        /// </summary>
        static CrosshairsConfig cfg = new CrosshairsConfig();

        /// <summary>
        /// XML shape of crosshairs.xml: a root carrying a version attribute, resolution elements
        /// with a res attribute, and crosshair elements with a name attribute and xpos, ypos, wide
        /// and tall child elements.
        /// </summary>
        [XmlRoot("crosshairs")]
        public class CrosshairsConfig
        {
            [XmlAttribute("version")]
            public int Version;
            [XmlElement("resolution")]
            public List<CrosshairResolution> Resolutions = new List<CrosshairResolution>();
        }

        public class CrosshairResolution
        {
            [XmlAttribute]
            public string res;
            [XmlElement("crosshair")]
            public List<CrosshairProperties> crosshairs = new List<CrosshairProperties>();
        }

        public class CrosshairProperties
        {
            [XmlAttribute]
            public string name;
            public string xpos;
            public string ypos;
            public string wide;
            public string tall;
        }

        /// <summary>
        /// Looks up the resolution whose res text equals the combo's text, then the crosshair entry
        /// with the given name inside it.
        /// </summary>
        private CrosshairProperties LoadPropertiesFromCfg(string name)
        {
            string selectedRes = Resolution_ComboBox.Text;
            CrosshairResolution resolution = cfg.Resolutions.Find(x => x.res == selectedRes);
            return resolution.crosshairs.Find(x => x.name == name);
        }

        /// <summary>
        /// Combo entry pairing a display name with a color string; ToString returns the name, which
        /// is what the combo shows.
        /// </summary>
        private class Item
        {
            public string Name;
            public string Value;
            public Item(string name, string value)
            {
                Name = name;
                Value = value;
            }
            public override string ToString()
            {
                return Name;
            }
        }

        #region UIEvents

        /// <summary>
        /// Applies the outline state to the preview inside the same frame as the check box and
        /// repaints it, since each frame holds one CrosshairBox.
        /// </summary>
        private void Outline_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            foreach(var i in checkBox.Parent.Controls.OfType<CrosshairBox>())
            {
                i.Outline = checkBox.Checked;
                i.Invalidate();
            }
        }

        /// <summary>
        /// Lets the user pick a new shape for one frame. Picking is refused while resolutions exist
        /// but none is selected; when no table was loaded it is allowed, and only the shape
        /// changes. The frame is found from its Tag: an index like 3 arrives as "3" and is
        /// converted back, while "hitmark" selects the hit marker frame.
        /// </summary>
        private void PickCrosshairShape_Click(object sender, EventArgs e)
        {
            if (Resolution_ComboBox.Items.Count > 0 && Resolution_ComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select your resolution.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (CrosshairSelector selector = new CrosshairSelector())
            {
                if (selector.ShowDialog() == DialogResult.OK)
                {
                    string newName = selector.SelectedName;
                    string newShape = selector.SelectedShape;
                    string tag = (sender as CrosshairBox).Parent.Tag.ToString();
                    // With a resolution selected, position and size are replaced by the table's
                    // values for the chosen crosshair name at that resolution.
                    if (Resolution_ComboBox.SelectedIndex != -1)
                    {
                        var properties = LoadPropertiesFromCfg(newName);
                        if (tag != "hitmark")
                        {
                            int frameIndex = Convert.ToInt32(tag);
                            crosshairFrames[frameIndex].xpos_box.Text = properties.xpos;
                            crosshairFrames[frameIndex].ypos_box.Text = properties.ypos;
                            crosshairFrames[frameIndex].wide_box.Text = properties.wide;
                            crosshairFrames[frameIndex].tall_box.Text = properties.tall;
                        }
                        else
                        {
                            HitmarkFrame.xpos_box.Text = properties.xpos;
                            HitmarkFrame.ypos_box.Text = properties.ypos;
                            HitmarkFrame.wide_box.Text = properties.wide;
                            HitmarkFrame.tall_box.Text = properties.tall;
                        }
                    }
                    if (tag != "hitmark")
                    {
                        int frameIndex = Convert.ToInt32(tag);
                        crosshairFrames[frameIndex].previewLabel.Text = newShape;
                    }
                    else HitmarkFrame.previewLabel.Text = newShape;
                }
            }
        }

        /// <summary>
        /// Adds a crosshair chosen in the selector, with the same resolution prompt as shape
        /// picking and a limit of 40 entries. Positions come from the table for the selected
        /// resolution, or else a centred 50 by 50 box at "c-25". Every new entry starts white with
        /// the outlined size-24 font.
        /// </summary>
        private void NewCrosshair_Button_Click(object sender, EventArgs e)
        {
            if (Resolution_ComboBox.Items.Count > 0 && Resolution_ComboBox.SelectedIndex == -1)
            {
                MessageBox.Show("Select your resolution.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (tempCrosshairs.Count >= 40)
            {
                MessageBox.Show("You can't add more than 40 crosshairs.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            using (CrosshairSelector selector = new CrosshairSelector())
            {
                if (selector.ShowDialog() == DialogResult.OK)
                {
                    string newName = selector.SelectedName;
                    string newShape = selector.SelectedShape;
                    // Current frame edits are saved into the list before the new entry is
                    // appended, because the rebuild below discards all frames.
                    UpdateTempCrosshairs();
                    if (Resolution_ComboBox.SelectedIndex != -1)
                    {
                        var properties = LoadPropertiesFromCfg(newName);
                        tempCrosshairs.Add(new Crosshair()
                        {
                            xpos = properties.xpos,
                            ypos = properties.ypos,
                            wide = properties.wide,
                            tall = properties.tall,
                            font = "crosshair24outline",
                            shape = newShape,
                            color = "255 255 255 255"
                        });
                    }
                    else
                    {
                        tempCrosshairs.Add(new Crosshair()
                        {
                            xpos = "c-25",
                            ypos = "c-25",
                            wide = "50",
                            tall = "50",
                            font = "crosshair24outline",
                            shape = newShape,
                            color = "255 255 255 255"
                        });
                    }
                    RebuildCrosshairFrames();
                    // Scrolls to the new last frame: with 5 crosshairs the target is 4 × 100 =
                    // 400.
                    int scrollTo = (tempCrosshairs.Count - 1) * 100;
                    CrosshairsWrapper.VerticalScroll.Value = scrollTo;
                    CrosshairsWrapper.PerformLayout();
                }
            }
        }

        /// <summary>
        /// Removes the frame's entry by the index in its Tag, rebuilds, and scrolls back one frame
        /// pitch, never below 0.
        /// </summary>
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            int id = (int)(sender as PictureBox).Parent.Tag;
            int scroll = CrosshairsWrapper.VerticalScroll.Value;
            UpdateTempCrosshairs();
            tempCrosshairs.Remove(tempCrosshairs[id]);
            RebuildCrosshairFrames();
            scroll -= 100;
            if (scroll < 0) scroll = 0;
            CrosshairsWrapper.VerticalScroll.Value = scroll;
            CrosshairsWrapper.PerformLayout();
        }

        /// <summary>
        /// Swaps the entry with the one above and scrolls to the moved frame's new spot: moving
        /// index 3 up gives 3 × 100 − 100 = 200. The button exists only from index 1 on, so id − 1
        /// is valid.
        /// </summary>
        private void MoveUpButton_Click(object sender, EventArgs e)
        {
            int id = (int)(sender as PictureBox).Parent.Tag;
            int scroll = id * 100;
            UpdateTempCrosshairs();
            SwapListEntry(tempCrosshairs, id, id - 1);
            RebuildCrosshairFrames();
            scroll -= 100;
            if (scroll < 0) scroll = 0;
            CrosshairsWrapper.VerticalScroll.Value = scroll;
            CrosshairsWrapper.PerformLayout();
        }

        /// <summary>
        /// Swaps the entry with the one below and scrolls one frame further; the button exists only
        /// on frames that are not last, so id + 1 is valid.
        /// </summary>
        private void MoveDnButton_Click(object sender, EventArgs e)
        {
            int id = (int)(sender as PictureBox).Parent.Tag;
            int scroll = id * 100;
            UpdateTempCrosshairs();
            SwapListEntry(tempCrosshairs, id, id + 1);
            RebuildCrosshairFrames();
            scroll += 100;
            CrosshairsWrapper.VerticalScroll.Value = scroll;
            CrosshairsWrapper.PerformLayout();
        }

        /// <summary>
        /// Owns the controls of one editor frame; main is the group box that parents the rest, and
        /// Dispose releases every control it created.
        /// </summary>
        private sealed class CrosshairFrame : IDisposable
        {
            #region Elements

            public MyGroupBox main = new MyGroupBox();
            public Label xpos = new Label();
            public SpecialNumericUpDown xpos_box = new SpecialNumericUpDown();
            public Label ypos = new Label();
            public SpecialNumericUpDown ypos_box = new SpecialNumericUpDown();
            public Label wide = new Label();
            public FixNumericUpDown wide_box = new FixNumericUpDown();
            public Label tall = new Label();
            public FixNumericUpDown tall_box = new FixNumericUpDown();
            public Label size = new Label();
            public FixNumericUpDown size_box = new FixNumericUpDown();
            public CheckBox outline = new CheckBox();
            public MyPanel separator = new MyPanel();
            public BorderPictureBox colorFrame = new BorderPictureBox();
            public CrosshairBox previewLabel = new CrosshairBox();
            public MyPictureBox remove = new MyPictureBox();
            public MyPictureBox moveUp = new MyPictureBox();
            public MyPictureBox moveDn = new MyPictureBox();

            #endregion

            #region IDisposable Support

            private void Dispose(bool disposing)
            {
                if (disposing)
                {
                    main.Dispose();
                    xpos.Dispose();
                    ypos.Dispose();
                    wide.Dispose();
                    tall.Dispose();
                    size.Dispose();
                    xpos_box.Dispose();
                    ypos_box.Dispose();
                    wide_box.Dispose();
                    tall_box.Dispose();
                    size_box.Dispose();
                    outline.Dispose();
                    separator.Dispose();
                    colorFrame.Dispose();
                    previewLabel.Dispose();
                    remove.Dispose();
                    moveUp.Dispose();
                    moveDn.Dispose();
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            #endregion
        }

        /// <summary>
        /// Exchanges two list entries in place; both indexes must be valid or the indexer throws.
        /// </summary>
        private void SwapListEntry<T>(List<T> list, int indexA, int indexB)
        {
            T tmp = list[indexA];
            list[indexA] = list[indexB];
            list[indexB] = tmp;
        }

        #endregion

        /// <summary>
        /// Copies a color frame's new color to the preview in the same parent frame.
        /// </summary>
        private void Crosshair_ColorChanged(object sender, EventArgs e)
        {
            var from = sender as PictureBox;
            foreach (var to in from.Parent.Controls.OfType<CrosshairBox>())
            {
                to.ForeColor = from.BackColor;
            }
        }

        /// <summary>
        /// Indexes 1 and 3 are the Details and Crosshairs pages in the tab order set up in
        /// InitializeComponent. The first visit disables both editors and starts the worker; IsBusy
        /// stops a second start while it runs, and _crosshairsCfgChecked, set on completion, stops
        /// later visits from starting it again.
        /// </summary>
        private void SettingsTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_crosshairsCfgChecked)
                if (SettingsTabControl.SelectedIndex == 1 || SettingsTabControl.SelectedIndex == 3)
                {
                    CrosshairsWrapper.Enabled = HitmarkWrapper.Enabled = false;
                    if (!LoadingCrosshairs.IsBusy)
                        LoadingCrosshairs.RunWorkerAsync();
                }
        }

        /// <summary>
        /// Per window: set once the worker has completed and the crosshair controls are live.
        /// </summary>
        private bool _crosshairsCfgChecked = false;
        /// <summary>
        /// Per process: set only after a download check finishes without an exception, so a failed
        /// check is retried by the next settings window.
        /// </summary>
        private static bool _crosshairsCfgDownloaded = false;

        /// <summary>
        /// Requests just bytes 0 to 99 of the remote file with a 3 second timeout; that is enough
        /// to read the version attribute without fetching the whole table.
        /// </summary>
        private string DownloadNewCfgPartial(string link)
        {
            HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(link);
            request.Timeout = 3000;
            request.AddRange(0, 99);
            using (WebResponse response = request.GetResponse())
            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                return sr.ReadToEnd();
        }

        /// <summary>
        /// Downloads to a ".evetmp" file next to the target and replaces the target only after the
        /// download completes, so a failed transfer leaves the existing file in place; the new file
        /// is then loaded into cfg.
        /// </summary>
        private void DownloadNewCfg(string link, string output)
        {
            string temp = output + ".evetmp";
            using (WebDownload client = new WebDownload())
            {
                client.Timeout = 5000;
                client.DownloadFile(link, temp);
            }
            if (File.Exists(output)) File.Delete(output);
            File.Move(temp, output);
            LoadCfg(output);
        }

        /// <summary>
        /// Deserialises the file into cfg with DTD processing prohibited and no resolver. On any
        /// failure cfg becomes empty and the file is deleted, so the next check finds version 0 and
        /// no resolutions and downloads the full table.
        /// </summary>
        private void LoadCfg(string file)
        {
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(CrosshairsConfig));
                using (StreamReader sr = new StreamReader(file))
                using (XmlReader reader = XmlReader.Create(sr, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                {
                    cfg = (CrosshairsConfig)serializer.Deserialize(reader);
                }
            }
            catch
            {
                cfg = new CrosshairsConfig();
                if (File.Exists(file)) File.Delete(file);
            }
        }

        /// <summary>
        /// Runs on the worker thread and touches only cfg and files, never controls. It loads the
        /// local file when nothing is loaded yet. With a known version it reads the remote header,
        /// takes the digits of its version attribute, so a header "crosshairs version=\"12\""
        /// yields 12, and downloads the full file only when that is newer. With version 0 and no
        /// resolutions it downloads unconditionally. Any error, including an empty version match,
        /// is swallowed, and the completion handler deals with an empty table.
        /// </summary>
        private void LoadingCrosshairs_DoWork(object sender, DoWorkEventArgs e)
        {
            string cfgPath = Path.Combine(Config.SettingsFolder, "crosshairs.xml");
            if (cfg.Resolutions.Count == 0 && File.Exists(cfgPath))
            {
                LoadCfg(cfgPath);
            }
            try
            {
                if (!_crosshairsCfgDownloaded)
                {
                    if (cfg.Version != 0)
                    {
                        string newCfg = DownloadNewCfgPartial(@"https://drive.google.com/uc?export=download&id=YOUR_FILE_ID");
                        System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"(?<=crosshairs version="")\d*(?="")",
                            System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                        if (Convert.ToInt16(regex.Match(newCfg).Value) > cfg.Version)
                            DownloadNewCfg(@"https://drive.google.com/uc?export=download&id=YOUR_FILE_ID", cfgPath);
                    }
                    else if (cfg.Resolutions.Count == 0)
                    {
                        DownloadNewCfg(@"https://drive.google.com/uc?export=download&id=YOUR_FILE_ID", cfgPath);
                    }
                    _crosshairsCfgDownloaded = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on the UI thread after the worker. It lists each resolution and preselects the one
        /// matching the primary screen, such as "1920x1080"; with no match the index stays -1, so
        /// adding or reshaping prompts for a resolution first. With an empty table it warns that
        /// automatic positioning is off. In both cases the crosshair editors and buttons are then
        /// enabled, and the hit marker editor follows Config.HitMarker.enabled.
        /// </summary>
        private void LoadingCrosshairs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            foreach (var item in cfg.Resolutions)
            {
                Resolution_ComboBox.Items.Add(item.res);
            }
            if (Resolution_ComboBox.Items.Count > 0)
            {
                var r = $"{Screen.PrimaryScreen.Bounds.Width}x{Screen.PrimaryScreen.Bounds.Height}";
                Resolution_ComboBox.SelectedIndex = Resolution_ComboBox.FindStringExact(r);
                Resolution_ComboBox.Enabled = true;
            }
            else
            {
                MessageBox.Show("Crosshairs' config database could not be loaded." +
                    "\n\n" +
                    "Automatic positioning of crosshairs won't be available.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            CrosshairsWrapper.Enabled = true;
            HitmarkWrapper.Enabled = Config.HitMarker.enabled;
            Hitmark_CheckBox.Enabled = true;
            NewCrosshair_Button.Enabled = true;
            NewCrosshair_Button.Text = "Add new";
            _crosshairsCfgChecked = true;
        }

        #endregion

        /// <summary>
        /// Reads the whole stream into a byte array, registers it with a new PrivateFontCollection
        /// through a pinned pointer, and returns the first family. The caller receives the
        /// collection through the out parameter and must keep it alive as long as the family is
        /// used. The unsafe block requires the project to allow unsafe code.
        /// </summary>
        public static FontFamily LoadFontFamily(Stream stream, out PrivateFontCollection fontCollection)
        {
            var fontData = new byte[stream.Length];
            stream.Read(fontData, 0, fontData.Length);
            fontCollection = new PrivateFontCollection();
            unsafe
            {
                fixed (byte* pFontData = fontData) fontCollection.AddMemoryFont((IntPtr)pFontData, fontData.Length);
            }
            return fontCollection.Families[0];
        }

        /// <summary>
        /// Releases the hit marker frame and the private font together with the designer
        /// components; crosshair frames are children of the form and go with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                HitmarkFrame.Dispose();
                family.Dispose();
                fonts.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code

        /// <summary>
        /// Designer layout. The controls inside Crosshair_GroupBox act only as layout sources for
        /// runtime frames. The hit marker check box, resolution combo and "Loading" add button
        /// start disabled until the crosshair worker completes. The tab pages are added in the
        /// order that gives Details index 1 and Crosshairs index 3.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TFPath_TextBox = new System.Windows.Forms.TextBox();
            this.Save_Button = new System.Windows.Forms.Button();
            this.ChangePath_Button = new System.Windows.Forms.Button();
            this.TFPath_Label = new System.Windows.Forms.Label();
            this.Updater_GroupBox = new System.Windows.Forms.GroupBox();
            this.DisableNotif_CheckBox = new System.Windows.Forms.CheckBox();
            this.UPDUpdStrt_CheckBox = new System.Windows.Forms.CheckBox();
            this.HUDUpdStrt_CheckBox = new System.Windows.Forms.CheckBox();
            this.CancelSettings_Button = new System.Windows.Forms.Button();
            this.SettingsTabControl = new System.Windows.Forms.TabControl();
            this.Overrides_Tab = new System.Windows.Forms.TabPage();
            this.Scoreboard_GroupBox = new System.Windows.Forms.GroupBox();
            this.Scoreboards_Label = new System.Windows.Forms.Label();
            this.Pipboy_ComboBox = new System.Windows.Forms.ComboBox();
            this.Scoreboards_ComboBox = new System.Windows.Forms.ComboBox();
            this.PipboyScreen_Label = new System.Windows.Forms.Label();
            this.Fixes_GroupBox = new System.Windows.Forms.GroupBox();
            this.ProphuntFix_CheckBox = new System.Windows.Forms.CheckBox();
            this.WidescreenDisabled_CheckBox = new System.Windows.Forms.CheckBox();
            this.Overrides_GroupBox = new System.Windows.Forms.GroupBox();
            this.AimGuide_CheckBox = new System.Windows.Forms.CheckBox();
            this.BiggerChat_CheckBox = new System.Windows.Forms.CheckBox();
            this.BiggerFonts_CheckBox = new System.Windows.Forms.CheckBox();
            this.NoAnim_CheckBox = new System.Windows.Forms.CheckBox();
            this.NoAvatars_CheckBox = new System.Windows.Forms.CheckBox();
            this.VisibleHp_CheckBox = new System.Windows.Forms.CheckBox();
            this.LeftAlignMenu_CheckBox = new System.Windows.Forms.CheckBox();
            this.CenterUber_CheckBox = new System.Windows.Forms.CheckBox();
            this.DetailsPage = new System.Windows.Forms.TabPage();
            this.Hitmark_CheckBox = new System.Windows.Forms.CheckBox();
            this.DamLoc_GroupBox = new System.Windows.Forms.GroupBox();
            this.DamageLocRadioButton3 = new System.Windows.Forms.RadioButton();
            this.DamageLocRadioButton2 = new System.Windows.Forms.RadioButton();
            this.DamageLocRadioButton1 = new System.Windows.Forms.RadioButton();
            this.FontSize_GroupBox = new System.Windows.Forms.GroupBox();
            this.DamageSizeRadioButton1 = new System.Windows.Forms.RadioButton();
            this.DamageSizeRadioButton2 = new System.Windows.Forms.RadioButton();
            this.HitmarkWrapper = new System.Windows.Forms.Panel();
            this.ColorsPage = new System.Windows.Forms.TabPage();
            this.CustomColors_GroupBox = new System.Windows.Forms.GroupBox();
            this.UberSeparator = new System.Windows.Forms.Panel();
            this.DamageColor_ComboBox = new System.Windows.Forms.ComboBox();
            this.UberColors_Panel = new System.Windows.Forms.Panel();
            this.UberSec_ColorFrame = new System.Windows.Forms.BorderPictureBox();
            this.UberPrim_ColorFrame = new System.Windows.Forms.BorderPictureBox();
            this.UberPrim_Label = new System.Windows.Forms.Label();
            this.UberSec_Label = new System.Windows.Forms.Label();
            this.Uber_CheckBox = new System.Windows.Forms.CheckBox();
            this.Healing_ColorFrame = new System.Windows.Forms.BorderPictureBox();
            this.Healing_CheckBox = new System.Windows.Forms.CheckBox();
            this.Damage_CheckBox = new System.Windows.Forms.CheckBox();
            this.Damage_ColorFrame = new System.Windows.Forms.BorderPictureBox();
            this.CrosshairsPage = new System.Windows.Forms.TabPage();
            this.Resolution_ComboBox = new System.Windows.Forms.ComboBox();
            this.DetectedRes_Label = new System.Windows.Forms.Label();
            this.NewCrosshair_Button = new System.Windows.Forms.Button();
            this.CrosshairsWrapper = new System.Windows.Forms.MyPanel();
            this.Crosshair_GroupBox = new System.Windows.Forms.MyGroupBox();
            this.Crosshair_separator = new System.Windows.Forms.MyPanel();
            this.MoveDn_PictureBox = new System.Windows.Forms.MyPictureBox();
            this.MoveUp_PictureBox = new System.Windows.Forms.MyPictureBox();
            this.Remove_PictureBox = new System.Windows.Forms.MyPictureBox();
            this.outline_CheckBox = new System.Windows.Forms.CheckBox();
            this.CrosshairBox = new System.Windows.Forms.CrosshairBox();
            this.Crosshair_ColorFrame = new System.Windows.Forms.BorderPictureBox();
            this.xpos_label = new System.Windows.Forms.Label();
            this.xpos_textBox = new System.Windows.Forms.SpecialNumericUpDown();
            this.size_textBox = new System.Windows.Forms.FixNumericUpDown();
            this.size_label = new System.Windows.Forms.Label();
            this.tall_textBox = new System.Windows.Forms.FixNumericUpDown();
            this.tall_label = new System.Windows.Forms.Label();
            this.wide_label = new System.Windows.Forms.Label();
            this.wide_textBox = new System.Windows.Forms.FixNumericUpDown();
            this.ypos_textBox = new System.Windows.Forms.SpecialNumericUpDown();
            this.ypos_label = new System.Windows.Forms.Label();
            this.ProgramPage = new System.Windows.Forms.TabPage();
            this.CustomOverrides_GroupBox = new System.Windows.Forms.GroupBox();
            this.CustomOverrides_Button = new System.Windows.Forms.Button();
            this.Advanced_GroupBox = new System.Windows.Forms.GroupBox();
            this.Vpk_CheckBox = new System.Windows.Forms.CheckBox();
            this.DontUseAppData_CheckBox = new System.Windows.Forms.CheckBox();
            this.CreateBackups_CheckBox = new System.Windows.Forms.CheckBox();
            this.LoadingCrosshairs = new System.ComponentModel.BackgroundWorker();
            this.ResToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Updater_GroupBox.SuspendLayout();
            this.SettingsTabControl.SuspendLayout();
            this.Overrides_Tab.SuspendLayout();
            this.Scoreboard_GroupBox.SuspendLayout();
            this.Fixes_GroupBox.SuspendLayout();
            this.Overrides_GroupBox.SuspendLayout();
            this.DetailsPage.SuspendLayout();
            this.DamLoc_GroupBox.SuspendLayout();
            this.FontSize_GroupBox.SuspendLayout();
            this.ColorsPage.SuspendLayout();
            this.CustomColors_GroupBox.SuspendLayout();
            this.UberColors_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UberSec_ColorFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UberPrim_ColorFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Healing_ColorFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Damage_ColorFrame)).BeginInit();
            this.CrosshairsPage.SuspendLayout();
            this.CrosshairsWrapper.SuspendLayout();
            this.Crosshair_GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoveDn_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoveUp_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remove_PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrosshairBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Crosshair_ColorFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpos_textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.size_textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tall_textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wide_textBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ypos_textBox)).BeginInit();
            this.ProgramPage.SuspendLayout();
            this.CustomOverrides_GroupBox.SuspendLayout();
            this.Advanced_GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TFPath_TextBox
            // 
            this.TFPath_TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.TFPath_TextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TFPath_TextBox.Location = new System.Drawing.Point(13, 30);
            this.TFPath_TextBox.Name = "TFPath_TextBox";
            this.TFPath_TextBox.ReadOnly = true;
            this.TFPath_TextBox.Size = new System.Drawing.Size(420, 20);
            this.TFPath_TextBox.TabIndex = 0;
            this.TFPath_TextBox.TabStop = false;
            // 
            // Save_Button
            // 
            this.Save_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Save_Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Save_Button.Location = new System.Drawing.Point(447, 330);
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.Size = new System.Drawing.Size(75, 23);
            this.Save_Button.TabIndex = 0;
            this.Save_Button.Text = "Save";
            this.Save_Button.UseVisualStyleBackColor = true;
            this.Save_Button.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ChangePath_Button
            // 
            this.ChangePath_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ChangePath_Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.ChangePath_Button.Location = new System.Drawing.Point(447, 29);
            this.ChangePath_Button.Name = "ChangePath_Button";
            this.ChangePath_Button.Size = new System.Drawing.Size(75, 23);
            this.ChangePath_Button.TabIndex = 1;
            this.ChangePath_Button.Text = "Change";
            this.ChangePath_Button.UseVisualStyleBackColor = true;
            this.ChangePath_Button.Click += new System.EventHandler(this.ChangePathButton_Click);
            // 
            // TFPath_Label
            // 
            this.TFPath_Label.AutoSize = true;
            this.TFPath_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.TFPath_Label.Location = new System.Drawing.Point(12, 10);
            this.TFPath_Label.Name = "TFPath_Label";
            this.TFPath_Label.Size = new System.Drawing.Size(218, 13);
            this.TFPath_Label.TabIndex = 22;
            this.TFPath_Label.Text = "Location of your \"Team Fortress 2\" folder:";
            // 
            // Updater_GroupBox
            // 
            this.Updater_GroupBox.Controls.Add(this.DisableNotif_CheckBox);
            this.Updater_GroupBox.Controls.Add(this.UPDUpdStrt_CheckBox);
            this.Updater_GroupBox.Controls.Add(this.HUDUpdStrt_CheckBox);
            this.Updater_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Updater_GroupBox.Location = new System.Drawing.Point(6, 9);
            this.Updater_GroupBox.Name = "Updater_GroupBox";
            this.Updater_GroupBox.Size = new System.Drawing.Size(218, 92);
            this.Updater_GroupBox.TabIndex = 2;
            this.Updater_GroupBox.TabStop = false;
            this.Updater_GroupBox.Text = "Updater";
            // 
            // DisableNotif_CheckBox
            // 
            this.DisableNotif_CheckBox.AutoSize = true;
            this.DisableNotif_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DisableNotif_CheckBox.Location = new System.Drawing.Point(14, 65);
            this.DisableNotif_CheckBox.Name = "DisableNotif_CheckBox";
            this.DisableNotif_CheckBox.Size = new System.Drawing.Size(175, 17);
            this.DisableNotif_CheckBox.TabIndex = 3;
            this.DisableNotif_CheckBox.Text = "Disable notification balloons";
            this.DisableNotif_CheckBox.UseVisualStyleBackColor = true;
            // 
            // UPDUpdStrt_CheckBox
            // 
            this.UPDUpdStrt_CheckBox.AutoSize = true;
            this.UPDUpdStrt_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.UPDUpdStrt_CheckBox.Location = new System.Drawing.Point(14, 45);
            this.UPDUpdStrt_CheckBox.Name = "UPDUpdStrt_CheckBox";
            this.UPDUpdStrt_CheckBox.Size = new System.Drawing.Size(142, 17);
            this.UPDUpdStrt_CheckBox.TabIndex = 1;
            this.UPDUpdStrt_CheckBox.Text = "Self update on startup";
            this.UPDUpdStrt_CheckBox.UseVisualStyleBackColor = true;
            // 
            // HUDUpdStrt_CheckBox
            // 
            this.HUDUpdStrt_CheckBox.AutoSize = true;
            this.HUDUpdStrt_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.HUDUpdStrt_CheckBox.Location = new System.Drawing.Point(14, 25);
            this.HUDUpdStrt_CheckBox.Name = "HUDUpdStrt_CheckBox";
            this.HUDUpdStrt_CheckBox.Size = new System.Drawing.Size(148, 17);
            this.HUDUpdStrt_CheckBox.TabIndex = 0;
            this.HUDUpdStrt_CheckBox.Text = "Update HUD on startup";
            this.HUDUpdStrt_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CancelSettings_Button
            // 
            this.CancelSettings_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSettings_Button.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.CancelSettings_Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CancelSettings_Button.Location = new System.Drawing.Point(358, 330);
            this.CancelSettings_Button.Name = "CancelSettings_Button";
            this.CancelSettings_Button.Size = new System.Drawing.Size(75, 23);
            this.CancelSettings_Button.TabIndex = 2;
            this.CancelSettings_Button.Text = "Cancel";
            this.CancelSettings_Button.UseVisualStyleBackColor = true;
            // 
            // SettingsTabControl
            // 
            this.SettingsTabControl.Controls.Add(this.Overrides_Tab);
            this.SettingsTabControl.Controls.Add(this.DetailsPage);
            this.SettingsTabControl.Controls.Add(this.ColorsPage);
            this.SettingsTabControl.Controls.Add(this.CrosshairsPage);
            this.SettingsTabControl.Controls.Add(this.ProgramPage);
            this.SettingsTabControl.Location = new System.Drawing.Point(12, 58);
            this.SettingsTabControl.Name = "SettingsTabControl";
            this.SettingsTabControl.Padding = new System.Drawing.Point(18, 3);
            this.SettingsTabControl.SelectedIndex = 0;
            this.SettingsTabControl.Size = new System.Drawing.Size(510, 266);
            this.SettingsTabControl.TabIndex = 1;
            this.SettingsTabControl.SelectedIndexChanged += new System.EventHandler(this.SettingsTabControl_SelectedIndexChanged);
            // 
            // Overrides_Tab
            // 
            this.Overrides_Tab.Controls.Add(this.Scoreboard_GroupBox);
            this.Overrides_Tab.Controls.Add(this.Fixes_GroupBox);
            this.Overrides_Tab.Controls.Add(this.Overrides_GroupBox);
            this.Overrides_Tab.Location = new System.Drawing.Point(4, 22);
            this.Overrides_Tab.Name = "Overrides_Tab";
            this.Overrides_Tab.Padding = new System.Windows.Forms.Padding(3);
            this.Overrides_Tab.Size = new System.Drawing.Size(502, 240);
            this.Overrides_Tab.TabIndex = 6;
            this.Overrides_Tab.Text = "Overrides";
            this.Overrides_Tab.UseVisualStyleBackColor = true;
            // 
            // Scoreboard_GroupBox
            // 
            this.Scoreboard_GroupBox.Controls.Add(this.Scoreboards_Label);
            this.Scoreboard_GroupBox.Controls.Add(this.Pipboy_ComboBox);
            this.Scoreboard_GroupBox.Controls.Add(this.Scoreboards_ComboBox);
            this.Scoreboard_GroupBox.Controls.Add(this.PipboyScreen_Label);
            this.Scoreboard_GroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Scoreboard_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Scoreboard_GroupBox.Location = new System.Drawing.Point(276, 85);
            this.Scoreboard_GroupBox.Name = "Scoreboard_GroupBox";
            this.Scoreboard_GroupBox.Size = new System.Drawing.Size(218, 132);
            this.Scoreboard_GroupBox.TabIndex = 4;
            this.Scoreboard_GroupBox.TabStop = false;
            // 
            // Scoreboards_Label
            // 
            this.Scoreboards_Label.AutoSize = true;
            this.Scoreboards_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Scoreboards_Label.Location = new System.Drawing.Point(12, 17);
            this.Scoreboards_Label.Name = "Scoreboards_Label";
            this.Scoreboards_Label.Size = new System.Drawing.Size(127, 13);
            this.Scoreboards_Label.TabIndex = 2;
            this.Scoreboards_Label.Text = "Select your scoreboard:";
            // 
            // Pipboy_ComboBox
            // 
            this.Pipboy_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Pipboy_ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Pipboy_ComboBox.FormattingEnabled = true;
            this.Pipboy_ComboBox.Location = new System.Drawing.Point(13, 97);
            this.Pipboy_ComboBox.Name = "Pipboy_ComboBox";
            this.Pipboy_ComboBox.Size = new System.Drawing.Size(190, 21);
            this.Pipboy_ComboBox.TabIndex = 1;
            // 
            // Scoreboards_ComboBox
            // 
            this.Scoreboards_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Scoreboards_ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Scoreboards_ComboBox.FormattingEnabled = true;
            this.Scoreboards_ComboBox.Location = new System.Drawing.Point(14, 39);
            this.Scoreboards_ComboBox.Name = "Scoreboards_ComboBox";
            this.Scoreboards_ComboBox.Size = new System.Drawing.Size(190, 21);
            this.Scoreboards_ComboBox.TabIndex = 0;
            // 
            // PipboyScreen_Label
            // 
            this.PipboyScreen_Label.AutoSize = true;
            this.PipboyScreen_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.PipboyScreen_Label.Location = new System.Drawing.Point(11, 75);
            this.PipboyScreen_Label.Name = "PipboyScreen_Label";
            this.PipboyScreen_Label.Size = new System.Drawing.Size(139, 13);
            this.PipboyScreen_Label.TabIndex = 4;
            this.PipboyScreen_Label.Text = "Select your pipboy\'s style:";
            // 
            // Fixes_GroupBox
            // 
            this.Fixes_GroupBox.Controls.Add(this.ProphuntFix_CheckBox);
            this.Fixes_GroupBox.Controls.Add(this.WidescreenDisabled_CheckBox);
            this.Fixes_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Fixes_GroupBox.Location = new System.Drawing.Point(276, 9);
            this.Fixes_GroupBox.Name = "Fixes_GroupBox";
            this.Fixes_GroupBox.Size = new System.Drawing.Size(218, 72);
            this.Fixes_GroupBox.TabIndex = 3;
            this.Fixes_GroupBox.TabStop = false;
            this.Fixes_GroupBox.Text = "Fixes";
            // 
            // ProphuntFix_CheckBox
            // 
            this.ProphuntFix_CheckBox.AutoSize = true;
            this.ProphuntFix_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.ProphuntFix_CheckBox.Location = new System.Drawing.Point(14, 45);
            this.ProphuntFix_CheckBox.Name = "ProphuntFix_CheckBox";
            this.ProphuntFix_CheckBox.Size = new System.Drawing.Size(184, 17);
            this.ProphuntFix_CheckBox.TabIndex = 3;
            this.ProphuntFix_CheckBox.Text = "Prophunt/Saxton Hale timer fix";
            this.ProphuntFix_CheckBox.UseVisualStyleBackColor = true;
            // 
            // WidescreenDisabled_CheckBox
            // 
            this.WidescreenDisabled_CheckBox.AutoSize = true;
            this.WidescreenDisabled_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.WidescreenDisabled_CheckBox.Location = new System.Drawing.Point(14, 25);
            this.WidescreenDisabled_CheckBox.Name = "WidescreenDisabled_CheckBox";
            this.WidescreenDisabled_CheckBox.Size = new System.Drawing.Size(157, 17);
            this.WidescreenDisabled_CheckBox.TabIndex = 2;
            this.WidescreenDisabled_CheckBox.Text = "Disable widescreen mode";
            this.WidescreenDisabled_CheckBox.UseVisualStyleBackColor = true;
            this.WidescreenDisabled_CheckBox.CheckedChanged += new System.EventHandler(this.WidescreenDisabledCheckBox_CheckedChanged);
            // 
            // Overrides_GroupBox
            // 
            this.Overrides_GroupBox.Controls.Add(this.AimGuide_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.BiggerChat_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.BiggerFonts_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.NoAnim_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.NoAvatars_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.VisibleHp_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.LeftAlignMenu_CheckBox);
            this.Overrides_GroupBox.Controls.Add(this.CenterUber_CheckBox);
            this.Overrides_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Overrides_GroupBox.Location = new System.Drawing.Point(6, 9);
            this.Overrides_GroupBox.Name = "Overrides_GroupBox";
            this.Overrides_GroupBox.Size = new System.Drawing.Size(260, 192);
            this.Overrides_GroupBox.TabIndex = 2;
            this.Overrides_GroupBox.TabStop = false;
            this.Overrides_GroupBox.Text = "Main overrides";
            // 
            // AimGuide_CheckBox
            // 
            this.AimGuide_CheckBox.AutoSize = true;
            this.AimGuide_CheckBox.BackColor = System.Drawing.Color.White;
            this.AimGuide_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.AimGuide_CheckBox.Location = new System.Drawing.Point(14, 165);
            this.AimGuide_CheckBox.Name = "AimGuide_CheckBox";
            this.AimGuide_CheckBox.Size = new System.Drawing.Size(150, 17);
            this.AimGuide_CheckBox.TabIndex = 10;
            this.AimGuide_CheckBox.Text = "Display an aiming guide";
            this.AimGuide_CheckBox.UseVisualStyleBackColor = false;
            // 
            // BiggerChat_CheckBox
            // 
            this.BiggerChat_CheckBox.AutoSize = true;
            this.BiggerChat_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.BiggerChat_CheckBox.Location = new System.Drawing.Point(14, 25);
            this.BiggerChat_CheckBox.Name = "BiggerChat_CheckBox";
            this.BiggerChat_CheckBox.Size = new System.Drawing.Size(132, 17);
            this.BiggerChat_CheckBox.TabIndex = 9;
            this.BiggerChat_CheckBox.Text = "Use bigger chat font";
            this.BiggerChat_CheckBox.UseVisualStyleBackColor = true;
            // 
            // BiggerFonts_CheckBox
            // 
            this.BiggerFonts_CheckBox.AutoSize = true;
            this.BiggerFonts_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.BiggerFonts_CheckBox.Location = new System.Drawing.Point(14, 145);
            this.BiggerFonts_CheckBox.Name = "BiggerFonts_CheckBox";
            this.BiggerFonts_CheckBox.Size = new System.Drawing.Size(223, 17);
            this.BiggerFonts_CheckBox.TabIndex = 9;
            this.BiggerFonts_CheckBox.Text = "Use bigger fonts for health and ammo";
            this.BiggerFonts_CheckBox.UseVisualStyleBackColor = true;
            // 
            // NoAnim_CheckBox
            // 
            this.NoAnim_CheckBox.AutoSize = true;
            this.NoAnim_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.NoAnim_CheckBox.Location = new System.Drawing.Point(14, 125);
            this.NoAnim_CheckBox.Name = "NoAnim_CheckBox";
            this.NoAnim_CheckBox.Size = new System.Drawing.Size(202, 17);
            this.NoAnim_CheckBox.TabIndex = 8;
            this.NoAnim_CheckBox.Text = "Disable flashing health and ammo";
            this.NoAnim_CheckBox.UseVisualStyleBackColor = true;
            // 
            // NoAvatars_CheckBox
            // 
            this.NoAvatars_CheckBox.AutoSize = true;
            this.NoAvatars_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.NoAvatars_CheckBox.Location = new System.Drawing.Point(14, 85);
            this.NoAvatars_CheckBox.Name = "NoAvatars_CheckBox";
            this.NoAvatars_CheckBox.Size = new System.Drawing.Size(242, 17);
            this.NoAvatars_CheckBox.TabIndex = 6;
            this.NoAvatars_CheckBox.Text = "Disable class avatars above player\'s health";
            this.NoAvatars_CheckBox.UseVisualStyleBackColor = true;
            // 
            // VisibleHp_CheckBox
            // 
            this.VisibleHp_CheckBox.AutoSize = true;
            this.VisibleHp_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.VisibleHp_CheckBox.Location = new System.Drawing.Point(14, 105);
            this.VisibleHp_CheckBox.Name = "VisibleHp_CheckBox";
            this.VisibleHp_CheckBox.Size = new System.Drawing.Size(218, 17);
            this.VisibleHp_CheckBox.TabIndex = 7;
            this.VisibleHp_CheckBox.Text = "Place a border around player\'s health";
            this.VisibleHp_CheckBox.UseVisualStyleBackColor = true;
            // 
            // LeftAlignMenu_CheckBox
            // 
            this.LeftAlignMenu_CheckBox.AutoSize = true;
            this.LeftAlignMenu_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.LeftAlignMenu_CheckBox.Location = new System.Drawing.Point(14, 65);
            this.LeftAlignMenu_CheckBox.Name = "LeftAlignMenu_CheckBox";
            this.LeftAlignMenu_CheckBox.Size = new System.Drawing.Size(167, 17);
            this.LeftAlignMenu_CheckBox.TabIndex = 5;
            this.LeftAlignMenu_CheckBox.Text = "Align main menu to the left";
            this.LeftAlignMenu_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CenterUber_CheckBox
            // 
            this.CenterUber_CheckBox.AutoSize = true;
            this.CenterUber_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CenterUber_CheckBox.Location = new System.Drawing.Point(14, 45);
            this.CenterUber_CheckBox.Name = "CenterUber_CheckBox";
            this.CenterUber_CheckBox.Size = new System.Drawing.Size(168, 17);
            this.CenterUber_CheckBox.TabIndex = 4;
            this.CenterUber_CheckBox.Text = "Centered Übercharge meter";
            this.CenterUber_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DetailsPage
            // 
            this.DetailsPage.Controls.Add(this.Hitmark_CheckBox);
            this.DetailsPage.Controls.Add(this.DamLoc_GroupBox);
            this.DetailsPage.Controls.Add(this.FontSize_GroupBox);
            this.DetailsPage.Controls.Add(this.HitmarkWrapper);
            this.DetailsPage.Location = new System.Drawing.Point(4, 22);
            this.DetailsPage.Name = "DetailsPage";
            this.DetailsPage.Padding = new System.Windows.Forms.Padding(3);
            this.DetailsPage.Size = new System.Drawing.Size(502, 240);
            this.DetailsPage.TabIndex = 1;
            this.DetailsPage.Text = "Details";
            this.DetailsPage.UseVisualStyleBackColor = true;
            // 
            // Hitmark_CheckBox
            // 
            this.Hitmark_CheckBox.AutoSize = true;
            this.Hitmark_CheckBox.BackColor = System.Drawing.Color.White;
            this.Hitmark_CheckBox.Checked = true;
            this.Hitmark_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Hitmark_CheckBox.Enabled = false;
            this.Hitmark_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Hitmark_CheckBox.Location = new System.Drawing.Point(16, 132);
            this.Hitmark_CheckBox.Name = "Hitmark_CheckBox";
            this.Hitmark_CheckBox.Size = new System.Drawing.Size(79, 17);
            this.Hitmark_CheckBox.TabIndex = 15;
            this.Hitmark_CheckBox.Text = "Hit marker";
            this.Hitmark_CheckBox.UseVisualStyleBackColor = false;
            this.Hitmark_CheckBox.CheckedChanged += new System.EventHandler(this.Hitmark_CheckBox_CheckedChanged);
            // 
            // DamLoc_GroupBox
            // 
            this.DamLoc_GroupBox.Controls.Add(this.DamageLocRadioButton3);
            this.DamLoc_GroupBox.Controls.Add(this.DamageLocRadioButton2);
            this.DamLoc_GroupBox.Controls.Add(this.DamageLocRadioButton1);
            this.DamLoc_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.DamLoc_GroupBox.Location = new System.Drawing.Point(6, 9);
            this.DamLoc_GroupBox.Name = "DamLoc_GroupBox";
            this.DamLoc_GroupBox.Size = new System.Drawing.Size(357, 54);
            this.DamLoc_GroupBox.TabIndex = 0;
            this.DamLoc_GroupBox.TabStop = false;
            this.DamLoc_GroupBox.Text = "Show last damage done";
            // 
            // DamageLocRadioButton3
            // 
            this.DamageLocRadioButton3.AutoSize = true;
            this.DamageLocRadioButton3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DamageLocRadioButton3.Location = new System.Drawing.Point(248, 24);
            this.DamageLocRadioButton3.Name = "DamageLocRadioButton3";
            this.DamageLocRadioButton3.Size = new System.Drawing.Size(63, 17);
            this.DamageLocRadioButton3.TabIndex = 02;
            this.DamageLocRadioButton3.TabStop = true;
            this.DamageLocRadioButton3.Text = "Disable";
            this.DamageLocRadioButton3.UseVisualStyleBackColor = true;
            // 
            // DamageLocRadioButton2
            // 
            this.DamageLocRadioButton2.AutoSize = true;
            this.DamageLocRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DamageLocRadioButton2.Location = new System.Drawing.Point(130, 24);
            this.DamageLocRadioButton2.Name = "DamageLocRadioButton2";
            this.DamageLocRadioButton2.Size = new System.Drawing.Size(93, 17);
            this.DamageLocRadioButton2.TabIndex = 1;
            this.DamageLocRadioButton2.TabStop = true;
            this.DamageLocRadioButton2.Text = "Above health";
            this.DamageLocRadioButton2.UseVisualStyleBackColor = true;
            // 
            // DamageLocRadioButton1
            // 
            this.DamageLocRadioButton1.AutoSize = true;
            this.DamageLocRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DamageLocRadioButton1.Location = new System.Drawing.Point(12, 24);
            this.DamageLocRadioButton1.Name = "DamageLocRadioButton1";
            this.DamageLocRadioButton1.Size = new System.Drawing.Size(91, 17);
            this.DamageLocRadioButton1.TabIndex = 0;
            this.DamageLocRadioButton1.TabStop = true;
            this.DamageLocRadioButton1.Text = "Above ammo";
            this.DamageLocRadioButton1.UseVisualStyleBackColor = true;
            // 
            // FontSize_GroupBox
            // 
            this.FontSize_GroupBox.Controls.Add(this.DamageSizeRadioButton1);
            this.FontSize_GroupBox.Controls.Add(this.DamageSizeRadioButton2);
            this.FontSize_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.FontSize_GroupBox.Location = new System.Drawing.Point(6, 70);
            this.FontSize_GroupBox.Name = "FontSize_GroupBox";
            this.FontSize_GroupBox.Size = new System.Drawing.Size(238, 54);
            this.FontSize_GroupBox.TabIndex = 1;
            this.FontSize_GroupBox.TabStop = false;
            this.FontSize_GroupBox.Text = "Floating text font size";
            // 
            // DamageSizeRadioButton1
            // 
            this.DamageSizeRadioButton1.AutoSize = true;
            this.DamageSizeRadioButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DamageSizeRadioButton1.Location = new System.Drawing.Point(12, 24);
            this.DamageSizeRadioButton1.Name = "DamageSizeRadioButton1";
            this.DamageSizeRadioButton1.Size = new System.Drawing.Size(72, 17);
            this.DamageSizeRadioButton1.TabIndex = 0;
            this.DamageSizeRadioButton1.TabStop = true;
            this.DamageSizeRadioButton1.Text = "Standard";
            this.DamageSizeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // DamageSizeRadioButton2
            // 
            this.DamageSizeRadioButton2.AutoSize = true;
            this.DamageSizeRadioButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DamageSizeRadioButton2.Location = new System.Drawing.Point(130, 24);
            this.DamageSizeRadioButton2.Name = "DamageSizeRadioButton2";
            this.DamageSizeRadioButton2.Size = new System.Drawing.Size(42, 17);
            this.DamageSizeRadioButton2.TabIndex = 1;
            this.DamageSizeRadioButton2.TabStop = true;
            this.DamageSizeRadioButton2.Text = "Big";
            this.DamageSizeRadioButton2.UseVisualStyleBackColor = true;
            // 
            // HitmarkWrapper
            // 
            this.HitmarkWrapper.Location = new System.Drawing.Point(0, 130);
            this.HitmarkWrapper.Name = "HitmarkWrapper";
            this.HitmarkWrapper.Size = new System.Drawing.Size(496, 100);
            this.HitmarkWrapper.TabIndex = 16;
            // 
            // ColorsPage
            // 
            this.ColorsPage.Controls.Add(this.CustomColors_GroupBox);
            this.ColorsPage.Location = new System.Drawing.Point(4, 22);
            this.ColorsPage.Name = "ColorsPage";
            this.ColorsPage.Padding = new System.Windows.Forms.Padding(3);
            this.ColorsPage.Size = new System.Drawing.Size(502, 240);
            this.ColorsPage.TabIndex = 4;
            this.ColorsPage.Text = "Colors";
            this.ColorsPage.UseVisualStyleBackColor = true;
            // 
            // CustomColors_GroupBox
            // 
            this.CustomColors_GroupBox.Controls.Add(this.UberSeparator);
            this.CustomColors_GroupBox.Controls.Add(this.DamageColor_ComboBox);
            this.CustomColors_GroupBox.Controls.Add(this.UberColors_Panel);
            this.CustomColors_GroupBox.Controls.Add(this.Uber_CheckBox);
            this.CustomColors_GroupBox.Controls.Add(this.Healing_ColorFrame);
            this.CustomColors_GroupBox.Controls.Add(this.Healing_CheckBox);
            this.CustomColors_GroupBox.Controls.Add(this.Damage_CheckBox);
            this.CustomColors_GroupBox.Controls.Add(this.Damage_ColorFrame);
            this.CustomColors_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.CustomColors_GroupBox.Location = new System.Drawing.Point(6, 9);
            this.CustomColors_GroupBox.Name = "CustomColors_GroupBox";
            this.CustomColors_GroupBox.Size = new System.Drawing.Size(488, 205);
            this.CustomColors_GroupBox.TabIndex = 10;
            this.CustomColors_GroupBox.TabStop = false;
            this.CustomColors_GroupBox.Text = "Custom colors";
            // 
            // UberSeparator
            // 
            this.UberSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.UberSeparator.Location = new System.Drawing.Point(18, 107);
            this.UberSeparator.Name = "UberSeparator";
            this.UberSeparator.Size = new System.Drawing.Size(450, 1);
            this.UberSeparator.TabIndex = 12;
            // 
            // DamageColor_ComboBox
            // 
            this.DamageColor_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DamageColor_ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DamageColor_ComboBox.FormattingEnabled = true;
            this.DamageColor_ComboBox.Location = new System.Drawing.Point(248, 30);
            this.DamageColor_ComboBox.Name = "DamageColor_ComboBox";
            this.DamageColor_ComboBox.Size = new System.Drawing.Size(120, 21);
            this.DamageColor_ComboBox.TabIndex = 1;
            this.DamageColor_ComboBox.SelectedIndexChanged += new System.EventHandler(this.DamageColorComboBox_SelectedIndexChanged);
            // 
            // UberColors_Panel
            // 
            this.UberColors_Panel.BackColor = System.Drawing.Color.Transparent;
            this.UberColors_Panel.Controls.Add(this.UberSec_ColorFrame);
            this.UberColors_Panel.Controls.Add(this.UberPrim_ColorFrame);
            this.UberColors_Panel.Controls.Add(this.UberPrim_Label);
            this.UberColors_Panel.Controls.Add(this.UberSec_Label);
            this.UberColors_Panel.Location = new System.Drawing.Point(172, 126);
            this.UberColors_Panel.Name = "UberColors_Panel";
            this.UberColors_Panel.Size = new System.Drawing.Size(310, 67);
            this.UberColors_Panel.TabIndex = 8;
            // 
            // UberSec_ColorFrame
            // 
            this.UberSec_ColorFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(43)))), ((int)(((byte)(42)))));
            this.UberSec_ColorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            this.UberSec_ColorFrame.Location = new System.Drawing.Point(211, 35);
            this.UberSec_ColorFrame.Name = "UberSec_ColorFrame";
            this.UberSec_ColorFrame.Size = new System.Drawing.Size(93, 23);
            this.UberSec_ColorFrame.TabIndex = 1;
            this.UberSec_ColorFrame.Click += new System.EventHandler(this.PickColor_Click);
            // 
            // UberPrim_ColorFrame
            // 
            this.UberPrim_ColorFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(200)))), ((int)(((byte)(255)))));
            this.UberPrim_ColorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            this.UberPrim_ColorFrame.Location = new System.Drawing.Point(211, 5);
            this.UberPrim_ColorFrame.Name = "UberPrim_ColorFrame";
            this.UberPrim_ColorFrame.Size = new System.Drawing.Size(93, 23);
            this.UberPrim_ColorFrame.TabIndex = 0;
            this.UberPrim_ColorFrame.Click += new System.EventHandler(this.PickColor_Click);
            // 
            // UberPrim_Label
            // 
            this.UberPrim_Label.Location = new System.Drawing.Point(100, 10);
            this.UberPrim_Label.Name = "UberPrim_Label";
            this.UberPrim_Label.Size = new System.Drawing.Size(100, 13);
            this.UberPrim_Label.TabIndex = 8;
            this.UberPrim_Label.Text = "Primary color";
            this.UberPrim_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UberSec_Label
            // 
            this.UberSec_Label.Location = new System.Drawing.Point(100, 40);
            this.UberSec_Label.Name = "UberSec_Label";
            this.UberSec_Label.Size = new System.Drawing.Size(100, 13);
            this.UberSec_Label.TabIndex = 8;
            this.UberSec_Label.Text = "Secondary color";
            this.UberSec_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Uber_CheckBox
            // 
            this.Uber_CheckBox.AutoSize = true;
            this.Uber_CheckBox.Checked = true;
            this.Uber_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Uber_CheckBox.Location = new System.Drawing.Point(14, 135);
            this.Uber_CheckBox.Name = "Uber_CheckBox";
            this.Uber_CheckBox.Size = new System.Drawing.Size(86, 17);
            this.Uber_CheckBox.TabIndex = 7;
            this.Uber_CheckBox.Text = "Übercharge";
            this.Uber_CheckBox.UseVisualStyleBackColor = true;
            this.Uber_CheckBox.CheckedChanged += new System.EventHandler(this.UberCheckBox_CheckedChanged);
            // 
            // Healing_ColorFrame
            // 
            this.Healing_ColorFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(250)))), ((int)(((byte)(20)))));
            this.Healing_ColorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            this.Healing_ColorFrame.Location = new System.Drawing.Point(383, 60);
            this.Healing_ColorFrame.Name = "Healing_ColorFrame";
            this.Healing_ColorFrame.Size = new System.Drawing.Size(93, 23);
            this.Healing_ColorFrame.TabIndex = 4;
            this.Healing_ColorFrame.Click += new System.EventHandler(this.PickColor_Click);
            // 
            // Healing_CheckBox
            // 
            this.Healing_CheckBox.AutoSize = true;
            this.Healing_CheckBox.Checked = true;
            this.Healing_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Healing_CheckBox.Location = new System.Drawing.Point(14, 60);
            this.Healing_CheckBox.Name = "Healing_CheckBox";
            this.Healing_CheckBox.Size = new System.Drawing.Size(96, 17);
            this.Healing_CheckBox.TabIndex = 3;
            this.Healing_CheckBox.Text = "Healing done";
            this.Healing_CheckBox.UseVisualStyleBackColor = true;
            this.Healing_CheckBox.CheckedChanged += new System.EventHandler(this.HealingCheckBox_CheckedChanged);
            // 
            // Damage_CheckBox
            // 
            this.Damage_CheckBox.AutoSize = true;
            this.Damage_CheckBox.Checked = true;
            this.Damage_CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Damage_CheckBox.Location = new System.Drawing.Point(14, 30);
            this.Damage_CheckBox.Name = "Damage_CheckBox";
            this.Damage_CheckBox.Size = new System.Drawing.Size(98, 17);
            this.Damage_CheckBox.TabIndex = 0;
            this.Damage_CheckBox.Text = "Damage done";
            this.Damage_CheckBox.UseVisualStyleBackColor = true;
            this.Damage_CheckBox.CheckedChanged += new System.EventHandler(this.DamageCheckBox_CheckedChanged);
            // 
            // Damage_ColorFrame
            // 
            this.Damage_ColorFrame.BackColor = System.Drawing.Color.Orange;
            this.Damage_ColorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            this.Damage_ColorFrame.Location = new System.Drawing.Point(383, 30);
            this.Damage_ColorFrame.Name = "Damage_ColorFrame";
            this.Damage_ColorFrame.Size = new System.Drawing.Size(93, 23);
            this.Damage_ColorFrame.TabIndex = 2;
            this.Damage_ColorFrame.Click += new System.EventHandler(this.PickColor_Click);
            // 
            // CrosshairsPage
            // 
            this.CrosshairsPage.Controls.Add(this.Resolution_ComboBox);
            this.CrosshairsPage.Controls.Add(this.DetectedRes_Label);
            this.CrosshairsPage.Controls.Add(this.NewCrosshair_Button);
            this.CrosshairsPage.Controls.Add(this.CrosshairsWrapper);
            this.CrosshairsPage.Location = new System.Drawing.Point(4, 22);
            this.CrosshairsPage.Name = "CrosshairsPage";
            this.CrosshairsPage.Padding = new System.Windows.Forms.Padding(3);
            this.CrosshairsPage.Size = new System.Drawing.Size(502, 240);
            this.CrosshairsPage.TabIndex = 5;
            this.CrosshairsPage.Text = "Crosshairs";
            this.CrosshairsPage.UseVisualStyleBackColor = true;
            // 
            // Resolution_ComboBox
            // 
            this.Resolution_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Resolution_ComboBox.Enabled = false;
            this.Resolution_ComboBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Resolution_ComboBox.FormattingEnabled = true;
            this.Resolution_ComboBox.Location = new System.Drawing.Point(374, 212);
            this.Resolution_ComboBox.Name = "Resolution_ComboBox";
            this.Resolution_ComboBox.Size = new System.Drawing.Size(120, 21);
            this.Resolution_ComboBox.TabIndex = 2;
            // 
            // DetectedRes_Label
            // 
            this.DetectedRes_Label.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DetectedRes_Label.Location = new System.Drawing.Point(192, 215);
            this.DetectedRes_Label.Name = "DetectedRes_Label";
            this.DetectedRes_Label.Size = new System.Drawing.Size(175, 13);
            this.DetectedRes_Label.TabIndex = 19;
            this.DetectedRes_Label.Text = "Resolution:";
            this.DetectedRes_Label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NewCrosshair_Button
            // 
            this.NewCrosshair_Button.Enabled = false;
            this.NewCrosshair_Button.Location = new System.Drawing.Point(6, 209);
            this.NewCrosshair_Button.Name = "NewCrosshair_Button";
            this.NewCrosshair_Button.Size = new System.Drawing.Size(150, 25);
            this.NewCrosshair_Button.TabIndex = 1;
            this.NewCrosshair_Button.Text = "Loading";
            this.NewCrosshair_Button.UseVisualStyleBackColor = true;
            this.NewCrosshair_Button.Click += new System.EventHandler(this.NewCrosshair_Button_Click);
            // 
            // CrosshairsWrapper
            // 
            this.CrosshairsWrapper.AutoScroll = true;
            this.CrosshairsWrapper.AutoScrollMargin = new System.Drawing.Size(0, 6);
            this.CrosshairsWrapper.AutoScrollMinSize = new System.Drawing.Size(0, 100);
            this.CrosshairsWrapper.Controls.Add(this.Crosshair_GroupBox);
            this.CrosshairsWrapper.Location = new System.Drawing.Point(0, 9);
            this.CrosshairsWrapper.Name = "CrosshairsWrapper";
            this.CrosshairsWrapper.Size = new System.Drawing.Size(494, 196);
            this.CrosshairsWrapper.TabIndex = 0;
            // 
            // Crosshair_GroupBox
            // 
            this.Crosshair_GroupBox.Controls.Add(this.Crosshair_separator);
            this.Crosshair_GroupBox.Controls.Add(this.MoveDn_PictureBox);
            this.Crosshair_GroupBox.Controls.Add(this.MoveUp_PictureBox);
            this.Crosshair_GroupBox.Controls.Add(this.Remove_PictureBox);
            this.Crosshair_GroupBox.Controls.Add(this.outline_CheckBox);
            this.Crosshair_GroupBox.Controls.Add(this.CrosshairBox);
            this.Crosshair_GroupBox.Controls.Add(this.Crosshair_ColorFrame);
            this.Crosshair_GroupBox.Controls.Add(this.xpos_label);
            this.Crosshair_GroupBox.Controls.Add(this.xpos_textBox);
            this.Crosshair_GroupBox.Controls.Add(this.size_textBox);
            this.Crosshair_GroupBox.Controls.Add(this.size_label);
            this.Crosshair_GroupBox.Controls.Add(this.tall_textBox);
            this.Crosshair_GroupBox.Controls.Add(this.tall_label);
            this.Crosshair_GroupBox.Controls.Add(this.wide_label);
            this.Crosshair_GroupBox.Controls.Add(this.wide_textBox);
            this.Crosshair_GroupBox.Controls.Add(this.ypos_textBox);
            this.Crosshair_GroupBox.Controls.Add(this.ypos_label);
            this.Crosshair_GroupBox.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Crosshair_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Crosshair_GroupBox.Location = new System.Drawing.Point(6, 2);
            this.Crosshair_GroupBox.Name = "Crosshair_GroupBox";
            this.Crosshair_GroupBox.Size = new System.Drawing.Size(460, 90);
            this.Crosshair_GroupBox.TabIndex = 1;
            this.Crosshair_GroupBox.TabStop = false;
            this.Crosshair_GroupBox.Text = "Crosshair #1";
            // 
            // Crosshair_separator
            // 
            this.Crosshair_separator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.Crosshair_separator.Location = new System.Drawing.Point(219, 17);
            this.Crosshair_separator.Name = "Crosshair_separator";
            this.Crosshair_separator.Size = new System.Drawing.Size(1, 62);
            this.Crosshair_separator.TabIndex = 19;
            // 
            // MoveDn_PictureBox
            // 
            this.MoveDn_PictureBox.Image = global::HUDupdater.Properties.Resources.movedown;
            this.MoveDn_PictureBox.Location = new System.Drawing.Point(436, 62);
            this.MoveDn_PictureBox.Name = "MoveDn_PictureBox";
            this.MoveDn_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.MoveDn_PictureBox.TabIndex = 10;
            this.MoveDn_PictureBox.Click += new System.EventHandler(this.MoveDnButton_Click);
            // 
            // MoveUp_PictureBox
            // 
            this.MoveUp_PictureBox.Image = global::HUDupdater.Properties.Resources.moveup;
            this.MoveUp_PictureBox.Location = new System.Drawing.Point(436, 42);
            this.MoveUp_PictureBox.Name = "MoveUp_PictureBox";
            this.MoveUp_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.MoveUp_PictureBox.TabIndex = 9;
            this.MoveUp_PictureBox.Click += new System.EventHandler(this.MoveUpButton_Click);
            // 
            // Remove_PictureBox
            // 
            this.Remove_PictureBox.Image = global::HUDupdater.Properties.Resources.closebutton;
            this.Remove_PictureBox.Location = new System.Drawing.Point(436, 13);
            this.Remove_PictureBox.Name = "Remove_PictureBox";
            this.Remove_PictureBox.Size = new System.Drawing.Size(20, 20);
            this.Remove_PictureBox.TabIndex = 8;
            this.Remove_PictureBox.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // outline_CheckBox
            // 
            this.outline_CheckBox.AutoSize = true;
            this.outline_CheckBox.Location = new System.Drawing.Point(238, 58);
            this.outline_CheckBox.Name = "outline_CheckBox";
            this.outline_CheckBox.Size = new System.Drawing.Size(63, 17);
            this.outline_CheckBox.TabIndex = 5;
            this.outline_CheckBox.Text = "outline";
            this.outline_CheckBox.UseVisualStyleBackColor = true;
            this.outline_CheckBox.CheckedChanged += new System.EventHandler(this.Outline_CheckedChanged);
            // 
            // CrosshairBox
            // 
            this.CrosshairBox.BackColor = System.Drawing.Color.Transparent;
            this.CrosshairBox.Font = new System.Drawing.Font("Arial", 40F);
            this.CrosshairBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.CrosshairBox.Image = global::HUDupdater.Properties.Resources.crosshairpreview;
            this.CrosshairBox.Location = new System.Drawing.Point(360, 13);
            this.CrosshairBox.Name = "CrosshairBox";
            this.CrosshairBox.Outline = true;
            this.CrosshairBox.Size = new System.Drawing.Size(70, 70);
            this.CrosshairBox.TabIndex = 7;
            this.CrosshairBox.Text = "a";
            this.CrosshairBox.Click += new System.EventHandler(this.PickCrosshairShape_Click);
            // 
            // Crosshair_ColorFrame
            // 
            this.Crosshair_ColorFrame.BackColor = System.Drawing.Color.Orange;
            this.Crosshair_ColorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            this.Crosshair_ColorFrame.Location = new System.Drawing.Point(330, 13);
            this.Crosshair_ColorFrame.Name = "Crosshair_ColorFrame";
            this.Crosshair_ColorFrame.Size = new System.Drawing.Size(23, 70);
            this.Crosshair_ColorFrame.TabIndex = 6;
            this.Crosshair_ColorFrame.BackColorChanged += new System.EventHandler(this.Crosshair_ColorChanged);
            this.Crosshair_ColorFrame.Click += new System.EventHandler(this.PickColor_Click);
            // 
            // xpos_label
            // 
            this.xpos_label.Location = new System.Drawing.Point(10, 27);
            this.xpos_label.Name = "xpos_label";
            this.xpos_label.Size = new System.Drawing.Size(36, 13);
            this.xpos_label.TabIndex = 14;
            this.xpos_label.Text = "xpos";
            this.xpos_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // xpos_textBox
            // 
            this.xpos_textBox.Location = new System.Drawing.Point(51, 25);
            this.xpos_textBox.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.xpos_textBox.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.xpos_textBox.Name = "xpos_textBox";
            this.xpos_textBox.Size = new System.Drawing.Size(50, 22);
            this.xpos_textBox.TabIndex = 0;
            this.xpos_textBox.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // size_textBox
            // 
            this.size_textBox.Location = new System.Drawing.Point(265, 25);
            this.size_textBox.Maximum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.size_textBox.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.size_textBox.Name = "size_textBox";
            this.size_textBox.Size = new System.Drawing.Size(50, 22);
            this.size_textBox.TabIndex = 4;
            this.size_textBox.Value = new decimal(new int[] {
            16,
            0,
            0,
            0});
            // 
            // size_label
            // 
            this.size_label.Location = new System.Drawing.Point(224, 27);
            this.size_label.Name = "size_label";
            this.size_label.Size = new System.Drawing.Size(36, 13);
            this.size_label.TabIndex = 14;
            this.size_label.Text = "size";
            this.size_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tall_textBox
            // 
            this.tall_textBox.Location = new System.Drawing.Point(149, 57);
            this.tall_textBox.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.tall_textBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tall_textBox.Name = "tall_textBox";
            this.tall_textBox.Size = new System.Drawing.Size(50, 22);
            this.tall_textBox.TabIndex = 3;
            this.tall_textBox.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // tall_label
            // 
            this.tall_label.Location = new System.Drawing.Point(108, 59);
            this.tall_label.Name = "tall_label";
            this.tall_label.Size = new System.Drawing.Size(36, 13);
            this.tall_label.TabIndex = 14;
            this.tall_label.Text = "tall";
            this.tall_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // wide_label
            // 
            this.wide_label.Location = new System.Drawing.Point(10, 59);
            this.wide_label.Name = "wide_label";
            this.wide_label.Size = new System.Drawing.Size(36, 13);
            this.wide_label.TabIndex = 14;
            this.wide_label.Text = "wide";
            this.wide_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // wide_textBox
            // 
            this.wide_textBox.Location = new System.Drawing.Point(51, 57);
            this.wide_textBox.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.wide_textBox.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.wide_textBox.Name = "wide_textBox";
            this.wide_textBox.Size = new System.Drawing.Size(50, 22);
            this.wide_textBox.TabIndex = 1;
            this.wide_textBox.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // ypos_textBox
            // 
            this.ypos_textBox.Location = new System.Drawing.Point(149, 25);
            this.ypos_textBox.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ypos_textBox.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.ypos_textBox.Name = "ypos_textBox";
            this.ypos_textBox.Size = new System.Drawing.Size(50, 22);
            this.ypos_textBox.TabIndex = 2;
            this.ypos_textBox.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            // 
            // ypos_label
            // 
            this.ypos_label.Location = new System.Drawing.Point(108, 27);
            this.ypos_label.Name = "ypos_label";
            this.ypos_label.Size = new System.Drawing.Size(36, 13);
            this.ypos_label.TabIndex = 14;
            this.ypos_label.Text = "ypos";
            this.ypos_label.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ProgramPage
            // 
            this.ProgramPage.Controls.Add(this.CustomOverrides_GroupBox);
            this.ProgramPage.Controls.Add(this.Advanced_GroupBox);
            this.ProgramPage.Controls.Add(this.Updater_GroupBox);
            this.ProgramPage.Location = new System.Drawing.Point(4, 22);
            this.ProgramPage.Name = "ProgramPage";
            this.ProgramPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProgramPage.Size = new System.Drawing.Size(502, 240);
            this.ProgramPage.TabIndex = 0;
            this.ProgramPage.Text = "Program";
            this.ProgramPage.UseVisualStyleBackColor = true;
            // 
            // CustomOverrides_GroupBox
            // 
            this.CustomOverrides_GroupBox.Controls.Add(this.CustomOverrides_Button);
            this.CustomOverrides_GroupBox.Location = new System.Drawing.Point(6, 104);
            this.CustomOverrides_GroupBox.Name = "CustomOverrides_GroupBox";
            this.CustomOverrides_GroupBox.Size = new System.Drawing.Size(218, 62);
            this.CustomOverrides_GroupBox.TabIndex = 4;
            this.CustomOverrides_GroupBox.TabStop = false;
            // 
            // CustomOverrides_Button
            // 
            this.CustomOverrides_Button.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CustomOverrides_Button.Location = new System.Drawing.Point(15, 21);
            this.CustomOverrides_Button.Name = "CustomOverrides_Button";
            this.CustomOverrides_Button.Size = new System.Drawing.Size(189, 25);
            this.CustomOverrides_Button.TabIndex = 2;
            this.CustomOverrides_Button.Text = "Add custom overrides";
            this.CustomOverrides_Button.UseVisualStyleBackColor = true;
            this.CustomOverrides_Button.Click += new System.EventHandler(this.CustomOverridesButton_Click);
            // 
            // Advanced_GroupBox
            // 
            this.Advanced_GroupBox.Controls.Add(this.Vpk_CheckBox);
            this.Advanced_GroupBox.Controls.Add(this.DontUseAppData_CheckBox);
            this.Advanced_GroupBox.Controls.Add(this.CreateBackups_CheckBox);
            this.Advanced_GroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.Advanced_GroupBox.Location = new System.Drawing.Point(235, 9);
            this.Advanced_GroupBox.Name = "Advanced_GroupBox";
            this.Advanced_GroupBox.Size = new System.Drawing.Size(259, 92);
            this.Advanced_GroupBox.TabIndex = 3;
            this.Advanced_GroupBox.TabStop = false;
            this.Advanced_GroupBox.Text = "Advanced";
            // 
            // Vpk_CheckBox
            // 
            this.Vpk_CheckBox.AutoSize = true;
            this.Vpk_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Vpk_CheckBox.Location = new System.Drawing.Point(14, 65);
            this.Vpk_CheckBox.Name = "Vpk_CheckBox";
            this.Vpk_CheckBox.Size = new System.Drawing.Size(104, 17);
            this.Vpk_CheckBox.TabIndex = 2;
            this.Vpk_CheckBox.Text = "Install as a .vpk";
            this.Vpk_CheckBox.UseVisualStyleBackColor = true;
            // 
            // DontUseAppData_CheckBox
            // 
            this.DontUseAppData_CheckBox.AutoSize = true;
            this.DontUseAppData_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.DontUseAppData_CheckBox.Location = new System.Drawing.Point(14, 45);
            this.DontUseAppData_CheckBox.Name = "DontUseAppData_CheckBox";
            this.DontUseAppData_CheckBox.Size = new System.Drawing.Size(229, 17);
            this.DontUseAppData_CheckBox.TabIndex = 1;
            this.DontUseAppData_CheckBox.Text = "Don\'t use %AppData% to store settings";
            this.DontUseAppData_CheckBox.UseVisualStyleBackColor = true;
            // 
            // CreateBackups_CheckBox
            // 
            this.CreateBackups_CheckBox.AutoSize = true;
            this.CreateBackups_CheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.CreateBackups_CheckBox.Location = new System.Drawing.Point(14, 25);
            this.CreateBackups_CheckBox.Name = "CreateBackups_CheckBox";
            this.CreateBackups_CheckBox.Size = new System.Drawing.Size(141, 17);
            this.CreateBackups_CheckBox.TabIndex = 0;
            this.CreateBackups_CheckBox.Text = "Always create backups";
            this.CreateBackups_CheckBox.UseVisualStyleBackColor = true;
            // 
            // LoadingCrosshairs
            // 
            this.LoadingCrosshairs.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadingCrosshairs_DoWork);
            this.LoadingCrosshairs.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadingCrosshairs_RunWorkerCompleted);
            // 
            // ResToolTip
            // 
            this.ResToolTip.Active = false;
            // 
            // SettingsWindow
            // 
            this.AcceptButton = this.Save_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.CancelButton = this.CancelSettings_Button;
            this.ClientSize = new System.Drawing.Size(534, 362);
            this.Controls.Add(this.CancelSettings_Button);
            this.Controls.Add(this.TFPath_Label);
            this.Controls.Add(this.ChangePath_Button);
            this.Controls.Add(this.Save_Button);
            this.Controls.Add(this.TFPath_TextBox);
            this.Controls.Add(this.SettingsTabControl);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Updater_GroupBox.ResumeLayout(false);
            this.Updater_GroupBox.PerformLayout();
            this.SettingsTabControl.ResumeLayout(false);
            this.Overrides_Tab.ResumeLayout(false);
            this.Scoreboard_GroupBox.ResumeLayout(false);
            this.Scoreboard_GroupBox.PerformLayout();
            this.Fixes_GroupBox.ResumeLayout(false);
            this.Fixes_GroupBox.PerformLayout();
            this.Overrides_GroupBox.ResumeLayout(false);
            this.Overrides_GroupBox.PerformLayout();
            this.DetailsPage.ResumeLayout(false);
            this.DetailsPage.PerformLayout();
            this.DamLoc_GroupBox.ResumeLayout(false);
            this.DamLoc_GroupBox.PerformLayout();
            this.FontSize_GroupBox.ResumeLayout(false);
            this.FontSize_GroupBox.PerformLayout();
            this.ColorsPage.ResumeLayout(false);
            this.CustomColors_GroupBox.ResumeLayout(false);
            this.CustomColors_GroupBox.PerformLayout();
            this.UberColors_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UberSec_ColorFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UberPrim_ColorFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Healing_ColorFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Damage_ColorFrame)).EndInit();
            this.CrosshairsPage.ResumeLayout(false);
            this.CrosshairsWrapper.ResumeLayout(false);
            this.Crosshair_GroupBox.ResumeLayout(false);
            this.Crosshair_GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoveDn_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MoveUp_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Remove_PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CrosshairBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Crosshair_ColorFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpos_textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.size_textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tall_textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wide_textBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ypos_textBox)).EndInit();
            this.ProgramPage.ResumeLayout(false);
            this.CustomOverrides_GroupBox.ResumeLayout(false);
            this.Advanced_GroupBox.ResumeLayout(false);
            this.Advanced_GroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
