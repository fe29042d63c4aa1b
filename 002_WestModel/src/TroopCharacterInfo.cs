using WestModel;

// What the deploy animation shows of a troop card's character: its portrait sprite and its element.
public class TroopCharacterInfo
{
    public string portraitID;

    private readonly CharacterType element;

    public TroopCharacterInfo(string portraitID, CharacterType element)
    {
        this.portraitID = portraitID;
        this.element = element;
    }

    public CharacterType GetElement()
    {
        return element;
    }
}
