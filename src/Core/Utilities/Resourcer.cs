using UnityEngine;

namespace Core.Utilities
{
    public static class Resourcer
    {
        /// <summary>
        /// Instantiates the prefab name of the bundle under parent.
        /// </summary>
        public static GameObject Get(string bundle, string name, Transform parent)
        {
            GameObject prefab = (GameObject)Resources.Load(bundle + "/" + name);
            return Object.Instantiate(prefab, parent);
        }
    }
}
