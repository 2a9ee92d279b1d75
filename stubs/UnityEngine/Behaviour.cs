// Stand-in for UnityEngine.Behaviour: a component that can be enabled; toggling a MonoBehaviour on an active object
// runs its OnEnable/OnDisable.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool on = true;

		public bool enabled
		{
			get { return on; }
			set
			{
				if (value == on) return;
				on = value;
				var mb = this as MonoBehaviour;
				if (mb != null && mb.awoken && !destroyed && go.activeInHierarchy)
					Host.Call(mb, value ? "OnEnable" : "OnDisable", null, false);
			}
		}
	}
}
