namespace TaskBuilder.view.VelraNixPro
{
    public partial class VelraNixPrintResolutionTab : System.Windows.Forms.UserControl
    {
    }
}
