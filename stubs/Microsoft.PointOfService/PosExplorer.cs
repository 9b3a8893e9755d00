// Stand-in for Microsoft.PointOfService.PosExplorer (POS for .NET): the device finder. No POS
// device is attached on this machine, so GetDevice finds none (null) and there is nothing to create.
using System;

namespace Microsoft.PointOfService
{
    public sealed class PosExplorer
    {
        /// <summary>The one device of this type; null, as none is attached.</summary>
        public DeviceInfo GetDevice(string type)
        {
            return null;
        }

        /// <summary>Makes the service object of a found device; with no device there is none to make.</summary>
        public PosDevice CreateInstance(DeviceInfo device)
        {
            if (device == null)
                throw new ArgumentNullException("device");
            throw new InvalidOperationException("No service object is installed for device " + device.ServiceObjectName + ".");
        }
    }
}
