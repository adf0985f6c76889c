/*
 * Two serializable records describe a tree of endpoints held as keys rather than object
 * references. EndpointTree ties a tree key to a project key. Each EndpointTreeItem names its tree,
 * its endpoint type, its parent, and the siblings before and after it. Walking the tree means
 * looking items up by these keys, and nothing here checks that the links agree.
 */
using System;

using Dalleno.Tornado.Common.KeyGenerator;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes
{
    [Serializable]
    public class EndpointTreeItem
    {
        #region Properties
        public Oid EndpointTreeItemKey = new Oid();
        public Oid EndpointTreeKey = new Oid();
        public Oid EndpointTypeKey = new Oid();
        /// <summary>
        /// An item's position in the tree is held only by these three keys; the parameterless
        /// constructor leaves each one at new Oid().
        /// </summary>
        public Oid ParentKey = new Oid();
        public Oid PrevSiblingKey = new Oid();
        public Oid NextSiblingKey = new Oid();

        /// <summary>
        /// Takes all six keys in the same order as the fields; EndpointTree's constructor below
        /// works the same way with its two keys.
        /// </summary>
        public EndpointTreeItem(Dalleno.Tornado.Common.KeyGenerator.Oid endpointTreeItemKey, Dalleno.Tornado.Common.KeyGenerator.Oid endpointTreeKey, Dalleno.Tornado.Common.KeyGenerator.Oid endpointTypeKey, Dalleno.Tornado.Common.KeyGenerator.Oid parentKey, Dalleno.Tornado.Common.KeyGenerator.Oid prevSiblingKey, Dalleno.Tornado.Common.KeyGenerator.Oid nextSiblingKey)
        {
            this.EndpointTreeItemKey = endpointTreeItemKey;
            this.EndpointTreeKey = endpointTreeKey;
            this.EndpointTypeKey = endpointTypeKey;
            this.ParentKey = parentKey;
            this.PrevSiblingKey = prevSiblingKey;
            this.NextSiblingKey = nextSiblingKey;
        }
        #endregion Properties

        public EndpointTreeItem()
        {
        }
    }

    [Serializable]
    public class EndpointTree
    {
        #region Properties
        public Oid EndpointTreeKey = new Oid();
        public Oid ProjectKey = new Oid();

        public EndpointTree(Dalleno.Tornado.Common.KeyGenerator.Oid endpointTreeKey, Dalleno.Tornado.Common.KeyGenerator.Oid projectKey)
        {
            this.EndpointTreeKey = endpointTreeKey;
            this.ProjectKey = projectKey;
        }
        #endregion Properties

        public EndpointTree()
        {
        }
    }
}
