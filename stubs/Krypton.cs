// Stand-in for the Krypton toolkit, which is not served here.
using System.Drawing;
using System.Windows.Forms;

class KryptonCheckButton : CheckBox
{
    public KryptonCheckButton() { BackgroundImageLayout = ImageLayout.Zoom; }
    public KryptonCheckButton StateCommon => this;
    public KryptonCheckButton Back => this;
    public new Image Image { get => BackgroundImage; set => BackgroundImage = value; }
}
