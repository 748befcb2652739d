// Stand-in for the Novacode DocX library (not served by NuGet). Only the members that
// CapDo1Controller.ExportWord calls; the document is written with DocumentFormat.OpenXml.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Novacode
{
    public class DocX
    {
        private readonly Stream stream;
        private readonly List<Paragraph> paragraphs = new List<Paragraph>();

        private DocX(Stream stream) { this.stream = stream; }

        public static DocX Create(Stream stream) { return new DocX(stream); }

        public Paragraph InsertParagraph()
        {
            var p = new Paragraph();
            paragraphs.Add(p);
            return p;
        }

        public void Save()
        {
            // Only a main part holding these paragraphs is written, without the styles and
            // settings parts that Novacode's DocX.Create brings from its template, so text with no
            // font of its own takes the word processor's defaults.
            using (var doc = WordprocessingDocument.Create(stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document, false))
            {
                var body = new W.Body();
                foreach (var p in paragraphs) body.AppendChild(p.ToOpenXml());
                var main = doc.AddMainDocumentPart();
                main.Document = new W.Document(body);
                main.Document.Save();
            }
        }
    }

    public class Paragraph
    {
        private readonly List<W.Run> runs = new List<W.Run>();
        private W.Run last;

        public Paragraph Append(string text)
        {
            last = new W.Run(new W.RunProperties(), new W.Text(text) { Space = DocumentFormat.OpenXml.SpaceProcessingModeValues.Preserve });
            runs.Add(last);
            return this;
        }

        public Paragraph Font(FontFamily font)
        {
            last.RunProperties.AppendChild(new W.RunFonts { Ascii = font.Name, HighAnsi = font.Name, ComplexScript = font.Name });
            return this;
        }

        public Paragraph FontSize(double size)
        {
            last.RunProperties.AppendChild(new W.FontSize { Val = ((int)(size * 2)).ToString() });
            return this;
        }

        public Paragraph Color(Color color)
        {
            last.RunProperties.AppendChild(new W.Color { Val = string.Format("{0:X2}{1:X2}{2:X2}", color.R, color.G, color.B) });
            return this;
        }

        public Paragraph Bold()
        {
            last.RunProperties.AppendChild(new W.Bold());
            return this;
        }

        // The order WordprocessingML requires inside a run's properties, whatever order the calls came in.
        private static readonly System.Type[] PropertyOrder = { typeof(W.RunFonts), typeof(W.Bold), typeof(W.Color), typeof(W.FontSize) };

        internal W.Paragraph ToOpenXml()
        {
            var p = new W.Paragraph();
            foreach (var r in runs)
            {
                var props = new List<DocumentFormat.OpenXml.OpenXmlElement>(r.RunProperties.ChildElements);
                props.Sort((a, b) => System.Array.IndexOf(PropertyOrder, a.GetType()).CompareTo(System.Array.IndexOf(PropertyOrder, b.GetType())));
                r.RunProperties.RemoveAllChildren();
                foreach (var e in props) r.RunProperties.AppendChild(e);
                p.AppendChild(r);
            }
            return p;
        }
    }
}
