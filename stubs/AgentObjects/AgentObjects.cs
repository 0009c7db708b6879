// A plain stand-in for AgentObjects, the MS Agent type library, with only what
// Zennerex.SelreRix.Voz_SAPI.VozForm_SAPI4 calls. No agent runs here: nothing is shown or said.
namespace AgentObjects
{
    public interface IAgentCtlBalloon
    {
        int Style { get; set; }
    }

    public interface IAgentCtlCharacter
    {
        IAgentCtlBalloon Balloon { get; }
        object Show(object Fast);
        object Speak(object Text, object Url);
        object Hide(object Fast);
    }

    public interface IAgentCtlCharacterEx : IAgentCtlCharacter
    {
        object MoveTo(short x, short y, object Speed);
        int LanguageID { get; set; }
        string TTSModeID { get; set; }
    }

    public interface IAgentCtlCharacters
    {
        IAgentCtlCharacterEx this[string CharacterID] { get; }
        object Load(string CharacterID, object LoadKey);
    }
}
