using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace Dbasic {
	/// <summary>
	/// Finds the program's objects by name and joins their events to its subs.
	/// </summary>
	public class CEnhancedObject {
		b4p b4p;
		public Hashtable htShemotAzamim = new Hashtable();
		public CEnhancedObject(b4p b4p) {
			this.b4p = b4p;
		}
		/// <summary>
		/// The object registered as "__" + module + "_" + name in lower case, or the name itself
		/// where there is none.
		/// </summary>
		public Object GetControlStringOrRef(String module, String name) {
			Object obj = b4p.htControls[("__" + module + "_" + name).ToLowerInvariant()];
			return obj == null ? name : obj;
		}
		/// <summary>
		/// Connects obj's Click to its sub name + "_click", where the program has one.
		/// </summary>
		public void AddEvents(Object obj, String name) {
			if (b4p.htSubs.Contains(name + "_click")) {AddRunTimeEvent(obj, name, "Click", name + "_click");
			}

		}
		/// <summary>
		/// The event runs the sub with b4p.sender set to the name of the object that raised it.
		/// </summary>
		public void AddRunTimeEvent(Object obj, String name, String eventName, String subName) {
			EventInfo ev = obj.GetType().GetEvent(eventName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
			ev.AddEventHandler(obj, new EventHandler(delegate {
				b4p.sender = name;
				((b4p.del0) b4p.htSubs[subName])();
			}));
		}
	}
	public class Other {
		public Other(b4p b4p) {
		}
		public Bitmap GetBitmapFromResource(String name) {
			return new Bitmap(Assembly.GetExecutingAssembly().GetManifestResourceStream(name));
		}
		/// <summary>
		/// The program builds its paths with backslashes from a folder that, outside Windows,
		/// still starts with "file:": both are made a path of this system.
		/// </summary>
		public Bitmap GetBitmapFromString(String path) {
			path = path.Replace('\\', Path.DirectorySeparatorChar);
			return new Bitmap(path.StartsWith("file:") ? path.Substring(5) : path);
		}
	}
	public class CCompareNumbers {
	}
}
namespace Dbasic.Streams {
	public interface IStream {
		void Close();
	}
}
