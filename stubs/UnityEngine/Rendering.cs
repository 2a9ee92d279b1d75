// Stand-in for the Unity engine's rendering classes: they hold their values; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Shader : Object
	{
		static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();

		// Every shader name is known here: one Shader object a name.
		public static Shader Find(string name)
		{
			Shader shader;
			// An unknown name gives a new Shader in this stub, unlike Unity, whose Shader.Find
			// returns null for a shader it cannot find.
			if (!shaders.TryGetValue(name, out shader))
			{
				shader = new Shader();
				shader.name = name;
				shaders[name] = shader;
			}
			return shader;
		}
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

		public Shader shader;
		public Texture mainTexture;
		public Vector2 mainTextureOffset = Vector2.zero;
		public Vector2 mainTextureScale = Vector2.one;

		public Material()
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			name = source.name;
			shader = source.shader;
			mainTexture = source.mainTexture;
			mainTextureOffset = source.mainTextureOffset;
			mainTextureScale = source.mainTextureScale;
			floats = new Dictionary<string, float>(source.floats);
			colors = new Dictionary<string, Color>(source.colors);
		}

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public void SetFloat(string propertyName, float value) { floats[propertyName] = value; }
		public float GetFloat(string propertyName)
		{
			float value;
			return floats.TryGetValue(propertyName, out value) ? value : 0f;
		}

		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }
		public Color GetColor(string propertyName)
		{
			Color value;
			return colors.TryGetValue(propertyName, out value) ? value : Color.white;
		}
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Mesh : Object
	{
	}

	public class MeshFilter : Component
	{
		public Mesh mesh;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material[] sharedMaterials = new Material[0];
		// The renderer whose own copies sharedMaterials holds (a clone makes its own copies again).
		int materialsOwner;

		public Material sharedMaterial
		{
			get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
			set { sharedMaterials = new Material[] { value }; }
		}

		// Like Unity, the first use gives this renderer its own copies of the materials.
		public Material[] materials
		{
			get
			{
				if (materialsOwner != GetInstanceID())
				{
					Material[] copies = new Material[sharedMaterials.Length];
					for (int i = 0; i < copies.Length; i++)
					{
						copies[i] = sharedMaterials[i] != null ? new Material(sharedMaterials[i]) : new Material();
					}
					sharedMaterials = copies;
					materialsOwner = GetInstanceID();
				}
				return sharedMaterials;
			}
			set
			{
				sharedMaterials = value;
				materialsOwner = GetInstanceID();
			}
		}

		public Material material
		{
			get
			{
				if (sharedMaterials.Length == 0)
				{
					sharedMaterials = new Material[] { new Material() };
				}
				return materials[0];
			}
			set { materials = new Material[] { value }; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class TrailRenderer : Renderer
	{
	}

	public class Terrain : Behaviour
	{
		public float heightmapPixelError = 5f;
	}

	public sealed class LightmapData
	{
	}

	public static class LightmapSettings
	{
		public static LightmapData[] lightmaps = new LightmapData[0];
	}

	public static class RenderSettings
	{
		public static Color ambientLight = new Color(0.2f, 0.2f, 0.2f, 1f);
	}

	public static class Gizmos
	{
		public static Color color = Color.white;

		public static void DrawIcon(Vector3 center, string name, bool allowScaling) { }
		public static void DrawWireSphere(Vector3 center, float radius) { }
	}
}
