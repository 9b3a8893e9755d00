// Stand-in for Microsoft.PointOfService.PosDevice and CashDrawer (POS for .NET): the device classes
// a service object implements. None is implemented here, as no drawer is attached; the members are
// those the program calls.
namespace Microsoft.PointOfService
{
    public abstract class PosDevice
    {
        public abstract bool DeviceEnabled { get; set; }

        public abstract void Open();

        public abstract void Claim(int timeout);

        public abstract void Release();

        public abstract void Close();
    }

    public abstract class CashDrawer : PosDevice
    {
        public abstract void OpenDrawer();
    }
}
