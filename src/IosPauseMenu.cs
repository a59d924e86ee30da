using System;
using UnityEngine;

/// <summary>
/// rolowerGra fetches it from the UI object and calls nothing on it.
/// </summary>
[Serializable]
public class IosPauseMenu : MonoBehaviour
{
}
