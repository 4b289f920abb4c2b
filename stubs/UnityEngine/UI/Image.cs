// Engine stand-in (not Unity): UnityEngine.UI.Image, here its fill amount, kept between 0 and 1 as in Unity.
namespace UnityEngine.UI {
	public class Image : Behaviour {
		private float fill = 1f;

		public float fillAmount {
			get { return fill; }
			set { fill = System.Math.Clamp(value, 0f, 1f); }
		}
	}
}
