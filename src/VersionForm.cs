namespace IPAlert
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// バージョン情報画面
    /// </summary>
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            this.InitializeComponent();
            // Requires the assembly to carry an AssemblyCopyrightAttribute, because
            // GetCustomAttribute returns null when it is absent.
            AssemblyCopyrightAttribute copyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyCopyrightAttribute));
            this.productLabel.Text = Application.ProductName;
            this.versionLabel.Text = "バージョン " + Application.ProductVersion;
            this.copyrightLabel.Text = copyright.Copyright;
        }
    }
}
