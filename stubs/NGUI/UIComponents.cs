// Stand-in for the NGUI plug-in: components the game only names as field or parameter types.
using UnityEngine;

public class UIAnchor : MonoBehaviour { }

public class UIAtlas : MonoBehaviour { }

public class UIFont : MonoBehaviour { }

public class UIScrollView : MonoBehaviour { }

public class UIDragScrollView : MonoBehaviour { }
