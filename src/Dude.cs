/*
 * An empty MonoBehaviour subclass, usable only as a component type.
 */
using UnityEngine;

public class Dude : MonoBehaviour
{
}
