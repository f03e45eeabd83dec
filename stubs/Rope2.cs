// Stand-in for Rope2, from a rope package: an empty script; nothing in src calls it.
using UnityEngine;

[PackageComponent]
public class Rope2 : MonoBehaviour { }
