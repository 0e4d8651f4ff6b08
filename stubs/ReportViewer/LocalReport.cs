// Stand-in, written for this project, for the local report of Microsoft.Reporting.WinForms
// (ReportViewer). It renders nothing: it reads the embedded .rdlc, checks the parameters and data
// sources against it and hands the data of each subreport over for the viewer to show.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A named table of data for a dataset of the report: a DataTable or a list of objects.
    /// </summary>
    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        internal string Name { get; private set; }

        internal string Value { get; private set; }
    }

    /// <summary>
    /// Raised for a subreport that the report names; the handler adds the subreport's data.
    /// </summary>
    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; private set; }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public event SubreportProcessingEventHandler SubreportProcessing;

        public ReportDataSourceCollection DataSources { get; private set; }

        /// <summary>
        /// Manifest name of the .rdlc, looked up in the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        internal IList<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        /// <summary>
        /// Sets parameter values by name; each name must be declared by the report.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<string> declared = Declared(LoadDefinition(reportEmbeddedResource), "ReportParameter");
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                {
                    throw new ArgumentException("The report parameter '" + parameter.Name + "' is not defined in " + reportEmbeddedResource + ".");
                }
                this.parameters.RemoveAll(p => p.Name == parameter.Name);
                this.parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Hands the report's data sources to show, after checking that each dataset the report
        /// declares has one; then does the same for each subreport, whose data comes from
        /// SubreportProcessing and whose .rdlc lies beside the report's.
        /// </summary>
        internal void Process(string resourceName, IList<ReportDataSource> sources, Action<string, IList<ReportDataSource>> show)
        {
            XDocument definition = LoadDefinition(resourceName);
            foreach (string name in Declared(definition, "DataSet"))
            {
                if (!sources.Any(s => s.Name == name))
                {
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "' of " + resourceName + ".");
                }
            }
            show(resourceName, sources);
            string baseName = Path.GetFileNameWithoutExtension(resourceName);
            foreach (XElement subreport in definition.Descendants().Where(e => e.Name.LocalName == "Subreport"))
            {
                var e = new SubreportProcessingEventArgs(subreport.Elements().First(r => r.Name.LocalName == "ReportName").Value);
                if (SubreportProcessing != null)
                {
                    SubreportProcessing(this, e);
                }
                Process(baseName.Substring(0, baseName.LastIndexOf('.') + 1) + e.ReportPath + ".rdlc", e.DataSources, show);
            }
        }

        private XDocument LoadDefinition(string resourceName)
        {
            Stream stream = resourceName == null ? null : resourceAssembly.GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                throw new InvalidOperationException("The report definition '" + resourceName + "' is not an embedded resource of " + resourceAssembly + ".");
            }
            using (stream)
            {
                return XDocument.Load(stream);
            }
        }

        private static List<string> Declared(XDocument definition, string element)
        {
            return definition.Descendants().Where(e => e.Name.LocalName == element).Select(e => (string)e.Attribute("Name")).ToList();
        }
    }
}
