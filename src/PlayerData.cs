using System;

/// <summary>
/// Internal data container class for player data. Holds basic integer and string fields.
/// </summary>
[Serializable]
internal class PlayerData
{
    /// <summary>
    /// The table GameControl saves: scores a, b, c with names a2, b2, c2, and n2 filled slots.
    /// </summary>
    public int a;

    public int b;

    public int c;

    public int n2;

    public string a2;

    public string b2;

    public string c2;
}
