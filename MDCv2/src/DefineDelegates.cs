namespace MDCv2
{
    /// <summary>
    /// Holder for delegate types shared by the modules; the modules' own callback type lives in
    /// MDCv2.Modules.
    /// </summary>
    public static class DefineDelegates
    {
    }
}
