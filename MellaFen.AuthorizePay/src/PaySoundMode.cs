/*
 * Sound choice for payments: None, or the single option SoundA.
 */
namespace MellaFen.AuthorizePay
{
    public enum PaySoundMode
    {
        None,
        SoundA
    }
}
