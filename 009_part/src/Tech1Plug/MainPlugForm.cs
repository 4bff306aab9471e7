namespace Tech1Plug
{
    /// <summary>
    /// The Tech 1 industrial calculator: the multi-component calculator of MultiComponentCalc.
    /// </summary>
    public class MainPlugForm : MultiComponentCalc.UserControl1
    {
    }
}
