using System.Reflection;
using System.Windows.Forms;

namespace AboutBox
{
    public partial class aboutBox : Form
    {
        public aboutBox()
        {
            InitializeComponent();
            var assembly = Assembly.GetExecutingAssembly();
            Text = "Om " + assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            labelVersion.Text = "Version " + assembly.GetName().Version;
            labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
