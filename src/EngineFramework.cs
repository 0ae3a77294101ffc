using UnityEngine;

/// <summary>
/// The game's engine-side component: the MonoBehaviour that GameSystem hosts coroutines on.
/// </summary>
public class EngineFramework : MonoBehaviour
{
}
