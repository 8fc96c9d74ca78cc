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
            labelProductName.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            Text = "Om " + labelProductName.Text;
            labelVersion.Text = "Version " + assembly.GetName().Version;
            labelCopyright.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright;
            textBoxDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }
    }
}
