/*
 * Builds Form2's designer controls through InitializeComponent when constructed.
 */
namespace CYVELIN
{
    public partial class Form2 : orginal1
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
