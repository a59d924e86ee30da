using System;

/// <summary>
/// The component that setLang finds by name on the object "jezyk"; the work is in p.
/// </summary>
[Serializable]
public class jezyk : p
{
}
