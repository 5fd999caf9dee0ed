namespace LadyCalendar
{
    /// <summary>
    ///   A page that takes its texts from frmMain.CurrentLocalization
    /// </summary>
    public interface ILocalization
    {
        void Localize();
    }
}
