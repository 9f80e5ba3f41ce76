// Stand-in for NGUI's widgets: a sprite's name and a label's text, as components. Nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour
{
    public string spriteName;
}

public class UILabel : MonoBehaviour
{
    public string text;
}
