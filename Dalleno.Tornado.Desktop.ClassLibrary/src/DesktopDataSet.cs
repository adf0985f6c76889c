/*
 * Builds an empty DataSet whose table structure is read from an XSD schema file.
 */
using System.Data;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
    public class DesktopDataSet : DataSet
    {
        public DesktopDataSet(string XsdFilePath)
        {
            this.ReadXmlSchema(XsdFilePath);
        }
    }
}
