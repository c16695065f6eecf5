namespace UI
{
    public partial class VoiceAnnunciationFileName
    {
    }
}
