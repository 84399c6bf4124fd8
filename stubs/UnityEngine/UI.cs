// Stand-in for the Unity engine: the few pieces of UnityEngine.UI, .EventSystems, .Events and
// .Assertions that the scripts name, plus Canvas and RectTransform. UI elements keep their values and
// draw nothing; pointer events never arrive (there is no input).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public sealed class Canvas : Behaviour
    {
    }

    // A Transform with a rectangle: the size is kept, laid out by nothing.
    public sealed class RectTransform : Transform
    {
        public Vector2 anchoredPosition { get; set; }
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

        public Rect rect
        {
            get { return new Rect(-0.5f * sizeDelta.x, -0.5f * sizeDelta.y, sizeDelta.x, sizeDelta.y); }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IPointerDownHandler : IEventSystemHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler : IEventSystemHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public class PointerEventData
    {
    }

    public class UIBehaviour : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; } = string.Empty;
    }

    public class RawImage : MaskableGraphic
    {
    }

    public class Slider : UIBehaviour
    {
        public float value { get; set; }
    }
}

namespace UnityEngine
{
    public class Font : Object
    {
    }
}

// The scripts import UnityEngine.Events and UnityEngine.Assertions and call nothing in them.
namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}
