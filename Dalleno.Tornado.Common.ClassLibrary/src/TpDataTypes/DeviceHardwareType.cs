using Dalleno.Tornado.Common.KeyGenerator;
using System;

namespace Dalleno.Tornado.Common.ClassLibrary.TpDataTypes {
    /// <summary>
    ///     Sets out the device type
    /// </summary>
    [Serializable()]
    public class DeviceHardwareType {
        /// <summary>
        ///     Database key value
        /// </summary>
        public Oid DeviceHardwareTypeKey = new Oid();

        /// <summary>
        ///     Name value
        /// </summary>
        public string Name = "";

        /// <summary>
        ///     Default constructor
        /// </summary>
        public DeviceHardwareType() {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="deviceHardwareTypeKey">Database key of the device type</param>
        /// <param name="name">Device name</param>
        public DeviceHardwareType(Oid deviceHardwareTypeKey, string name) {
            // Both fields are overwritten as given. A null name replaces the empty-string default,
            // so readers may then see null.
            this.DeviceHardwareTypeKey = deviceHardwareTypeKey;
            this.Name = name;
        }
    }
}
