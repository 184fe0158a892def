using System;

/// <summary>One advertised game, as the ads server describes it.</summary>
[Serializable]
public class GameInfo
{
    public string image;
    public string pkg;
}
