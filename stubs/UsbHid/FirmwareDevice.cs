// Stand-in for the USB HID firmware device that USBHIDForm upgrades (VID 1105 / PID 81): a HidSharp
// device held in memory. It keeps a flash image and answers the form's protocol: 64-byte command
// packets (cmd, 14, address, length, sign, checksum; little-endian), wipe, write (followed by data
// packets), read (replies with the flash bytes) and check (replies with the sum of the written bytes).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using HidSharp;

namespace UsbHidStandIn
{
    public sealed class FirmwareDevice : HidDevice
    {
        public const int ReportLength = 65;
        private readonly int _vendorId, _productId;
        public int WipeCmd, ReadCmd;
        public int[] WriteCmds, CheckCmds;
        /// <summary>Flash contents; unwritten bytes read as 0xFF.</summary>
        public readonly Dictionary<int, byte> Flash = new Dictionary<int, byte>();
        /// <summary>Every packet the host sent (report id dropped), in order.</summary>
        public readonly List<byte[]> Received = new List<byte[]>();
        internal readonly BlockingCollection<byte[]> Replies = new BlockingCollection<byte[]>();
        private int _writeAddress, _writeLeft;

        public FirmwareDevice(int vendorId, int productId) { _vendorId = vendorId; _productId = productId; }

        public byte ReadFlash(int address) => Flash.TryGetValue(address, out byte b) ? b : (byte)0xFF;

        internal void Receive(byte[] packet)
        {
            lock (Received) Received.Add(packet);
            if (_writeLeft > 0)
            {
                for (int i = 0; i < packet.Length && _writeLeft > 0; i++, _writeLeft--) Flash[_writeAddress++] = packet[i];
                return;
            }
            int sum = 0;
            for (int i = 0; i < 14; i++) sum += packet[i];
            if (packet[1] != 14 || sum != BitConverter.ToInt32(packet, 14)) return;   // not a command: ignored
            int cmd = packet[0], address = BitConverter.ToInt32(packet, 2), length = BitConverter.ToInt32(packet, 6);
            if (cmd == WipeCmd)
                for (int i = 0; i < length; i++) Flash.Remove(address + i);
            else if (WriteCmds.Contains(cmd)) { _writeAddress = address; _writeLeft = length; }
            else if (cmd == ReadCmd)
                Reply(Enumerable.Range(address, Math.Min(length, ReportLength - 1)).Select(ReadFlash).ToArray());
            else if (CheckCmds.Contains(cmd))
                Reply(BitConverter.GetBytes(Enumerable.Range(address, length).Sum(a => (int)ReadFlash(a))));
        }

        private void Reply(byte[] data)
        {
            var report = new byte[ReportLength];
            data.CopyTo(report, 1);
            Replies.Add(report);
        }

        public override int VendorID => _vendorId;
        public override int ProductID => _productId;
        public override int ReleaseNumberBcd => 0x100;
        public override string DevicePath => "standin://firmware";
        public override int GetMaxInputReportLength() => ReportLength;
        public override int GetMaxOutputReportLength() => ReportLength;
        public override int GetMaxFeatureReportLength() => 0;
        public override string GetFileSystemName() => DevicePath;
        public override string GetFriendlyName() => "Stand-in firmware device";
        protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig) => new Stream(this);

        private sealed class Stream : HidStream
        {
            private readonly FirmwareDevice _device;
            private bool _closed;
            public Stream(FirmwareDevice device) : base(device) { _device = device; }
            /// <summary>
            /// Both timeouts are only stored, and Read and Write never use them: Read waits for a
            /// queued reply, checking every 100 ms whether the stream was disposed and then
            /// throwing ObjectDisposedException, whereas HidSharp throws TimeoutException once
            /// ReadTimeout passes.
            /// </summary>
            public override int ReadTimeout { get; set; }
            public override int WriteTimeout { get; set; }

            public override int Read(byte[] buffer, int offset, int count)
            {
                byte[] report;
                while (!_device.Replies.TryTake(out report, 100)) if (_closed) throw new ObjectDisposedException("stream");
                Array.Copy(report, 0, buffer, offset, Math.Min(count, report.Length));
                return Math.Min(count, report.Length);
            }

            /// <summary>
            /// The report id in the first byte is dropped and the rest goes straight to the
            /// simulated firmware within this call, with nothing sent over USB.
            /// </summary>
            public override void Write(byte[] buffer, int offset, int count) => _device.Receive(buffer.Skip(offset + 1).Take(count - 1).ToArray());
            public override void GetFeature(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            public override void SetFeature(byte[] buffer, int offset, int count) => throw new NotSupportedException();
            protected override void Dispose(bool disposing) { _closed = true; base.Dispose(disposing); }
        }
    }

    /// <summary>A device list holding the stand-in devices, handed to UsbHidPort.Devices by a test.</summary>
    public sealed class StandInDeviceList : DeviceList
    {
        private readonly Device[] _devices;
        public StandInDeviceList(params Device[] devices) { _devices = devices; }
        public override IEnumerable<Device> GetAllDevices() => _devices;
        public override bool AreDriversBeingInstalled => false;
    }
}
