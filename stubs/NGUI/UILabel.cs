// Stand-in for NGUI's UILabel widget: keeps its text for the host to show; nothing is drawn.
using UnityEngine;

public class UILabel : Behaviour
{
	public string text = "";
}
