using System;
using System.Windows.Forms;

namespace books
{
    public partial class Form1 : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Opens with the book list that Program.GetBooks loaded before the window was created.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            dataGridView1.DataSource = Program.list;
        }
    }
}
