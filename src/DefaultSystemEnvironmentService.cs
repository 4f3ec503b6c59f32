/*
 * Reports the DPI awareness modes offered at design time: a fixed list of four kinds, each wrapped
 * in a DpiAwarenessMode and returned as a read-only collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils.DPI;

namespace DevExpress.Utils.Design {
    public class DefaultSystemEnvironmentService : ISystemEnvironmentService {
        ICollection<DpiAwarenessMode> ISystemEnvironmentService.EnumerateAvailableDPIModes() {
            // A new list is built on each call, so callers never share one instance.
            var result = Kinds.Select(x => new DpiAwarenessMode(x)).ToList();
            return new ReadOnlyCollection<DpiAwarenessMode>(result);
        }
        static readonly DpiAwarenessKind[] Kinds = new[]{
            DpiAwarenessKind.System,
            DpiAwarenessKind.SystemV2,
            DpiAwarenessKind.SystemV2GdiScaling,
            DpiAwarenessKind.PerMonitorAware
        };
    }
}
