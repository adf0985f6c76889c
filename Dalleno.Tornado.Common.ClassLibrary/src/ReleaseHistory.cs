using System;

namespace Dalleno.Tornado.Common.ClassLibrary
{
    /// <summary>
    /// This class [ReleaseHistory] is used to store and manipulate information about old and current versions.
    /// </summary>
    /// <remarks>
    /// For each release a method is added to this file with the version, date, and release type.
    /// </remarks>
    public class ReleaseHistory
    {
        /// <summary>
        /// Defines the date for each release (see <see cref="Dalleno.Tornado.Common.ClassLibrary.ReleaseHistory" />)
        /// </summary>
        DateTime m_dtDate;
        /// <summary>
        /// Vertion variable (see <see cref="Dalleno.Tornado.Common.ClassLibrary.ReleaseHistory" />)
        /// </summary>
        string m_strVertion;
        /// <summary>
        /// Release Type variable (see <see cref="Dalleno.Tornado.Common.ClassLibrary.ReleaseHistory" />)
        /// </summary>
        string m_strReleaseType;

        /// <summary>
        /// Constructor for the <see cref="Dalleno.Tornado.Common.ClassLibrary.ReleaseHistory" />
        /// </summary>
        public ReleaseHistory()
        { }

        /// <summary>
        /// Stores the release type, date and version for the Beta Release
        /// </summary>
        public void BetaRelease1()
        {
            // Only this one release is recorded. The fields are private and nothing here reads
            // them back, so calling this method only sets the instance state.
            m_strReleaseType = "Beta Release";

            // Local-kind DateTime with no time zone attached. Keep the version string below in
            // step with this date when adding a release.
            m_dtDate = new DateTime(2013, 06, 13, 12, 00, 00);
            m_strVertion = "1.1";
        }
    }
}
