/*
 * Serializable record of a key, name, description and modification time; LastModified defaults to
 * the local clock at construction, and strings default to empty.
 */
using System;
using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    /// <summary>
    /// Summary description for Product.
    /// </summary>
    [Serializable()]
    public class Product
    {
        public Oid ProductKey = new Oid();
        public DateTime LastModified = DateTime.Now;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public Product() : base()
        {
        }
    }
}
