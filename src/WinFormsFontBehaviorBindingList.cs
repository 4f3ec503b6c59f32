/*
 * A binding list holding every WindowsFormsFontBehavior value, filled in by the base constructor.
 */
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Design {
	class WinFormsFontBehaviorBindingList : EnumDataBindingList<WindowsFormsFontBehavior> {
		public WinFormsFontBehaviorBindingList() { }
	}
}
