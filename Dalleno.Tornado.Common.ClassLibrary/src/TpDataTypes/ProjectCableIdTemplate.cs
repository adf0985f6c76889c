using System;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Link record joining a project to a cable ID template.
    /// </summary>
    [Serializable]
    public class ProjectCableIDTemplate
    {
        #region Properties
        public Oid ProjectCableIDTemplateKey = new Oid();
        public Oid ProjectKey = new Oid();
        public Oid CableIDTemplateKey = new Oid();
        #endregion Properties
    }
}
