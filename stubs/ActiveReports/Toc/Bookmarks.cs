// Stand-in for DataDynamics.ActiveReports.Toc (the table-of-contents entries of a document).
// Own code written from the callers in 012.
using System.Collections.Generic;

namespace DataDynamics.ActiveReports.Toc
{
	/// <summary>
	/// The bookmarks that point at one page. Each is a path whose parts are separated by a
	/// backslash ("Certification Reports\Circuit 1"), shown as a tree by the viewer.
	/// </summary>
	public class BookmarksCollection : List<string>
	{
	}
}
