namespace installer2
{
    using System.Windows.Forms;

    /// <summary>
    /// Hosts the wizard's pages. Form1 collapses its tab strip and changes pages through SelectedTab.
    /// </summary>
    public class TablessControl : TabControl
    {
    }
}
