//sustituto minimo del motor Unity (UnityEngine y UnityEngine.UI): solo lo que usan los scripts del juego y el ejemplo
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class GameObject {

		static List<GameObject> created = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;
		public string tag;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
			created.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T com = new T();
			com.gameObject = this;
			components.Add(com);
			return com;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		//metodo que llama al metodo de ese nombre en cada componente del objeto
		public void SendMessage(string methodName)
		{
			foreach(Component com in components)
			{
				// a component without the method is skipped silently; Unity logs an error by
				// default
				MethodInfo method = com.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				if(method != null)
				{
					method.Invoke(com, null);
				}
			}
		}

		//metodo que devuelve el objeto activo mas nuevo con esa etiqueta
		public static GameObject FindGameObjectWithTag(string tag)
		{
			// an undefined tag gives null here; Unity throws
			return created.LastOrDefault(o => o.tag == tag && o.activeSelf);
		}
	}

	public class Component {

		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public static class Random {

		static System.Random random = new System.Random();

		//metodo que devuelve un entero entre min y max, sin incluir max
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}
}

namespace UnityEngine.UI {

	public class Text : MonoBehaviour {

		public string text = "";
	}

	public class Slider : MonoBehaviour {
	}
}
