/*
 * Wraps a FolderBrowserDialog. The caller sets Title and InitialDirectory, calls ShowDialog, and
 * reads FileName only when ShowDialog returns true.
 */
using System;
using System.Windows.Forms;

namespace HUDupdater.FolderDialog
{
    // Lets the user pick a folder with Windows Forms' own folder browser
    public class FolderSelectDialog : IDisposable
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string FileName { get; private set; }

        public bool ShowDialog(IntPtr owner)
        {
            dialog.Description = Title;
            // A null InitialDirectory becomes an empty string, so the browser opens at its default
            // location.
            dialog.SelectedPath = InitialDirectory ?? String.Empty;
            // Control.FromHandle returns null for a handle that does not belong to a Windows Forms
            // control.
            if (dialog.ShowDialog(Control.FromHandle(owner)) != DialogResult.OK)
            {
                return false;
            }
            // On cancel, FileName keeps whatever it held before, which is null if no folder was
            // ever chosen.
            FileName = dialog.SelectedPath;
            return true;
        }

        public void Dispose()
        {
            dialog.Dispose();
        }
    }
}
