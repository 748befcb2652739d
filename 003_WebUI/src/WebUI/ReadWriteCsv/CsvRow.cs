/*
 * A list of cell strings, and CsvFileWriter.WriteRow sets LineText to the encoded line.
 */
using System.Collections.Generic;

namespace WebUI.ReadWriteCsv
{
    public class CsvRow : List<string>
    {
        public string LineText { get; set; }
    }
}
