using System.Reflection;
using System.Windows.Forms;
using UsbHidStandIn;
using WebUI;

/// <summary>
/// Clicks "开始" on USBHIDForm once, with the stand-in device as the only HID device, then prints each packet the
/// device received ("packet" + hex) and the reminder shown under each message box ("box" + text).
/// </summary>
static class Program
{
    [STAThread]
    static void Main()
    {
        var device = new FirmwareDevice(1105, 81) { WipeCmd = 1, ReadCmd = 4, WriteCmds = new[] { 2, 3 }, CheckCmds = new[] { 5, 6 } };
        UsbHidPort.Devices = new StandInDeviceList(device);
        var form = new USBHIDForm();
        var reminder = (Label)typeof(USBHIDForm).GetField("lblRemind", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(form);
        var shown = new List<string>();
        // Message boxes are answered as they open. The form itself is never closed: closing it ends the process.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) => { foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList()) { shown.Add(reminder.Text); box.Close(); } };
        timer.Start();
        form.Show();
        typeof(USBHIDForm).GetMethod("btnUpdate_Click", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(form, new object?[] { null, EventArgs.Empty });
        foreach (var packet in device.Received) Console.WriteLine("packet " + BitConverter.ToString(packet).Replace("-", ""));
        foreach (var text in shown) Console.WriteLine("box " + text);
    }
}
