using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls {
	/// <summary>
	/// A control that connects its own events to the program's subs.
	/// </summary>
	public interface IEnhancedControl {
		void AddRunTimeEvent(String eventName, String subName);
	}
	/// <summary>
	/// The first form shown is the main one: the program's message loop runs on it and ends
	/// when it closes, and closing it closes the program.
	/// </summary>
	public class CEnhancedForm : Form, IEnhancedControl {
		b4p b4p;
		public String name;
		public Graphics graphics;
		public CEnhancedForm(b4p b4p) {
			this.b4p = b4p;
			ClientSize = new Size(480, 536);
			// What is drawn on graphics stays, because the form paints this bitmap as its
			// background.
			BackgroundImage = new Bitmap(ClientSize.Width, ClientSize.Height);
			graphics = Graphics.FromImage(BackgroundImage);
		}
		public void show() {
			if (b4p.mainForm == null) {b4p.mainForm = this;
				b4p.shownForm = this;
			}
			
			Show();
			BringToFront();
		}
		/// <summary>
		/// Any other form is only hidden, so it can be shown again.
		/// </summary>
		public void close() {
			if (this == b4p.mainForm) {Close();
			}
			else {Hide();
			}

		}
		protected override void OnFormClosed(FormClosedEventArgs e) {
			base.OnFormClosed(e);
			if (this == b4p.mainForm) {b4p.CloseProgram();
			}

		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(String eventName, String subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}
	public class CEnhancedLabel : Label {
		public String name;
		public CEnhancedLabel(b4p b4p) {
		}
	}
	public class CEnhancedTextBox : TextBox, IEnhancedControl {
		b4p b4p;
		public String name;
		public CEnhancedTextBox(b4p b4p) {
			this.b4p = b4p;
		}
		public Boolean multiline {
			set {Multiline = value;}
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(String eventName, String subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}
	public class CEnhancedImage : PictureBox, IEnhancedControl {
		b4p b4p;
		public String name;
		public CEnhancedImage(b4p b4p) {
			this.b4p = b4p;
		}
		public String MyImageMode {
			set {SizeMode = value == "cCenterImage" ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal;}
		}
		public Bitmap MyBitmap {
			set {Image = value;}
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(String eventName, String subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}
	public class CEnhancedMenu : MenuItem, IEnhancedControl {
		b4p b4p;
		public String name;
		public CEnhancedMenu(b4p b4p) {
			this.b4p = b4p;
		}
		/// <summary>
		/// Puts the item on the menu bar of the form registered under formName.
		/// </summary>
		public void AddToObject(String formName) {
			Form form = (Form) b4p.htControls[formName];
			if (form.Menu == null) {form.Menu = new MainMenu();
			}
			
			form.Menu.MenuItems.Add(this);
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(String eventName, String subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}
}
