/*
 * Wraps one DpiAwarenessKind in an immutable object whose equality, hash code and text all come
 * from that kind, so instances holding the same kind compare equal.
 */
using System.Diagnostics;
using DevExpress.Utils.DPI;

namespace DevExpress.Utils.Design {
    [DebuggerDisplay("DpiAwarenessMode(Kind={Kind})")]
    public class DpiAwarenessMode {
        readonly DpiAwarenessKind kind;
        public DpiAwarenessMode(DpiAwarenessKind kind) {
            this.kind = kind;
        }
        public override bool Equals(object obj) {
            DpiAwarenessMode other = obj as DpiAwarenessMode;
            // A null argument or any non-DpiAwarenessMode object yields false.
            return other != null && kind == other.kind;
        }
        public override int GetHashCode() {
            return kind.GetHashCode();
        }
        public override string ToString() {
            return kind.ToString();
        }
    }
}
