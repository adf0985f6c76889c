namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
    /// <summary>
    /// Result values of the PassFailEnum columns, as the result codes of Tpdefines number them
    /// (ResultPass 0 to ResultStarFail 4). CouldNotCalibrate and OpenCurrentLimited are shown as a
    /// pass or a fail with a leading asterisk.
    /// </summary>
    public enum PassFail
    {
        Pass = 0,
        Fail = 1,
        Informative = 2,
        CouldNotCalibrate = 3,
        OpenCurrentLimited = 4
    }
}
