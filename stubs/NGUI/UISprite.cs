// Stand-in for NGUI's UISprite widget: shown while enabled; nothing is drawn.
using UnityEngine;

public class UISprite : Behaviour
{
}
