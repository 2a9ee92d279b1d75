/*
 * Lazily builds a ResourceManager for the "Resources" base name in this assembly and hands out
 * that one instance on later reads. It also holds a culture value that callers can get and set;
 * this code only stores it and never passes it to the manager.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;

namespace LzmaAlone.Properties {
	internal class Resources {
		private static ResourceManager _resMgr;
		private static System.Globalization.CultureInfo _resCulture;

		internal Resources() {
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static System.Globalization.CultureInfo Culture {
			get {
				return _resCulture;
			}
			set {
				_resCulture = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager {
			get {
				// The manager is created on the first read and the same instance is returned
				// afterwards.
				if (object.ReferenceEquals(_resMgr, null)) {
					ResourceManager temp = new ResourceManager("Resources", typeof(Resources).Assembly);
					_resMgr = temp;
				}
				return _resMgr;
			}
		}
	}
}
