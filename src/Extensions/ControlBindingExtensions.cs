using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Internal {
	static class ControlBindingExtensions {
		/// <summary>
		/// Binds the control's property to the data member of the source, with formatting on; the
		/// parse and format handlers are added when given. A null member value stays null, and the
		/// control is refreshed when the source reports the member changed.
		/// </summary>
		public static void BindProperty(this Control control, string propertyName, string dataMember, object dataSource, DataSourceUpdateMode updateMode, ConvertEventHandler parse, ConvertEventHandler format) {
			Binding binding = new Binding(propertyName, dataSource, dataMember, true, updateMode);
			if(parse != null) binding.Parse += parse;
			if(format != null) binding.Format += format;
			binding.DataSourceNullValue = null;
			control.DataBindings.Add(binding);
			INotifyPropertyChanged source = dataSource as INotifyPropertyChanged;
			if(source != null)
				source.PropertyChanged += (sender, e) => {
					if(e.PropertyName == dataMember) binding.ReadValue();
				};
		}
	}
}
