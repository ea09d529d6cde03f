using System;
using System.Reflection;
using System.Windows.Forms;

namespace EasyReplaceText
{
    /// <summary>
    /// The About dialog: product name, version and what the program does, in the language of the
    /// culture it is given ("ru-RU" Russian, any other English).
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm(string cultureName)
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            AssemblyProductAttribute product = (AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute));
            labelProduct.Text = product.Product + " v" + assembly.GetName().Version.ToString();
            if (cultureName == "ru-RU")
            {
                Text = "О программе";
                labelDescription.Text = "Заменяет текст сразу во многих файлах и сохраняет копию каждого изменённого файла в ArchiveRestore.";
            }
        }
    }
}
