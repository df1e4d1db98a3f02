// Stand-in for the NGUI widgets, which can't be had here: only the members the game calls.
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text;
	public Font ambigiousFont;
	public float alpha = 1;
}

public class UIToggle : MonoBehaviour {
	/// <summary>
	/// The toggle that fired.
	/// </summary>
	public static UIToggle current;
	public bool value;
}
