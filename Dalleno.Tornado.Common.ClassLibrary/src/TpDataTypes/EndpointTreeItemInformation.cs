using Dalleno.Tornado.Common.KeyGenerator;
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
    /// <summary>
    ///     Endpoint item information class
    /// </summary>
    [Serializable()]
    public class EndpointTreeItemInformation {
        /// <summary>
        ///     Key value
        /// </summary>
        public Oid EndpointTreeItemInformationKey = new Oid();

        /// <summary>
        ///     Key value of the endpoint item
        /// </summary>
        public Oid EndpointTreeItemKey = new Oid();

        /// <summary>
        ///     Default constructor
        /// </summary>
        public EndpointTreeItemInformation() {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="endpointTreeItemInformationKey">Endpoint item info key value</param>
        /// <param name="endpointTreeItemKey">Endpoint item key value</param>
        public EndpointTreeItemInformation(Oid endpointTreeItemInformationKey, Oid endpointTreeItemKey) {
            // These assignments replace the default keys from the field initializers. Passing null
            // leaves the field null, because no check is made here.
            this.EndpointTreeItemInformationKey = endpointTreeItemInformationKey;
            this.EndpointTreeItemKey = endpointTreeItemKey;
        }
    }
}
