// Part of the report viewer stand-in (no counterpart in the real library): reads a LocalReport's
// parameters and data sources into text, and draws that text as pages, right to left: the report's
// name, one line per parameter, then each data source as a table of its rows. Used for the viewer's
// printing and for LocalReport.Render.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>The rows of one data source as text.</summary>
    internal sealed class ReportTable
    {
        public string Name;
        public string[] Columns;
        public List<string[]> Rows = new List<string[]>();

        public static ReportTable Read(ReportDataSource source)
        {
            ReportTable table = new ReportTable();
            table.Name = source.Name ?? "";
            object value = source.Value;
            IListSource listSource = value as IListSource;
            IEnumerable list = listSource != null ? listSource.GetList() : value as IEnumerable;
            if (list == null || value is string)
            {
                table.Columns = new string[0];
                return table;
            }

            PropertyDescriptorCollection properties = null;
            ITypedList typed = list as ITypedList;
            if (typed != null)
                properties = typed.GetItemProperties(null);
            List<object> items = new List<object>();
            foreach (object item in list)
                items.Add(item);
            if ((properties == null || properties.Count == 0) && items.Count > 0)
                properties = TypeDescriptor.GetProperties(items[0]);

            if (properties == null || properties.Count == 0)
            {
                table.Columns = new[] { table.Name };
                foreach (object item in items)
                    table.Rows.Add(new[] { Convert.ToString(item) });
                return table;
            }

            table.Columns = new string[properties.Count];
            for (int i = 0; i < properties.Count; i++)
                table.Columns[i] = properties[i].DisplayName;
            foreach (object item in items)
            {
                string[] cells = new string[properties.Count];
                for (int i = 0; i < properties.Count; i++)
                {
                    object cell = properties[i].GetValue(item);
                    cells[i] = cell == null || cell is DBNull ? "" : Convert.ToString(cell);
                }
                table.Rows.Add(cells);
            }
            return table;
        }
    }

    /// <summary>Lays a report out as lines and draws them a page at a time.</summary>
    internal sealed class ReportPages : IDisposable
    {
        private enum Kind { Title, Parameter, Source, Header, Row }

        private sealed class Line
        {
            public Kind Kind;
            public string[] Cells;
        }

        private readonly List<Line> lines = new List<Line>();
        /// <summary>
        /// Fonts and right-to-left order are fixed here, while the library takes fonts, direction
        /// and layout from the report definition.
        /// </summary>
        private readonly Font titleFont = new Font("Tahoma", 14f, FontStyle.Bold);
        private readonly Font boldFont = new Font("Tahoma", 9f, FontStyle.Bold);
        private readonly Font font = new Font("Tahoma", 9f);
        private readonly StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap | StringFormatFlags.LineLimit);
        private int next;
        private Line header;

        public ReportPages(LocalReport report)
        {
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.LineAlignment = StringAlignment.Center;
            Add(Kind.Title, report.DisplayName);
            foreach (ReportParameter parameter in report.Parameters)
            {
                string[] values = new string[parameter.Values.Count];
                parameter.Values.CopyTo(values, 0);
                Add(Kind.Parameter, parameter.Name + ": " + string.Join(", ", values));
            }
            foreach (ReportDataSource source in report.DataSources)
            {
                ReportTable table = ReportTable.Read(source);
                Add(Kind.Source, table.Name + " (" + table.Rows.Count + ")");
                lines.Add(new Line { Kind = Kind.Header, Cells = table.Columns });
                foreach (string[] row in table.Rows)
                    lines.Add(new Line { Kind = Kind.Row, Cells = row });
            }
        }

        private void Add(Kind kind, string text)
        {
            lines.Add(new Line { Kind = kind, Cells = new[] { text } });
        }

        /// <summary>Draws the next page inside bounds; true while lines are left for another page.</summary>
        public bool DrawPage(Graphics g, Rectangle bounds)
        {
            float y = bounds.Top;
            bool first = true;
            while (next < lines.Count)
            {
                Line line = lines[next];
                if (first && line.Kind == Kind.Row && header != null)
                    y += DrawLine(g, header, bounds, y);
                float height = Height(line);
                if (!first && y + height > bounds.Bottom)
                    return true;
                y += DrawLine(g, line, bounds, y);
                if (line.Kind == Kind.Header)
                    header = line;
                first = false;
                next++;
            }
            return false;
        }

        private float Height(Line line)
        {
            Font f = line.Kind == Kind.Title ? titleFont : line.Kind == Kind.Row ? font : boldFont;
            return f.GetHeight() + (line.Kind == Kind.Title || line.Kind == Kind.Source ? 10 : 4);
        }

        private float DrawLine(Graphics g, Line line, Rectangle bounds, float y)
        {
            float height = Height(line);
            Font f = line.Kind == Kind.Title ? titleFont : line.Kind == Kind.Row ? font : boldFont;
            if (line.Kind != Kind.Header && line.Kind != Kind.Row)
            {
                g.DrawString(line.Cells[0], f, Brushes.Black, new RectangleF(bounds.Left, y, bounds.Width, height), format);
                return height;
            }
            int count = Math.Max(1, line.Cells.Length);
            float width = (float)bounds.Width / count;
            if (line.Kind == Kind.Header)
                g.FillRectangle(Brushes.Gainsboro, bounds.Left, y, bounds.Width, height);
            for (int i = 0; i < line.Cells.Length; i++)
            {
                // First column at the right edge.
                RectangleF cell = new RectangleF(bounds.Right - (i + 1) * width, y, width, height);
                g.DrawRectangle(Pens.Gray, cell.X, cell.Y, cell.Width, cell.Height);
                cell.Inflate(-2, 0);
                g.DrawString(line.Cells[i], f, Brushes.Black, cell, format);
            }
            return height;
        }

        public void Dispose()
        {
            titleFont.Dispose();
            boldFont.Dispose();
            font.Dispose();
            format.Dispose();
        }
    }
}
