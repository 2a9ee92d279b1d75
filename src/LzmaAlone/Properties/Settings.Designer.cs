using System.Runtime.CompilerServices;
using System.Threading;

namespace LzmaAlone.Properties {
	public class Settings {
		private static Settings m_Value;

		public Settings() {
		}

		private static object m_SyncObject = new object();

		public static Settings Value {
			get {
				if (m_Value == null) {
					Monitor.Enter(m_SyncObject);
					try {
						if (m_Value == null) {
							m_Value = new Settings();
						}
					} finally {
						Monitor.Exit(m_SyncObject);
					}
				}
				return m_Value;
			}
		}
	}
}
