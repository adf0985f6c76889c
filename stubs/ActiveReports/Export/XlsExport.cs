// Stand-in for DataDynamics.ActiveReports.Export.Xls.XlsExport. Own code written from the caller
// in 012 (ViewReports): an XML spreadsheet (the Excel 2003 XML format, opened by Excel and
// LibreOffice), a worksheet per page, a row per text row.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;
using DataDynamics.ActiveReports.Document;
using DataDynamics.ActiveReports.Export.Txt;

namespace DataDynamics.ActiveReports.Export.Xls
{
	/// <summary>Writes the pages' text rows as spreadsheet rows; numbers become number cells.</summary>
	public class XlsExport
	{
		private const string SheetNs = "urn:schemas-microsoft-com:office:spreadsheet";

		public void Export(DataDynamics.ActiveReports.Document.Document document, string filePath)
		{
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = new UTF8Encoding(false);
			using (XmlWriter xml = XmlWriter.Create(filePath, settings))
			{
				xml.WriteStartDocument();
				xml.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
				xml.WriteStartElement("Workbook", SheetNs);
				xml.WriteAttributeString("xmlns", "ss", null, SheetNs);
				for (int index = 0; index < document.Pages.Count; index++)
				{
					xml.WriteStartElement("Worksheet", SheetNs);
					xml.WriteAttributeString("Name", SheetNs, "Page " + (index + 1));
					xml.WriteStartElement("Table", SheetNs);
					foreach (List<PageItem> row in PageText.Rows(document.Pages[index], false))
					{
						xml.WriteStartElement("Row", SheetNs);
						foreach (PageItem item in row)
						{
							string text = PageText.OneLine(item);
							double number;
							bool isNumber = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
							xml.WriteStartElement("Cell", SheetNs);
							xml.WriteStartElement("Data", SheetNs);
							xml.WriteAttributeString("Type", SheetNs, isNumber ? "Number" : "String");
							xml.WriteString(isNumber ? number.ToString("R", CultureInfo.InvariantCulture) : text);
							xml.WriteEndElement();
							xml.WriteEndElement();
						}
						xml.WriteEndElement();
					}
					xml.WriteEndElement();
					xml.WriteEndElement();
				}
				xml.WriteEndElement();
				xml.WriteEndDocument();
			}
		}
	}
}
