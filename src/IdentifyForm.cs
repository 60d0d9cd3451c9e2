using System.Drawing;
using System.Windows.Forms;

namespace RemoteManager
{
    /// <summary>
    /// A see-through preview laid over a screen while its tile menus are hovered.
    /// </summary>
    public partial class IdentifyForm : Form
    {
        // "none", or a layout "CxR" whose grid of C columns and R rows is drawn.
        public string ScreenLayout = "none";

        public IdentifyForm()
        {
            InitializeComponent();
        }

        private void IdentifyForm_Paint(object sender, PaintEventArgs e)
        {
            if (ScreenLayout == "none") return;

            // The cells are split like OpenGroup splits the working area.
            string[] parts = ScreenLayout.Split('x');
            int columns = int.Parse(parts[0]);
            int rows = int.Parse(parts[1]);
            int width = ClientSize.Width / columns;
            int height = ClientSize.Height / rows;

            using (Pen pen = new Pen(Color.White, 4))
            {
                for (int c = 0; c < columns; c++)
                {
                    for (int r = 0; r < rows; r++)
                    {
                        e.Graphics.DrawRectangle(pen, c * width, r * height, width, height);
                    }
                }
            }
        }
    }
}
