// Stand-in for UnityEngine.UI's controls (Selectable, Button, Toggle, ToggleGroup, InputField, Slider, Scrollbar,
// Dropdown, ScrollRect): each holds its state and fires its events when the state changes or the host taps/types.
// A tap reaches Button.onClick only while the button is active in the hierarchy, enabled and interactable
// (and no parent CanvasGroup forbids interaction): the host sends OnPointerClick (ExecuteEvents), or calls Press().
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
    {
        public enum Transition { None, ColorTint, SpriteSwap, Animation }
        bool _interactable = true;

        /// <summary>
        /// Setting false here leaves the selection as it is; Unity also clears the EventSystem's
        /// selection when this control is the selected object.
        /// </summary>
        public bool interactable { get => _interactable; set => _interactable = value; }
        public Transition transition { get; set; } = Transition.ColorTint;
        public Graphic targetGraphic { get; set; }
        public Image image { get => targetGraphic as Image; set => targetGraphic = value; }

        /// <summary>Interactable itself and not inside a CanvasGroup that forbids interaction.</summary>
        public virtual bool IsInteractable()
        {
            if (!_interactable) return false;
            for (var t = transform; t != null; t = t.parent)
            {
                var g = t.GetComponent<CanvasGroup>();
                if (g != null && g.enabled && !g.interactable) return false;
                if (g != null && g.enabled && g.ignoreParentGroups) break;
            }
            return true;
        }

        public virtual void Select() { if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject); }
        /// <summary>
        /// Any button selects in this stub; Unity's Selectable ignores pointer down from buttons
        /// other than the left one.
        /// </summary>
        public virtual void OnPointerDown(PointerEventData eventData) { if (IsActive() && IsInteractable()) Select(); }
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerEnter(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
        public virtual void OnSelect(BaseEventData eventData) { }
        public virtual void OnDeselect(BaseEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler, ISubmitHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        ButtonClickedEvent _onClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get => _onClick; set => _onClick = value; }

        /// <summary>The click (public here for the host): fires onClick only when active, enabled and interactable.</summary>
        public void Press()
        {
            if (!IsActive() || !IsInteractable()) return;
            onClick.Invoke();
        }

        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) Press(); }
        public virtual void OnSubmit(BaseEventData eventData) => Press();
    }

    public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public enum ToggleTransition { None, Fade }
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }

        bool _isOn;
        ToggleGroup _group;
        ToggleEvent _onValueChanged = new ToggleEvent();
        public ToggleEvent onValueChanged { get => _onValueChanged; set => _onValueChanged = value; }
        public ToggleTransition toggleTransition { get; set; } = ToggleTransition.Fade;
        public Graphic graphic { get; set; }

        public ToggleGroup group
        {
            get => _group;
            set { _group = value; if (_group != null && _isOn && IsActive()) _group.NotifyToggleOn(this); }
        }

        public bool isOn { get => _isOn; set => Set(value, true); }
        public void SetIsOnWithoutNotify(bool value) => Set(value, false);

        void Set(bool value, bool sendCallback)
        {
            if (_isOn == value) return;
            _isOn = value;
            if (_group != null && _group.isActiveAndEnabled && IsActive() && (_isOn || (!_group.AnyTogglesOn() && !_group.allowSwitchOff)))
            {
                _isOn = true;
                _group.NotifyToggleOn(this, sendCallback);
            }
            // Here the graphic's enabled flag follows isOn; Unity's Toggle leaves graphic enabled
            // and cross-fades its alpha to 1 or 0 instead.
            if (graphic != null) graphic.enabled = _isOn;
            if (sendCallback) onValueChanged.Invoke(_isOn);
        }

        void InternalToggle() { if (IsActive() && IsInteractable()) isOn = !isOn; }
        public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) InternalToggle(); }
        public virtual void OnSubmit(BaseEventData eventData) => InternalToggle();
    }

    public class ToggleGroup : UIBehaviour
    {
        public bool allowSwitchOff { get; set; }

        /// <summary>The active, enabled toggles whose group is this one.</summary>
        IEnumerable<Toggle> Toggles => FindObjectsOfType<Toggle>().Where(t => t.group == this && t.IsActive());

        public void NotifyToggleOn(Toggle toggle) => NotifyToggleOn(toggle, true);
        /// <summary>
        /// A toggle that is null or not in this group passes without error in this stub, and the
        /// other toggles are still switched off; Unity throws an ArgumentException for it.
        /// </summary>
        public void NotifyToggleOn(Toggle toggle, bool sendCallback)
        {
            foreach (var t in Toggles.ToList())
                if (t != toggle) { if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
        }
        public void RegisterToggle(Toggle toggle) { if (toggle.group != this) toggle.group = this; }
        public void UnregisterToggle(Toggle toggle) { if (toggle.group == this) toggle.group = null; }
        public bool AnyTogglesOn() => Toggles.Any(t => t.isOn);
        public IEnumerable<Toggle> ActiveToggles() => Toggles.Where(t => t.isOn);
        public void SetAllTogglesOff() => SetAllTogglesOff(true);
        public void SetAllTogglesOff(bool sendCallback)
        {
            var old = allowSwitchOff;
            allowSwitchOff = true;
            foreach (var t in Toggles.ToList()) { if (sendCallback) t.isOn = false; else t.SetIsOnWithoutNotify(false); }
            allowSwitchOff = old;
        }
    }

    public class InputField : Selectable, IPointerClickHandler, ISubmitHandler
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }

        string _text = "";
        int _characterLimit;
        SubmitEvent _onEndEdit = new SubmitEvent();
        OnChangeEvent _onValueChanged = new OnChangeEvent();
        [SerializeField] Text m_TextComponent;
        [SerializeField] Graphic m_Placeholder;

        public SubmitEvent onEndEdit { get => _onEndEdit; set => _onEndEdit = value; }
        public OnChangeEvent onValueChanged { get => _onValueChanged; set => _onValueChanged = value; }
        public OnValidateInput onValidateInput { get; set; }
        public Text textComponent { get => m_TextComponent; set => m_TextComponent = value; }
        public Graphic placeholder { get => m_Placeholder; set => m_Placeholder = value; }
        public ContentType contentType { get; set; }
        public InputType inputType { get; set; }
        public LineType lineType { get; set; }
        public TouchScreenKeyboardType keyboardType { get; set; }
        public bool readOnly { get; set; }
        public bool isFocused { get; private set; }
        public bool multiLine => lineType != LineType.SingleLine;
        public int caretPosition { get; set; }
        public int characterLimit { get => _characterLimit; set { _characterLimit = Math.Max(0, value); text = _text; } }

        public string text { get => _text; set => SetText(value, true); }
        public void SetTextWithoutNotify(string value) => SetText(value, false);

        void SetText(string value, bool sendCallback)
        {
            value ??= "";
            if (!multiLine) value = value.Replace("\n", "").Replace("\r", "");
            if (_characterLimit > 0 && value.Length > _characterLimit) value = value.Substring(0, _characterLimit);
            // Text set here is not filtered by contentType, which only masks the display for
            // Password; Unity drops characters that its content type rejects, such as letters in
            // an IntegerNumber field.
            if (value == _text) return;
            _text = value;
            if (m_TextComponent != null) m_TextComponent.text = contentType == ContentType.Password || inputType == InputType.Password ? new string('*', value.Length) : value;
            if (m_Placeholder != null) m_Placeholder.enabled = value.Length == 0;
            if (sendCallback) onValueChanged.Invoke(_text);
        }

        /// <summary>The host typing (not a Unity API): focus, the text replaced by what is typed (each character through
        /// onValidateInput), onValueChanged, then onEndEdit. Does nothing unless active, interactable and not read-only.</summary>
        public bool Type(string typed)
        {
            if (!IsActive() || !IsInteractable() || readOnly) return false;
            ActivateInputField();
            var value = "";
            foreach (var ch in typed ?? "")
            {
                var c = onValidateInput != null ? onValidateInput(value, value.Length, ch) : ch;
                if (c != '\0') value += c;
            }
            text = value;
            DeactivateInputField();
            onEndEdit.Invoke(_text);
            return true;
        }

        public void ActivateInputField() { if (IsActive() && IsInteractable()) isFocused = true; }
        public void DeactivateInputField() => isFocused = false;
        public void ForceLabelUpdate() { }
        public virtual void OnPointerClick(PointerEventData eventData) => ActivateInputField();
        public virtual void OnSubmit(BaseEventData eventData) => ActivateInputField();
    }

    public class Slider : Selectable
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class SliderEvent : UnityEvent<float> { }

        float _value, _min, _max = 1f;
        bool _whole;
        SliderEvent _onValueChanged = new SliderEvent();
        public SliderEvent onValueChanged { get => _onValueChanged; set => _onValueChanged = value; }
        public Direction direction { get; set; }
        public RectTransform fillRect { get; set; }
        public RectTransform handleRect { get; set; }
        public float minValue { get => _min; set { _min = value; Set(_value, true); } }
        public float maxValue { get => _max; set { _max = value; Set(_value, true); } }
        public bool wholeNumbers { get => _whole; set { _whole = value; Set(_value, true); } }
        public virtual float value { get => _value; set => Set(value, true); }
        public float normalizedValue
        {
            get => Mathf.Approximately(_min, _max) ? 0 : Mathf.Clamp01((_value - _min) / (_max - _min));
            set => this.value = Mathf.Lerp(_min, _max, value);
        }
        public virtual void SetValueWithoutNotify(float input) => Set(input, false);

        void Set(float input, bool sendCallback)
        {
            var v = Mathf.Clamp(input, Math.Min(_min, _max), Math.Max(_min, _max));
            if (_whole) v = Mathf.Round(v);
            if (_value == v) return;
            // fillRect and handleRect are not moved in this stub; Unity's Slider sets their
            // anchors to match the new value.
            _value = v;
            if (sendCallback) onValueChanged.Invoke(v);
        }
    }

    public class Scrollbar : Selectable
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class ScrollEvent : UnityEvent<float> { }

        float _value, _size = .2f;
        ScrollEvent _onValueChanged = new ScrollEvent();
        public ScrollEvent onValueChanged { get => _onValueChanged; set => _onValueChanged = value; }
        public Direction direction { get; set; }
        public RectTransform handleRect { get; set; }
        public int numberOfSteps { get; set; }
        public float size { get => _size; set => _size = Mathf.Clamp01(value); }
        public float value { get => _value; set => Set(value, true); }
        public virtual void SetValueWithoutNotify(float input) => Set(input, false);

        void Set(float input, bool sendCallback)
        {
            var v = Mathf.Clamp01(input);
            if (numberOfSteps > 1) v = Mathf.Round(v * (numberOfSteps - 1)) / (numberOfSteps - 1);
            if (_value == v) return;
            // handleRect is not moved or resized in this stub; Unity's Scrollbar places it by
            // value and sizes it by size.
            _value = v;
            if (sendCallback) onValueChanged.Invoke(v);
        }
    }

    public class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler, ICancelHandler
    {
        [Serializable]
        public class OptionData
        {
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
            public string text { get; set; }
            public Sprite image { get; set; }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }

        List<OptionData> _options = new List<OptionData>();
        int _value;
        DropdownEvent _onValueChanged = new DropdownEvent();
        [SerializeField] Text m_CaptionText;
        [SerializeField] Image m_CaptionImage;

        public DropdownEvent onValueChanged { get => _onValueChanged; set => _onValueChanged = value; }
        public List<OptionData> options { get => _options; set { _options = value ?? new List<OptionData>(); RefreshShownValue(); } }
        public Text captionText { get => m_CaptionText; set { m_CaptionText = value; RefreshShownValue(); } }
        public Image captionImage { get => m_CaptionImage; set { m_CaptionImage = value; RefreshShownValue(); } }
        public Text itemText { get; set; }
        public RectTransform template { get; set; }
        /// <summary>True while the option list is open (Show/Hide; no list is drawn).</summary>
        public bool IsExpanded { get; private set; }

        public int value { get => _value; set => Set(value, true); }
        public void SetValueWithoutNotify(int input) => Set(input, false);

        void Set(int input, bool sendCallback)
        {
            if (input == _value || _options.Count == 0) return;
            _value = Mathf.Clamp(input, 0, _options.Count - 1);
            RefreshShownValue();
            if (sendCallback) onValueChanged.Invoke(_value);
        }

        public void RefreshShownValue()
        {
            var data = _options.Count > 0 ? _options[Mathf.Clamp(_value, 0, _options.Count - 1)] : null;
            if (m_CaptionText != null) m_CaptionText.text = data?.text ?? "";
            if (m_CaptionImage != null) { m_CaptionImage.sprite = data?.image; m_CaptionImage.enabled = data?.image != null; }
        }

        public void AddOptions(List<OptionData> options) { _options.AddRange(options); RefreshShownValue(); }
        public void AddOptions(List<string> options) => AddOptions(options.Select(s => new OptionData(s)).ToList());
        public void AddOptions(List<Sprite> options) => AddOptions(options.Select(s => new OptionData(s)).ToList());
        public void ClearOptions() { _options.Clear(); _value = 0; RefreshShownValue(); }

        public void Show() { if (IsActive() && IsInteractable()) IsExpanded = true; }
        public void Hide() => IsExpanded = false;
        public virtual void OnPointerClick(PointerEventData eventData) => Show();
        public virtual void OnSubmit(BaseEventData eventData) => Show();
        public virtual void OnCancel(BaseEventData eventData) => Hide();
    }

    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IScrollHandler
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        Vector2 _normalized = new Vector2(0, 1);
        ScrollRectEvent _onValueChanged = new ScrollRectEvent();
        [SerializeField] RectTransform m_Content;

        public RectTransform content { get => m_Content; set => m_Content = value; }
        public RectTransform viewport { get; set; }
        public ScrollRectEvent onValueChanged { get => _onValueChanged; set => _onValueChanged = value; }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public MovementType movementType { get; set; } = MovementType.Elastic;
        public float elasticity { get; set; } = .1f;
        public bool inertia { get; set; } = true;
        public float decelerationRate { get; set; } = .135f;
        public float scrollSensitivity { get; set; } = 1f;
        public Vector2 velocity { get; set; }
        public Scrollbar horizontalScrollbar { get; set; }
        public Scrollbar verticalScrollbar { get; set; }

        /// <summary>0..1 on each axis (0 = left/bottom, 1 = right/top); setting it moves the scrollbars and fires onValueChanged.</summary>
        public Vector2 normalizedPosition
        {
            get => _normalized;
            set
            {
                // Content is not moved in this stub; Unity's ScrollRect shifts content to the new
                // position and raises onValueChanged from its LateUpdate once content has moved,
                // not inside this setter.
                var v = new Vector2(Mathf.Clamp01(value.x), Mathf.Clamp01(value.y));
                if (v == _normalized) return;
                _normalized = v;
                if (horizontalScrollbar != null) horizontalScrollbar.SetValueWithoutNotify(v.x);
                if (verticalScrollbar != null) verticalScrollbar.SetValueWithoutNotify(v.y);
                onValueChanged.Invoke(v);
            }
        }
        public float horizontalNormalizedPosition { get => _normalized.x; set => normalizedPosition = new Vector2(value, _normalized.y); }
        public float verticalNormalizedPosition { get => _normalized.y; set => normalizedPosition = new Vector2(_normalized.x, value); }

        public void StopMovement() => velocity = Vector2.zero;
        /// <summary>
        /// Drag and scroll input is ignored in this stub; Unity's ScrollRect moves content by the
        /// drag or scroll-wheel delta.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public virtual void OnEndDrag(PointerEventData eventData) { }
        public virtual void OnScroll(PointerEventData eventData) { }
    }
}

namespace UnityEngine
{
    public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
}
