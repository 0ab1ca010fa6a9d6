// Stand-in for the Unity engine (not the real one): sound, materials, textures, UI text and the
// attributes that the scripts in src/ use. There is no sound device or renderer: a sound is not
// played, and art is a blank placeholder that only has a name.
using System;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public void PlayOneShot (AudioClip clip) { }
	}

	public class Texture : Object { }

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		Material[] own = new Material[0];

		// The object's own copies: set copies the materials, and changing one changes only this object.
		public Material[] materials
		{
			get { return own; }
			set { own = value.Select (m => new Material { name = m.name, mainTexture = m.mainTexture }).ToArray (); }
		}
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class SerializeField : Attribute { }

	public class SpaceAttribute : Attribute
	{
		public SpaceAttribute (float height) { }
	}

	public class HeaderAttribute : Attribute
	{
		public HeaderAttribute (string header) { }
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}
}

// The scripts' using lines name these two namespaces; nothing in them is called.
namespace UnityEngine.SceneManagement { class Unused { } }
namespace UnityEngine.Advertisements { class Unused { } }
