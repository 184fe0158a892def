// Stand-in for the Unity engine: UnityEngine.UI components, which keep their values for the host to show; a button's click
// and a toggle's change call what the scene wired to them.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Image : Graphic
    {
        float fill = 1f;

        public Sprite sprite { get; set; }

        /// <summary>Clamped to [0, 1].</summary>
        public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
    }

    public class RawImage : Graphic
    {
        public Texture texture { get; set; }
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public UnityEvent onClick { get; } = new UnityEvent();
    }

    public class Toggle : Selectable
    {
        bool on;

        public UnityEvent<bool> onValueChanged { get; } = new UnityEvent<bool>();

        /// <summary>A change, from code or from a tap, calls onValueChanged.</summary>
        public bool isOn
        {
            get => on;
            set { if (on == value) return; on = value; onValueChanged.Invoke(value); }
        }
    }

    /// <summary>Typed text shows in its textComponent.</summary>
    public class InputField : Selectable
    {
        string value = "";

        public Text textComponent;

        public string text
        {
            get => value;
            set { this.value = value; if (textComponent != null) textComponent.text = value; }
        }
    }
}
