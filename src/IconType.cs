/// <summary>
/// Three icon kinds numbered from one, so a default zero names none.
/// </summary>
public enum IconType
{
    GameObject = 1,
    Skill = 2,
    Item = 3
}
