// A stand-in for the Microsoft Report Viewer library (not the real library). The report
// definition is kept but not laid out: rendering writes the parameters and the data rows as lines
// of text, into a one-page PDF for "PDF" and plain UTF-8 text otherwise.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Microsoft.Reporting.WebForms
{
    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; set; }

        public StringCollection Values { get; } = new StringCollection();
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class Warning
    {
        public string Message { get; set; }
    }

    public class LocalReport : IDisposable
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();
        private byte[] definition;

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public bool IsReadyForRendering => definition != null && definition.Length > 0;

        public bool IsValid => IsReadyForRendering;

        public void LoadReportDefinition(Stream reportDefinition)
        {
            if (reportDefinition == null)
            {
                definition = null;
                return;
            }
            using (var copy = new MemoryStream())
            {
                reportDefinition.CopyTo(copy);
                definition = copy.ToArray();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (var value in values)
            {
                parameters.RemoveAll(p => p.Name == value.Name);
                parameters.Add(value);
            }
        }

        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding, out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            if (!IsReadyForRendering)
            {
                throw new InvalidOperationException("No report definition has been loaded.");
            }
            var lines = new List<string>();
            foreach (var parameter in parameters)
            {
                lines.Add(parameter.Name + ": " + string.Join(", ", parameter.Values.Cast<string>()));
            }
            foreach (var source in DataSources)
            {
                lines.Add(string.Empty);
                lines.Add(source.Name);
                foreach (var row in (source.Value as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>())
                {
                    var properties = row.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0);
                    lines.Add(string.Join("; ", properties.Select(p => Convert.ToString(p.GetValue(row), CultureInfo.InvariantCulture))));
                }
            }
            streams = new string[0];
            warnings = new Warning[0];
            encoding = "utf-8";
            if (string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
            {
                mimeType = "application/pdf";
                fileNameExtension = "pdf";
                return TextPdf.Write(lines);
            }
            mimeType = "text/plain";
            fileNameExtension = "txt";
            return Encoding.UTF8.GetBytes(string.Join(Environment.NewLine, lines));
        }

        public void Dispose()
        {
        }
    }

    internal static class TextPdf
    {
        internal static byte[] Write(IList<string> lines)
        {
            var content = new StringBuilder("BT /F1 9 Tf 40 800 Td 11 TL\n");
            foreach (var line in lines.Take(70))
            {
                string text = new string(line.Select(c => c < 32 || c > 126 ? '?' : c).ToArray());
                content.Append('(').Append(text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
            }
            content.Append("ET");
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var offset in offsets)
            {
                pdf.Append(offset.ToString("D10", CultureInfo.InvariantCulture)).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }
    }
}
