// Stand-in for Microsoft.PointOfService.DeviceInfo (POS for .NET): what the device finder tells of
// one attached device. None is attached here, so none is ever made.
namespace Microsoft.PointOfService
{
    public sealed class DeviceInfo
    {
        internal DeviceInfo(string type, string serviceObjectName)
        {
            Type = type;
            ServiceObjectName = serviceObjectName;
        }

        public string Type { get; private set; }

        public string ServiceObjectName { get; private set; }
    }
}
