using System.Collections;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Desktop.ClassLibrary
{
	/// <summary>
	/// Holds the state of each client session of the remoting object, one SessionStateInfo per
	/// session Oid.
	/// </summary>
	public class SessionManager
	{
		private Hashtable _Sessions = new Hashtable();

		/// <summary>
		/// Registers the session if it is not known yet; a known session is kept as it is.
		/// </summary>
		public void AddSession(Oid SessionOid)
		{
			string key = SessionOid.ToString();
			lock (_Sessions.SyncRoot)
			{
				if (!_Sessions.ContainsKey(key))
					_Sessions[key] = new SessionStateInfo(SessionOid);
			}
		}

		/// <summary>
		/// Returns the state of the session, or null when it was never added.
		/// </summary>
		public SessionStateInfo GetSession(Oid SessionOid)
		{
			lock (_Sessions.SyncRoot)
			{
				return (SessionStateInfo)_Sessions[SessionOid.ToString()];
			}
		}
	}
}
