// A plain stand-in for the Unity engine: only the members that the scripts in src/ use.
namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public record struct Vector2(float x, float y)
    {
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        public bool activeSelf { get; private set; } = true;

        /// <summary>
        /// Only the flag changes here, unlike Unity, where SetActive also calls OnEnable or
        /// OnDisable on the object's components.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Each script gets its own Transform here, unlike Unity, where a component's transform is
        /// the one Transform of its GameObject.
        /// </summary>
        public Transform transform { get; } = new Transform();
    }

    public class SerializeFieldAttribute : System.Attribute { }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData
    {
        public Vector2 position;
    }

    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}
