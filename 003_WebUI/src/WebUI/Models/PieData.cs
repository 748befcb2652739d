/*
 * Plain property bag: an Int32 value plus color, highlight and label strings.
 */
using System;
using System.Web;

namespace WebUI.Models
{
    public class PieData
    {
        public Int32 value { get; set; }
        public string color { get; set; }
        public string highlight { get; set; }
        public string label { get; set; }
    }
}
