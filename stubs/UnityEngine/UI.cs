// Stand-in for UnityEngine.UI, .Events, .EventSystems, .SceneManagement, .Video, .InputSystem
// and TMPro: values stored as set, events raised, scenes loaded through Engine, bound keys and
// pad buttons firing input actions. Not Unity: only the members the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> calls = new List<UnityAction>();
        public void AddListener(UnityAction call) => calls.Add(call);
        public void Invoke() { foreach (var c in calls.ToList()) c(); }
    }

    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>A value-changed event: the scene's listeners get the new value.</summary>
    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => calls.Add(call);
        public void Invoke(T0 arg0) { foreach (var c in calls.ToList()) c(arg0); }
    }
}

namespace UnityEngine.UI
{
    public class Selectable : Behaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class Graphic : Behaviour
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
        public float fillAmount { get; set; } = 1f;
        public bool preserveAspect { get; set; }
    }

    public class RawImage : Graphic
    {
        public Texture texture { get; set; }
    }

    public class Dropdown : Selectable
    {
        public class OptionData
        {
            public string text { get; set; }
        }

        Text caption;
        int current;
        public List<OptionData> options { get; set; } = new List<OptionData>();
        /// <summary>As in Unity, a new value raises onValueChanged.</summary>
        public int value { get => current; set { if (current == value) return; current = value; onValueChanged.Invoke(value); } }
        public UnityEvent<int> onValueChanged { get; } = new UnityEvent<int>();
        /// <summary>
        /// Unlike Unity, whose dropdown clamps value to the option count and shows the chosen
        /// option's text in its caption, this stub stores any value and never writes the caption,
        /// so captionText keeps whatever was last assigned to it.
        /// </summary>
        public Text captionText => caption ??= new GameObject(name + " Label").AddComponent<Text>();
    }

    public class Slider : Selectable
    {
        float current;
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public float value
        {
            get => current;
            set { var v = Math.Clamp(value, minValue, maxValue); if (v == current) return; current = v; onValueChanged.Invoke(v); }
        }
        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();
    }

    public class Toggle : Selectable
    {
        bool on;
        public bool isOn { get => on; set { if (on == value) return; on = value; onValueChanged.Invoke(value); } }
        public UnityEvent<bool> onValueChanged { get; } = new UnityEvent<bool>();
    }

    public class InputField : Selectable
    {
        static InputField focused; // one field at a time has the keyboard
        public string text { get; set; } = "";
        public bool isFocused => focused == this;
        public void ActivateInputField() => focused = this;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position { get; set; }
    }

    public interface IBeginDragHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler { void OnEndDrag(PointerEventData eventData); }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads at the end of the current frame, as Unity does.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.RequestLoad(sceneBuildIndex, null);

        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            var op = new AsyncOperation();
            op.Begin();
            Engine.RequestLoad(sceneBuildIndex, op);
            return op;
        }
    }
}

namespace UnityEngine.Video
{
    public class VideoClip : Object
    {
        /// <summary>
        /// Every clip lasts two seconds unless length is set, whereas in Unity the length is
        /// read-only and comes from the video asset.
        /// </summary>
        public double length { get; set; } = 2.0;
    }

    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);
        internal float endsAt = -1;
        public VideoClip clip { get; set; } = new VideoClip { name = "placeholder" };
        public event EventHandler loopPointReached;
        public bool isPlaying => endsAt >= 0;
        /// <summary>
        /// Prepare does nothing here; in Unity it loads the clip ahead of playback and raises
        /// prepareCompleted when ready.
        /// </summary>
        public void Prepare() { }
        public void Play() => endsAt = Engine.time + (float)(clip?.length ?? 0);
        internal void Reached() { endsAt = -1; loopPointReached?.Invoke(this); }
    }
}

namespace UnityEngine
{
    /// <summary>Video players raise loopPointReached when their clip's length has passed.</summary>
    static class Media
    {
        internal static void Advance(float now)
        {
            foreach (var v in Engine.Objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components)
                         .OfType<Video.VideoPlayer>().Where(v => v.endsAt >= 0 && now >= v.endsAt).ToList())
                v.Reached();
        }
    }
}

namespace UnityEngine.InputSystem
{
    public class InputAction
    {
        public struct CallbackContext
        {
            public InputAction action { get; internal set; }
        }

        internal static readonly List<InputAction> All = new List<InputAction>();
        readonly string[] bindings;
        public string name { get; }
        public bool enabled { get; private set; }
        public event Action<CallbackContext> performed;

        /// <param name="bindings">Key names (KeyCode) and pad controls (dpadUp, buttonSouth, start …).</param>
        public InputAction(string name, params string[] bindings)
        {
            this.name = name;
            this.bindings = bindings;
            All.Add(this);
        }

        public void Enable() => enabled = true;
        public void Disable() => enabled = false;

        /// <summary>The host's press: the legacy key goes down for a frame and every enabled bound action performs.</summary>
        public static void Press(string control)
        {
            if (Enum.TryParse<KeyCode>(control, true, out var key) && key != KeyCode.None) Input.Press(key);
            else if (Gamepad.current == null) Gamepad.current = new Gamepad();
            foreach (var a in All.Where(a => a.enabled && a.bindings.Contains(control, StringComparer.OrdinalIgnoreCase)).ToList())
                foreach (var handler in a.performed?.GetInvocationList() ?? new Delegate[0])
                {
                    // As the Input System does, a handler's exception is logged and the others still run.
                    try { ((Action<CallbackContext>)handler)(new CallbackContext { action = a }); }
                    catch (Exception e) { Engine.Log($"{a.name}.performed", e); }
                }
        }
    }

    public class Gamepad
    {
        /// <summary>Null until a pad is plugged in (the host's first pad button press).</summary>
        public static Gamepad current { get; set; }
        public float lowFrequency { get; private set; }
        public float highFrequency { get; private set; }

        public void SetMotorSpeeds(float lowFrequency, float highFrequency)
        {
            this.lowFrequency = lowFrequency;
            this.highFrequency = highFrequency;
        }
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.UI.Graphic
    {
        public string text { get; set; } = "";
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_Dropdown : UnityEngine.UI.Selectable
    {
        /// <summary>
        /// Setting value raises no event in this stub, whereas the TextMeshPro dropdown raises
        /// onValueChanged when the value changes.
        /// </summary>
        public int value { get; set; }
    }

    public class TMP_InputField : UnityEngine.UI.Selectable
    {
        public string text { get; set; } = "";
    }
}
