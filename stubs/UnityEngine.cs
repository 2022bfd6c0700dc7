// Plain stand-in for the Unity engine and TextMeshPro's text: only what the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        internal readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// This starts false, so an added component stays disabled until enabled is set, whereas
        /// Unity enables a new MonoBehaviour and runs its OnEnable on AddComponent.
        /// </summary>
        bool isEnabled;

        public bool enabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                if (isEnabled == value)
                {
                    return;
                }
                isEnabled = value;
                var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                GetType().GetMethod(value ? "OnEnable" : "OnDisable", flags)?.Invoke(this, null);
            }
        }
    }

    public static class Debug
    {
        public static void LogError(object message, object context)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class RequireComponent : Attribute
    {
        /// <summary>
        /// This is ignored here, whereas Unity adds the required component during AddComponent.
        /// </summary>
        public RequireComponent(Type type)
        {
        }
    }

    public class SerializeField : Attribute
    {
    }

    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.UI
{
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.Component
    {
        public string text;
    }
}
