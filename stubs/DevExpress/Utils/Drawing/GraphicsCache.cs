// Stand-in for DevExpress: a Graphics wrapper handed to custom-draw handlers, written from the program's calls.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public partial class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }
    }
}
