// Stand-in for C1.Win.C1Input.C1PictureBox, which no package registry serves: a plain PictureBox.
namespace C1.Win.C1Input
{
    public class C1PictureBox : System.Windows.Forms.PictureBox
    {
    }
}
