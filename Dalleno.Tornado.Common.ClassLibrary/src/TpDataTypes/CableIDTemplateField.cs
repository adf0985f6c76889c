/*
 * Serializable record for one field of a cable ID template: its own key, the keys of the template
 * and template type it belongs to, and the field's length.
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class CableIDTemplateField
    {
        #region Properties
        public Oid CableIDTemplateFieldKey = new Oid();
        public Oid CableIDTemplateKey = new Oid();
        public Oid TemplateTypeKey = new Oid();
        public int FieldLength = new int();

        /// <summary>
        /// Copies the four arguments into the fields in the same order; the parameterless
        /// constructor below instead keeps new Oid() keys and a FieldLength of 0.
        /// </summary>
        public CableIDTemplateField(Dalleno.Tornado.Common.KeyGenerator.Oid cableIDTemplateFieldKey, Dalleno.Tornado.Common.KeyGenerator.Oid cableIDTemplateKey, Dalleno.Tornado.Common.KeyGenerator.Oid templateTypeKey, int fieldLength)
        {
            this.CableIDTemplateFieldKey = cableIDTemplateFieldKey;
            this.CableIDTemplateKey = cableIDTemplateKey;
            this.TemplateTypeKey = templateTypeKey;
            this.FieldLength = fieldLength;
        }
        #endregion Properties

        public CableIDTemplateField()
        {
        }
    }
}
