using System;

/// <summary>
/// Internal data container class for player data. Holds basic integer and string fields.
/// </summary>
[Serializable]
internal class PlayerData
{
    /// <summary>
    /// Field names are the saved keys, so renaming one loses its value in existing saves.
    /// </summary>
    public int score;

    public int health;

    public int level;

    public int score2;

    public string name;

    public string titlePrefix;

    public string titleSuffix;

    /// <summary>
    /// Default parameterless constructor.
    /// </summary>
    public PlayerData()
    {
    }
}
