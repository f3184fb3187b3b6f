namespace books
{
    /// <summary>
    /// Shown by Program.Splash on its own thread while the book list loads.
    /// </summary>
    public partial class splash : DevComponents.DotNetBar.Office2007Form
    {
        public splash()
        {
            InitializeComponent();
        }
    }
}
