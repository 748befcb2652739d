/*
 * Reads comma-separated text line by line on top of StreamReader and splits each line into fields
 * inside a CsvRow the caller supplies. ReadRow fills that row in place, treats a doubled quote
 * inside a quoted field as one literal quote, and returns false when the line is empty or the
 * stream has ended, so callers loop on it until it returns false.
 */
using System.IO;

namespace WebUI.ReadWriteCsv
{
    public class CsvFileReader : StreamReader
    {
        public CsvFileReader(Stream stream)
            : base(stream)
        {
        }
        public CsvFileReader(string filename)
            : base(filename)
        {
        }

        /// <summary>
        /// Example: the line a,"b""c", yields three fields: a, b"c and an empty string, the last
        /// one coming from the trailing comma. A field that opens with a quote but never closes
        /// takes the rest of the line as its value.
        /// </summary>
        public bool ReadRow(CsvRow row)
        {
            row.LineText = ReadLine();
            // An empty line reads the same as end of stream, so reading stops at the first blank
            // line.
            if (string.IsNullOrEmpty(row.LineText)) { return false; }
            int pos = 0;
            int rows = 0;

            while (pos < row.LineText.Length)
            {
                string value;

                // Special handling for quoted field
                if (row.LineText[pos] == '"')
                {
                    // Skip initial quote
                    pos++;

                    // Parse quoted value
                    int start = pos;
                    while (pos < row.LineText.Length)
                    {
                        // Test for quote character
                        if (row.LineText[pos] == '"')
                        {
                            // Found one
                            pos++;

                            // If two quotes together, keep one
                            // Otherwise, indicates end of value
                            if (pos >= row.LineText.Length || row.LineText[pos] != '"')
                            {
                                // Steps back onto the closing quote so the substring leaves it
                                // out; the comma scan below then moves past it.
                                pos--;
                                break;
                            }
                        }
                        pos++;
                    }
                    value = row.LineText.Substring(start, pos - start);
                    value = value.Replace("\"\"", "\"");
                }
                else
                {
                    // Parse unquoted value
                    int start = pos;
                    while (pos < row.LineText.Length && row.LineText[pos] != ',')
                        pos++;
                    value = row.LineText.Substring(start, pos - start);
                }

                // Add field to list
                if (rows < row.Count)
                    row[rows] = value;
                else
                    row.Add(value);
                // Existing entries are overwritten before new ones are added, and leftovers are
                // removed after the loop, so one CsvRow can be reused for every line.
                rows++;

                // Eat up to and including next comma
                while (pos < row.LineText.Length && row.LineText[pos] != ',')
                    pos++;
                if (pos < row.LineText.Length)
                {
                    pos++;
                    // A comma at the end of the line is followed by an empty field
                    if (pos == row.LineText.Length)
                    {
                        if (rows < row.Count)
                            row[rows] = string.Empty;
                        else
                            row.Add(string.Empty);
                        rows++;
                    }
                }
            }
            // Delete any unused items
            while (row.Count > rows)
                row.RemoveAt(rows);

            // Return true if any columns read
            return (row.Count > 0);
        }
    }
}
