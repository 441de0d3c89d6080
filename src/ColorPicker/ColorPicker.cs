/*
 * Shows a modal dialog for choosing a colour: four number boxes, one each for red, green, blue and
 * alpha, feed a preview swatch that is drawn over a checkerboard so that transparency shows. The
 * constructor builds the controls, loads the starting colour into the boxes and paints the swatch.
 * After that, each change in any box repaints the swatch from PrimaryColor. Once the dialog
 * closes, the caller reads PrimaryColor, and the OK and Cancel buttons supply the DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HUDupdater.ColorPicker
{
    public class ColorPicker : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Red_Label;
        private System.Windows.Forms.Label Green_Label;
        private System.Windows.Forms.Label Blue_Label;
        private System.Windows.Forms.Label Alpha_Label;
        private System.Windows.Forms.NumericUpDown Red_UpDown;
        private System.Windows.Forms.NumericUpDown Green_UpDown;
        private System.Windows.Forms.NumericUpDown Blue_UpDown;
        private System.Windows.Forms.NumericUpDown Alpha_UpDown;
        private System.Windows.Forms.BorderPictureBox Preview_ColorFrame;
        private System.Windows.Forms.Button Ok_Button;
        private System.Windows.Forms.Button Cancel_Button;

        /// <summary>
        /// Rebuilt from the four boxes on every read. Each box runs from 0 to 255, so
        /// Color.FromArgb always gets values in range.
        /// </summary>
        public Color PrimaryColor
        {
            get
            {
                return Color.FromArgb((int)Alpha_UpDown.Value, (int)Red_UpDown.Value, (int)Green_UpDown.Value, (int)Blue_UpDown.Value);
            }
        }

        public ColorPicker(Color color)
        {
            // Must run first, because the number boxes are created here and do not exist until it
            // returns.
            InitializeComponent();
            Red_UpDown.Value = color.R;
            Green_UpDown.Value = color.G;
            Blue_UpDown.Value = color.B;
            Alpha_UpDown.Value = color.A;
            // Setting a box to the value it already holds raises no ValueChanged. A colour that is
            // all zero, such as black with alpha 0, would otherwise leave the swatch unpainted.
            Preview_ColorFrame.BackColor = PrimaryColor;
        }

        private void Color_ValueChanged(object sender, EventArgs e)
        {
            Preview_ColorFrame.BackColor = PrimaryColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates one channel's number box beside its label at the given top. The labels sit 2
        /// pixels lower so their text lines up with the box text, and the tops 12, 40, 68 and 96
        /// stack the rows 28 pixels apart.
        /// </summary>
        private NumericUpDown AddChannel(Label label, string name, int top)
        {
            var box = new NumericUpDown();
            label.Location = new System.Drawing.Point(12, top + 2);
            label.Name = name + "_Label";
            label.Size = new System.Drawing.Size(45, 13);
            label.Text = name;
            box.Location = new System.Drawing.Point(60, top);
            // The int[] form of the decimal constructor here gives 255, the largest channel value.
            box.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            box.Name = name + "_UpDown";
            box.Size = new System.Drawing.Size(55, 22);
            // Every box shares this one handler, so a change in any channel repaints the swatch.
            box.ValueChanged += new System.EventHandler(this.Color_ValueChanged);
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        /// <summary>
        /// Creates the labels before calling AddChannel, because AddChannel sets their position and
        /// text. AcceptButton and CancelButton map Enter and Esc to OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Red_Label = new System.Windows.Forms.Label();
            this.Green_Label = new System.Windows.Forms.Label();
            this.Blue_Label = new System.Windows.Forms.Label();
            this.Alpha_Label = new System.Windows.Forms.Label();
            this.Preview_ColorFrame = new System.Windows.Forms.BorderPictureBox();
            this.Ok_Button = new System.Windows.Forms.Button();
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.Red_UpDown = AddChannel(this.Red_Label, "Red", 12);
            this.Green_UpDown = AddChannel(this.Green_Label, "Green", 40);
            this.Blue_UpDown = AddChannel(this.Blue_Label, "Blue", 68);
            this.Alpha_UpDown = AddChannel(this.Alpha_Label, "Alpha", 96);
            // 
            // Preview_ColorFrame
            // 
            this.Preview_ColorFrame.Image = global::HUDupdater.Properties.Resources.alpha;
            this.Preview_ColorFrame.Location = new System.Drawing.Point(130, 12);
            this.Preview_ColorFrame.Name = "Preview_ColorFrame";
            this.Preview_ColorFrame.Size = new System.Drawing.Size(106, 106);
            // 
            // Ok_Button
            // 
            this.Ok_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Ok_Button.Location = new System.Drawing.Point(80, 130);
            this.Ok_Button.Name = "Ok_Button";
            this.Ok_Button.Size = new System.Drawing.Size(75, 23);
            this.Ok_Button.Text = "OK";
            this.Ok_Button.UseVisualStyleBackColor = true;
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(161, 130);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = true;
            // 
            // ColorPicker
            // 
            this.AcceptButton = this.Ok_Button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel_Button;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(248, 165);
            this.Controls.Add(this.Preview_ColorFrame);
            this.Controls.Add(this.Ok_Button);
            this.Controls.Add(this.Cancel_Button);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColorPicker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pick a color";
            this.ResumeLayout(false);
        }
    }
}
