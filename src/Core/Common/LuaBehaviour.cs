using UnityEngine;

namespace Core.Common
{
    /// <summary>
    /// A component whose Lua side is the Lua table named after its GameObject.
    /// </summary>
    public class LuaBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Calls the Lua function &lt;object name&gt;.&lt;func&gt; with the arguments, if it exists.
        /// </summary>
        protected object[] _CallDelegate(string func, params object[] args)
        {
            return LuaClientMTJ.CallLuaFunction(gameObject.name + "." + func, args);
        }
    }
}
