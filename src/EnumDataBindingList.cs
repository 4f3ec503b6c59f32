/*
 * Fills a binding list with every value of an enum type at construction, and throws before
 * anything is added when the type argument is not an enum.
 */
using System;
using System.ComponentModel;

namespace DevExpress.Utils.Design {
	abstract class EnumDataBindingList<TEnum> : BindingList<TEnum> {
		public EnumDataBindingList() {
			CheckType();
			Initialize();
		}
		void CheckType() {
			if(!typeof(Enum).IsAssignableFrom(typeof(TEnum)))
				throw new Exception();
		}
		void Initialize() {
			foreach(TEnum value in Enum.GetValues(typeof(TEnum)))
				Add(value);
		}
	}
}
