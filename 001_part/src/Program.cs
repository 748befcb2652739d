/*
 * Launches the first WebUI.exe found beside this executable or in a fixed subfolder, else shows an
 * error dialog.
 */
using System.Diagnostics;

internal static class Program
{
    [STAThread]
    static void Main()
    {
        var baseDirectory = AppContext.BaseDirectory;
        // Array order sets priority: the copy beside the executable wins.
        string[] candidates =
        [
            Path.Combine(baseDirectory, "WebUI.exe"),
            Path.Combine(baseDirectory, "DLSS5+MFG Enable", "WebUI.exe")
        ];

        foreach (var target in candidates)
        {
            if (File.Exists(target))
            {
                // Runs the target with its own folder as working directory.
                Process.Start(new ProcessStartInfo
                {
                    FileName = target,
                    WorkingDirectory = Path.GetDirectoryName(target) ?? baseDirectory,
                    UseShellExecute = true
                });
                // Stops after one launch so the dialog is skipped.
                return;
            }
        }

        System.Windows.Forms.MessageBox.Show(
            "未找到 WebUI 稳定版主程序。请确认 DFGE.exe 与 WebUI.exe 位于同一目录，或 WebUI.exe 位于 DLSS5+MFG Enable 子目录。",
            "DFGE 启动器（WebUI 稳定版）",
            System.Windows.Forms.MessageBoxButtons.OK,
            System.Windows.Forms.MessageBoxIcon.Error);
    }
}
