// Stands in for grproLib (Grid++Report, a COM report renderer): GridppReport, IGridppReport,
// IGRParameter, GRParameters, GRDetailGrid and GRExportType, with only the members the print
// helpers use. It keeps the template path and its parameters; ExportDirect writes a plain image
// of the parameter values. Its template is a text file with one parameter name a line.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace grproLib
{
    public enum GRExportType
    {
        gretIMG
    }

    public interface IGRParameter
    {
        string Name { get; }

        object Value { get; set; }
    }

    public interface IGridppReport
    {
        bool LoadFromFile(string fileName);

        GRParameters Parameters { get; }

        GRDetailGrid DetailGrid { get; }

        bool ExportDirect(GRExportType exportType, string fileName, bool showOptionDialog, bool openFile);
    }

    internal class GRParameter : IGRParameter
    {
        public GRParameter(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public object Value { get; set; }
    }

    /// <summary>
    /// The template's parameters, in template order; the indexer finds one by name.
    /// </summary>
    public class GRParameters : IEnumerable
    {
        private List<IGRParameter> _Items = new List<IGRParameter>();

        public int Count
        {
            get { return _Items.Count; }
        }

        public IGRParameter this[string name]
        {
            get { return _Items.Find(p => p.Name == name); }
        }

        internal void Load(IEnumerable<string> names)
        {
            _Items.Clear();
            foreach (string name in names)
            {
                if (name.Trim() != "")
                {
                    _Items.Add(new GRParameter(name.Trim()));
                }
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _Items.GetEnumerator();
        }
    }

    /// <summary>
    /// The template's detail grid. Its rows are kept but not drawn.
    /// </summary>
    public class GRDetailGrid
    {
        private ArrayList _Recordset = new ArrayList();

        public IList Recordset
        {
            get { return _Recordset; }
        }
    }

    public class GridppReport : IGridppReport
    {
        private string _FileName = null;
        private GRParameters _Parameters = new GRParameters();
        private GRDetailGrid _DetailGrid = new GRDetailGrid();

        /// <summary>
        /// Reads the parameter names from the template. A missing file returns false and leaves
        /// the report without parameters.
        /// </summary>
        public bool LoadFromFile(string fileName)
        {
            _FileName = fileName;
            _Parameters.Load(File.Exists(fileName) ? File.ReadAllLines(fileName) : new string[0]);
            return File.Exists(fileName);
        }

        public GRParameters Parameters
        {
            get { return _Parameters; }
        }

        public GRDetailGrid DetailGrid
        {
            get { return _DetailGrid; }
        }

        /// <summary>
        /// Writes the template path and then a "name: value" line for each parameter to an image
        /// file, JPEG for a .jpg or .jpeg name and PNG otherwise. No dialog is shown and the file
        /// is not opened.
        /// </summary>
        public bool ExportDirect(GRExportType exportType, string fileName, bool showOptionDialog, bool openFile)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
            using (Bitmap bitmap = new Bitmap(600, 20 * _Parameters.Count + 40))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.DrawString(_FileName ?? "", font, Brushes.Black, 10, 10);
                    int y = 30;
                    foreach (IGRParameter parameter in _Parameters)
                    {
                        g.DrawString(parameter.Name + ": " + parameter.Value, font, Brushes.Black, 10, y);
                        y += 20;
                    }
                }
                string extension = Path.GetExtension(fileName).ToLower();
                bitmap.Save(fileName, extension == ".jpg" || extension == ".jpeg" ? ImageFormat.Jpeg : ImageFormat.Png);
            }
            return true;
        }
    }
}
