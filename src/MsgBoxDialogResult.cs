namespace Ber
{
    /// <summary>
    /// A MsgBox válasza: a megnyomott gomb. Saját feliratú gomboknál CustomButton1..3 a sorrend szerint.
    /// </summary>
    public enum MsgBoxDialogResult
    {
        None,
        OK,
        Cancel,
        Abort,
        Retry,
        Ignore,
        Yes,
        No,
        CustomButton1,
        CustomButton2,
        CustomButton3,
    }
}
