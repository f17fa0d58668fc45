/*
 * Three player modes; the PlayerMode setting stores one by name, defaulting to Online.
 */
namespace FenviRix
{
    public enum PlayerMode
    {
        Online,
        Offline,
        Online_Standby
    }
}
