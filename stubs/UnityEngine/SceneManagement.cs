// Stand-in for Unity's scene loading, not Unity itself: only the members the game's scripts call
// and the host reads.
namespace UnityEngine.SceneManagement {

	public struct Scene {
		public string name;
	}

	public static class SceneManager {
		static Scene active;

		/// <summary>
		/// Drops every object not kept by DontDestroyOnLoad; the host then builds the scene's objects.
		/// </summary>
		public static void LoadScene (string name) {
			GameObject.unload_scene();
			active.name = name;
		}

		public static Scene GetActiveScene () { return active; }
	}
}

// Stand-ins for namespaces the scripts import and use nothing from.
namespace UnityEngine.EventSystems {
}

namespace UnityEngine.Purchasing {
}
