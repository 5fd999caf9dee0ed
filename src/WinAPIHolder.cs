namespace LadyCalendar
{
    using System.Media;

    public enum MessageBeepType
    {
        Default = -1
    }

    /// <summary>
    ///   System sounds. user32's MessageBeep is missing under Mono, so the framework's beep is used.
    /// </summary>
    public static class WinAPIHolder
    {
        public static void MessageBeep(MessageBeepType type)
        {
            SystemSounds.Beep.Play();
        }
    }
}
