// Stand-in for DevComponents.DotNetBar, a commercial control library that no registry serves.
// Form1 uses only its ButtonX, which here is a plain Windows Forms button.
namespace DevComponents.DotNetBar
{
    public class ButtonX : System.Windows.Forms.Button
    {
    }
}
