namespace System.Windows.Forms
{
    // The settings window's buttons, scrolling crosshair list, separators and crosshair frames
    public class MyPictureBox : PictureBox
    {
    }

    public class MyPanel : Panel
    {
    }

    public class MyGroupBox : GroupBox
    {
    }
}
