namespace WebUI
{
    public partial class USBHIDForm
    {
        /// <summary>True when both arrays hold the same bytes in the same order.</summary>
        public bool ArrayEqals(byte[] a, byte[] b)
        {
            if (a == null || b == null || a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;
            return true;
        }
    }
}
