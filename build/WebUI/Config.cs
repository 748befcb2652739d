/*
 * Fills every public field of Config from Config.xml in the program's start-up folder, matching
 * each field by reflection to the root child element of the same name. The constructor does all
 * the reading, so each new Config reads the file again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace WebUI
{
    /// <summary>
    /// Settings of the firmware upgrader (USBHIDForm.GetXML), read from Config.xml beside the program:
    /// one element per field, numbers in decimal or 0x hex.
    /// </summary>
    public class Config
    {
        public int productId, vendorId, sign, wipeCmd, writeCmd1, writeCmd2, readCmd, checkCmd1, checkCmd2;
        public int leadExcursionAddress, appExcursionAddress, dataExcursionAddress, voiceExcursionAddress;
        public int leadWipeStartAddress, appWipeStartAddress, dataWipeStartAddress, voiceWipeStartAddress;
        public int singlenum, verStartAddress, verSize;
        public bool appLanguage, boRemind;
        public string showFile, appFile, gpsFile, voiceFile, leadFile, versionNum;

        public Config()
        {
            XElement root = XDocument.Load(Path.Combine(Application.StartupPath, "Config.xml")).Root;
            foreach (var field in GetType().GetFields())
            {
                // A missing element throws InvalidDataException naming the field, so each public
                // field added here needs a matching element in Config.xml. The text is trimmed
                // before it is parsed.
                string value = ((string)root.Element(field.Name) ?? throw new InvalidDataException("Config.xml: " + field.Name + " missing")).Trim();
                // An int accepts decimal, or hex after a 0x or 0X prefix, so "0x1F" becomes 31. A
                // bool is read by bool.Parse. Any other field type, here string, gets the trimmed
                // text.
                if (field.FieldType == typeof(int))
                    field.SetValue(this, value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(value.Substring(2), 16) : int.Parse(value));
                else if (field.FieldType == typeof(bool))
                    field.SetValue(this, bool.Parse(value));
                else
                    field.SetValue(this, value);
            }
        }
    }
}
