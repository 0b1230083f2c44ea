// Stand-in for the Unity engine, which is not rebuilt here: just what EasyAds and the example use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public class GameObject
    {
        private List<MonoBehaviour> components = new List<MonoBehaviour>();

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            // Unity calls Awake and OnEnable here at once; this stub calls neither.
            T component = new T();
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName)
        {
            foreach (MonoBehaviour component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                {
                    method.Invoke(component, null);
                }
            }
        }
    }
}
