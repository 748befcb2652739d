// Stand-in for the outside USB HID component that USBHIDForm was built with (UsbHidPort and its event
// types): only the members the form calls, handing on to HidSharp for the device itself.
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using HidSharp;

namespace WebUI
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        /// <summary>One input report, its report id first.</summary>
        public byte[] data;
        public DataRecievedEventArgs(byte[] data) { this.data = data; }
    }

    public class UsbHidPort : Component
    {
        /// <summary>Where devices are looked up: the machine's HID devices unless a test hands in its own list.</summary>
        public static DeviceList Devices = DeviceList.Local;

        public UsbHidPort(IContainer container) { container.Add(this); }

        public int ProductId { get; set; }
        public int VendorId { get; set; }
        /// <summary>The opened device with VendorId/ProductId, or null when it is not connected.</summary>
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        public event EventHandler OnSpecifiedDeviceArrived, OnSpecifiedDeviceRemoved, OnDeviceArrived, OnDeviceRemoved, OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;

        public void CheckDevicePresent()
        {
            HidDevice device = Devices.GetHidDeviceOrNull(VendorId, ProductId);
            if (device == null)
            {
                if (SpecifiedDevice == null) return;
                OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
                SpecifiedDevice.Dispose();
                SpecifiedDevice = null;
            }
            else if ((SpecifiedDevice == null || SpecifiedDevice.Closed) && device.TryOpen(out HidStream stream))
            {
                SpecifiedDevice = new SpecifiedDevice(this, stream);
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Device arrival and removal come from HidSharp's list changes rather than window messages.</summary>
        public void RegisterHandle(IntPtr handle)
        {
            Devices.Changed += (s, e) =>
            {
                bool had = SpecifiedDevice != null;
                CheckDevicePresent();
                if (had != (SpecifiedDevice != null)) (had ? OnDeviceRemoved : OnDeviceArrived)?.Invoke(this, EventArgs.Empty);
            };
        }

        public void ParseMessages(ref Message m) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) SpecifiedDevice?.Dispose();
            base.Dispose(disposing);
        }

        internal void RaiseDataRecieved(byte[] report) => OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(report));
        internal void RaiseDataSend() => OnDataSend?.Invoke(this, EventArgs.Empty);
    }

    public class SpecifiedDevice : IDisposable
    {
        private readonly UsbHidPort _port;
        private readonly HidStream _stream;
        internal bool Closed;

        internal SpecifiedDevice(UsbHidPort port, HidStream stream)
        {
            _port = port;
            _stream = stream;
            _stream.ReadTimeout = Timeout.Infinite;
            new Thread(ReadLoop) { IsBackground = true }.Start();
        }

        /// <summary>Sends one output report: report id 0, then the data padded to the device's report length.</summary>
        public void SendData(byte[] data)
        {
            var report = new byte[Math.Max(_stream.Device.GetMaxOutputReportLength(), data.Length + 1)];
            Array.Copy(data, 0, report, 1, data.Length);
            _stream.Write(report);
            _port.RaiseDataSend();
        }

        private void ReadLoop()
        {
            // Reading ends when the device is closed or gone.
            try { while (!Closed) _port.RaiseDataRecieved(_stream.Read()); }
            catch (Exception) { }
        }

        public void Dispose()
        {
            Closed = true;
            _stream.Dispose();
        }
    }
}
