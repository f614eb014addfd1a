// Stand-in for the engine's UI components (namespace UnityEngine.UI): only the fields the scripts use.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Slider : Behaviour
	{
		public float value;
		public float maxValue = 1;
	}
}
