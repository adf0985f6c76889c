using System;
using System.Drawing;
using System.Windows.Forms;
using Dalleno.Tornado.Common.ClassLibrary;
using Dalleno.Tornado.Common.ClassLibrary.TpDataTypes;
using Dalleno.Tornado.Desktop.ClassLibrary.Interfaces;

namespace Dalleno.Tornado.Desktop.ClassLibrary.Forms
{
	/// <summary>
	/// The project creation dialog that the popup manager opens: the CreateNewProject form.
	/// </summary>
	public class CreateProject : CreateNewProject
	{
		public CreateProject(IApplicationManager parManagerApplicationManager)
			: base(parManagerApplicationManager)
		{
		}
	}
}
