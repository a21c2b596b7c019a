/// <summary>
/// Holds one sound entry's audio file name and image file name, as SoundDB builds them.
/// </summary>
public class SoundPair
{
    public string audio;
    public string imagen;

    public SoundPair(string aud, string ima)
    {
        if (aud != null)
        {
            audio = aud;
        }
        if (ima != null)
        {
            imagen = ima;
        }
    }
}
