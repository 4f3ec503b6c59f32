// Stand-in for Visual Studio's Shell ServiceProvider.
using System;
using System.Runtime.InteropServices;
using IOleServiceProvider = Microsoft.VisualStudio.OLE.Interop.IServiceProvider;

namespace Microsoft.VisualStudio.Shell {
    public class ServiceProvider : System.IServiceProvider {
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");
        readonly IOleServiceProvider provider;

        public ServiceProvider(IOleServiceProvider provider) { this.provider = provider; }

        public object GetService(Type serviceType) {
            if(serviceType == typeof(IOleServiceProvider)) return provider;
            Guid sid = serviceType.GUID, iid = IID_IUnknown;
            if(provider.QueryService(ref sid, ref iid, out IntPtr ptr) < 0 || ptr == IntPtr.Zero) return null;
            object o = Marshal.GetObjectForIUnknown(ptr);
            Marshal.Release(ptr);
            return o;
        }
    }
}
