using UnityEngine;

/// <summary>
/// The component behind each level's public levelTimedRelaxedModeScript field. No code calls a member
/// of it.
/// </summary>
public class LevelTimedRelaxedModeScript : MonoBehaviour
{
}
