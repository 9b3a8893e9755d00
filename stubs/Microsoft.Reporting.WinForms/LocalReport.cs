// Stand-in for Microsoft.Reporting.WinForms.LocalReport (report viewer library). It keeps the
// report's name, its parameters and its data sources, and renders them as plain pages of text
// (ReportPages); no .rdlc layout is read or rendered.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public sealed class Warning
    {
        internal Warning(string code, string message)
        {
            Code = code;
            Message = message;
        }

        public string Code { get; private set; }

        public string Message { get; private set; }
    }

    public sealed class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();
        private string displayName;

        /// <summary>Raised by Refresh; the viewer shows the report again.</summary>
        internal event EventHandler Refreshed;

        public string ReportEmbeddedResource { get; set; }

        public string DisplayName
        {
            get
            {
                if (!string.IsNullOrEmpty(displayName) || string.IsNullOrEmpty(ReportEmbeddedResource))
                    return displayName ?? "";
                // "Melrero.ReportbillsA4.rdlc" -> "ReportbillsA4"
                string name = ReportEmbeddedResource;
                if (name.EndsWith(".rdlc", StringComparison.OrdinalIgnoreCase))
                    name = name.Substring(0, name.Length - 5);
                return name.Substring(name.LastIndexOf('.') + 1);
            }
            set { displayName = value; }
        }

        public ReportDataSourceCollection DataSources
        {
            get { return dataSources; }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        public void SetParameters(ReportParameter parameter)
        {
            SetParameters(new[] { parameter });
        }

        /// <summary>A parameter set again under the same name replaces the earlier value.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
                throw new ArgumentNullException("parameters");
            foreach (ReportParameter parameter in parameters)
            {
                if (parameter == null)
                    throw new ArgumentNullException("parameters", "A report parameter is null.");
                // Any parameter name is accepted and stored here, unlike the library, which
                // rejects a parameter that the report definition does not declare.
                int index = this.parameters.FindIndex(p => string.Equals(p.Name, parameter.Name, StringComparison.OrdinalIgnoreCase));
                if (index >= 0)
                    this.parameters[index] = parameter;
                else
                    this.parameters.Add(parameter);
            }
        }

        public void Refresh()
        {
            EventHandler handler = Refreshed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Format "Image" only: one PNG stream per page (OutputFormat in deviceInfo is not honoured).
        /// Page size and margins come from deviceInfo (PageWidth, PageHeight, MarginTop/Left/Right/Bottom
        /// in in, cm or mm); A4 with half-inch margins otherwise.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            // Only "Image" is accepted here, while the library's Render also produces PDF, Excel
            // and Word output.
            if (!string.Equals(format, "Image", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("This report viewer renders the format \"Image\" only, not \"" + format + "\".");
            if (createStream == null)
                throw new ArgumentNullException("createStream");
            if (string.IsNullOrEmpty(ReportEmbeddedResource))
                throw new InvalidOperationException("The report definition for report '" + DisplayName + "' has not been specified.");

            const float dpi = 96f;
            int width = (int)(Inches(deviceInfo, "PageWidth", 8.27f) * dpi);
            int height = (int)(Inches(deviceInfo, "PageHeight", 11.69f) * dpi);
            int left = (int)(Inches(deviceInfo, "MarginLeft", 0.5f) * dpi);
            int top = (int)(Inches(deviceInfo, "MarginTop", 0.5f) * dpi);
            int right = (int)(Inches(deviceInfo, "MarginRight", 0.5f) * dpi);
            int bottom = (int)(Inches(deviceInfo, "MarginBottom", 0.5f) * dpi);
            Rectangle bounds = new Rectangle(left, top, Math.Max(1, width - left - right), Math.Max(1, height - top - bottom));

            using (ReportPages pages = new ReportPages(this))
            {
                bool more = true;
                for (int page = 1; more; page++)
                {
                    using (Bitmap bitmap = new Bitmap(width, height))
                    {
                        bitmap.SetResolution(dpi, dpi);
                        using (Graphics g = Graphics.FromImage(bitmap))
                        {
                            g.Clear(Color.White);
                            more = pages.DrawPage(g, bounds);
                        }
                        Stream stream = createStream(DisplayName + "_" + page, "png", null, "image/png", true);
                        bitmap.Save(stream, ImageFormat.Png);
                    }
                }
            }
            // Warnings are always empty here, while the library returns the warnings raised during
            // rendering.
            warnings = new Warning[0];
        }

        private static float Inches(string deviceInfo, string element, float fallback)
        {
            if (string.IsNullOrEmpty(deviceInfo))
                return fallback;
            Match m = Regex.Match(deviceInfo, "<" + element + @">\s*([0-9.]+)\s*(in|cm|mm)\s*</" + element + ">", RegexOptions.IgnoreCase);
            if (!m.Success)
                return fallback;
            float value = float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture);
            switch (m.Groups[2].Value.ToLowerInvariant())
            {
                case "cm": return value / 2.54f;
                case "mm": return value / 25.4f;
                default: return value;
            }
        }
    }
}
