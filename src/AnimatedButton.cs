/*
 * A component holding only an interactable flag, which starts true.
 */
using UnityEngine;

public class AnimatedButton : MonoBehaviour
{
    public bool interactable = true;
}
