// Stand-in for Unity's UnityEngine, written for this project: assets (textures, fonts, materials) and the
// built-in components the game's scripts read and write. Nothing is drawn or played.
using System;

namespace UnityEngine
{
	public class Texture : Object
	{
		public Texture(string name = null)
		{
			this.name = name;
		}
	}

	public class Font : Object
	{
		public Font(string name = null)
		{
			this.name = name;
		}
	}

	public class Material : Object
	{
		public Color color = new Color(1f, 1f, 1f);
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Collider : Component
	{
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

		/// <summary>
		/// True when the screen point lies in the rectangle centred on the object's position, in
		/// viewport units (0..1 of the screen), sized by its localScale.
		/// </summary>
		public bool HitTest(Vector3 screenPosition)
		{
			Vector3 centre = transform.position, size = transform.localScale;
			return Math.Abs(screenPosition.x / Screen.width - centre.x) <= size.x / 2f
				&& Math.Abs(screenPosition.y / Screen.height - centre.y) <= size.y / 2f;
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		public Font font;
		public Material material = new Material();
	}

	public class AudioSource : Behaviour
	{
		public float volume = 1f;

		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		Matrix4x4? projection;

		/// <summary>Until set, a perspective projection: field of view 60, the screen's aspect, near 0.3, far 1000.</summary>
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (projection.HasValue)
				{
					return projection.Value;
				}
				float near = 0.3f, far = 1000f, f = 1f / (float)Math.Tan(Math.PI / 6);
				Matrix4x4 m = new Matrix4x4();
				m[0, 0] = f * Screen.height / Screen.width;
				m[1, 1] = f;
				m[2, 2] = (far + near) / (near - far);
				m[2, 3] = 2f * far * near / (near - far);
				m[3, 2] = -1f;
				return m;
			}
			set { projection = value; }
		}

		/// <summary>From the transform, without scale; camera space looks down -z.</summary>
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Quaternion r = transform.rotation;
				Vector3 p = transform.position;
				Vector3[] axes = { r * Vector3.right, r * Vector3.up, -(r * Vector3.forward) };
				Matrix4x4 m = new Matrix4x4();
				for (int i = 0; i < 3; i++)
				{
					m[i, 0] = axes[i].x;
					m[i, 1] = axes[i].y;
					m[i, 2] = axes[i].z;
					m[i, 3] = -Vector3.Dot(axes[i], p);
				}
				m[3, 3] = 1f;
				return m;
			}
		}

		/// <summary>The active camera tagged "MainCamera".</summary>
		public static Camera mainCamera
		{
			get
			{
				foreach (GameObject go in Engine.Objects)
				{
					if (go.activeSelf && go.tag == "MainCamera" && go.camera != null)
					{
						return go.camera;
					}
				}
				return null;
			}
		}
	}
}
