/*
 * Callback type carrying a swipe's movement delta as a Vector2.
 */
using UnityEngine;

public delegate void SwipeHandler(Vector2 delta);
