using System;
using DevExpress.XtraEditors;

namespace DevExpress.Utils.Design {
	/// <summary>
	/// A lookup editor whose list can be bound: DataSource stands for Properties.DataSource.
	/// </summary>
	public class BindableLookUpEdit : LookUpEdit {
		public object DataSource {
			get { return Properties.DataSource; }
			set { Properties.DataSource = value; }
		}
	}
	/// <summary>
	/// A font editor whose chosen font name can be bound as SelectedItem.
	/// </summary>
	public class BindableFontEdit : FontEdit {
		public BindableFontEdit() {
			EditValueChanged += (sender, e) => {
				EventHandler handler = SelectedItemChanged;
				if(handler != null) handler(this, e);
			};
		}
		public string SelectedItem {
			get { return EditValue as string; }
			set { EditValue = value; }
		}
		public event EventHandler SelectedItemChanged;
	}
}
