// Stand-in, written for this project, for the ReportViewer control of Microsoft.Reporting.WinForms.
// It is no renderer: RefreshReport shows the parameters it was given and, for the report and each
// of its subreports, the rows of every data source in a grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode
    {
        Normal,
        PrintLayout
    }

    public enum ProcessingMode
    {
        Local
    }

    public enum ZoomMode
    {
        Percent,
        PageWidth
    }

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel page;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            page = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            Controls.Add(page);
        }

        public LocalReport LocalReport { get; private set; }

        public ProcessingMode ProcessingMode { get; set; }

        public ZoomMode ZoomMode { get; set; }

        public int ZoomPercent { get; set; }

        /// <summary>
        /// Only for looks; the stand-in has one layout.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }

        /// <summary>
        /// Shows the report again from its current definition, parameters and data.
        /// </summary>
        public void RefreshReport()
        {
            var old = page.Controls.Cast<Control>().ToList();
            page.Controls.Clear();
            old.ForEach(c => c.Dispose());
            page.Controls.Add(new Label { AutoSize = true, Text = string.Join(Environment.NewLine, LocalReport.Parameters.Select(p => p.Name + ": " + p.Value)) });
            LocalReport.Process(LocalReport.ReportEmbeddedResource, LocalReport.DataSources, ShowData);
        }

        private void ShowData(string reportName, IList<ReportDataSource> sources)
        {
            page.Controls.Add(new Label { AutoSize = true, Text = reportName, Font = new Font(Font, FontStyle.Bold) });
            foreach (ReportDataSource source in sources)
            {
                var rows = source.Value is IListSource ? ((IListSource)source.Value).GetList() : source.Value as IList;
                page.Controls.Add(new Label { AutoSize = true, Text = source.Name });
                page.Controls.Add(new DataGridView
                                      {
                                          ReadOnly = true,
                                          AllowUserToAddRows = false,
                                          DataSource = source.Value,
                                          Width = Math.Max(page.ClientSize.Width - 25, 300),
                                          Height = Math.Min(600, 25 * ((rows == null ? 0 : rows.Count) + 2))
                                      });
            }
        }
    }
}
