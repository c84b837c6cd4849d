// Stand-in for the FormLib form helper library that the program was built against, which
// is not to be had: a small working replacement with only the members the program calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FormLib {
	public class FormLib {
		public int alCenter = (int) ContentAlignment.MiddleCenter;
		public FormLib(Form form, Object program) {
		}
		/// <summary>
		/// Aligns a label's text: alignment is one of the al fields.
		/// </summary>
		public void TextAlignment(Object control, int alignment) {
			((Label) control).TextAlign = (ContentAlignment) alignment;
		}
	}
}
