// A plain stand-in for Unity's UI image: its rectTransform is its object's transform.
namespace UnityEngine.UI;

public class Image : Behaviour
{
    public Transform rectTransform => transform;
}
